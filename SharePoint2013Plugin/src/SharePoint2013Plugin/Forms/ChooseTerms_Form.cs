/*
 * Shows a modal dialog for picking taxonomy terms from one term set through ISharePointProxy.
 * Callers construct it, call Initialise with the site URL and proxy, then call ShowForm with the
 * term store, term set, multi-select flag and a ref array of terms. When the form is shown, the
 * top-level terms load into the tree; each node holds its SPTerm in Tag plus a blank placeholder
 * child, so its children are fetched only on first expand. Enter in the search box swaps the tree
 * for label matches or back to top-level terms. Picked terms collect in SelectedTerms_ListBox,
 * which drives the OK button and becomes the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using SharePoint_Library;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    internal class ChooseTerms_Form : PriraTor.Plugins.Forms.BaseForm
    {
        private IContainer components = null;
        private Button OK_Button;
        private Button Cancel_Button;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox TermSet_GroupBox;
        private GroupBox SelectedTerms_GroupBox;
        private TableLayoutPanel tableLayoutPanel3;
        private ListBox SelectedTerms_ListBox;
        private Label Information_Label;
        private TableLayoutPanel tableLayoutPanel4;
        private TreeView TermSet_TreeView;
        private TextBox SearchFor_TextBox;
        private Label SearchFor_Label;

        /// <summary>
        /// Term store and term set passed to every proxy call; they stay Guid.Empty until ShowForm
        /// sets them.
        /// </summary>
        private Guid _termStoreId = Guid.Empty;

        private Guid _termSetId = Guid.Empty;

        /// <summary>
        /// Switches the key, select and list handlers between single-select and multi-select
        /// behaviour.
        /// </summary>
        private bool _allowMultiSelect = false;

        /// <summary>
        /// Null until Initialise runs; if it is still null when the form is shown, loading and
        /// searching end in logged warnings and an empty tree.
        /// </summary>
        private ISharePointProxy _sharepointClient = null;

        private string _siteUrl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the term-set group (search box over the tree), the selected-terms group with
        /// its hint, and the OK and Cancel buttons. It also wires the expand, select, key, list and
        /// Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChooseTerms_Form));
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.TermSet_GroupBox = new GroupBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.TermSet_TreeView = new TreeView();
            this.SearchFor_TextBox = new TextBox();
            this.SearchFor_Label = new Label();
            this.SelectedTerms_GroupBox = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.SelectedTerms_ListBox = new ListBox();
            this.Information_Label = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.TermSet_GroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SelectedTerms_GroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OK_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OK_Button.Location = new Point(3, 3);
            this.OK_Button.MinimumSize = new Size(90, 35);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(90, 35);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_Button.Location = new Point(99, 3);
            this.Cancel_Button.MinimumSize = new Size(90, 35);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(90, 35);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.tableLayoutPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new Point(257, 392);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(192, 41);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.TermSet_GroupBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.SelectedTerms_GroupBox, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(452, 436);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // TermSet_GroupBox
            // 
            this.TermSet_GroupBox.Controls.Add(this.tableLayoutPanel4);
            this.TermSet_GroupBox.Dock = DockStyle.Fill;
            this.TermSet_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TermSet_GroupBox.Location = new Point(6, 6);
            this.TermSet_GroupBox.Margin = new Padding(6);
            this.TermSet_GroupBox.Name = "TermSet_GroupBox";
            this.TermSet_GroupBox.Padding = new Padding(6);
            this.TermSet_GroupBox.Size = new Size(440, 245);
            this.TermSet_GroupBox.TabIndex = 0;
            this.TermSet_GroupBox.TabStop = false;
            this.TermSet_GroupBox.Text = "Choose an item";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.TermSet_TreeView, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.SearchFor_TextBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.SearchFor_Label, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(6, 22);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(428, 217);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // TermSet_TreeView
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.TermSet_TreeView, 2);
            this.TermSet_TreeView.Dock = DockStyle.Fill;
            this.TermSet_TreeView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TermSet_TreeView.Location = new Point(3, 32);
            this.TermSet_TreeView.Name = "TermSet_TreeView";
            this.TermSet_TreeView.ShowNodeToolTips = true;
            this.TermSet_TreeView.Size = new Size(422, 182);
            this.TermSet_TreeView.TabIndex = 2;
            this.TermSet_TreeView.BeforeExpand += new TreeViewCancelEventHandler(this.TermSet_TreeView_BeforeExpand);
            this.TermSet_TreeView.AfterSelect += new TreeViewEventHandler(this.TermSet_TreeView_AfterSelect);
            this.TermSet_TreeView.KeyPress += new KeyPressEventHandler(this.TermSet_TreeView_KeyPress);
            // 
            // SearchFor_TextBox
            // 
            this.SearchFor_TextBox.Dock = DockStyle.Fill;
            this.SearchFor_TextBox.Location = new Point(74, 3);
            this.SearchFor_TextBox.Name = "SearchFor_TextBox";
            this.SearchFor_TextBox.Size = new Size(351, 23);
            this.SearchFor_TextBox.TabIndex = 1;
            this.SearchFor_TextBox.KeyPress += new KeyPressEventHandler(this.SearchFor_ComboBox_KeyPress);
            // 
            // SearchFor_Label
            // 
            this.SearchFor_Label.Anchor = AnchorStyles.Left;
            this.SearchFor_Label.AutoSize = true;
            this.SearchFor_Label.Location = new Point(3, 7);
            this.SearchFor_Label.Name = "SearchFor_Label";
            this.SearchFor_Label.Size = new Size(65, 15);
            this.SearchFor_Label.TabIndex = 0;
            this.SearchFor_Label.Text = "Search For:";
            // 
            // SelectedTerms_GroupBox
            // 
            this.SelectedTerms_GroupBox.AutoSize = true;
            this.SelectedTerms_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SelectedTerms_GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.SelectedTerms_GroupBox.Dock = DockStyle.Top;
            this.SelectedTerms_GroupBox.Location = new Point(6, 263);
            this.SelectedTerms_GroupBox.Margin = new Padding(6);
            this.SelectedTerms_GroupBox.MinimumSize = new Size(0, 120);
            this.SelectedTerms_GroupBox.Name = "SelectedTerms_GroupBox";
            this.SelectedTerms_GroupBox.Padding = new Padding(6);
            this.SelectedTerms_GroupBox.Size = new Size(440, 120);
            this.SelectedTerms_GroupBox.TabIndex = 1;
            this.SelectedTerms_GroupBox.TabStop = false;
            this.SelectedTerms_GroupBox.Text = "Selected Terms";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.SelectedTerms_ListBox, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Information_Label, 0, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(6, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(428, 92);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // SelectedTerms_ListBox
            // 
            this.SelectedTerms_ListBox.Dock = DockStyle.Fill;
            this.SelectedTerms_ListBox.FormattingEnabled = true;
            this.SelectedTerms_ListBox.ItemHeight = 15;
            this.SelectedTerms_ListBox.Location = new Point(3, 3);
            this.SelectedTerms_ListBox.Name = "SelectedTerms_ListBox";
            this.SelectedTerms_ListBox.Size = new Size(422, 71);
            this.SelectedTerms_ListBox.TabIndex = 0;
            this.SelectedTerms_ListBox.KeyDown += new KeyEventHandler(this.SelectedTerms_ListBox_KeyDown);
            this.SelectedTerms_ListBox.MouseDoubleClick += new MouseEventHandler(this.SelectedTerms_ListBox_MouseDoubleClick);
            // 
            // Information_Label
            // 
            this.Information_Label.AutoSize = true;
            this.Information_Label.ForeColor = Color.SteelBlue;
            this.Information_Label.Location = new Point(3, 77);
            this.Information_Label.Name = "Information_Label";
            this.Information_Label.Size = new Size(283, 15);
            this.Information_Label.TabIndex = 1;
            this.Information_Label.Text = "Press the Delete key to remove an item from this list.";
            // 
            // ChooseTerms_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 436);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseTerms_Form";
            this.Text = "PriraTor - Choose Terms Form";
            this.Shown += new EventHandler(this.ChooseTerms_Form_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.TermSet_GroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.SelectedTerms_GroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The proxy and site come from Initialise, not from this constructor's argument.
        /// </summary>
        public ChooseTerms_Form(Connection connection)
        {
            InitializeComponent();

            //Initialise settings
            SettingsStore = SettingStores.PluginJob;
        }

        /// <summary>
        /// Must run before ShowForm, because the Shown handler and every expand and search use
        /// these values.
        /// </summary>
        public void Initialise(string site_url, ISharePointProxy sharepoint_client)
        {
            _siteUrl = site_url;
            _sharepointClient = sharepoint_client;
        }

        /// <summary>
        /// selected_terms is replaced only when the user accepts; on Cancel the caller's array is
        /// left as passed in. Initialise must have been called first because the tree is loaded
        /// from the proxy when the form is shown.
        /// </summary>
        public DialogResult ShowForm(Guid term_store_id, Guid term_set_id, bool allow_multi_select, ref SPTerm[] selected_terms)
        {
            // SetupForm reads _allowMultiSelect, so all three fields are stored before it runs.
            _termStoreId = term_store_id;
            _termSetId = term_set_id;
            _allowMultiSelect = allow_multi_select;

            // SetupForm empties the list, so preselected terms must be added after it.
            SetupForm();

            // Preselected terms are kept only in multi-select mode, where the list is visible.
            if (_allowMultiSelect)
                AddTermsToListBox(selected_terms);

            //Clear tree nodes, must be after SetupForm
            TermSet_TreeView.Nodes.Clear();

            // OK starts disabled unless preselected terms were added, because at least one term
            // must be in the list before the dialog can be accepted.
            UpdateOKButton();

            // ShowDialog blocks until the form closes; meanwhile the Shown handler fills the tree.
            if (ShowDialog() == DialogResult.OK)
            {
                selected_terms = GetTermsFromListBox();
            }
            return DialogResult;
        }

        /// <summary>
        /// Sets captions and list visibility for the mode and empties any list left from an earlier
        /// ShowForm on this instance.
        /// </summary>
        private void SetupForm()
        {
            if (_allowMultiSelect)
            {
                TermSet_GroupBox.Text = "Select one or more terms";
                SelectedTerms_GroupBox.Visible = true;
            }
            else
            {
                TermSet_GroupBox.Text = "Select a term";
                SelectedTerms_GroupBox.Visible = false;
            }

            SelectedTerms_ListBox.Items.Clear();
            SelectedTerms_ListBox.DisplayMember = "TermInfo.Name";
        }

        /// <summary>
        /// The term comes from the node's Tag, set by AddTermChild.
        /// </summary>
        private void AddNodeToListBox(TreeNode node)
        {
            if (node != null)
            {
                SPTerm term = (SPTerm)node.Tag;

                AddTermToListBox(term);
            }
        }

        /// <summary>
        /// A null array adds nothing, which is how ShowForm handles callers with no preselected
        /// terms.
        /// </summary>
        private void AddTermsToListBox(SPTerm[] terms)
        {
            if (terms != null)
            {
                foreach (var term in terms)
                {
                    AddTermToListBox(term);
                }
            }
        }

        /// <summary>
        /// Example: in single-select mode, picking A then B leaves only B; in multi-select mode,
        /// picking A twice leaves one A.
        /// </summary>
        private void AddTermToListBox(SPTerm term)
        {
            //If ListBox has an item in it, and we dont support multiple selection, then clear it
            if (SelectedTerms_ListBox.Items.Count > 0 && !_allowMultiSelect)
                SelectedTerms_ListBox.Items.Clear();

            //Check if already added to the listbox
            bool found = false;
            // Duplicates are detected by TermId, not by reference, so preselected terms passed in
            // by the caller match terms picked from the tree.
            for (int index = 0; index < SelectedTerms_ListBox.Items.Count && !found; index++)
            {
                var entry = (SPTerm)SelectedTerms_ListBox.Items[index];
                found = (entry.TermId == term.TermId);
            }

            //If not, then add to SelectedTerms_ListBox
            if (!found)
            {
                global::PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Adding term to SelectedTerms_ListBox. Name=" + term.Name);

                SelectedTerms_ListBox.Items.Add(term);
            }

            UpdateOKButton();
        }

        /// <summary>
        /// Items are copied in list order, so the result keeps the order in which terms were added.
        /// </summary>
        private SPTerm[] GetTermsFromListBox()
        {
            // An empty list returns a zero-length array, never null; three items cause three
            // resizes to lengths 1, 2 and 3.
            SPTerm[] terms = new SPTerm[0];

            foreach (SPTerm term in SelectedTerms_ListBox.Items)
            {
                Array.Resize(ref terms, terms.Length + 1);
                terms[terms.GetUpperBound(0)] = term;
            }

            return terms;
        }

        /// <summary>
        /// All terms go in at the top level. Both callers clear the tree first and catch
        /// exceptions, so a null array ends as an empty tree and a logged warning.
        /// </summary>
        private void FillTreeViewWithTerms(SPTerm[] term_array, bool show_path_in_names)
        {
            foreach (var child_term_info in term_array)
            {
                AddTermChild(null, child_term_info, show_path_in_names);
            }
        }

        /// <summary>
        /// Browsing mode fetches only the first level; deeper levels load in
        /// TermSet_TreeView_BeforeExpand.
        /// </summary>
        private void PopulateTreeViewWithTermSet()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                TermSet_TreeView.Nodes.Clear();

                PluginLogger.LogInfoNormal(string.Format("Getting top level terms for term set: {0}", _termSetId));

                SPTerm[] term_info_list;
                term_info_list = _sharepointClient.GetChildTermsInTermSet(_siteUrl, _termStoreId, _termSetId);

                FillTreeViewWithTerms(term_info_list, false);
            }
            catch (System.Exception ex)
            {
                PluginLogger.LogWarnSevere("PopulateTreeViewWithTermSet Ex: " + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Search mode shows matches flat at the top level with their parent path added to the
        /// text, and expanding one still loads its children.
        /// </summary>
        private void PopulateTreeViewWithSearchResults()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                TermSet_TreeView.Nodes.Clear();

                PluginLogger.LogInfoNormal(string.Format("Searching for terms with label that starts with: {0}", SearchFor_TextBox.Text));

                var term_info_list = _sharepointClient.SearchForTermsByLabel(_siteUrl, _termStoreId, _termSetId, SearchFor_TextBox.Text);

                FillTreeViewWithTerms(term_info_list, true);
            }
            catch (System.Exception ex)
            {
                PluginLogger.LogWarnSevere("PopulateTreeViewWithSearchResults Ex: " + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Example tooltip: a term named Apple with description sweet and labels Malus and Pomme
        /// reads Apple, then "sweet" on the next line, then Synonyms: Malus; Pomme.
        /// </summary>
        private void AddTermChild(TreeNode parent_node, SPTerm child_term_info, bool show_path_in_name)
        {
            var node = new TreeNode(child_term_info.Name);
            node.Tag = child_term_info;
            node.ToolTipText = child_term_info.Name;

            if (!string.IsNullOrEmpty(child_term_info.Description))
                node.ToolTipText += string.Format("\n\"{0}\"", child_term_info.Description);

            if (ArrayCode.Length(child_term_info.Labels) > 0)
                node.ToolTipText += string.Format("\nSynonyms: {0}", string.Join("; ", child_term_info.Labels));

            // For search results the parent path is shown after the name; a Path of "Fruit;Apple"
            // gives the text "Apple [Fruit]", and "A;B;C" gives "C [A:B]". A path with no ';'
            // leaves the name as it is.
            if (show_path_in_name && child_term_info.Path.NonNull().Contains(";"))
            {
                //Append the path to the name, so that the user can see where the object is in the Term Store
                string path_without_name = child_term_info.Path.Substring(0, child_term_info.Path.LastIndexOf(';'));
                node.Text += string.Format(" [{0}]", path_without_name.Replace(';', ':'));
            }

            //Add a dummy node, which will be populated with the children nodes when the node is expanded
            TreeNode fake_node = new TreeNode() { Text = " " };
            // BeforeExpand tests for the placeholder's null Tag to tell that the children are not
            // loaded yet; every term gets one, so leaves also show an expand sign until they are
            // opened.
            node.Nodes.Add(fake_node);

            //Add this child Term to the parent node, or to the View if its a top level term
            if (parent_node != null)
                parent_node.Nodes.Add(node);
            else
                TermSet_TreeView.Nodes.Add(node);
        }

        private void UpdateOKButton()
        {
            // In single-select mode this enables OK only once a tree node has been selected and
            // copied into the hidden list.
            OK_Button.Enabled = (SelectedTerms_ListBox.Items.Count > 0);
        }

        /// <summary>
        /// Does nothing without a selection; after a removal, OK is disabled if the list has become
        /// empty.
        /// </summary>
        private void RemoveSelectedTermFromListBox()
        {
            if (SelectedTerms_ListBox.SelectedItem != null)
            {
                PluginLogger.LogInfoNormal("User pressed Delete. Removing the selected item");

                SelectedTerms_ListBox.Items.Remove(SelectedTerms_ListBox.SelectedItem);

                UpdateOKButton();
            }
        }

        private void TermSet_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // In multi-select mode, selecting a node only moves the cursor; terms are added with
            // Space or Enter instead.
            if (!_allowMultiSelect)
            {
                // Each new selection replaces the single term in the hidden list, and that term is
                // what OK returns.
                AddNodeToListBox(TermSet_TreeView.SelectedNode);
            }

            UpdateOKButton();
        }

        private void TermSet_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            AddNodeToListBox(e.Node);
            UpdateOKButton();
        }

        /// <summary>
        /// ShowForm reads the list after ShowDialog returns OK, so nothing else is needed here.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SelectedTerms_ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoveSelectedTermFromListBox();
            }
        }

        /// <summary>
        /// Double-click removes whichever row is selected, the same as Delete.
        /// </summary>
        private void SelectedTerms_ListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RemoveSelectedTermFromListBox();
        }

        /// <summary>
        /// Children load once: after the placeholder is replaced the test fails, so collapsing and
        /// expanding again makes no new call. The finally restores the cursor even when the proxy
        /// call throws.
        /// </summary>
        private void TermSet_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            this.SetWaitCursor();

            try
            {
                //If the node has one child, which is the dummy node, then populate the child terms
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
                {
                    //Clear the dummy node
                    e.Node.Nodes.Clear();

                    var current_term = (SPTerm)e.Node.Tag;

                    PluginLogger.LogInfoNormal(string.Format("Getting Term {0} children", current_term.TermId));

                    var child_terms = _sharepointClient.GetChildTermsInTerm(_siteUrl, _termStoreId, _termSetId, current_term.TermId);
                    // With a null result the node is left with no children, and since the
                    // placeholder is gone it is not fetched again.
                    if (child_terms != null)
                    {
                        foreach (SPTerm child_term in child_terms)
                        {
                            AddTermChild(e.Node, child_term, false);
                        }
                    }
                }
            }
            finally
            {
                this.SetDefaultCursor();
            }
        }

        private void SearchFor_ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts; other keys type into the box as usual.
            if (e.KeyChar == '\r')
            {
                // Enter on a blank search box reloads the top-level terms, so clearing the text
                // restores browsing mode.
                if (string.IsNullOrWhiteSpace(SearchFor_TextBox.Text))
                    PopulateTreeViewWithTermSet();
                else
                    PopulateTreeViewWithSearchResults();

                // Focus moves to the tree only when there is something to select, otherwise the
                // user stays in the search box to retry.
                if (TermSet_TreeView.Nodes.Count > 0)
                    TermSet_TreeView.Focus();
            }
        }

        private void TermSet_TreeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Multi-select: Space adds the highlighted term and keeps the dialog open, while Enter
            // adds it and accepts. Single-select: the term is normally already in the list from
            // AfterSelect, so Enter only accepts.
            if (_allowMultiSelect)
            {
                //Space Key
                if (e.KeyChar == ' ' && TermSet_TreeView.SelectedNode != null)
                {
                    AddNodeToListBox(TermSet_TreeView.SelectedNode);
                    UpdateOKButton();
                }

                //Enter Key
                if (e.KeyChar == '\r' && TermSet_TreeView.SelectedNode != null)
                {
                    AddNodeToListBox(TermSet_TreeView.SelectedNode);
                    UpdateOKButton();

                    // Enter accepts even if the term was already in the list, because
                    // AddTermToListBox skips duplicates.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                //If Enter Key is pressed and a term is selected then consider that the same as clicking OK
                if (e.KeyChar == '\r' && TermSet_TreeView.SelectedNode != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Refresh paints the empty dialog before the proxy call runs, and focus then goes to the
        /// search box for typing.
        /// </summary>
        private void ChooseTerms_Form_Shown(object sender, EventArgs e)
        {
            this.SetWaitCursor();

            try
            {
                //Force the form to repaint now
                Refresh();

                PopulateTreeViewWithTermSet();

                SearchFor_TextBox.Focus();
            }
            finally
            {
                this.SetDefaultCursor();
            }
        }
    }
}
