/*
 * Shows a modal tree for picking one item from a hierarchy of object types, their catalogues and
 * the catalogues' fields, as returned by an Objective_Class handler. ShowForm stores the caller's
 * options and builds one root node per requested type group. Children are loaded lazily: a node is
 * filled by AddSubNodes the first time it is expanded, and the first character of its key decides
 * what it holds ('d' object type, 'c' catalogue, 't' field). Each selection re-runs
 * UpdateSelectButton, which enables Select only when the node's kind matches the browse mode.
 * Select or Enter then returns the key's ID part and the node's text through ShowForm's out
 * parameters.
 */
using PriraTor.PluginUtils.Common;
using BelbeRio.Objective;
using BelbeRio.Plugin;
using System;
using System.Linq;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using System.Windows.Forms;

namespace BelbeRio.Forms
{
    internal partial class DocTypeBrowse_Form : PriraTor.PluginUtils.Forms.BaseForm
    {
        /// <summary>
        /// Browse mode chosen by the caller; it sets the window title and decides which node kind
        /// (object type, catalogue or field) may be selected.
        /// </summary>
        private DocumentTypeBrowseModes _formBrowseMode;
        private Objective_Class _objectiveHander;
        private IEnumerable<string> _rootObjectTypes;
        private Boolean _expandTopLevelNodes;
        /// <summary>
        /// Result fields, written only by SelectCurrentItemAndClose and copied to ShowForm's out
        /// parameters only when the dialog ends with OK.
        /// </summary>
        private string _selectedObjectId;
        private string _selectedObjectName;

        /// <summary>
        /// Lower-case names matched against the caller's root type list after ToLowerInvariant, so
        /// "Document" and "DOCUMENT" both select the document root.
        /// </summary>
        private const string DOCUMENT_TYPE = "document";
        private const string ELECTRONIC_OBJECT_TYPE = "electronic object";
        private const string FILE_TYPE = "file";
        private const string FOLDER_TYPE = "folder";


        /// <summary>
        /// Tree node keys of the four root nodes; AddSubNodes and UpdateSelectButton compare
        /// against them to tell roots from loaded nodes.
        /// </summary>
        private const string DOCUMENTS_ROOT_KEY = "document-root";
        private const string EOBJECTS_ROOT_KEY = "eobject-root";
        private const string FILES_ROOT_KEY = "file-root";
        private const string FOLDERS_ROOT_KEY = "folder-root";

        /// <summary>
        /// First character of a node key, which AddSubNodes, ExpandSelectedNode and
        /// UpdateSelectButton use to tell what kind of item the node is.
        /// </summary>
        private const char OBJECT_TYPE_ID_PREFIX = 'd';
        private const char CATALOGUE_ID_PREFIX = 'c';
        private const char FIELD_ID_PREFIX = 't';
        /// <summary>
        /// Used when the caller passes no root types, giving all four root nodes in this order
        /// before the tree is sorted.
        /// </summary>
        private readonly string[] ALL_TYPES = { DOCUMENT_TYPE, ELECTRONIC_OBJECT_TYPE, FILE_TYPE, FOLDER_TYPE };

        internal DocTypeBrowse_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once per showing: the fields set here are read by the tree-building and event code
        /// while the dialog is open. Returns the dialog result; both out values stay empty strings
        /// unless the result is OK.
        /// </summary>
        internal DialogResult ShowForm(DocumentTypeBrowseModes browse_mode, IEnumerable<string> root_object_types, Boolean expand_top_level_nodes, Objective_Class objective_handler, out string selected_object_id, out string selected_object_name)
        {
            _objectiveHander = objective_handler;
            _formBrowseMode = browse_mode;
            _rootObjectTypes = root_object_types;
            _expandTopLevelNodes = expand_top_level_nodes;


            // A null or empty list falls back to ALL_TYPES, so the tree never starts without roots
            // unless every supplied name is unsupported.
            if (_rootObjectTypes == null || !_rootObjectTypes.Any())
            {
                _rootObjectTypes = ALL_TYPES;
            }

            selected_object_id = "";
            selected_object_name = "";
            SetupForm();

            // Blocks until the dialog closes, by the Select path (OK) or by the Close button,
            // which is the form's CancelButton.
            var return_value = ShowDialog();
            if (return_value == System.Windows.Forms.DialogResult.OK )
            {
                selected_object_id = _selectedObjectId;
                selected_object_name = _selectedObjectName;
            }

            return return_value;

        }

