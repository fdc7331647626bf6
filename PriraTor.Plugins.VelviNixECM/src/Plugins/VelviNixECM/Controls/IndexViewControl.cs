/*
 * Shows index search results in one of two overlapping, fill-docked controls: a list view for flat
 * results, or a tree view when any result has sub-items. User actions are passed to the host
 * through events. ShowItems picks the control, fills it and records it in _currentSearchControl;
 * SelectedItem, SelectedItems and the menu handlers read the selection through that field.
 * Initialise sets the tree display options, brings the list view forward and clears both controls.
 * Menu clicks, key presses and double-clicks each raise an event carrying the IndexInfo stored in
 * an item's Tag, and the host decides through ContextMenuItemLoad which menu items are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static PriraTor.Plugins.VelviNixECM.Connection;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM.Controls
{
    public partial class IndexViewControl : UserControl
    {
        #region Events
        /// <summary>
        /// Raised by each of the four menu items with the current SelectedItem and the option that
        /// was clicked.
        /// </summary>
        [Browsable(true)]
        [Description("Occurs when a context menu item is clicked.")]
        public event ContextMenuItemClickDelegate ContextMenuItemClick;

        /// <summary>
        /// Raised four times each time the menu opens, once per option; the handler's out value
        /// becomes that menu item's Enabled state.
        /// </summary>
        [Description("Occurs when a context menu item is loading.")]
        [Browsable(true)]
        public event ContextMenuItemLoadDelegate ContextMenuItemLoad;

        /// <summary>
        /// Raised with the IndexInfo of the list row under the pointer or of the tree node that was
        /// double-clicked.
        /// </summary>
        [Browsable(true)]
        [Description("Occurs when the user double-clicks on an index item.")]
        public event ItemMouseDoubleClickDelegate ItemMouseDoubleClick;

        /// <summary>
        /// Raised only when the control receiving the key has a selection, passing the original
        /// KeyEventArgs along with SelectedItem.
        /// </summary>
        [Browsable(true)]
        [Description("Occurs when the user presses a key on an index item.")]
        public event ItemKeyDownDelegate ItemKeyDown;
        #endregion

        /// <summary>
        /// Identifies which menu entry an event concerns; each value matches one ToolStripMenuItem.
        /// </summary>
        public enum ContextMenuOptions
        {
            AddIndex,
            EditIndex,
            ShowLinks,
            Properties
        }

        public delegate void ContextMenuItemClickDelegate(IndexInfo selected_index, ContextMenuOptions menu_item);
        /// <summary>
        /// enable_item is an out parameter, so every handler must assign it; with several handlers
        /// attached, only the last handler's value survives.
        /// </summary>
        public delegate void ContextMenuItemLoadDelegate(IndexInfo selected_index, ContextMenuOptions menu_item, out bool enable_item);
        public delegate void ItemMouseDoubleClickDelegate(IndexInfo selected_index);
        public delegate void ItemKeyDownDelegate(IndexInfo selected_index, KeyEventArgs e);

        /// <summary>
        /// Whichever of the two result controls ShowItems last filled, or null before the first
        /// call; SelectedItem and SelectedItems find nothing while it is null.
        /// </summary>
        private Control _currentSearchControl = null;

        public IndexViewControl()
        {
            InitializeComponent();
        }

        internal void Initialise()
        {
            SearchResults_TreeView.ShowLines = false;
            SearchResults_TreeView.ShowNodeToolTips = false;
            SearchResults_TreeView.ShowPlusMinus = true;
            SearchResults_TreeView.ShowRootLines = true;
            SearchResults_TreeView.FullRowSelect = true;
            SearchResults_ListView.FullRowSelect = true;
            SearchResults_ListView.BringToFront();
            ClearItems();
        }

        /// <summary>
        /// Rebuilds the display from item_array and replaces earlier results; auto_expand_results
        /// only matters on the tree view path.
        /// </summary>
        internal void ShowItems(IndexInfo[] item_array, bool auto_expand_results)
        {
            //Show the search results in the correct Control, based on whether the search results have any child objects of not.
            if (SearchResultsRequiresTreeView(item_array))
            {
                Logger.LogInfoNormal("Populating SearchResults_TreeView");
                // Recorded so that SelectedItem and SelectedItems read from the control that is
                // now in front.
                _currentSearchControl = SearchResults_TreeView;
                PopulateTreeViewWithSearchResults(SearchResults_TreeView, item_array, auto_expand_results);
            }
            else
            {
                Logger.LogInfoNormal("Populating SearchResults_ListView");
                _currentSearchControl = SearchResults_ListView;
                PopulateListViewWithSearchResults(SearchResults_ListView, item_array);
            }
        }

        /// <summary>
        /// ListView.Clear removes columns as well as items, so the next list population has to
        /// rebuild the headers; _currentSearchControl is left unchanged.
        /// </summary>
        internal void ClearItems()
        {
            SearchResults_ListView.Clear();
            SearchResults_ListView.SelectedItems.Clear();
            SearchResults_TreeView.Nodes.Clear();
            SearchResults_TreeView.SelectedNode = null;
        }

        /// <summary>
        /// Returns the first selected row or the selected node of the active control, or
        /// default(IndexInfo) when nothing is selected or ShowItems has not run.
        /// </summary>
        internal IndexInfo SelectedItem
        {
            get
            {
                if (_currentSearchControl == SearchResults_ListView && SearchResults_ListView.SelectedItems.Count > 0)
                    return (IndexInfo)SearchResults_ListView.SelectedItems[0].Tag;

                if (_currentSearchControl == SearchResults_TreeView && SearchResults_TreeView.SelectedNode != null)
                    return (IndexInfo)SearchResults_TreeView.SelectedNode.Tag;

                return default(IndexInfo);
            }
        }

        /// <summary>
        /// In list mode every selected row is returned in SelectedItems order; a tree view holds a
        /// single selected node, so tree mode gives at most one entry. The list comes back empty
        /// when there is no selection.
        /// </summary>
        internal List<IndexInfo> SelectedItems
        {
            get
            {
                List<IndexInfo> items = new List<IndexInfo>();

                if (_currentSearchControl == SearchResults_ListView)
                {
                    foreach (ListViewItem item in SearchResults_ListView.SelectedItems)
                    {
                        items.Add((IndexInfo)item.Tag);
                    }
                    return items;
                }

                if (_currentSearchControl == SearchResults_TreeView && SearchResults_TreeView.SelectedNode != null)
                    items.Add((IndexInfo)SearchResults_TreeView.SelectedNode.Tag);

                return items;
            }
        }
        
        #region Populate Search Results
        /// <summary>
        /// Headers come from the first result's DisplayFieldNames, so the columns reflect only that
        /// result's field layout, and each row's cells are its DisplayFieldValues in order. Errors
        /// are logged and not thrown, which can leave the list partly filled.
        /// </summary>
        private void PopulateListViewWithSearchResults(ListView list_view, IndexInfo[] search_results)
        {
            try
            {
                //Put the required Search Control to the front (out of the two available).
                list_view.BringToFront();
                // Columns are cleared as well, because a new result set can carry different field
                // names.
                list_view.Items.Clear();
                list_view.Columns.Clear();

                //Process Index data into the list view
                if (search_results.Length() > 0)
                {
                    #region Setup display columns
                    // For the names {"Id","Title"} this creates two headers, each with the field
                    // name as both Name and Text.
                    for (int indx = 0; indx < search_results[0].DisplayFieldNames.Length; indx++)
                    {
                        ColumnHeader column_header = new ColumnHeader();
                        column_header.Name = search_results[0].DisplayFieldNames[indx];
                        column_header.Text = search_results[0].DisplayFieldNames[indx];
                        
                        list_view.Columns.Add(column_header);
                    }
                    #endregion
                    #region Populate list view
                    for (int indx = 0; indx < search_results.Length; indx++)
                    {
                        // The first value becomes the item text and the rest become sub-items
                        // under the following columns; Tag keeps the IndexInfo for the selection
                        // properties and the events.
                        ListViewItem item = new ListViewItem(search_results[indx].DisplayFieldValues);
                        item.Tag = search_results[indx];

                        list_view.Items.Add(item);
                    }
                    #endregion
                    #region Column population and selecting first item
                    list_view.FillColumns();
                    
                    if (list_view.Items.Count > 0)
                    {
                        // Selecting and focusing the first row lets keyboard actions and the
                        // context menu work on a result without a click first.
                        list_view.Items[0].Selected = true;
                        list_view.Focus();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Each top-level result becomes a root node built recursively from its SubItems; unlike
        /// the list path, the tree gets focus even when there are no results.
        /// </summary>
        private void PopulateTreeViewWithSearchResults(TreeView tree_view, IndexInfo[] search_results, bool auto_expand_results)
        {
            try
            {
                //Put the required Search Control to the front (out of the two available).
                tree_view.BringToFront();
                tree_view.Nodes.Clear();

                for (int indx = 0; indx < search_results.Length(); indx++)
                {
                    TreeNode top_level_node = AddIndexToTreeView(tree_view, search_results[indx], null);
                    // ExpandAll expands every descendant, then Collapse(true) closes only the root
                    // and leaves the descendants expanded, so when auto_expand_results is false,
                    // opening a root later shows its whole subtree at once.
                    top_level_node.ExpandAll();

                    if (auto_expand_results == false)
                        top_level_node.Collapse(true);
                }

                // Called after every node exists, so the colouring covers the complete tree.
                FormCode.AlternateTreeViewBackgroundColour(tree_view);

                if (tree_view.Nodes.Count > 0)
                    tree_view.SelectedNode = tree_view.Nodes[0];

                tree_view.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
        
        /// <summary>
        /// Creates a node for index_info and adds it under parent_index_node, or as a root when
        /// that is null, then recurses into SubItems with the new node as parent. Returns the new
        /// node so the caller can expand or collapse the root.
        /// </summary>
        private TreeNode AddIndexToTreeView(TreeView tree_view, IndexInfo index_info, TreeNode parent_index_node)
        {
            TreeNode tree_node = null;

            try
            {
                // The values {"123","Invoice"} give the label "123 - Invoice".
                tree_node = new TreeNode(String.Join(" - ", index_info.DisplayFieldValues));
                tree_node.Tag = index_info;
                // The designer sets no context menu on the tree view itself, so each node carries
                // it; the list view gets the menu through its own ContextMenuStrip property.
                tree_node.ContextMenuStrip = Index_ContextMenuStrip;

                if (parent_index_node == null)
                {
                    parent_index_node = tree_node;
                    tree_view.Nodes.Add(parent_index_node);
                }
                else
                {
                    parent_index_node.Nodes.Add(tree_node);
                    // The new node becomes the parent for the recursive calls below, so its
                    // sub-items nest one level under it.
                    parent_index_node = tree_node;
                }

                for (int indx = 0; indx < index_info.SubItems.Length(); indx++)
                    AddIndexToTreeView(tree_view, index_info.SubItems[indx], parent_index_node);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return tree_node;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Each menu handler passes SelectedItem, which in tree mode the Opening handler has
        /// already moved to the right-clicked node.
        /// </summary>
        private void Properties_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick.Invoke(SelectedItem, ContextMenuOptions.Properties);
        }

        private void AddIndex_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick.Invoke(SelectedItem, ContextMenuOptions.AddIndex);
        }

        private void EditIndex_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick.Invoke(SelectedItem, ContextMenuOptions.EditIndex);
        }

        private void ShowLinks_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick.Invoke(SelectedItem, ContextMenuOptions.ShowLinks);
        }

        /// <summary>
        /// Checks the list's own selection before raising the event, so key presses on an empty
        /// list reach no handler.
        /// </summary>
        private void SearchResults_ListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (SearchResults_ListView.SelectedItems.Count > 0)
            {
                if (ItemKeyDown != null)
                    ItemKeyDown.Invoke(SelectedItem, e);
            }
        }

        private void SearchResults_TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (SearchResults_TreeView.SelectedNode != null)
            {
                if (ItemKeyDown != null)
                    ItemKeyDown.Invoke(SelectedItem, e);
            }
        }

        private void SearchResults_ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Uses the hit-tested row under the pointer, not the selection, so double-clicking
                // blank space below the rows raises nothing.
                ListViewItem selected = SearchResults_ListView.GetItemAt(e.X, e.Y);

                if (selected != null)
                {
                    IndexInfo index_info = (IndexInfo)selected.Tag;

                    if (ItemMouseDoubleClick != null)
                        ItemMouseDoubleClick.Invoke(index_info);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void SearchResults_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Takes the IndexInfo from the clicked node's Tag, not from SelectedItem.
                IndexInfo index_info = (IndexInfo)e.Node.Tag;

                if (ItemMouseDoubleClick != null)
                    ItemMouseDoubleClick.Invoke(index_info);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns true at the first result with any sub-items; for result A with none and B with
        /// two, the loop stops at B. An empty array returns false, so empty results go to the list
        /// view.
        /// </summary>
        private static bool SearchResultsRequiresTreeView(IndexInfo[] search_results)
        {
            #region Determine whether to populate the Search Result Listview or TreeView
            //Check whether any search results have sub-items. If any have, show the search results within the search results treeview. Otherwise, show within the search results listview.
            if (search_results.Length() > 0)
            {
                foreach (IndexInfo index_info in search_results)
                {
                    if (index_info.SubItems.Length() > 0)
                    {
                        return true;
                    }
                }
            }
            #endregion

            return false;
        }
        #endregion

        #region Context Menu 
        /// <summary>
        /// With no handler attached, Properties is enabled and the other three items are disabled;
        /// with a handler attached, its out values replace all four defaults.
        /// </summary>
        private void Index_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            bool enable_add = false;
            bool enable_edit = false;
            bool enable_links = false;
            bool enable_properties = true;

            // In tree mode the node under the pointer becomes the selection, so the menu acts on
            // the node that was right-clicked.
            if (_currentSearchControl == SearchResults_TreeView)
            {
                TreeNode clicked_node = SearchResults_TreeView.GetNodeAt(SearchResults_TreeView.PointToClient(Cursor.Position));
                if (clicked_node != null)
                    SearchResults_TreeView.SelectedNode = clicked_node;
            }

            if (ContextMenuItemLoad != null)
            {
                // Each call reads SelectedItem afresh, and it can be default(IndexInfo) when
                // nothing is selected, so handlers receive that value for an empty selection.
                ContextMenuItemLoad.Invoke(SelectedItem, ContextMenuOptions.AddIndex, out enable_add);
                ContextMenuItemLoad.Invoke(SelectedItem, ContextMenuOptions.EditIndex, out enable_edit);
                ContextMenuItemLoad.Invoke(SelectedItem, ContextMenuOptions.ShowLinks, out enable_links);
                ContextMenuItemLoad.Invoke(SelectedItem, ContextMenuOptions.Properties, out enable_properties);
            }

            AddIndex_ToolStripMenuItem.Enabled = enable_add;
            EditIndex_ToolStripMenuItem.Enabled = enable_edit;
            ShowLinks_ToolStripMenuItem.Enabled = enable_links;
            Properties_ToolStripMenuItem.Enabled = enable_properties;
        }

        #endregion
    }
}
