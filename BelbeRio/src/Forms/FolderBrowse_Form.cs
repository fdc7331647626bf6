/*
 * Shows a modal tree browser over a folder hierarchy served by an Objective_Class handler and
 * hands back the id and name of the item the user picks. ShowObjectiveFolderBrowseForm seeds the
 * tree with one root node through PopulateTreeView; children are then loaded lazily by AddSubNodes
 * on expand or double-click, with AddNode filtering each item by id prefix and choosing its icon.
 * The search dialog and NavigateTo can extend the tree, or rebuild it around a found item.
 * UpdateButtons and the right-click handler enable actions according to the selected node's id
 * prefix. The _loadingNodes flag is shared by the loaders so that nodes added during a load don't
 * start another fetch through BeforeExpand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelbeRio.Objective;
using BelbeRio.Objective.Types;
using BelbeRio.Plugin;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace BelbeRio.Forms
{
    internal partial class FolderBrowse_Form : BaseForm
    {
        /// <summary>
        /// The base form keeps the settings and logger, which this class uses as _pluginSettings
        /// and _pluginLogger.
        /// </summary>
        public FolderBrowse_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            _pluginLogger.LogInfoNormal("Initialising Browse Folder Form");
            InitializeComponent();
        }

        #region "Private variables"
        /// <summary>
        /// When false, AddNode skips document and electronic-object ids, and the search dialog is
        /// not offered their two categories.
        /// </summary>
        private bool _displayDocuments;
        /// <summary>
        /// When true, NavigateTo also loads and expands the children of the item it lands on.
        /// </summary>
        private bool _expandSearchResults;
        /// <summary>
        /// Root of the first tree and the target of Reset To Top; it becomes "fA0" when the caller
        /// passes null or empty.
        /// </summary>
        private string _parentFolderId;
        private string _parentFolderName;
        private Objective_Class _objectiveHandler;
        /// <summary>
        /// Written by SelectCurrentItem and copied to the caller only when the dialog ends with OK.
        /// </summary>
        private string _selectedObjectId;
        private string _selectedObjectName;
        /// <summary>
        /// True while any loader is adding nodes. Each loader saves the old value and restores it
        /// in finally, so nested calls such as PopulateTreeView, then AddSubNodes, then AddNode
        /// keep it true until the outermost returns.
        /// </summary>
        private bool _loadingNodes;
        /// <summary>
        /// Inclusive cap on folder size: a folder with 1000 children loads, while one with 1001 is
        /// refused with a message pointing to Search.
        /// </summary>
        private const int FOLDER_OBJECTS_LIMIT = 1000;

        #endregion

        #region "Public functions"

        /// <summary>
        /// Blocks in ShowDialog until the form closes; both outputs stay empty strings unless the
        /// result is OK.
        /// </summary>
        internal DialogResult ShowObjectiveFolderBrowseForm(string parent_folder_id, bool display_documents, bool expand_search_results, Objective_Class objective_handler, out string selected_object_id, out string selected_object_name)
        {
            Text = string.Format("{0} - Select Objective Folder/File", "PriraTor");
            _pluginLogger.LogInfoNormal("Loading Objective Browse Folder Form");
            _displayDocuments = display_documents;
            _expandSearchResults = expand_search_results;
            _parentFolderId = !string.IsNullOrEmpty(parent_folder_id) ? parent_folder_id : "fA0";
            _objectiveHandler = objective_handler;
            // The root name is looked up once here and reused by Reset To Top.
            _parentFolderName = _objectiveHandler.GetObjectNameUsingID(_parentFolderId, true);
            selected_object_id = "";
            selected_object_name = "";
            // An empty child id makes PopulateTreeView load the root's whole first level.
            PopulateTreeView(_parentFolderId, _parentFolderName, "");
            _pluginLogger.LogInfoNormal("Showing Objective Browse Folder Form");
            var result = ShowDialog();
            _pluginLogger.LogInfoNormal("Objective Browse Folder Form Closed");
            // SelectCurrentItem sets OK after storing the picked id and name.
            if(result == DialogResult.OK)
            {
                _pluginLogger.LogInfoNormal("Objective Browse Folder Result = OK");
                selected_object_id = _selectedObjectId;
                selected_object_name = _selectedObjectName;
            }
            return result;
        }

        #endregion

        #region "Tree populating procedures"

        // Populate initial tree view
        private void PopulateTreeView(string parent_id, string parent_name, string child_id)
        {
            FormUtil.SetWaitCursor(this);
            // The previous flag value is kept so a nested call does not clear the flag for its
            // caller.
            bool initial_loading_state = _loadingNodes;
            _loadingNodes = true;
            try
            {
                // The old tree is discarded, so Reset To Top and a NavigateTo rebuild start from a
                // single root.
                Objective_TreeView.Nodes.Clear();
                _pluginLogger.LogInfoDetail("Adding root node " + parent_id + ", Name='" + parent_name + "'");
                // Nodes are keyed by object id and show the name, which is what Find and
                // ContainsKey rely on elsewhere. When child_id is given, only that one child is
                // added under the root, not its siblings.
                TreeNode root_node = Objective_TreeView.Nodes.Add(parent_id, parent_name, 0, 0);
                // Is there a particular child that we want to see?
                if(!string.IsNullOrEmpty(child_id))
                    AddSubNode(parent_id, child_id);
                else
                    // Populate the rest of the tree
                    AddSubNodes(root_node);

                // Sort orders the nodes by text unless the tree has a custom sorter.
                Objective_TreeView.Sort();
            }
            catch(Exception ex)
            {
                // Errors are logged and not rethrown, so the tree keeps whatever nodes were added
                // before the failure.
                _pluginLogger.LogException(ex);
            }
            finally
            {
                _loadingNodes = initial_loading_state;
                FormUtil.SetDefaultCursor(this);
            }
        }
        // Add new sub-nodes to selected node
        private void AddSubNodes(TreeNode selected_node)
        {
            // Saved and restored so the flag stays set for callers that are already loading.
            bool initial_loading_state = _loadingNodes;
            _loadingNodes = true;
            try
            {
                // The node key holds the object id.
                string current_node_id = selected_node.Name;
                _pluginLogger.LogInfoNormal("Adding Sub Nodes");
                // The child count is asked for first so that an oversized folder is refused before
                // its contents are fetched.
                int object_count = _objectiveHandler.GetFolderChildCount(current_node_id);
                _pluginLogger.LogInfoNormal("Folder {0} child count = {1}", current_node_id, object_count);
                if(object_count <= FOLDER_OBJECTS_LIMIT)
                {
                    
                    if(_objectiveHandler.GetFolderContents(current_node_id, out List<FolderItem> folder_items, FOLDER_OBJECTS_LIMIT))
                    {
                        // A null or empty result leaves the node's existing children, including
                        // any placeholder, as they are.
                        if(folder_items != null && folder_items.Count > 0)
                        {
                            // Clearing removes the placeholder and the earlier children, so
                            // reloading on every expand does not duplicate nodes.
                            selected_node.Nodes.Clear();
                            for (int i = 0; i < folder_items.Count; i++)
                            {
                                string object_name = folder_items[i].Name;
                                string object_id = folder_items[i].ID;
                                string object_filetype = folder_items[i].FileType;
                                // AddNode may skip the item, for example a document while
                                // _displayDocuments is false.
                                AddNode(selected_node, object_id, object_name, object_filetype);
                                if(folder_items[i].ChildCount > 0)
                                    // Add a dummy sub-node to prevent the plus/minus image from disappearing, this will be removed and replaced with the actual node when it is expanded.
                                    selected_node.Nodes[object_id].Nodes.Add("");
                            }
                        }
                    }
                    else
                    {
                        // The tree is left unchanged when the contents cannot be read.
                        _pluginLogger.LogUserErrorMessage("Unable to obtain contents of folder {0}", current_node_id);
                    }
                }
                else
                {
                    // The folder keeps its placeholder, so the user can still reach its items
                    // through Search.
                    _pluginLogger.LogUserErrorMessage("Unable to display folder contents, too many objects detected.\n\nTry using the Search button instead.");
                }

            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                _loadingNodes = initial_loading_state;
            }
        }

        // Add a node with the specified child node data
        private void AddNode(TreeNode selected_node, string child_id, string child_name, string child_file_type)
        {
            bool initial_loading_state = _loadingNodes;
            _loadingNodes = true;
            try
            {

                // An id matching none of the four prefixes falls through every branch and is not
                // added.
                bool add_node = false;
                int image_index = -1;
                if(ObjectiveConstants.StartsWithFolderIdPrefix(child_id))
                {
                    // The file type only affects the icon for documents; folders, files and
                    // electronic objects pass an empty type.
                    image_index = ObjectiveHelper.GetNodeIconIndex(TreeView_ImageList, ObjectiveHelper.NodeItemType.Folder, "");
                    add_node = true;
                }
                else if(ObjectiveConstants.StartsWithFileIdPrefix(child_id))
                {
                    image_index = ObjectiveHelper.GetNodeIconIndex(TreeView_ImageList, ObjectiveHelper.NodeItemType.File, "");
                    add_node = true;
                }
                
                else if(ObjectiveConstants.StartsWithDocumentIdPrefix(child_id))
                {
                    // Documents and electronic objects are hidden unless the form was opened with
                    // display_documents set.
                    if(_displayDocuments)
                    {
                        image_index = ObjectiveHelper.GetNodeIconIndex(TreeView_ImageList, ObjectiveHelper.NodeItemType.Document, child_file_type);
                        add_node = true;
                    }
                }
                else if (ObjectiveConstants.StartsWithElectronicObjectIdPrefix(child_id))
                {
                    if(_displayDocuments)
                    {
                        image_index = ObjectiveHelper.GetNodeIconIndex(TreeView_ImageList, ObjectiveHelper.NodeItemType.ElectronicObject, "");
                        add_node = true;
                    }
                }

                if(add_node)
                {
                    // The same icon is used for the selected and unselected states, and the id is
                    // the key that later lookups use.
                    TreeNode tvnode = selected_node.Nodes.Add(child_id, child_name, image_index, image_index);
                    // EnsureVisible expands the ancestors, which raises BeforeExpand; the
                    // _loadingNodes flag set above stops that from reloading them.
                    tvnode.EnsureVisible();
                }

            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                _loadingNodes = initial_loading_state;
            }
        }

        // Add a specific sub-node
        private void AddSubNode(string folder_id, string child_id)
        {

            // The loading flag is left to AddNode, which sets it around the actual insertion.
            try
            {
                string child_name = "";
                string child_filetype = "";
                // If the lookup fails, nothing is added and the caller finds no node for child_id.
                if(_objectiveHandler.GetObjectInfo(child_id, out child_name, out child_filetype))
                {
                    // The folder id is looked up at any depth of the tree.
                    AddNode(Objective_TreeView.Nodes.Find(folder_id, true).FirstOrDefault(), child_id, child_name, child_filetype);
                }

            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        #endregion

        #region "TreeView and form control event handlers"


        private void Search_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Search categories are built by turning fixed ids into names; the first two are
                // offered only when documents are displayed.
                string[] search_subcats = new string[0];
                if(_displayDocuments)
                {
                    ArrayUtil.Append(ref search_subcats, _objectiveHandler.GetObjectNameUsingID("dotdA9", true));
                    ArrayUtil.Append(ref search_subcats, _objectiveHandler.GetObjectNameUsingID("dotdA81", true));
                }
                ArrayUtil.Append(ref search_subcats, _objectiveHandler.GetObjectNameUsingID("dotdA12", true));
                ArrayUtil.Append(ref search_subcats, _objectiveHandler.GetObjectNameUsingID("dotdA11", true));

                // The default category comes from the same id as the third or first-but-one entry
                // added above.
                string def_search_subcat = _objectiveHandler.GetObjectNameUsingID("dotdA12", true);

                // The using block disposes the search form once its result has been read.
                using(Search_Form search_form = new Search_Form(_pluginSettings, _pluginLogger))
                {
                    DialogResult search_result = search_form.ShowObjectiveSearchForm(
                        ObjectiveHelper.CalledFrom_Enum.CalledFrom_KFI, 
                        search_subcats, 
                        def_search_subcat, 
                        _objectiveHandler, 
                        false, 
                        null, 
                        out string[] selected_object_ids, out string[] selected_object_names, 
                        out string selected_parent_id, out string selected_parent_name, 
                        null, null, null);
                    // Only the first selected id is used; with no ids the child id stays an empty
                    // string.
                    if(search_result == DialogResult.OK)
                    {
                        string selected_object_id = "";
                        if(selected_object_ids != null && selected_object_ids.Length > 0)
                            selected_object_id = selected_object_ids[0];

                        // Arguments go as child id, parent name, parent id, matching NavigateTo's
                        // parameter order.
                        NavigateTo(selected_object_id, selected_parent_name, selected_parent_id);
                    }
                }
            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        // Jump to selected results
        // Can jump to a file or folder directly within a specified folder
        private void NavigateTo(string child_id, string parent_name, string parent_id)
        {
            // The parent is looked up at any depth of the current tree.
            TreeNode[] TVNodes = Objective_TreeView.Nodes.Find(parent_id, true);
            TreeNode new_TVnode = null;
            if(TVNodes.Any())
            {
                TreeNode parentNode = TVNodes.FirstOrDefault();
                // Expanding raises BeforeExpand, which loads the parent's children, so the child
                // may already be present afterwards.
                parentNode.Expand();
                if(parentNode.Nodes.ContainsKey(child_id))
                {
                    new_TVnode = parentNode.Nodes[child_id];
                }
                else
                {
                    // When the child is still absent, for example because the folder exceeded the
                    // limit, only that single child is added.
                    AddSubNode(parent_id, child_id);
                    if(parentNode.Nodes.ContainsKey(child_id))
                        new_TVnode = parentNode.Nodes[child_id];
                }
            }
            else
            {
                // A parent not in the tree causes a rebuild rooted at it that holds just the
                // child; Reset To Top returns to the original root.
                PopulateTreeView(parent_id, parent_name, child_id);
                TreeNode parentNode = Objective_TreeView.Nodes[parent_id];
                if(parentNode.Nodes.ContainsKey(child_id))
                {
                    new_TVnode = parentNode.Nodes[child_id];
                }
            }
            // A null node clears the selection.
            Objective_TreeView.Focus();
            Objective_TreeView.SelectedNode = new_TVnode;

            // Called directly so the buttons match the result even when the selection did not
            // change and AfterSelect did not fire.
            UpdateButtons();

            // Loading the children first makes them appear even when the found item had no
            // placeholder.
            if(_expandSearchResults && new_TVnode != null)
            {
                AddSubNodes(new_TVnode);
                new_TVnode.Expand();
            }
        }

        private void UpdateButtons()
        {
            try
            {
                // With nothing selected, both buttons are disabled; the context-menu items are
                // left as they were.
                if(Objective_TreeView.SelectedNode == null)
                {
                    Select_Button.Text = "&Select";
                    Add_Button.Enabled = false;
                    Select_Button.Enabled = false;
                }
                else
                {
                    string selected_id = Objective_TreeView.SelectedNode.Name;
                    // Add and Create Folder are enabled only for folders, and View Document only
                    // for documents.
                    if (ObjectiveConstants.StartsWithFolderIdPrefix(selected_id))
                    {
                        Select_Button.Enabled = true;
                        Select_Button.Text = "&Select Folder";
                        Add_Button.Enabled = true;
                        CreateFolder_MenuItem.Enabled = true;
                        ViewDocument_MenuItem.Enabled = false;
                    }
                    else if (ObjectiveConstants.StartsWithFileIdPrefix(selected_id))
                    {
                        Select_Button.Enabled = true;
                        Select_Button.Text = "&Select File";
                        Add_Button.Enabled = false;
                        CreateFolder_MenuItem.Enabled = false;
                        ViewDocument_MenuItem.Enabled = false;
                    }
                    else if (ObjectiveConstants.StartsWithDocumentIdPrefix(selected_id))
                    {
                        Select_Button.Enabled = true;
                        Select_Button.Text = "&Select Doc";
                        Add_Button.Enabled = false;
                        CreateFolder_MenuItem.Enabled = false;
                        ViewDocument_MenuItem.Enabled = true;
                    }
                    else if (ObjectiveConstants.StartsWithElectronicObjectIdPrefix(selected_id))
                    {
                        Select_Button.Enabled = true;
                        Select_Button.Text = "&Select Object";
                        Add_Button.Enabled = false;
                        CreateFolder_MenuItem.Enabled = false;
                        ViewDocument_MenuItem.Enabled = false;
                    }
                    else
                    {
                        // An unknown prefix enables Add, disables Select and leaves the menu items
                        // and button text unchanged.
                        Add_Button.Enabled = true;
                        Select_Button.Enabled = false;
                    }
                }
            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Enabled only for documents by the menu handlers; ViewSelectedDocument still checks the
        /// prefix itself.
        /// </summary>
        private void ViewDocument_MenuItem_Click(object sender, EventArgs e)
        {
            ViewSelectedDocument();
        }
        private void ViewSelectedDocument()
        {
            try
            {
                FormUtil.SetWaitCursor(this);
                // The node key is the object id passed to the viewer.
                string selected_id = Objective_TreeView.SelectedNode.Name;
                _pluginLogger.LogInfoNormal("Attempting show document {0} in new windows", selected_id);
                if (ObjectiveConstants.StartsWithDocumentIdPrefix(selected_id))
                {
                    // The form's window handle is passed with the id; a false return is reported
                    // to the user.
                    if (!ObjectiveHelper.ShowDocument(Handle, selected_id, _objectiveHandler))
                    {
                        _pluginLogger.LogUserErrorMessage("An error ocurred whilst trying to show document {0}", selected_id);
                    }
                }
                else
                {
                    _pluginLogger.LogUserErrorMessage("Item must be a Document");
                }
            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// The context menu and the Add Folder button both go through CreateFolder.
        /// </summary>
        private void CreateFolder_MenuItem_Click(object sender, EventArgs e)
        {
            CreateFolder();
        }

        /// <summary>
        /// Rebuilds from the stored root, dropping any tree built around a search result.
        /// </summary>
        private void ResetToTop_Button_Click(object sender, EventArgs e)
        {
            PopulateTreeView(_parentFolderId, _parentFolderName, "");
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void CreateFolder()
        {
            try
            {
                _pluginLogger.LogInfoNormal("Creating folder");
                // The new folder goes under whatever node is selected; the Add button and menu
                // item are enabled only for folders.
                if(Objective_TreeView.SelectedNode != null)
                {
                    TreeNode selected_node = Objective_TreeView.SelectedNode;
                    _pluginLogger.LogInfoNormal("Adding sub-folder to {0}", selected_node.Name);

                    string parent_id = selected_node.Name;
                    string new_folder_name = "";
                    // The input dialog fills new_folder_name by reference.
                    if(InputBoxDialog.Show("Enter a name for the new folder:", "Create Folder", _pluginSettings, _pluginLogger, ref new_folder_name) == DialogResult.OK)
                    {
                        if(!string.IsNullOrEmpty(new_folder_name))
                        {
                            FormUtil.SetWaitCursor(this);
                            _pluginLogger.LogInfoNormal("Checking if folder already exists");
                            // If a child with this name already exists, nothing is created and
                            // created_folder_id stays empty, so the tree is not reloaded.
                            string new_folder_id = _objectiveHandler.GetFolderChildIdByName(parent_id, new_folder_name, "dotdA12");
                            string created_folder_id = "";
                            if (string.IsNullOrEmpty(new_folder_id))
                            {
                                string error_msg = "";
                                if (!_objectiveHandler.CreateFolder(parent_id, new_folder_name, "dotdA12", ref created_folder_id, ref error_msg))
                                {
                                    _pluginLogger.LogUserErrorMessage("Create folder failed - {0}", error_msg);
                                }
                            }
                            
                            // After the reload the node is collapsed; the next expand triggers
                            // BeforeExpand and fetches the children again.
                            if(!string.IsNullOrWhiteSpace(created_folder_id))
                            {
                                AddSubNodes(selected_node);
                                selected_node.Collapse();
                            }
                            // From here, pressing Enter on the form clicks Select.
                            AcceptButton = Select_Button;
                        }
                        else
                        {
                            // An empty name is rejected; whitespace-only names reach the existence
                            // check.
                            _pluginLogger.LogUserErrorMessage("Please enter a folder name first");
                        }
                    }
                }
                else
                {
                    _pluginLogger.LogUserErrorMessage("Please select a parent folder");
                }

            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Select closes the dialog with OK through SelectCurrentItem.
        /// </summary>
        private void Select_Button_Click(object sender, EventArgs e)
        {
            SelectCurrentItem();
        }

        private void SelectCurrentItem()
        {
            if(Objective_TreeView.SelectedNode != null)
            {
                // The stored id is the node key and the name is its displayed text.
                _selectedObjectId = Objective_TreeView.SelectedNode.Name;
                _selectedObjectName = Objective_TreeView.SelectedNode.Text;
                // Setting DialogResult ends ShowDialog, and ShowObjectiveFolderBrowseForm then
                // copies out the stored values.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                _pluginLogger.LogUserErrorMessage("No folder has been selected.");
            }
        }

        /// <summary>
        /// Each selection change recomputes which buttons apply.
        /// </summary>
        private void Objective_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateButtons();
        }

        private void Objective_TreeView_DoubleClick(object sender, EventArgs e)
        {
            FormUtil.SetWaitCursor(this);
            try
            {
                if(Objective_TreeView.SelectedNode != null)
                {
                    TreeNode selected_node = Objective_TreeView.SelectedNode;
                    // Only nodes with no children are loaded here; nodes with a placeholder or
                    // loaded children are left to BeforeExpand.
                    if(selected_node.Nodes.Count == 0)
                    {
                        AddSubNodes(selected_node);
                    }
                }
            }
            catch(Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        private void Objective_TreeView_MouseUp(object sender, MouseEventArgs e)
        {
            // Show the context menu if the right mouse button was clicked.
            if(e.Button == MouseButtons.Right)
            {
                // Menu state follows the currently selected node, which need not be the node under
                // the pointer.
                if (Objective_TreeView.SelectedNode == null)
                {
                    CreateFolder_MenuItem.Enabled = false;
                    ViewDocument_MenuItem.Enabled = false;
                }
                else if (ObjectiveConstants.StartsWithFolderIdPrefix(Objective_TreeView.SelectedNode.Name))
                {
                    CreateFolder_MenuItem.Enabled = true;
                    ViewDocument_MenuItem.Enabled = false;
                }
                else if (ObjectiveConstants.StartsWithFileIdPrefix(Objective_TreeView.SelectedNode.Name))
                {
                    CreateFolder_MenuItem.Enabled = false;
                    ViewDocument_MenuItem.Enabled = false;
                }
                else if (ObjectiveConstants.StartsWithDocumentIdPrefix(Objective_TreeView.SelectedNode.Name))
                {
                    CreateFolder_MenuItem.Enabled = false;
                    ViewDocument_MenuItem.Enabled = true;
                }
                else if (ObjectiveConstants.StartsWithElectronicObjectIdPrefix(Objective_TreeView.SelectedNode.Name))
                {
                    CreateFolder_MenuItem.Enabled = false;
                    ViewDocument_MenuItem.Enabled = false;
                }
                // The click point is in tree coordinates and is converted to screen coordinates
                // for the menu.
                TreeView_ContextMenuStrip.Show(Objective_TreeView.PointToScreen(e.Location));
            }
        }

        private void Objective_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Ignored while a loader runs, so EnsureVisible and nested loads do not trigger a
            // fetch; every user expand otherwise fetches the children again.
            if(!_loadingNodes && e.Node != null)
            {
                AddSubNodes(e.Node);
            }
        }

        private void Objective_TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Enter selects the current node whether or not Select_Button is enabled.
            if (e.Alt && e.KeyCode == Keys.Return)
            {
                SelectCurrentItem();
            }
        }

        #endregion


    }
}