        /// <summary>
        /// Sets the window title for the browse mode and builds the tree under a wait cursor; any
        /// exception is logged instead of thrown, so the dialog still opens, possibly with an empty
        /// tree.
        /// </summary>
        private void SetupForm()
        {
            PriraTor.PluginUtils.Common.FormUtil.SetWaitCursor(this);
            try
            {
                _pluginLogger.LogInfoNormal("Loading Objective Doc Type Browse Form");

                // A mode outside these three cases leaves the designer's default title.
                switch (_formBrowseMode)
                {
                    case DocumentTypeBrowseModes.DocumentTypes:
                        _pluginLogger.LogInfoNormal("Form mode set to browsing for Document Types");
                        this.Text = string.Format("{0} - Select Objective Document Type", STR_General.Plugin_Name);
                        break;
                    case DocumentTypeBrowseModes.CatalogueTypes:
                        _pluginLogger.LogInfoNormal("Form mode set to browsing for Catalogue Types");
                        this.Text = string.Format("{0} - Select Objective Catalogue Type", STR_General.Plugin_Name);
                        break;
                    case DocumentTypeBrowseModes.Fields:
                        _pluginLogger.LogInfoNormal("Form mode set to browsing for Fields");
                        this.Text = string.Format("{0} - Select Objective Fields", STR_General.Plugin_Name);
                        break;
                }
                SetupTreeView();
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                PriraTor.PluginUtils.Common.FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch with one root node per supported entry in
        /// _rootObjectTypes; unsupported entries are logged and skipped.
        /// </summary>
        private void SetupTreeView()
        {
            try
            {

                // Images are cleared along with the nodes, so every icon index used afterwards
                // comes from ObjectiveHelper.GetNodeIconIndex calls made on this list.
                Objective_ImageList.Images.Clear();
                Objective_TreeView.Nodes.Clear();

                Objective_TreeView.Scrollable = true;
                int root_icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Folder);

                // A name listed twice adds two root nodes with the same key, because the node
                // collection does not reject duplicate keys.
                foreach (var root_object in _rootObjectTypes)
                {
                    TreeNode root_node = null;
                    switch (root_object.ToLowerInvariant())
                    {
                        case DOCUMENT_TYPE:
                            root_node = Objective_TreeView.Nodes.Add(DOCUMENTS_ROOT_KEY, "Document Types", root_icon, root_icon);
                            break;

                        case ELECTRONIC_OBJECT_TYPE:
                            root_node = Objective_TreeView.Nodes.Add(EOBJECTS_ROOT_KEY, "Electronic Object Types", root_icon, root_icon);
                            break;

                        case FILE_TYPE:
                            root_node = Objective_TreeView.Nodes.Add(FILES_ROOT_KEY, "File Types", root_icon, root_icon);
                            break;

                        case FOLDER_TYPE:
                            root_node = Objective_TreeView.Nodes.Add(FOLDERS_ROOT_KEY, "Folder Types", root_icon, root_icon);
                            break;

                        default:
                            _pluginLogger.LogWarnNormal("Root object type '" +root_object + "' is not supported");
                            break;
                    }

                    // With expansion requested, each root's children are fetched now rather than
                    // on the first double-click.
                    if (_expandTopLevelNodes && root_node != null)
                    {
                        ExpandSelectedNode(root_node);
                    }
                }
                Objective_TreeView.Sort();
                // Expands every node already loaded; nodes not loaded yet have no children, so
                // nothing else opens.
                Objective_TreeView.ExpandAll();
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Acts on the tree's current selection rather than the clicked node passed in the event
        /// arguments.
        /// </summary>
        private void Objective_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (Objective_TreeView.SelectedNode != null)
            {
                ExpandSelectedNode(Objective_TreeView.SelectedNode);
            }
        }

        /// <summary>
        /// Loads children only when the node has none yet, so repeat expansion does not add
        /// duplicates. Keys starting with the field prefix are leaves and are never expanded; an
        /// empty key makes Name[0] throw, which is logged.
        /// </summary>
        private void ExpandSelectedNode(TreeNode selected_node)
        {
            try
            {
                if (selected_node != null)
                {
                    if (selected_node.Name[0] != FIELD_ID_PREFIX)
                    {
                        if (selected_node.Nodes.Count == 0)
                        {
                            AddSubNodes(selected_node);
                        }
                        selected_node.Expand();
                    }
               }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Fills a node's children from the handler. A root node gets one child keyed by a fixed
        /// ID, plus one child per subtype of that ID. Any other node is handled by its key prefix:
        /// 'd' gets its catalogues, 'c' gets its fields, other prefixes get nothing. Handler
        /// failures are reported as user errors; exceptions are logged and the cursor is restored.
        /// </summary>
        private void AddSubNodes(TreeNode selected_node)
        {
            try
            {
                FormUtil.SetWaitCursor(this);

                string node_key = selected_node.Name;
                _pluginLogger.LogInfoNormal("Adding subnodes to key '{0}'", node_key);

#pragma warning disable IDE0059
                string object_id = "";
                string object_name = "";
#pragma warning restore

                string[] catalogue_ids = new string[] { };
                string[] catalogue_names = new string[] { };
                string catalogue_id;
                string catalogue_name;
                string[] field_ids;
                string[] field_names;
                string field_id;
                string field_name;
                int field_count;
                int node_counter;
                ObjectType object_type;

                int icon = 1;
                _pluginLogger.LogInfoNormal("Parent Node is Null: {0}", selected_node == null);

                ObjectTypes object_types = new ObjectTypes();

                bool process_catalogue = false;


                // Each root key maps to a fixed ID passed to the handler and an icon for its
                // children; any other key routes to the catalogue/field branch.
                switch (node_key)
                {
                    case DOCUMENTS_ROOT_KEY:
                        object_name = _objectiveHander.GetObjectNameUsingID("dotdA9", true);
                        object_id = "dotdA9";
                        icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Document);
                        break;

                    case EOBJECTS_ROOT_KEY:
                        object_name = _objectiveHander.GetObjectNameUsingID("dotdA81", true);
                        object_id = "dotdA81";
                        icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.ElectronicObject);
                        break;

                    case FILES_ROOT_KEY:
                        object_name = _objectiveHander.GetObjectNameUsingID("dotdA11", true);
                        object_id = "dotdA11";
                        icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.File);
                        break;

                    case FOLDERS_ROOT_KEY:
                        object_name = _objectiveHander.GetObjectNameUsingID("dotdA12", true);
                        object_id = "dotdA12";
                        icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Folder);
                        break;

                    default:
                        process_catalogue = true;

                        break;
                }

                if (!process_catalogue)
                {
                    // The fixed ID node is added beside its subtypes under the same root, all with
                    // the same icon.
                    TreeNode parent_node_key = selected_node.Nodes.Add(object_id, object_name, icon, icon);

                    if (_objectiveHander.GetObjectSubTypes(object_id, out object_types))
                    {
                        for (node_counter = 0; node_counter < object_types.Count; node_counter++)
                        {
                            object_type = object_types.ItemByIndex(node_counter);

                            _pluginLogger.LogInfoNormal("Adding object type {0}, ID = {1} to node '{2}'", object_type.DisplayName, object_type.ObjectId, node_key);
                            _pluginLogger.LogInfoNormal("Parent Node is Null: {0}", selected_node == null);

                            // Keeps the most recently added node so EnsureVisible after sorting
                            // scrolls to it; if there are no subtypes, the fixed ID node added
                            // above is the one scrolled to.
                            parent_node_key = selected_node.Nodes.Add(object_type.ObjectId, object_type.DisplayName, icon, icon);
                        }
                        Objective_TreeView.Sort();
                        parent_node_key.EnsureVisible();
                    }
                    else
                    {
                        _pluginLogger.LogUserErrorMessage("Unable to get object type names.");
                    }
                }
                else
                {
                    // Only the part before the first underscore is the ID; for a key such as
                    // "dX_2" the ID is "dX" and the prefix is 'd'.
                    var node_parts = node_key.Split('_');
                    var node_type = node_parts[0][0];

                    switch (node_type)
                    {
                        case OBJECT_TYPE_ID_PREFIX:

                            _pluginLogger.LogInfoNormal("Expanding Object Type Catalogue Node");
                            _pluginLogger.LogInfoNormal("Parent Node is Null: {0}", selected_node == null == true);

                            //Get catalogues for the document type
                            string object_type_id = node_parts[0];
                            icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Catalogue);

                            // Names and IDs are read as parallel arrays, index for index, with the
                            // ID array's length driving the loop; nothing is added when either
                            // array is null.
                            if (_objectiveHander.GetObjectTypeCatalogues(object_type_id, out catalogue_names, out catalogue_ids))
                            {
                                if (catalogue_ids != null && catalogue_names != null)
                                {
                                    for (node_counter = 0; node_counter < catalogue_ids.Length; node_counter++)
                                    {
                                        catalogue_name = catalogue_names[node_counter];
                                        catalogue_id = catalogue_ids[node_counter];
                                        selected_node.Nodes.Add(catalogue_id, catalogue_name, icon, icon).EnsureVisible();
                                    }
                                }
                                Objective_TreeView.Sort();
                            }
                            else
                            {
                                _pluginLogger.LogUserErrorMessage("Unable to obtain objects Catalogue names");
                            }

                            break;

                        case CATALOGUE_ID_PREFIX:
                            _pluginLogger.LogInfoNormal("Expanding Catalogue Field Node");

                            icon = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.CatalogueField);

                            //Get fields for the catalogue
                            string catalogue_type_id = node_parts[0];
                            // The field arrays are read the same way, driven by the length of
                            // field_ids.
                            if (_objectiveHander.GetCatalogueFields(catalogue_type_id, out field_names, out field_ids))
                            {
                                for (field_count = 0; field_count < field_ids.Length; field_count++)
                                {
                                    field_name = field_names[field_count];
                                    field_id = field_ids[field_count];
                                    selected_node.Nodes.Add(field_id, field_name, icon, icon).EnsureVisible();
                                }
                                Objective_TreeView.Sort();
                            }
                            else
                            {
                                _pluginLogger.LogUserErrorMessage("Unable to obtain Field names");
                            }
                            break;


                    }

                }

            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            { 
                FormUtil.SetDefaultCursor(this);
            }

        }

