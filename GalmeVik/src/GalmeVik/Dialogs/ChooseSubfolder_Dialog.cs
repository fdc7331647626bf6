/*
 * Lets the user pick a subfolder under a parent path, shown both as a folder tree and as a flat
 * list of folders that hold files. ShowDialog stores the job and hands SetupForm and
 * SaveFormSettings to the base dialog. When the form is shown, a FolderTreeFiller starts and
 * reports folders through AddNodeCallback. Folders are buffered in _nodesToAdd until a null node
 * arrives, and then all of them are added to both views in one batch. Selecting in either view
 * sets _selectedNode, which backs SelectedFolderPath. Closing the form cancels the filler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalmeVik.Common;
using GalmeVik.Settings;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
	public class ChooseSubfolder_Dialog : OIForm
	{
		readonly Color NODE_TEXT_COLOUR = SystemColors.ControlText;
		readonly Color NODE_EMPTY_COLOUR = Color.LightGray;
		readonly int FOLDER_COLUMN = 0;
		readonly int COUNT_COLUMN = 1;
		private FolderTreeFiller _treeFiller;
		private ImageList _icons;
		/// <summary>
		/// -1 means no column has been clicked yet, so the first click on any column sorts
		/// ascending.
		/// </summary>
		private int _lastSortColumn = -1;
    private IFolderTreeNode _selectedNode;
    private Job _currentJob;
		private string _parentPath;
    private bool _includeAllSubfolders;
    private string _includeFileTypes;
		private List<FolderTreeNode> _nodesToAdd;
		/// <summary>
		/// Starts descending, so the first switch to the list tab puts the largest file counts
		/// first.
		/// </summary>
		private SortOrder _listSortOrder = SortOrder.Descending;
		private Font _emptyNodeFont;

		public string SelectedFolderPath
    {
      get
      {
        return _selectedNode == null ? null : _selectedNode.FolderPath;
      }
    }

		public string SelectedFolderName
		{
			get
			{
				return _selectedNode == null ? null : _selectedNode.FolderName;
			}
		}

		public ChooseSubfolder_Dialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// selected_path stays null unless the dialog ends with OK.
		/// </summary>
		public DialogResult ShowDialog(AppContext context, IWin32Window owner, string dialog_title, string dialog_prompt, Job job, 
      string parent_path, bool include_all_subfolders, string file_types, out string selected_path)
		{
      selected_path = null;

			_currentJob = job;

			DialogResult result = ShowDialog(context, owner, () => SetupForm(dialog_title, dialog_prompt, parent_path, include_all_subfolders, file_types),
				() => SaveFormSettings());

			if (result == DialogResult.OK)
			{
				selected_path = SelectedFolderPath;
			}

			return result;
		}

		bool SetupForm(string dialog_title, string dialog_prompt, string parent_path, bool include_all_subfolders, string file_types)
		{
			_parentPath = parent_path;
			_includeAllSubfolders = include_all_subfolders;
			_includeFileTypes = file_types;

			if (!String.IsNullOrEmpty(dialog_title))
			{
				Text = dialog_title;
			}

			Prompt_Label.Text = dialog_prompt;

			_icons = new ImageList();
			_icons.ImageSize = new System.Drawing.Size(16, 16);
			_icons.Images.Add("folder", Properties.Resources.Folder);

			Folder_ListView.Columns.Add("Folder");
			Folder_ListView.Columns.Add("File count");
			Folder_ListView.View = View.Details;
			Folder_ListView.Sorting = _listSortOrder;

			Folder_Tree.Nodes.Clear();
			Folder_Tree.ImageList = _icons;
			Folder_Tree.ExpandAll();

			// Restores the tab saved on the job, and any value other than ListView falls back to
			// the tree tab.
			switch (_currentJob.ChooseSubfolderDialogTab)
			{
				case ChooseSubfolderDialogTabs.ListView:
					View_Tabs.SelectedTab = List_Tab;
					break;
				case ChooseSubfolderDialogTabs.TreeView:
				default:
					View_Tabs.SelectedTab = Tree_Tab;
					break;
			}

			EnableOKButton();

			return true;
		}

		private void ChooseSubfolder_Dialog_Shown(object sender, EventArgs e)
		{
			// The buffer is created before Fill starts, because AddNodeCallback appends to it.
			_nodesToAdd = new List<FolderTreeNode>();
			FormUtil.SetWaitCursor(View_Tabs);

      MireTo.DebugMessage("Started finding folders");
			_treeFiller = new FolderTreeFiller(_parentPath, _includeAllSubfolders, _includeFileTypes);
      _treeFiller.Fill(AddNodeCallback);
    }

		bool SaveFormSettings()
		{
			try
			{
				ChooseSubfolderDialogTabs selected_tab = View_Tabs.SelectedTab == Tree_Tab ? ChooseSubfolderDialogTabs.TreeView : ChooseSubfolderDialogTabs.ListView;
				_currentJob.ChooseSubfolderDialogTab = selected_tab;
				SettingsUtil.SerialiseAndSaveAppSettings(_context);
				return true;

			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		void EnableOKButton()
		{
			bool enable = false;

			if (View_Tabs.SelectedTab == Tree_Tab)
			{
				// An empty folder can be selected in the tree but not accepted. Tag is cast to
				// FolderTreeNode, as set in AddNodeToFolderViews.
				if (Folder_Tree.SelectedNode != null && ((FolderTreeNode)Folder_Tree.SelectedNode.Tag).FileCount > 0)
				{
					enable = true;
				}
			}
			else
			{
				if (Folder_ListView.SelectedItems.Count > 0)
				{
					enable = true;
				}
			}

			OK_Button.Enabled = enable;
		}

		void ShowEmptyNodes(bool show)
		{
			foreach (TreeNode node in Folder_Tree.Nodes)
			{
				ShowNodeIfEmpty(node, show);
			}
		}

		/// <summary>
		/// Returns true when the node or any descendant has files, and sets colours on the way.
		/// With show_empties true, every node goes back to the normal colour and the result is
		/// true. Otherwise every child is visited, with no early exit, so each subtree is
		/// recoloured. For example, an empty parent with one child of 3 files stays normal, while
		/// an empty leaf sibling turns grey.
		/// </summary>
		bool ShowNodeIfEmpty(TreeNode node, bool show_empties)
		{
			// Note: we need to check all children nodes so the non-empty
			// nodes are all made visible

			if (show_empties)
			{
				node.ForeColor = NODE_TEXT_COLOUR;

				foreach (TreeNode child in node.Nodes)
				{
					ShowNodeIfEmpty(child, show_empties);
				}

				return true;
			}

			bool at_least_one_node_has_files = !((FolderTreeNode)node.Tag).IsEmpty;

			foreach (TreeNode child in node.Nodes)
			{
				if (ShowNodeIfEmpty(child, show_empties))
				{
					// this node is NOT empty
					at_least_one_node_has_files = true;
				}
			}

			if (at_least_one_node_has_files)
			{
				node.ForeColor = NODE_TEXT_COLOUR;
				return true;
			}

			// This node has no files and none of its children have files
			node.ForeColor = NODE_EMPTY_COLOUR;
			return false;
		}

		private void AddNodeCallback(FolderTreeNode node)
		{
			// The filler can call from another thread, so the call is re-run on the UI thread
			// through Invoke before any control is touched.
			if (View_Tabs.InvokeRequired)
			{
				View_Tabs.Invoke(new NodeAdder(AddNodeCallback), new object[] { node });
				return;
			}

			// A null node marks the end of the fill. All buffered nodes are then added while
			// drawing is suspended, so the tree repaints once instead of once per node.
			if (node == null)
			{
				MireTo.DebugMessage("Started filling folder tree");
				View_Tabs.SuspendDrawing();

				foreach (FolderTreeNode new_node in _nodesToAdd)
				{
					AddNodeToFolderViews(new_node);
				}

				_nodesToAdd.Clear();
				Folder_ListView.AutoResizeColumn(FOLDER_COLUMN, ColumnHeaderAutoResizeStyle.ColumnContent);
				Folder_ListView.AutoResizeColumn(COUNT_COLUMN, ColumnHeaderAutoResizeStyle.HeaderSize);

				View_Tabs.ResumeDrawing();
				MireTo.DebugMessage("Finished filling folder tree");

				FormUtil.SetDefaultCursor(View_Tabs);

				// Top level node always has a file in it, but we call EnsureVisible to guarantee that
				// the top-level node is visible
				Folder_Tree.Nodes[0].EnsureVisible();

				return;
			}

			// Nodes that are not null are only buffered and don't appear until the null node
			// arrives.
			_nodesToAdd.Add(node);
		}

		private void AddNodeToFolderViews(FolderTreeNode node)
		{
			// Find searches the whole tree by key for the parent. If the parent isn't present yet,
			// the node becomes a root, so buffered parents must come before their children.
			TreeNode[] foundNodes = Folder_Tree.Nodes.Find(node.ParentID, true);
			TreeNode treenode;

			if (foundNodes.Length == 0)
			{
				treenode = Folder_Tree.Nodes.Add(node.NodeID, NodeName(node));
				treenode.Tag = node;
			}
			else
			{
				treenode = foundNodes[0].Nodes.Add(node.NodeID, NodeName(node));
				treenode.Tag = node;
			}

			if (node.IsEmpty)
			{
				// A single italic font is created lazily and shared by all empty nodes, and it is
				// disposed in Dispose.
				if (_emptyNodeFont == null)
				{
					_emptyNodeFont = new Font(Folder_Tree.Font, FontStyle.Italic);
				}
				treenode.NodeFont = _emptyNodeFont;
				treenode.ForeColor = NODE_EMPTY_COLOUR;
			}

			// Walks up to the root and recolours that whole branch, so a new folder with files
			// turns its grey ancestors back to the normal colour.
			TreeNode top_node = treenode;

			while (top_node.Level > 0)
			{
				top_node = top_node.Parent;
			}

			ShowNodeIfEmpty(top_node, false);

			treenode.EnsureVisible();

			// Only folders with files go into the flat list, so any list selection is a folder
			// with files.
			if (node.FileCount > 0)
			{
				ListViewItem lv_item = new ListViewItem(new string[] { node.FolderName, node.FileCount.ToString() });
				lv_item.Tag = node;
				Folder_ListView.Items.Add(lv_item);
			}
		}

		string NodeName(FolderTreeNode node)
		{
			string count = "";

			if (node.FileCount > 0)
			{
				// For example, 1 file gives "Name (1 file)", 3 give "Name (3 files)", and 0 gives
				// just "Name".
				count = String.Format(" ({0} file{1})", node.FileCount, node.FileCount > 1 ? "s" : "");
			}

			return String.Format("{0}{1}", node.FolderName, count);
		}

		private void CloseForm()
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ChooseSubfolder_Dialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Errors from cancelling are logged and swallowed so that closing still goes ahead.
			if (_treeFiller != null)
			{
				try
				{
					_treeFiller.Cancel();
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}
		}

		private void ShowEmpties_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ShowEmptyNodes(ShowEmpties_CheckBox.Checked);
		}

		private void Folder_Tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (Folder_Tree.SelectedNode != null)
			{
        _selectedNode = (IFolderTreeNode) Folder_Tree.SelectedNode.Tag;
			}
			else
			{
				_selectedNode = null;
			}

			EnableOKButton();
		}

		private void Folder_Tree_DoubleClick(object sender, EventArgs e)
		{
			// Uses the same rule as the OK button: only a folder with files can be accepted.
			if (_selectedNode != null && _selectedNode.FileCount > 0)
			{
				CloseForm();
			}
		}

		private void Folder_ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Folder_ListView.SelectedItems.Count > 0)
			{
        // Tag holds the FolderTreeNode attached in AddNodeToFolderViews.
        _selectedNode = Folder_ListView.SelectedItems[0].Tag as IFolderTreeNode;
			}

			EnableOKButton();
		}

		private void Folder_ListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the same column again flips the order, and clicking a new column starts
			// ascending. For example, clicking column 1 twice gives ascending, then descending.
			if (e.Column == _lastSortColumn)
			{
				_listSortOrder = _listSortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
			}
			else
			{
				_listSortOrder = SortOrder.Ascending;
				_lastSortColumn = e.Column;
			}

			Folder_ListView.Sorting = _listSortOrder;
			// The comparer applies the order itself, since a custom sorter replaces the list's
			// built-in text sort.
			Folder_ListView.ListViewItemSorter = new ListViewItemComparer(e.Column, _listSortOrder);
		}

		private void Folder_ListView_DoubleClick(object sender, EventArgs e)
		{
			if (Folder_ListView.SelectedItems.Count > 0)
			{
				CloseForm();
			}
		}

		private void View_Tabs_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (e.TabPage == List_Tab)
			{
				Folder_ListView.Sorting = _listSortOrder;
				// Entering the list tab re-sorts by file count in the current order, whichever
				// column was clicked last.
				Folder_ListView.ListViewItemSorter = new ListViewItemComparer(COUNT_COLUMN, _listSortOrder);
				Folder_ListView.AutoResizeColumn(FOLDER_COLUMN, ColumnHeaderAutoResizeStyle.ColumnContent);
				Folder_ListView.AutoResizeColumn(COUNT_COLUMN, ColumnHeaderAutoResizeStyle.HeaderSize);
				Folder_ListView.Focus();
			}
			else
			{
				Folder_Tree.Focus();
			}

			EnableOKButton();
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			CloseForm();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Disposes the shared italic font created for empty nodes.
			if (disposing && (_emptyNodeFont != null)) {
				_emptyNodeFont.Dispose();
				_emptyNodeFont = null;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GalmeVik.Dialogs.ChooseSubfolder_Dialog));
			this.Layout_Table = new TableLayoutPanel();
			this.Buttons_FlowPanel = new FlowLayoutPanel();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.Prompt_Label = new Label();
			this.ShowEmpties_CheckBox = new CheckBox();
			this.View_Tabs = new TabControl();
			this.Tree_Tab = new TabPage();
			this.Folder_Tree = new TreeView();
			this.List_Tab = new TabPage();
			this.Folder_ListView = new ListView();
			this.Layout_Table.SuspendLayout();
			this.Buttons_FlowPanel.SuspendLayout();
			this.View_Tabs.SuspendLayout();
			this.Tree_Tab.SuspendLayout();
			this.List_Tab.SuspendLayout();
			base.SuspendLayout();
			this.Layout_Table.ColumnCount = 1;
			this.Layout_Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.Layout_Table.Controls.Add(this.Buttons_FlowPanel, 0, 3);
			this.Layout_Table.Controls.Add(this.Prompt_Label, 0, 0);
			this.Layout_Table.Controls.Add(this.ShowEmpties_CheckBox, 0, 2);
			this.Layout_Table.Controls.Add(this.View_Tabs, 0, 1);
			this.Layout_Table.Dock = DockStyle.Fill;
			this.Layout_Table.Location = new Point(0, 0);
			this.Layout_Table.Name = "Layout_Table";
			this.Layout_Table.Padding = new Padding(4);
			this.Layout_Table.RowCount = 4;
			this.Layout_Table.RowStyles.Add(new RowStyle());
			this.Layout_Table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.Layout_Table.RowStyles.Add(new RowStyle());
			this.Layout_Table.RowStyles.Add(new RowStyle());
			this.Layout_Table.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.Layout_Table.Size = new Size(501, 420);
			this.Layout_Table.TabIndex = 0;
			this.Buttons_FlowPanel.AutoSize = true;
			this.Buttons_FlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Buttons_FlowPanel.Controls.Add(this.OK_Button);
			this.Buttons_FlowPanel.Controls.Add(this.Cancel_Button);
			this.Buttons_FlowPanel.Dock = DockStyle.Right;
			this.Buttons_FlowPanel.Location = new Point(342, 377);
			this.Buttons_FlowPanel.Name = "Buttons_FlowPanel";
			this.Buttons_FlowPanel.Size = new Size(152, 36);
			this.Buttons_FlowPanel.TabIndex = 0;
			this.OK_Button.AutoSize = true;
			this.OK_Button.Location = new Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(70, 30);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += this.OK_Button_Click;
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(79, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(70, 30);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += this.Cancel_Button_Click;
			this.Prompt_Label.AutoSize = true;
			this.Prompt_Label.Dock = DockStyle.Left;
			this.Prompt_Label.Location = new Point(7, 8);
			this.Prompt_Label.Margin = new Padding(3, 4, 3, 6);
			this.Prompt_Label.Name = "Prompt_Label";
			this.Prompt_Label.Size = new Size(124, 13);
			this.Prompt_Label.TabIndex = 1;
			this.Prompt_Label.Text = "Choose a folder to import";
			this.ShowEmpties_CheckBox.AutoSize = true;
			this.ShowEmpties_CheckBox.Checked = true;
			this.ShowEmpties_CheckBox.CheckState = CheckState.Checked;
			this.ShowEmpties_CheckBox.Location = new Point(7, 350);
			this.ShowEmpties_CheckBox.Name = "ShowEmpties_CheckBox";
			this.ShowEmpties_CheckBox.Padding = new Padding(4, 4, 0, 0);
			this.ShowEmpties_CheckBox.Size = new Size(122, 21);
			this.ShowEmpties_CheckBox.TabIndex = 3;
			this.ShowEmpties_CheckBox.Text = "Show empty folders";
			this.ShowEmpties_CheckBox.UseVisualStyleBackColor = true;
			this.ShowEmpties_CheckBox.Visible = false;
			this.ShowEmpties_CheckBox.CheckedChanged += this.ShowEmpties_CheckBox_CheckedChanged;
			this.View_Tabs.Controls.Add(this.Tree_Tab);
			this.View_Tabs.Controls.Add(this.List_Tab);
			this.View_Tabs.Dock = DockStyle.Fill;
			this.View_Tabs.Location = new Point(7, 30);
			this.View_Tabs.Name = "View_Tabs";
			this.View_Tabs.SelectedIndex = 0;
			this.View_Tabs.Size = new Size(487, 314);
			this.View_Tabs.TabIndex = 5;
			this.View_Tabs.Selecting += this.View_Tabs_Selecting;
			this.Tree_Tab.Controls.Add(this.Folder_Tree);
			this.Tree_Tab.Location = new Point(4, 22);
			this.Tree_Tab.Name = "Tree_Tab";
			this.Tree_Tab.Padding = new Padding(3);
			this.Tree_Tab.Size = new Size(479, 288);
			this.Tree_Tab.TabIndex = 0;
			this.Tree_Tab.Text = "Tree view";
			this.Tree_Tab.UseVisualStyleBackColor = true;
			this.Folder_Tree.Dock = DockStyle.Fill;
			this.Folder_Tree.Location = new Point(3, 3);
			this.Folder_Tree.Margin = new Padding(0);
			this.Folder_Tree.Name = "Folder_Tree";
			this.Folder_Tree.Size = new Size(473, 282);
			this.Folder_Tree.TabIndex = 5;
			this.Folder_Tree.AfterSelect += this.Folder_Tree_AfterSelect;
			this.Folder_Tree.DoubleClick += this.Folder_Tree_DoubleClick;
			this.List_Tab.Controls.Add(this.Folder_ListView);
			this.List_Tab.Location = new Point(4, 22);
			this.List_Tab.Name = "List_Tab";
			this.List_Tab.Padding = new Padding(3);
			this.List_Tab.Size = new Size(479, 288);
			this.List_Tab.TabIndex = 1;
			this.List_Tab.Text = "Flat view";
			this.List_Tab.UseVisualStyleBackColor = true;
			this.Folder_ListView.Dock = DockStyle.Fill;
			this.Folder_ListView.Location = new Point(3, 3);
			this.Folder_ListView.Name = "Folder_ListView";
			this.Folder_ListView.Size = new Size(473, 282);
			this.Folder_ListView.TabIndex = 0;
			this.Folder_ListView.UseCompatibleStateImageBehavior = false;
			this.Folder_ListView.ColumnClick += this.Folder_ListView_ColumnClick;
			this.Folder_ListView.SelectedIndexChanged += this.Folder_ListView_SelectedIndexChanged;
			this.Folder_ListView.DoubleClick += this.Folder_ListView_DoubleClick;
			this.AcceptButton = this.OK_Button;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			base.ClientSize = new Size(501, 420);
			base.Controls.Add(this.Layout_Table);
			this.Icon = ((Icon)resources.GetObject("$this.Icon"));
			base.MinimumSize = new Size(300, 380);
			base.Name = "ChooseSubfolder_Dialog";
			this.Text = "Choose a folder to import";
			base.FormClosing += this.ChooseSubfolder_Dialog_FormClosing;
			base.Shown += this.ChooseSubfolder_Dialog_Shown;
			this.Layout_Table.ResumeLayout(false);
			this.Layout_Table.PerformLayout();
			this.Buttons_FlowPanel.ResumeLayout(false);
			this.Buttons_FlowPanel.PerformLayout();
			this.View_Tabs.ResumeLayout(false);
			this.Tree_Tab.ResumeLayout(false);
			this.List_Tab.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;
		private TableLayoutPanel Layout_Table;
		private FlowLayoutPanel Buttons_FlowPanel;
		private Button OK_Button;
		private Button Cancel_Button;
		private Label Prompt_Label;
		private CheckBox ShowEmpties_CheckBox;
		private TabControl View_Tabs;
		private TabPage Tree_Tab;
		private TreeView Folder_Tree;
		private TabPage List_Tab;
		private ListView Folder_ListView;
	}
}
