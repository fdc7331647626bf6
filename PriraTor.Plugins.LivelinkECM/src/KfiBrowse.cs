/*
 * Provides a lookup field that lets a user pick a value from Content Server through one of several
 * browse dialogs. The constructor builds the field's configurable parameters through the
 * connection's plugin helper. BrowseField later reads those parameters back from the caller's
 * array and picks a dialog from the Browse mode. It writes the chosen display text, and for some
 * modes a hidden id string, into the caller's output arrays. EditCustomParameter supplies the
 * folder picker for the Top Level Folder parameter, and FieldReturnsHiddenData must agree with
 * BrowseField on which modes fill the hidden value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    internal class KfiBrowse : IKFI
    {
        /// <summary>
        /// Built once by the constructor and handed out through FieldBrowseParameters; BrowseField
        /// does not read it and works only from the array the caller passes in.
        /// </summary>
        UserConfigurableParameter[] _kfiParameters;
        Connection _connection;

        // KFI Parameters
        const string KFI_PARAM_ID_BROWSE = "Browse";
        /// <summary>
        /// These ids are matched against UserConfigurableParameter.ID in BrowseField,
        /// EditCustomParameter and FieldReturnsHiddenData, so each must stay identical to the id
        /// used when its parameter is created in the constructor.
        /// </summary>
        const string KFI_PARAM_ID_FOLDER = "Folder";
        const string KFI_PARAM_ID_SHOW_HIDDEN_ITEMS = "ShowHiddenItems";
        const string KFI_PARAM_ID_ATTRIBUTE = "Attribute";
        const string KFI_PARAM_ID_SELECT = "Select";

        // Browse Options
        const string BROWSE_OPTION_CLASSIFICATION_WORKSPACE = "Classification Workspace";
        /// <summary>
        /// The option texts are both offered in the lookup lists and compared verbatim against
        /// stored parameter values in BrowseField and FieldReturnsHiddenData, so changing a text
        /// means values stored under the old text no longer match any branch.
        /// </summary>
        const string BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES = "Enterprise & Personal Workspaces";
        const string BROWSE_OPTION_ENTERPRISE_WORKSPACE = "Enterprise Workspace";
        const string BROWSE_OPTION_PERSONAL_WORKSPACE = "Personal Workspaces";
        const string BROWSE_OPTION_SPECIFIED_FOLDER = "Specified Folder";
        const string BROWSE_OPTION_MEMBERS = "Livelink Members";
        const string BROWSE_OPTION_CATEGORY = "Category";
        const string BROWSE_OPTION_CATEGORY_ATTRIBUTE = "Category Attribute Popup";
        const string BROWSE_OPTION_SUPPLEMENTAL_MARKINGS = "Supplemental Markings";
        const string BROWSE_OPTION_SECURITY_LEVELS = "Security Levels";
        
        // Select Options
        const string SELECT_OPTION_FOLDER_OR_DOCUMENT = "Folder or Document";
        const string SELECT_OPTION_FOLDER_ONLY = "Folder Only";
        const string SELECT_OPTION_WORKFLOW_ONLY = "Workflow Only";

        /// <summary>
        /// These lists are instance fields rather than consts because CreateLookupParameter takes
        /// them by ref; the array order here is the order handed to the helper.
        /// </summary>
        private string[] KFI_BROWSE_OPTIONS = { BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES, BROWSE_OPTION_ENTERPRISE_WORKSPACE, BROWSE_OPTION_PERSONAL_WORKSPACE, BROWSE_OPTION_SPECIFIED_FOLDER, BROWSE_OPTION_MEMBERS, BROWSE_OPTION_CATEGORY, BROWSE_OPTION_CATEGORY_ATTRIBUTE, BROWSE_OPTION_CLASSIFICATION_WORKSPACE, BROWSE_OPTION_SECURITY_LEVELS, BROWSE_OPTION_SUPPLEMENTAL_MARKINGS };
        private string[] KFI_SELECT_OPTIONS = { SELECT_OPTION_FOLDER_OR_DOCUMENT, SELECT_OPTION_FOLDER_ONLY, SELECT_OPTION_WORKFLOW_ONLY };
        /// <summary>
        /// Show Hidden Items is stored as the text No or Yes; BrowseField treats only the exact
        /// text Yes as true, so any other value, including an empty one, leaves hidden items off.
        /// </summary>
        private string[] BOOLEAN_OPTIONS = { "No", "Yes" };

        // Implementation
        internal KfiBrowse(Connection connection)
        {
            _connection = connection;

            UserConfigurableParameter parameter;
            // Parameters are added in this order: Browse, Select, Folder, ShowHiddenItems,
            // Attribute. Browse defaults to Enterprise & Personal Workspaces, so a field that was
            // never configured browses both workspaces.
            parameter = _connection.PluginHelper.CreateLookupParameter(KFI_PARAM_ID_BROWSE, "Browse Mode", ParameterType.ptLookupOption, BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES, "Select a Content Server browse option.", ref KFI_BROWSE_OPTIONS, false);
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);

            // Defaults to Folder Only. BrowseField ignores this value in Category mode, and text
            // matching none of the three select options adds no selectable or visible node types
            // from the select switch.
            parameter = _connection.PluginHelper.CreateLookupParameter(KFI_PARAM_ID_SELECT, "User Can Select", ParameterType.ptLookupOption, SELECT_OPTION_FOLDER_ONLY, "Select the type of object(s) the user can select in the Folder Browser.", ref KFI_SELECT_OPTIONS, false);
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);

            // Folder is the only parameter here created with the last argument true, and the only
            // id EditCustomParameter opens a dialog for; BrowseField reads it only in Specified
            // Folder mode, as an id||volume string such as 2000||-2000.
            parameter = _connection.PluginHelper.CreateParameter(KFI_PARAM_ID_FOLDER, "Top Level Folder", ParameterType.ptString, "", "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"", true);
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);

            parameter = _connection.PluginHelper.CreateLookupParameter(KFI_PARAM_ID_SHOW_HIDDEN_ITEMS, "Show Hidden Items", ParameterType.ptLookupOption, "No", "Use this to show hidden items when browsing folders.", ref BOOLEAN_OPTIONS, false);
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);
            
            // Read only in Category Attribute Popup mode, where it is parsed with the :: separator
            // into the category, version and attribute details the list dialog needs.
            parameter = _connection.PluginHelper.CreateParameter(KFI_PARAM_ID_ATTRIBUTE, "Attribute Popup", ParameterType.ptTextFile, "", "Specify the attribute of type popup to enable browsing of the valid values. Format is \"CatID::Ver::AttrName\".", false);
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);
        }

        // Browse for lookup data 
        public int BrowseField(ref UserConfigurableParameter[] kfi_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Returns 2 when not connected, -1 after an exception, 1 when a dialog closed with OK
            // and produced a value, otherwise 0, including a cancel or a Browse value matching no
            // branch. values_out[0] and hidden_values_out[0] are written directly, so the caller
            // must pass arrays with at least one element.
            if (!_connection.IsConnected)
                return 2;

            bool ok = false;
            string attrInfo = "";
            string browseMode = "";
            string folder = "";
            string selectMode = "";
            bool showHiddenItems = false;
            
            // Placeholders are replaced before each value is kept; an id not listed below is
            // ignored, and if an id appears twice the later value wins.
            foreach (UserConfigurableParameter param in kfi_parameters)
            {
                string paramValue = _connection.Settings.ReplacePlaceholders(param.Value, true, false, false);
                switch (param.ID)
                {
                    case KFI_PARAM_ID_ATTRIBUTE:
                        attrInfo = paramValue;
                        break;
                    case KFI_PARAM_ID_BROWSE:
                        browseMode = paramValue;
                        break;
                    case KFI_PARAM_ID_FOLDER:
                        folder = paramValue;
                        break;
                    case KFI_PARAM_ID_SELECT:
                        selectMode = paramValue;
                        break;
                    case KFI_PARAM_ID_SHOW_HIDDEN_ITEMS:
                        showHiddenItems = (param.Value == "Yes");
                        break;
                }
            }

            try
            {
                // ATTRIBUTE POPUP
                if (browseMode == BROWSE_OPTION_CATEGORY_ATTRIBUTE)
                {
                    AttributeLink link = CategoryHelper.ParseAttributeInfoString(attrInfo, "::", AttributeTypes.Unknown);
                   
                    // Display the dialog
                    using (ChooseFromList_Form dialog = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        // Set name and row index come from the same parsed link as the name,
                        // category id and version, so the dialog can load the popup's valid values
                        // for that attribute.
                        dialog.AttributeName = link.Name;
                        dialog.CategoryId = link.CategoryID;
                        dialog.CategoryVersion = link.CategoryVersion;
                        dialog.AttributeSetName = link.SetName;
                        dialog.AttributeSetRowIndex = link.RowIndex;
                        string description = string.Format("{0} - Lookup List", link.Name);
                        if (dialog.ShowForm(_connection, ChooseFromList_Form.LookupType.AttributeValues, description, true, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only the display value is set in this mode; hidden_values_out is
                            // left untouched, matching FieldReturnsHiddenData returning 0 for it.
                            values_out[0] = dialog.SelectedAttributeValue;
                            ok = true;
                        }
                    }
                }
                else
                    
                // LIVELINK MEMBERS
                if (browseMode == BROWSE_OPTION_MEMBERS)
                {
                    using (BrowseMembers_Form dialog = new BrowseMembers_Form(_connection.Settings, _connection.Logger))
                    {
                        if (dialog.ShowForm(_connection, "Browse Member Form", true, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Members give the user name as display text and the numeric user id,
                            // as text, as the hidden value.
                            values_out[0] = dialog.SelectedUser.UserName;
                            hidden_values_out[0] = dialog.SelectedUser.ID.ToString();
                            ok = true;
                        }
                    }
                }
                else
                
                // CONTENT SERVER WORKSPACES
                    if (browseMode == BROWSE_OPTION_SPECIFIED_FOLDER ||
                        browseMode == BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES ||
                        browseMode == BROWSE_OPTION_ENTERPRISE_WORKSPACE ||
                        browseMode == BROWSE_OPTION_PERSONAL_WORKSPACE ||
                        browseMode == BROWSE_OPTION_CATEGORY)
                {
                    // One settings object collects the node types the user may pick, the types
                    // drawn in the tree and the root workspaces; it is filled in two steps, node
                    // types from the select mode first, roots from the browse mode second.
                    BrowseFolders_Form.BrowseSettings browseFoldersOptions = new BrowseFolders_Form.BrowseSettings();
                    browseFoldersOptions.ShowHiddenItems = showHiddenItems;

                    // In Category mode the select switch is skipped and the root switch below adds
                    // category node types instead, so the User Can Select value has no effect
                    // there.
                    if (browseMode != BROWSE_OPTION_CATEGORY) // Browse categories covers this
                    {
                        // Configure the user selectable node types
                        switch (selectMode)
                        {
                            // Each selectable type is also added as visible; with Folder Only,
                            // documents are neither shown nor selectable.
                            case SELECT_OPTION_FOLDER_ONLY:
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.FolderType);
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.GenericWorkflowType);
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.ProjectType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.GenericWorkflowType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                                break;
                            case SELECT_OPTION_FOLDER_OR_DOCUMENT:
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.DocumentType);
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.GenericWorkflowType);
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.FolderType);
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.ProjectType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.DocumentType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.GenericWorkflowType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                                break;
                            // Workflow Only makes folders and projects visible but not selectable;
                            // only workflow nodes can be picked.
                            case SELECT_OPTION_WORKFLOW_ONLY:
                                browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.Workflow);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.Workflow);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                                browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                                break;
                        }
                    }

                    // Configure the root workspaces available for browsing
                    switch (browseMode)
                    {
                        case BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES:
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                            break;
                        case BROWSE_OPTION_ENTERPRISE_WORKSPACE:
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                            break;
                        case BROWSE_OPTION_PERSONAL_WORKSPACE:
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                            break;
                        case BROWSE_OPTION_SPECIFIED_FOLDER:
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.SpecifiedFolder);
                            // The Folder value is split into id and volume, e.g. 2000||-2000 gives
                            // ParentID 2000 and ParentVolume -2000; an empty or non-numeric value
                            // leaves both at 0.
                            LivelinkProxy.SplitNodeIdString(folder, out browseFoldersOptions.ParentID, out browseFoldersOptions.ParentVolume);
                            break;
                        case BROWSE_OPTION_CATEGORY:
                            browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.CategoryWorkspace);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.CategoryWorkspace);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.CategoryWorkspaceRMCategory);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.CategoryWorkspace);
                            break;
                    }

                    // Display the dialog
                    using (BrowseFolders_Form dialog = new BrowseFolders_Form(_connection.Settings, _connection.Logger))
                    {
                        if (dialog.ShowForm(_connection, browseFoldersOptions, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                        {
                            NodeInfo node = dialog.SelectedNode;
                            values_out[0] = node.Name;
                            // The hidden value is the node encoded as id||volume by
                            // GetNodeIdString, the same format Specified Folder mode reads back
                            // through SplitNodeIdString.
                            hidden_values_out[0] = LivelinkProxy.GetNodeIdString(node.ID, node.VolumeId);
                            ok = true;
                        }
                    }
                }
                else
                
                // CONTENT SERVER CLASSIFICATIONS
                if (browseMode == BROWSE_OPTION_CLASSIFICATION_WORKSPACE)
                {
                    // Check for Records Management support
                    if (_connection.LLProxy.RecordsManagement != null)
                    {
                        // Reached only when the proxy loaded a Records Management handler; without
                        // one no dialog opens and the method returns 0.
                        using (BrowseClassifications_Form dialog = new BrowseClassifications_Form(_connection.Settings, _connection.Logger))
                        {
                            if (dialog.ShowForm(_connection, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                            {
                                ClassificationInfo classInfo = dialog.SelectedClassification;
                                values_out[0] = classInfo.Name;
                                hidden_values_out[0] = classInfo.ID.ToString();
                                ok = true;
                            }
                        }
                    }
                }
                else

                // CONTENT SERVER SECURITY LEVELS
                if (browseMode == BROWSE_OPTION_SECURITY_LEVELS)
                {
                    using (ChooseFromList_Form dialog = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        if (dialog.ShowForm(_connection, ChooseFromList_Form.LookupType.SecurityLevels, BROWSE_OPTION_SECURITY_LEVELS, false, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only the numeric level is returned, converted to text; no hidden
                            // value is written.
                            values_out[0] = dialog.SelectedSecurityLevel.Level.ToString();
                            ok = true;
                        }
                    }
                }
                else

                // CONTENT SERVER SUPPLEMENTAL MARKINGS
                if (browseMode == BROWSE_OPTION_SUPPLEMENTAL_MARKINGS)
                {
                    using (ChooseFromList_Form dialog = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        if (dialog.ShowForm(_connection, ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings - Lookup List", false, PluginUtils.Common.SettingStores.PluginKfiField) == System.Windows.Forms.DialogResult.OK)
                        {
                            SuppMarkingInfo[] suppMarkings = dialog.SelectedSuppMarkings;
                            // An OK with no markings selected, or a null selection, still returns
                            // 0.
                            if (suppMarkings != null && suppMarkings.Length > 0)
                            {
                                var values = new string[suppMarkings.Length];
                                for (int i = 0; i < suppMarkings.Length; i++)
                                {
                                    SuppMarkingInfo info = suppMarkings[i];
                                    values[i] = info.SuppMark;
                                }
                                // Marking codes are joined with commas, e.g. markings A and B give
                                // A,B, and stored as the display value only.
                                values_out[0] = string.Join(",", values); ;
                                ok = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
   				// Any failure from parsing, a dialog or the connector is shown to the user by its
   				// message only, and the method returns -1.
   				_connection.Logger.LogUserErrorMessage(ex.Message);
                return -1;
            }

            return (ok ? 1 : 0);
        }

        // Edit custom Browse parameter
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] kfi_parameters, ref string value_out)
        {
            try
            {
                // Only the Folder id opens a dialog; any other id or a cancelled dialog returns 0
                // and leaves value_out unchanged.
                if (!_connection.IsConnected)
                    return 2;

                if (parameter_id == KFI_PARAM_ID_FOLDER) // Select browse folder
                {
                    // This picker shows hidden items and offers both workspaces whatever the
                    // field's own Browse and Show Hidden Items values are, and lets only folders
                    // be picked.
                    BrowseFolders_Form.BrowseSettings browseFoldersOptions = new BrowseFolders_Form.BrowseSettings();
                    browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.FolderType);
                    browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                    browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                    browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                    browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                    browseFoldersOptions.ShowHiddenItems = true;
                    using (BrowseFolders_Form dialog = new BrowseFolders_Form(_connection.Settings, _connection.Logger))
                    {
                        if (dialog.ShowForm(_connection, browseFoldersOptions, PluginUtils.Common.SettingStores.PluginKfi) == System.Windows.Forms.DialogResult.OK)
                        {
                            NodeInfo node = dialog.SelectedNode;
                            // Stored as id||volume so that Specified Folder mode in BrowseField
                            // can split it back into ParentID and ParentVolume.
                            value_out = LivelinkProxy.GetNodeIdString(node.ID, node.VolumeId);
                            return 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
				_connection.Logger.LogUserErrorMessage("Failed to browse parameter - " + ex.Message);

                return -1;
            }

            return 0;
        }

        // KFI user type determines if KFI field provids hidden data in output job
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // Only the first parameter with the Browse id is examined; an unknown Browse value, or
            // no Browse parameter at all, leaves the result false.
            bool hiddenData = false;

            foreach (UserConfigurableParameter param in field_parameters)
            {
                if (param.ID == KFI_PARAM_ID_BROWSE)
                {
                    switch (param.Value)
                    {
                        // These cases must match the branches of BrowseField that write
                        // hidden_values_out[0]: classification, the workspace and folder modes,
                        // members and category. Attribute popup, supplemental markings and
                        // security levels set only the display value.
                        case BROWSE_OPTION_CLASSIFICATION_WORKSPACE:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_ENTERPRISE_WORKSPACE:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_PERSONAL_WORKSPACE:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_SPECIFIED_FOLDER:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_MEMBERS:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_CATEGORY:
                            hiddenData = true;
                            break;
                        case BROWSE_OPTION_CATEGORY_ATTRIBUTE:
                            hiddenData = false;
                            break;
                        case BROWSE_OPTION_SUPPLEMENTAL_MARKINGS:
                            hiddenData = false;
                            break;
                        case BROWSE_OPTION_SECURITY_LEVELS:
                            hiddenData = false;
                            break;
                    }
                    break;
                }
            }

            if (!hiddenData)
                return 0; // KFI Field does not provide Hidden values

            return 1; // KFI Field provides Hidden values
        }

        // KFI user type determines if KFI field uses its own dialog
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Returns 1 unconditionally, because BrowseField shows its own forms for every
            // supported mode.
            return 1;
        }

        // KFI Parameters
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            // Returns the array built by the constructor, the same instance on every call.
            get { return _kfiParameters; }
        }
    }
}