        /// <summary>
        /// Clicks arrive only while the button is enabled, which UpdateSelectButton sets from the
        /// selected node's kind.
        /// </summary>
        private void Select_Button_Click(object sender, EventArgs e)
        {
            SelectCurrentItemAndClose();
        }

        /// <summary>
        /// Stores the ID part of the selected node's key and its displayed text, then closes with
        /// OK so ShowForm copies them out. With no selection, a user error is logged and the dialog
        /// stays open.
        /// </summary>
        private void SelectCurrentItemAndClose()
        {
            if (Objective_TreeView.SelectedNode != null)
            {
                _selectedObjectId = Objective_TreeView.SelectedNode.Name.Split('_')[0];
                _selectedObjectName = Objective_TreeView.SelectedNode.Text;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                _pluginLogger.LogUserErrorMessage("No object selected");
            }
        }

        /// <summary>
        /// Re-checks the selection on every key release, so arrow-key moves update the label and
        /// button, and Enter selects only when the node's kind fits the mode.
        /// </summary>
        private void Objective_TreeView_KeyUp(object sender, KeyEventArgs e)
        {

            if (Objective_TreeView.SelectedNode != null)
            {
                var can_select = UpdateSelectButton();

                if (can_select && e.KeyCode == Keys.Return)
                {
                    SelectCurrentItemAndClose();
                }
            }
        }

