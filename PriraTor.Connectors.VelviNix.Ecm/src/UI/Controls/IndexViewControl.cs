/*
 * Shows a set of index search results either as a flat, sortable-by-text list or as a tree, and
 * reports the user's double-clicks, key presses and context-menu choices to the host as IndexInfo
 * values. A ListView and a tree view sit on top of each other, both docked to fill the control,
 * and the populate methods bring the chosen one to the front and record it in
 * _currentSearchControl, which every selection lookup then reads. Initialise must be called before
 * ShowItems, since it supplies the logger that ShowItems and the populate methods write to. Before
 * opening, the shared context menu asks the host through ContextMenuItemLoad which items to
 * enable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    public partial class IndexViewControl : UserControl
    {
        /// <summary>
        /// Raised by both views' double-click handlers with the Tag of the list item or tree node
        /// under the pointer.
        /// </summary>
        public delegate void ItemMouseDoubleClickDelegate(IndexInfo selected_index);
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Occurs when the user double-clicks on an index item.")]
        public event ItemMouseDoubleClickDelegate ItemMouseDoubleClick;

        /// <summary>
        /// The same KeyEventArgs instance received from the view is passed on, together with the
        /// current SelectedItem.
        /// </summary>
        public delegate void ItemKeyDownDelegate(IndexInfo selected_index, KeyEventArgs e);
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Occurs when the user presses a key on an index item.")]
        public event ItemKeyDownDelegate ItemKeyDown;

        /// <summary>
        /// Identifies which of the four context-menu items a load or click event concerns.
        /// </summary>
        public enum ContextMenuOptions
        {
            AddIndex,
            EditIndex,
            ShowLinks,
            Properties
        };
        /// <summary>
        /// The handler must assign enable_item because it is an out parameter; with several
        /// subscribers, the last one invoked decides the value.
        /// </summary>
        public delegate void ContextMenuItemLoadDelegate(IndexInfo selected_index, ContextMenuOptions menu_item, out bool enable_item);
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Occurs when a context menu item is loading.")]
        public event ContextMenuItemLoadDelegate ContextMenuItemLoad;

        public delegate void ContextMenuItemClickDelegate(IndexInfo selected_index, ContextMenuOptions menu_item);
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Occurs when a context menu item is clicked.")]
        public event ContextMenuItemClickDelegate ContextMenuItemClick;

        /// <summary>
        /// Null until ShowItems runs, so SelectedItem then returns an empty IndexInfo and
        /// SelectedItems an empty list.
        /// </summary>
        private Control _currentSearchControl;
        private ILogger _logger;
        private IEcmClient _client;

        public IndexViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws ArgumentNullException for a null client; otherwise takes the client's logger,
        /// sets tree display options and starts with an empty list view showing.
        /// </summary>
        internal void Initialise(IEcmClient client)
        {
            _client = client ?? throw new ArgumentNullException("client");

            _logger = client.Logger;

            SearchResults_TreeView.ShowLines = false;
            SearchResults_TreeView.ShowNodeToolTips = false;
            SearchResults_TreeView.ShowPlusMinus = true;
            SearchResults_TreeView.ShowRootLines = true;
            SearchResults_TreeView.FullRowSelect = true;

            SearchResults_ListView.FullRowSelect = true;

            // Both views are docked to fill the same area, so z-order alone decides which one is
            // visible.
            SearchResults_ListView.BringToFront();

            ClearItems();
        }

        /// <summary>
        /// Picks the view from the data: for [A with no sub-items, B with two], B makes
        /// SearchResultsRequiresTreeView true and the tree is used. An empty array goes to the list
        /// view, which ends up empty with no columns; a null array throws before any logging.
        /// </summary>
        internal void ShowItems(IndexInfo[] item_array, bool auto_expand_results)
        {
            if (SearchResultsRequiresTreeView(item_array))
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Populating SearchResults_TreeView");
                _currentSearchControl = SearchResults_TreeView;
                PopulateTreeViewWithSearchResults(SearchResults_TreeView, item_array, auto_expand_results);
            }
            else
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Populating SearchResults_ListView");
                _currentSearchControl = SearchResults_ListView;
                PopulateListViewWithSearchResults(SearchResults_ListView, item_array);
            }
        }

        /// <summary>
        /// ListView.Clear removes columns as well as items; the visible view and
        /// _currentSearchControl are left unchanged.
        /// </summary>
        internal void ClearItems()
        {
            SearchResults_ListView.Clear();
            SearchResults_ListView.SelectedItems.Clear();

            SearchResults_TreeView.Nodes.Clear();
            SearchResults_TreeView.SelectedNode = null;
        }

        /// <summary>
        /// Never returns null: when nothing is selected in the active view, or no results were ever
        /// shown, it returns a new empty IndexInfo.
        /// </summary>
        internal IndexInfo SelectedItem
        {
            get
            {
                if (_currentSearchControl == SearchResults_ListView && SearchResults_ListView.SelectedItems.Count > 0)
                    return (IndexInfo)SearchResults_ListView.SelectedItems[0].Tag;

                if (_currentSearchControl == SearchResults_TreeView && SearchResults_TreeView.SelectedNode != null)
                    return (IndexInfo)SearchResults_TreeView.SelectedNode.Tag;

                return new IndexInfo();
            }
        }

        /// <summary>
        /// The list view can yield every selected row, while the tree view yields at most its
        /// single selected node; the result is empty rather than null when nothing is selected.
        /// </summary>
        internal List<IndexInfo> SelectedItems
        {
            get
            {
                var list = new List<IndexInfo>();

                if (_currentSearchControl == SearchResults_ListView)
                {
                    foreach (ListViewItem item in SearchResults_ListView.SelectedItems)
                    {
                        list.Add((IndexInfo) item.Tag);
                    }

                    return list;
                }               

                if (_currentSearchControl == SearchResults_TreeView && SearchResults_TreeView.SelectedNode != null)
                    list.Add((IndexInfo)SearchResults_TreeView.SelectedNode.Tag);

                return list;
            }
        }

        /// <summary>
        /// Null in gives null out. The ordering uses the current culture and ignores case, so
        /// "beta", "Alpha", "alpha2" become "Alpha", "alpha2", "beta"; OrderBy is stable, so equal
        /// keys keep their input order. ToList materialises the result once.
        /// </summary>
        private static IEnumerable<IndexInfo> SortIndexesAscending(IEnumerable<IndexInfo> search_results)
        {
            if (search_results == null)
                return null;

            //Sorted Ascending Order, by Concatenated DisplayFields Results
            return search_results.OrderBy(search_result => search_result.ConcatenatedDisplayFields,
                    StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// Rebuilds the list view from scratch, with its columns taken from the first sorted
        /// result's DisplayFieldsOrdered captions. Each row's cells are that result's field values
        /// in the same order, so results are expected to share one field layout. The first row is
        /// then selected and focused. Any exception is logged and swallowed, which can leave the
        /// view partly filled.
        /// </summary>
        private void PopulateListViewWithSearchResults(ListView list_view, IEnumerable<IndexInfo> search_results)
        {
            try
            {
                list_view.BringToFront();
                list_view.Items.Clear();
                list_view.Columns.Clear();

                // An existing array is reused; any other sequence is enumerated once here so the
                // length check and the sort do not enumerate it twice.
                var enumerable = search_results as IndexInfo[] ?? search_results.ToArray();
                if (enumerable.Length <= 0) return;

                search_results = SortIndexesAscending(enumerable);

                foreach (IndexField displayField in search_results.First().DisplayFieldsOrdered)
                {
                    var columnHeader = new ColumnHeader
                    {
                        Name = displayField.Caption,
                        Text = displayField.Caption
                    };

                    list_view.Columns.Add(columnHeader);
                }

                foreach (IndexInfo search_result in search_results)
                {
                    // The first value becomes the item text under the first column, and the rest
                    // become sub-items under the following columns.
                    var searchItem = new ListViewItem(search_result.DisplayFieldsOrdered.Select(i => i.Value).ToArray())
                    {
                        Tag = search_result
                    };
                    
                    list_view.Items.Add(searchItem);
                }

                // Called only after every row and column exists.
                FormUtil.AlternateListViewBackgroundColour(list_view);
                FormUtil.ResizeListViewColumns(list_view);

                if (list_view.Items.Count <= 0) return;

                list_view.Items[0].Selected = true;
                list_view.Focus();
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
            }
        }

        /// <summary>
        /// Rebuilds the tree with the roots in sorted order, selects the first root if there is
        /// one, and focuses the tree. Exceptions are logged and swallowed.
        /// </summary>
        private void PopulateTreeViewWithSearchResults(TreeView tree_view, IEnumerable<IndexInfo> search_results, bool auto_expand_results)
        {

            try
            {
                tree_view.BringToFront();
                tree_view.Nodes.Clear();

                search_results = SortIndexesAscending(search_results);

                foreach (IndexInfo search_result in search_results)
                {
                    var node = AddIndexToTreeView(tree_view, search_result, null);
                    // Collapse(true) leaves child nodes in their current state, so when
                    // auto_expand_results is false only the root folds up; its descendants stay
                    // expanded from ExpandAll and show in full once the root is opened.
                    node.ExpandAll();

                    if (!auto_expand_results)
                        node.Collapse(true);
                }

                FormUtil.AlternateTreeViewBackgroundColour(tree_view);

                if (tree_view.Nodes.Count > 0)
                    tree_view.SelectedNode = tree_view.Nodes[0];

                tree_view.Focus();
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
            }
        }

        /// <summary>
        /// Recursively adds index_info and all its sub-items, sorted at each level, every node
        /// carrying the IndexInfo as Tag and the shared context menu. It returns the node made for
        /// index_info itself. If an exception occurs, it is logged and the return value may be null
        /// or a node with only part of its subtree.
        /// </summary>
        private TreeNode AddIndexToTreeView(TreeView tree_view, IndexInfo index_info, TreeNode parent_index_node)
        {
            TreeNode node = null;

            try
            {
                node = new TreeNode(index_info.ConcatenatedDisplayFields)
                {
                    Tag = index_info,
                    ContextMenuStrip = Index_ContextMenuStrip
                };


                if (parent_index_node == null)
                {
                    // In both branches parent_index_node ends up pointing at the new node, so the
                    // recursive calls below attach sub-items beneath it.
                    parent_index_node = node;
                    tree_view.Nodes.Add(parent_index_node);
                }
                else
                {
                    parent_index_node.Nodes.Add(node);
                    parent_index_node = node;
                }


                // SubItems is read without a null check here and in SearchResultsRequiresTreeView.
                if (!index_info.SubItems.Any()) return node;

                foreach (var subIndex in SortIndexesAscending(index_info.SubItems))
                {
                    AddIndexToTreeView(tree_view, subIndex, parent_index_node);
                }
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
            }

            return node;
        }

        /// <summary>
        /// All four click handlers pass SelectedItem as it is at click time, which is an empty
        /// IndexInfo when nothing is selected.
        /// </summary>
        private void Properties_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick(SelectedItem, ContextMenuOptions.Properties);
        }

        private void AddIndex_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick(SelectedItem, ContextMenuOptions.AddIndex);
        }

        private void EditIndex_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick(SelectedItem, ContextMenuOptions.EditIndex);
        }

        private void ShowLinks_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuItemClick != null)
                ContextMenuItemClick(SelectedItem, ContextMenuOptions.ShowLinks);
        }

        /// <summary>
        /// Fires only while the list has a selection; SelectedItem then resolves through
        /// _currentSearchControl.
        /// </summary>
        private void SearchResults_ListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (SearchResults_ListView.SelectedItems.Count > 0 && ItemKeyDown != null)
                ItemKeyDown(SelectedItem, e);
        }

        private void SearchResults_TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (SearchResults_TreeView.SelectedNode != null && ItemKeyDown != null)
                ItemKeyDown(SelectedItem, e);
        }

        /// <summary>
        /// GetItemAt uses the pointer position, so a double-click on empty space below the rows
        /// finds no item and raises nothing.
        /// </summary>
        private void SearchResults_ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var item = SearchResults_ListView.GetItemAt(e.X, e.Y);

                if (item != null)
                {
                    var indexInfo = (IndexInfo)item.Tag;

                    if (ItemMouseDoubleClick != null)
                        ItemMouseDoubleClick(indexInfo);
                }
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
            }
        }

        private void SearchResults_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                var indexInfo = (IndexInfo)e.Node.Tag;

                if (ItemMouseDoubleClick != null)
                    ItemMouseDoubleClick(indexInfo);
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
            }

        }

        /// <summary>
        /// Any single result with sub-items is enough to choose the tree; an empty array chooses
        /// the list.
        /// </summary>
        private static bool SearchResultsRequiresTreeView(IndexInfo[] search_results)
        {
            if (search_results.Length <= 0) return false;

            return search_results.Any(result => result.SubItems.Count > 0);
        }

        /// <summary>
        /// With no subscriber, Properties is the only item enabled and the other three stay
        /// disabled. With a subscriber, all four values come from the handler, and SelectedItem is
        /// evaluated again for each query. The same menu serves the list view and every tree node.
        /// </summary>
        private void Index_ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            bool enableNewIndex = false;
            bool enableEditIndex = false;
            bool enableLinks = false;
            bool enableProperties = true;

            if (ContextMenuItemLoad != null) 
            { 
                ContextMenuItemLoad(SelectedItem, ContextMenuOptions.AddIndex, out enableNewIndex); 
                ContextMenuItemLoad(SelectedItem, ContextMenuOptions.EditIndex, out enableEditIndex);
                ContextMenuItemLoad(SelectedItem, ContextMenuOptions.ShowLinks, out enableLinks);
                ContextMenuItemLoad(SelectedItem, ContextMenuOptions.Properties, out enableProperties);
            }

            AddIndex_ToolStripMenuItem.Enabled = enableNewIndex;
            EditIndex_ToolStripMenuItem.Enabled = enableEditIndex;
            ShowLinks_ToolStripMenuItem.Enabled = enableLinks;
            Properties_ToolStripMenuItem.Enabled = enableProperties;
        }
    }
}
