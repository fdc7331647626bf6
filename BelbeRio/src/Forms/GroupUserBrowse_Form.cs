/*
 * Shows a modal tree for picking one user or group, starting from a parent group.
 * ShowObjectiveGroupUserBrowseForm stores the handler and parent, then SetupForm adds the parent
 * node and loads its direct children before the dialog opens. Group nodes load their own children
 * the first time they are double-clicked. Each selection change or key release refreshes the
 * Select button and the label. A Select click or the Return key stores the node's id and name and
 * closes with OK, and the caller checks that selection again before returning it.
 */
using System;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using BelbeRio.Objective;
using BelbeRio.Plugin;

namespace BelbeRio.Forms {
    internal partial class GroupUserBrowse_Form : BaseForm { 
        /// <summary>
        /// Filters what is listed and what may be chosen. GroupsOnly hides user children and
        /// rejects users. UsersOnly rejects groups but still lists them, so the users inside them
        /// can be reached.
        /// </summary>
        private ObjectiveHelper.GroupUserBrowseMode_Enum _formBrowseMode;
        private string _parentGroupId;
        private string _parentGroupName;
        /// <summary>
        /// Set only by SelectCurrentItemAndClose, just before the dialog closes with OK.
        /// </summary>
        private string _selectedObjectId = "";
        private string _selectedObjectName = "";
        private Objective_Class _objectiveHander;

        /// <summary>
        /// Starting group used when the caller passes a null or empty parent id.
        /// </summary>
        private const string ROOT_GROUP_ID = "gA0";
        /// <summary>
        /// The first character of an object id sets its type; the tree node's Name holds that id.
        /// </summary>
        private const char USER_ID_PREFIX = 'u';
        private const char GROUP_ID_PREFIX = 'g';

        internal GroupUserBrowse_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger) {
            InitializeComponent();
        }

        /// <summary>
        /// Returns OK with both out values set only for a selection that passes validation. A
        /// validation failure or any exception gives Abort. The Close button or Escape gives
        /// Cancel, and the out values stay empty.
        /// </summary>
        internal DialogResult ShowObjectiveGroupUserBrowseForm(string parent_group_id, ObjectiveHelper.GroupUserBrowseMode_Enum browse_mode,
            Objective_Class objective_handler, out string selected_object_id, out string selected_object_name
        ) {
            DialogResult result = DialogResult.Abort;

            // Init out params.
            selected_object_id = "";
            selected_object_name = "";

            try {
                _objectiveHander = objective_handler;

                // Setup the form parameters.
                _parentGroupId = String.IsNullOrEmpty(parent_group_id) ? ROOT_GROUP_ID : parent_group_id;
                // The display text for the top node comes from the handler, so a lookup failure
                // ends up in the catch below.
                _parentGroupName = _objectiveHander.GetObjectNameUsingID(_parentGroupId, true);
                _formBrowseMode = browse_mode;

                // Prepare and Show the form
                SetupForm();
                // Blocks until the form closes; OK can only come from SelectCurrentItemAndClose,
                // while the Close button returns Cancel.
                result = ShowDialog();

                // returns the selected user or group.
                if (result == DialogResult.OK) {
                    // Checked again against the browse mode, so the out values can never carry a
                    // type the mode forbids.
                    if (IsValidSelection(_selectedObjectId)) {
                        selected_object_id = _selectedObjectId;
                        selected_object_name = _selectedObjectName;
                    }
                    else {
                        _pluginLogger.LogUserErrorMessage("Invalid user or group object selected");
                        result = DialogResult.Abort;
                    }
                }
            }
            catch (Exception ex) {
                _pluginLogger.LogException(ex);
                // Abort tells a failure apart from Cancel, which means the user backed out.
                result = DialogResult.Abort;
            }

            return result;
        }