        /// <summary>
        /// Sets the status label and the Select button from the selected node and returns whether
        /// it can be selected. Returns false, leaving the button untouched, when nothing is
        /// selected or an exception occurs.
        /// </summary>
        [SuppressMessage("Sonar", "S1125:Boolean literals should not be redundant", Justification = "Clearer in this instance")]
        private bool UpdateSelectButton()
        {

            string object_id, object_name, node_key;
            bool selectButtonEnabled = false;

            try
            {
                if (Objective_TreeView.SelectedNode != null)
                {
                    node_key = Objective_TreeView.SelectedNode.Name;

                    // Root group nodes are never selectable and clear the label.
                    if (node_key == DOCUMENTS_ROOT_KEY || node_key == EOBJECTS_ROOT_KEY || node_key == FILES_ROOT_KEY || node_key == FOLDERS_ROOT_KEY)
                    {
                        Selection_Label.Text = "";
                        selectButtonEnabled = false;
                    }
                    else
                    {
                        var node_parts = node_key.Split('_');
                        var node_type = node_parts[0][0];

                        object_id = node_parts[0];
                        object_name = Objective_TreeView.SelectedNode.Text;

                        // Shows the node's text and ID, e.g. "Invoice, dX" for a node keyed
                        // "dX_2".
                        Selection_Label.Text = string.Format("{0}, {1}", object_name, object_id);

                        // Selectable only when the prefix matches the mode: 'd' with
                        // DocumentTypes, 'c' with CatalogueTypes, 't' with Fields; any other
                        // prefix stays disabled.
                        switch (node_type)
                        {
                            case OBJECT_TYPE_ID_PREFIX:
                                selectButtonEnabled = _formBrowseMode == DocumentTypeBrowseModes.DocumentTypes;
                                break;

                            case CATALOGUE_ID_PREFIX:
                                selectButtonEnabled = _formBrowseMode == DocumentTypeBrowseModes.CatalogueTypes;
                                break;

                            case FIELD_ID_PREFIX:
                                selectButtonEnabled = _formBrowseMode == DocumentTypeBrowseModes.Fields;
                                break;

                        }
                    }
                    Select_Button.Enabled = selectButtonEnabled;
                }
                return selectButtonEnabled;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }

        }

        /// <summary>
        /// Keeps the label and Select button in step with mouse and programmatic selection changes.
        /// </summary>
        private void Objective_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Objective_TreeView.SelectedNode != null)
            {
                UpdateSelectButton();
            }
        }
    }


}  // end of BelbeRio.Forms
