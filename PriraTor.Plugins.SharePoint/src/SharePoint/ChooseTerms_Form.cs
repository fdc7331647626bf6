/*
 * Lets the user pick one or more taxonomy terms from a single term set and hands them back to the
 * caller. Initialise must supply the TaxonomyClient before ShowForm, which stores the term store
 * id, term set id and selection mode and then shows the dialog modally. The Shown handler loads
 * the top-level terms. Further levels load on first expand, and a typed label search can replace
 * the whole tree. Each tree node carries its TermInfo in Tag, and chosen nodes are copied into the
 * selected-terms list box, which both enables OK and becomes the returned array. Service errors
 * are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using SharePoint.Taxonomy;

namespace PriraTor.Plugins.SharePoint
{
    internal class ChooseTerms_Form : BaseForm
    {
        private IContainer components;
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
        /// Passed unchanged to every TaxonomyClient call made by this form. Set by ShowForm before
        /// the dialog opens.
        /// </summary>
        private Guid _termStoreId;
        private Guid _termSetId;
        /// <summary>
        /// Read by nearly every handler to switch between single- and multi-select behaviour. It
        /// stays fixed for one ShowForm call.
        /// </summary>
        private bool _allowMultiSelect;
        /// <summary>
        /// Null until Initialise runs. Tree loading, search and node expansion all call through it.
        /// </summary>
        private TaxonomyClient _taxononmyClient;

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The term tree and search box fill the top group and take all spare
        /// height, the selected-terms group keeps at least 120 pixels, and OK and Cancel sit bottom
        /// right. It also wires each control event to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChooseTerms_Form));
            OK_Button = new Button();
            Cancel_Button = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            TermSet_GroupBox = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            TermSet_TreeView = new TreeView();
            SearchFor_TextBox = new TextBox();
            SearchFor_Label = new Label();
            SelectedTerms_GroupBox = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            SelectedTerms_ListBox = new ListBox();
            Information_Label = new Label();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            TermSet_GroupBox.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SelectedTerms_GroupBox.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // OK_Button
            // 
            OK_Button.AutoSize = true;
            OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            OK_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            OK_Button.Location = new Point(3, 3);
            OK_Button.MinimumSize = new Size(90, 35);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(90, 35);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;
            // 
            // Cancel_Button
            // 
            Cancel_Button.AutoSize = true;
            Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Cancel_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Cancel_Button.Location = new Point(99, 3);
            Cancel_Button.MinimumSize = new Size(90, 35);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(90, 35);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            tableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            tableLayoutPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tableLayoutPanel1.Location = new Point(257, 392);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(192, 41);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 2);
            tableLayoutPanel2.Controls.Add(TermSet_GroupBox, 0, 0);
            tableLayoutPanel2.Controls.Add(SelectedTerms_GroupBox, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(452, 436);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // TermSet_GroupBox
            // 
            TermSet_GroupBox.Controls.Add(tableLayoutPanel4);
            TermSet_GroupBox.Dock = DockStyle.Fill;
            TermSet_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TermSet_GroupBox.Location = new Point(6, 6);
            TermSet_GroupBox.Margin = new Padding(6);
            TermSet_GroupBox.Name = "TermSet_GroupBox";
            TermSet_GroupBox.Padding = new Padding(6);
            TermSet_GroupBox.Size = new Size(440, 245);
            TermSet_GroupBox.TabIndex = 0;
            TermSet_GroupBox.TabStop = false;
            TermSet_GroupBox.Text = "Choose an item";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(TermSet_TreeView, 0, 1);
            tableLayoutPanel4.Controls.Add(SearchFor_TextBox, 1, 0);
            tableLayoutPanel4.Controls.Add(SearchFor_Label, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(6, 22);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(428, 217);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // TermSet_TreeView
            // 
            tableLayoutPanel4.SetColumnSpan(TermSet_TreeView, 2);
            TermSet_TreeView.Dock = DockStyle.Fill;
            TermSet_TreeView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TermSet_TreeView.Location = new Point(3, 32);
            TermSet_TreeView.Name = "TermSet_TreeView";
            TermSet_TreeView.Size = new Size(422, 182);
            TermSet_TreeView.TabIndex = 2;
            TermSet_TreeView.BeforeExpand += TermSet_TreeView_BeforeExpand;
            TermSet_TreeView.AfterSelect += TermSet_TreeView_AfterSelect;
            TermSet_TreeView.KeyPress += TermSet_TreeView_KeyPress;
            TermSet_TreeView.NodeMouseDoubleClick += TermSet_TreeView_NodeMouseDoubleClick;
            // 
            // SearchFor_TextBox
            // 
            SearchFor_TextBox.Dock = DockStyle.Fill;
            SearchFor_TextBox.Location = new Point(74, 3);
            SearchFor_TextBox.Name = "SearchFor_TextBox";
            SearchFor_TextBox.Size = new Size(351, 23);
            SearchFor_TextBox.TabIndex = 1;
            SearchFor_TextBox.KeyPress += SearchFor_ComboBox_KeyPress;
            // 
            // SearchFor_Label
            // 
            SearchFor_Label.Anchor = AnchorStyles.Left;
            SearchFor_Label.AutoSize = true;
            SearchFor_Label.Location = new Point(3, 7);
            SearchFor_Label.Name = "SearchFor_Label";
            SearchFor_Label.Size = new Size(65, 15);
            SearchFor_Label.TabIndex = 0;
            SearchFor_Label.Text = "Search For:";
            // 
            // SelectedTerms_GroupBox
            // 
            SelectedTerms_GroupBox.AutoSize = true;
            SelectedTerms_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SelectedTerms_GroupBox.Controls.Add(tableLayoutPanel3);
            SelectedTerms_GroupBox.Dock = DockStyle.Top;
            SelectedTerms_GroupBox.Location = new Point(6, 263);
            SelectedTerms_GroupBox.Margin = new Padding(6);
            SelectedTerms_GroupBox.MinimumSize = new Size(0, 120);
            SelectedTerms_GroupBox.Name = "SelectedTerms_GroupBox";
            SelectedTerms_GroupBox.Padding = new Padding(6);
            SelectedTerms_GroupBox.Size = new Size(440, 120);
            SelectedTerms_GroupBox.TabIndex = 1;
            SelectedTerms_GroupBox.TabStop = false;
            SelectedTerms_GroupBox.Text = "Selected Terms";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(SelectedTerms_ListBox, 0, 0);
            tableLayoutPanel3.Controls.Add(Information_Label, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(6, 22);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(428, 92);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // SelectedTerms_ListBox
            // 
            SelectedTerms_ListBox.Dock = DockStyle.Fill;
            SelectedTerms_ListBox.FormattingEnabled = true;
            SelectedTerms_ListBox.ItemHeight = 15;
            SelectedTerms_ListBox.Location = new Point(3, 3);
            SelectedTerms_ListBox.Name = "SelectedTerms_ListBox";
            SelectedTerms_ListBox.Size = new Size(422, 71);
            SelectedTerms_ListBox.TabIndex = 0;
            SelectedTerms_ListBox.KeyDown += SelectedTerms_ListBox_KeyDown;
            SelectedTerms_ListBox.MouseDoubleClick += SelectedTerms_ListBox_MouseDoubleClick;
            // 
            // Information_Label
            // 
            Information_Label.AutoSize = true;
            Information_Label.ForeColor = Color.SteelBlue;
            Information_Label.Location = new Point(3, 77);
            Information_Label.Name = "Information_Label";
            Information_Label.Size = new Size(283, 15);
            Information_Label.TabIndex = 1;
            Information_Label.Text = "Press the Delete key to remove an item from this list.";
            // 
            // ChooseTerms_Form
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 436);
            Controls.Add(tableLayoutPanel2);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChooseTerms_Form";
            Text = "PriraTor - Choose Terms Form";
            Shown += ChooseTerms_Form_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            TermSet_GroupBox.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            SelectedTerms_GroupBox.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);
        }

        #region Initialise

        public ChooseTerms_Form(Connection connection)
        {
            InitializeComponent();
            SettingsStore = SettingStores.PluginJob;
        }

        public void Initialise(TaxonomyClient taxonomy_client)
        {
            // Must be called before the dialog is shown, because the Shown handler uses this
            // client.
            _taxononmyClient = taxonomy_client;
        }

        /// <summary>
        /// Example: in multi-select mode with two terms passed in, both are preloaded, so OK is
        /// enabled before the user touches the tree. Pressing OK returns the list as it stands,
        /// including any removals.
        /// </summary>
        public DialogResult ShowForm(
            Guid term_store_id, Guid term_set_id,
            bool allow_multi_select, ref TermInfo[] selected_terms)
        {
            _termStoreId = term_store_id;
            _termSetId = term_set_id;
            _allowMultiSelect = allow_multi_select;
            SetupForm();

            // Existing terms are preloaded only in multi-select mode. In single-select mode the
            // list starts empty, so OK stays disabled until a node is selected.
            if (_allowMultiSelect)
            {
                AddTermsToListBox(selected_terms);
            }

            // The tree is left empty here and filled in the Shown handler, once the window is
            // visible.
            TermSet_TreeView.Nodes.Clear();
            UpdateOKButton();

            // The caller's array is replaced only on OK. On Cancel or close it keeps what was
            // passed in.
            if (ShowDialog() == DialogResult.OK)
            {
                selected_terms = GetTermsFromListBox();
            }

            return DialogResult;
        }

        /// <summary>
        /// Sets the group caption and the visibility of the selected-terms group for the mode, and
        /// clears any list left from an earlier call.
        /// </summary>
        private void SetupForm()
        {
            if (_allowMultiSelect)
            {
                TermSet_GroupBox.Text = "Select one or more terms";
                // In single-select mode the list is hidden but still holds the chosen term that is
                // returned.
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

        #endregion

        #region Listbox Helper Methods

        /// <summary>
        /// The node's Tag is cast directly to TermInfo, so only nodes built by AddTermChild are
        /// expected here. A null node is ignored.
        /// </summary>
        private void AddNodeToListBox(TreeNode node)
        {
            if (node != null)
            {
                var term_info = (TermInfo)node.Tag;
                AddTermToListBox(term_info);
            }
        }

        /// <summary>
        /// A null array adds nothing. Each term goes through the same replace and duplicate rules
        /// as a single add.
        /// </summary>
        private void AddTermsToListBox(TermInfo[] terms)
        {
            if (terms != null)
            {
                foreach (TermInfo term in terms)
                {
                    AddTermToListBox(term);
                }
            }
        }

        /// <summary>
        /// Example: in single-select mode, if term A is listed and B is chosen, the list is cleared
        /// and B is added, leaving one item. In multi-select mode, choosing A a second time finds
        /// the same TermId and leaves the list unchanged.
        /// </summary>
        private void AddTermToListBox(TermInfo term)
        {
            // In single-select mode the list holds at most one term, so a new choice replaces the
            // old one.
            if (SelectedTerms_ListBox.Items.Count > 0 &&
                !_allowMultiSelect)
            {
                SelectedTerms_ListBox.Items.Clear();
            }

            // Duplicates are matched by TermId, not by name or reference. Two terms with the same
            // label but different ids both stay in the list.
            bool duplicate_term = false;
            // Stops at the first matching TermId.
            for (int i = 0; i < SelectedTerms_ListBox.Items.Count && !duplicate_term; i++)
            {
                var existing_term = (TermInfo)SelectedTerms_ListBox.Items[i];
                duplicate_term = existing_term.TermId == term.TermId;
            }

            if (!duplicate_term)
            {
                PluginLogger.LogInfoDetail("Adding term to SelectedTerms_ListBox. Name=" + term.Name);
                SelectedTerms_ListBox.Items.Add(term);
            }

            // Called on every path, so the OK state always follows the list count after an add.
            UpdateOKButton();
        }

        private TermInfo[] GetTermsFromListBox()
        {
            // Starts empty, so an empty list gives a zero-length array, never null. Items keep
            // their list order.
            var terms = new TermInfo[0];

            foreach (var item in SelectedTerms_ListBox.Items)
            {
                // The array grows by one slot per item, so the last index is always the slot just
                // added.
                Array.Resize(ref terms, terms.Length + 1);
                terms[terms.GetUpperBound(0)] = (TermInfo)item;
            }

            return terms;
        }

        #endregion

        #region TreeView Helper Methods

        /// <summary>
        /// Every term becomes a top-level node with a placeholder child. A null array throws here,
        /// and the callers' catch blocks log it.
        /// </summary>
        private void FillTreeViewWithTerms(TermInfo[] term_array)
        {
            foreach (var term_info in term_array)
            {
                AddTermChild(null, term_info);
            }
        }

        /// <summary>
        /// The tree is cleared before the service call, so a failure leaves it empty and not stale.
        /// The cursor is reset after the catch on both the success and the failure path.
        /// </summary>
        private void PopulateTreeViewWithTermSet()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                TermSet_TreeView.Nodes.Clear();
                PluginLogger.LogInfoNormal(string.Format("Getting top level terms for term set: {0}", _termSetId));
                var term_infos = _taxononmyClient.GetChildTermsInTermSet(_termStoreId, _termSetId);
                FillTreeViewWithTerms(term_infos);
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("PopulateTreeViewWithTermSet Ex: " + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The search is limited to the current term set. The box text is sent as typed, without
        /// trimming.
        /// </summary>
        private void PopulateTreeViewWithSearchResults()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                TermSet_TreeView.Nodes.Clear();
                PluginLogger.LogInfoNormal(string.Format("Searching for terms with label that starts with: {0}", SearchFor_TextBox.Text));
                var term_infos = _taxononmyClient.SearchForTermsByLabel(_termStoreId, _termSetId, SearchFor_TextBox.Text);
                FillTreeViewWithTerms(term_infos);
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("PopulateTreeViewWithSearchResults Ex: " + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The node shows the term's Name, and its Tag keeps the whole TermInfo for selection and
        /// for loading its children later.
        /// </summary>
        private void AddTermChild(TreeNode parent_node, TermInfo child_term_info)
        {
            var child_node = new TreeNode(child_term_info.Name);
            child_node.Tag = child_term_info;

            // The blank child with a null Tag makes the tree draw an expand glyph before any
            // children are fetched. BeforeExpand treats exactly one child with a null Tag as "not
            // loaded yet", so every real node must carry a Tag.
            var placeholder_node = new TreeNode(" ");
            child_node.Nodes.Add(placeholder_node);

            if (parent_node != null)
            {
                parent_node.Nodes.Add(child_node);
            }
            else
            {
                TermSet_TreeView.Nodes.Add(child_node);
            }
        }

        #endregion

        private void UpdateOKButton()
        {
            // OK is usable only while at least one term is in the list.
            OK_Button.Enabled = (SelectedTerms_ListBox.Items.Count > 0);
        }

        /// <summary>
        /// Does nothing when no list item is selected. Otherwise it removes only that item and may
        /// disable OK if the list becomes empty.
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

        #region Event Handlers

        /// <summary>
        /// In multi-select mode a selection only highlights the node. Adding needs a double-click,
        /// Space or Enter.
        /// </summary>
        private void TermSet_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // User wants to select the current item in the tree
            if (!_allowMultiSelect)
            {
                AddNodeToListBox(TermSet_TreeView.SelectedNode);
            }
            UpdateOKButton();
        }

        /// <summary>
        /// In single-select mode AfterSelect has already added this node. Adding it again clears
        /// the list and puts it back, so the list still holds one term.
        /// </summary>
        private void TermSet_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // User wants to add an item when double clicked
            AddNodeToListBox(e.Node);
            UpdateOKButton();
        }

        /// <summary>
        /// ShowForm reads this DialogResult after ShowDialog returns, and only OK copies the list
        /// back to the caller.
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

        #region Listbox Event Handlers

        private void SelectedTerms_ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete terms from listbox
            if (e.KeyCode == Keys.Delete)
            {
                RemoveSelectedTermFromListBox();
            }
        }

        /// <summary>
        /// A double-click removes the selected item, the same as Delete.
        /// </summary>
        private void SelectedTerms_ListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Delete terms from listbox
            RemoveSelectedTermFromListBox();
        }

        #endregion

        #region TreeView Event Handlers

        private void TermSet_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Only a node still holding just its placeholder is loaded. After the first expand the
            // children have Tags, so later expands do not call the service again. A term with no
            // children ends up with no child nodes.
            if (e.Node.Nodes.Count == 1 &&
                e.Node.Nodes[0].Tag == null)
            {
                // The placeholder is removed before loading, so it never sits beside real
                // children.
                e.Node.Nodes.Clear();

                var term_info = (TermInfo)e.Node.Tag;
                PluginLogger.LogInfoNormal(string.Format("Getting Term {0} children", term_info.TermId));
                TermInfo[] child_terms;
                try
                {
                    child_terms = _taxononmyClient.GetChildTermsInTerm(_termStoreId, _termSetId, term_info.TermId);
                }
                catch (Exception ex)
                {
                    PluginLogger.LogWarnSevere("TermSet_TreeView_BeforeExpand Ex: " + ex.Message);
                    // On failure the placeholder is restored and the expansion cancelled, so the
                    // node still shows its glyph and the next expand tries the service again.
                    e.Node.Nodes.Add(new TreeNode(" "));
                    e.Cancel = true;
                    Cursor = Cursors.Default;
                    return;
                }

                // A null or empty result leaves the node with no children, so it no longer offers
                // to expand.
                if (child_terms != null)
                {
                    foreach (TermInfo child_term in child_terms)
                    {
                        AddTermChild(e.Node, child_term);
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs a search or reloads the top level only when Enter ('\r') is typed. Other keys just
        /// edit the text.
        /// </summary>
        private void SearchFor_ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // An empty or whitespace search brings back the top-level terms instead of
                // searching.
                if (string.IsNullOrWhiteSpace(SearchFor_TextBox.Text))
                {
                    PopulateTreeViewWithTermSet();
                }
                else
                {
                    PopulateTreeViewWithSearchResults();
                }
                // Focus moves to the tree only when there are results, so after a search with no
                // hits the user can keep typing.
                if (TermSet_TreeView.Nodes.Count > 0)
                {
                    TermSet_TreeView.Focus();
                }
            }
        }

        /// <summary>
        /// Example: in multi-select mode, Space on a node adds it and keeps the dialog open, while
        /// Enter adds it and closes with OK. Both keys do nothing when no node is selected.
        /// </summary>
        private void TermSet_TreeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_allowMultiSelect)
            {
                if (e.KeyChar == ' ' && TermSet_TreeView.SelectedNode != null)
                {
                    // Space key was pressed
                    AddNodeToListBox(TermSet_TreeView.SelectedNode);
                    UpdateOKButton();
                }

                // In multi-select mode, Enter adds the current node and confirms the dialog in one
                // step.
                if (e.KeyChar == '\r' && TermSet_TreeView.SelectedNode != null)
                {
                    // Enter key was pressed
                    AddNodeToListBox(TermSet_TreeView.SelectedNode);
                    UpdateOKButton();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // Nothing is added here because AfterSelect has already put the selected node into
                // the list in single-select mode.
                if (e.KeyChar == '\r' && TermSet_TreeView.SelectedNode != null)
                {
                    // Enter key was pressed
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// The service call blocks the UI thread, so the tree fills before focus moves to the
        /// search box for typing.
        /// </summary>
        private void ChooseTerms_Form_Shown(object sender, EventArgs e)
        {
            // Paints the form before the blocking service call, so the user does not see an
            // unpainted window while the wait cursor shows.
            Refresh();
            PopulateTreeViewWithTermSet();
            SearchFor_TextBox.Focus();
        }

        #endregion
    }
}