        /// <summary>
        /// Errors are logged instead of thrown, so the dialog may still open with an empty or
        /// partial tree; the finally block always restores the cursor.
        /// </summary>
        private void SetupForm() {
            try {
                FormUtil.SetWaitCursor(this);
                _pluginLogger.LogInfoNormal("Loading Objective Browse Group/User Form");

                Text = string.Format("{0} - Select Objective User/Group", "PriraTor");

                // Horizontal Scrollbar for long names. 
                Objective_TreeView.Scrollable = true;

                // Add parent group node.
                TreeNode parent_node = Objective_TreeView.Nodes.Add(_parentGroupId, _parentGroupName, ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Group, ""));
                Objective_TreeView.Sort();

                // Query for children
                AddSubNodes(parent_node);
            }
            catch (Exception ex) {
                _pluginLogger.LogException(ex);
            }
            finally {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Fetches one group's children from the handler and adds one node per child that the
        /// browse mode allows. The child id becomes the node key (Name) and the child name becomes
        /// its text. Names and ids are paired by index, so both arrays must have the same order and
        /// length.
        /// </summary>
        private void AddSubNodes(TreeNode parent_node) {
            try {
                // User nodes have no contents, so only ids without the user prefix are queried.
                if (!parent_node.Name.StartsWith(USER_ID_PREFIX.ToString())) {
                    // Only group objects have sub children. User objects have no children.
                    _pluginLogger.LogInfoNormal("Loading child nodes for parent group {0}", parent_node.Name);

                    // Query objective and get contents.
                    string[] child_item_names, child_item_ids;

                    if (_objectiveHander.GetGroupContents(parent_node.Name, out child_item_names, out child_item_ids)) {
                        for (int i = 0; i < child_item_ids.Length; i++) {
                            bool child_valid = false;
                            string child_item_name  = child_item_names[i];
                            string child_item_id  = child_item_ids[i];
                            int child_image_index  = 0;

                            // An id starting with neither prefix leaves child_valid false and is
                            // skipped.
                            switch (child_item_id[0]) {
                                case GROUP_ID_PREFIX: {
                                    // Group Item. Always displayed.
                                    child_valid = true;
                                    child_image_index = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.Group, "");
                                    break;
                                }
                                case USER_ID_PREFIX: {
                                    // User Item. Not displayed when browsing groups only.
                                    child_valid = _formBrowseMode != ObjectiveHelper.GroupUserBrowseMode_Enum.GroupsOnly;
                                    child_image_index = ObjectiveHelper.GetNodeIconIndex(Objective_ImageList, ObjectiveHelper.NodeItemType.User, "");
                                    break;
                                }
                            }

                            if (child_valid) {
                                _pluginLogger.LogInfoNormal("Adding child nodes {0} ({1})", child_item_id, child_item_name);
                                // The same icon is used for the normal and selected state;
                                // EnsureVisible expands the parent so the new children show
                                // straight away.
                                parent_node.Nodes.Add(child_item_id, child_item_name, child_image_index, child_image_index).EnsureVisible();
                            }
                        }
                    }
                    else {
                        // Unable to get contents of group.
                        _pluginLogger.LogUserErrorMessage("Unable to obtain contents of Group {0}", parent_node.Name);
                    }
                }
                else {
                    _pluginLogger.LogErrorSevere("Error in Add Sub Nodes: Unable to display contents of object type 'User'");
                }
            }
            catch (Exception ex) {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Keeps the Select button's state and text and the label in step with the current node; a
        /// missing selection throws here and is only logged.
        /// </summary>
        private void UpdateSelectButton() {
            try {
                string selected_item_key = Objective_TreeView.SelectedNode.Name;

                // Update Select Button Text and Enabled State.
                Select_Button.Enabled = IsValidSelection(selected_item_key);

                // Update Select Button Text.
                UpdateSelectButtonText(selected_item_key);

                // Update Selected Item Key Text.
                UpdateSelectedItemLabelText(selected_item_key);
            }
            catch (Exception ex) {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Example: in UsersOnly mode, "u7" is valid and "g3" is not; in GroupsOnly mode it is the
        /// reverse. Any other first character is always invalid.
        /// </summary>
        private bool IsValidSelection(string selected_item_key) {
            // valid selection depends on the object type and the browse mode.
            switch (selected_item_key[0]) {
                case GROUP_ID_PREFIX: {
                    return _formBrowseMode != ObjectiveHelper.GroupUserBrowseMode_Enum.UsersOnly;
                }
                case USER_ID_PREFIX: {
                    return _formBrowseMode != ObjectiveHelper.GroupUserBrowseMode_Enum.GroupsOnly;
                }
            }

            return false;
        }

        /// <summary>
        /// The button text follows the node type even when the mode disables the button.
        /// </summary>
        private void UpdateSelectButtonText(string selected_item_key) {
            switch (selected_item_key[0]) {
                case GROUP_ID_PREFIX: {
                        Select_Button.Text = "&Select Group";
                        break;
                    }
                case USER_ID_PREFIX: {
                        Select_Button.Text = "&Select User";
                        break;
                    }
                default: {
                        Select_Button.Text = "&Select User/Group";
                        break;
                    }
            }
        }

        private void UpdateSelectedItemLabelText(string selected_item_key) {
            SelectedItem_Label.Text = String.Format("Selected Item = {0}", selected_item_key);
        }

        private void Objective_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            try {
                // Display Sub Nodes if a Group Item.
                if (Objective_TreeView.SelectedNode != null) {
                    // Only group objects have children.
                    if (Objective_TreeView.SelectedNode.Name.StartsWith(GROUP_ID_PREFIX.ToString()) && Objective_TreeView.SelectedNode.Nodes.Count == 0) {
                        // Query objective for the contents of the selected group.
                        AddSubNodes(Objective_TreeView.SelectedNode);
                    }
                }
            }
            catch (Exception ex) {
                _pluginLogger.LogException(ex);
            }
        }

        private void Select_Button_Click(object sender, EventArgs e) {
            SelectCurrentItemAndClose();
        }

        private void SelectCurrentItemAndClose() {
            // The Return key reaches here even when the Select button is disabled, so the type is
            // checked again.
            if (IsValidSelection(Objective_TreeView.SelectedNode.Name)) {
                _selectedObjectId = Objective_TreeView.SelectedNode.Name;
                _selectedObjectName = Objective_TreeView.SelectedNode.Text;
                // Setting DialogResult lets ShowObjectiveGroupUserBrowseForm tell this apart from
                // Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            else {
                _pluginLogger.LogUserErrorMessage("Selected item was not of the correct user or group type.");
            }
        }

        /// <summary>
        /// Refreshes first, so arrow-key moves update the button and label before Return acts on
        /// the current node.
        /// </summary>
        private void Objective_TreeView_KeyUp(object sender, KeyEventArgs e) {
            UpdateSelectButton();

            if (e.KeyCode == Keys.Return) {
                // Close this form updating the selected item id and name.
                SelectCurrentItemAndClose();
            }
        }

        /// <summary>
        /// Covers selection made with the mouse or from code, which KeyUp does not see.
        /// </summary>
        private void Objective_TreeView_AfterSelect(object sender, TreeViewEventArgs e) {
            UpdateSelectButton();
        }
    }
}
