/*
 * Supplies the browse behaviour for a Content Server field. The constructor builds the
 * configurable parameters: browse mode, selectable object type, top-level folder, hidden-item
 * visibility and category attribute. The framework later hands those parameters back with their
 * configured values. BrowseField reads them, opens one dialog chosen by the browse mode, and
 * writes the chosen display value into values_out[0] and, for some modes, an identifier into
 * hidden_values_out[0]. FieldReturnsHiddenData reports which modes produce that identifier, and
 * EditCustomParameter lets the top-level folder be picked through the same folder dialog; each
 * returns an integer status.
 */
using System;
using System.Collections.Generic;
using PriraTor.Interfaces;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    #region Class KFI_Class

    /// <summary>
    /// Class which implements the IKFI interface
    /// </summary>
    internal class KFI_Class : IKFI
    {
        #region Constructor, Etc

        /// <summary>
        /// Creates the browse mode parameters of the field.
        /// </summary>
        /// <param name="connection">The plugin Connection object. The connection object may be in any state.</param>
        internal KFI_Class(Connection_Class connection)
        {
            // The connection is stored first because every step below goes through its
            // PluginHelper; only helper calls are made here, so the connection need not be open
            // yet.
            _connection = connection;
            UserConfigurableParameter param;

            // Browse
            param = _connection.PluginHelper.CreateLookupParameter(
                KFI_PARAM_ID_BROWSE, "Browse Mode", ParameterType.STRING,
                BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES,
                "Select a Content Server browse option.",
                ref KFI_BROWSE_OPTIONS, false);
            // Each AddParameter call appends to _kfiParameters, so FieldBrowseParameters lists
            // Browse, Select, Folder, ShowHiddenItems and Attribute in that order. The lookup
            // arrays passed by ref are instance fields whose initialisers run before this
            // constructor body, so they are already filled here.
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref param);

            // Select level
            param = _connection.PluginHelper.CreateLookupParameter(
                KFI_PARAM_ID_SELECT, "User Can Select", ParameterType.STRING,
                SELECT_OPTION_FOLDER_ONLY,
                "Select the type of object(s) the user can select in the Folder Browser.",
                ref KFI_SELECT_OPTIONS, false);
            // The default is Folder Only; BrowseField uses this value to fill the selectable and
            // visible node types of the folder dialog, and it has no effect in the non-folder
            // browse modes.
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref param);

            // Specified folder to start from
            param = _connection.PluginHelper.CreateParameter(
                KFI_PARAM_ID_FOLDER, "Top Level Folder", ParameterType.FOLDERID, "",
                "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"",
                true);
            // Kept as a plain string in the folderID||volumeID form given in its description;
            // BrowseField reads it only in Specified Folder mode, and EditCustomParameter is the
            // route that fills it by browsing.
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref param);

            // Show Hidden
            param = _connection.PluginHelper.CreateLookupParameter(
                KFI_PARAM_ID_SHOW_HIDDEN_ITEMS, "Show Hidden Items", ParameterType.STRING,
                BOOLEAN_OPTIONS[0],
                "Use this to show hidden items when browsing folders.",
                ref BOOLEAN_OPTIONS, false);
            // BOOLEAN_OPTIONS[0] is "No", so hidden items stay hidden by default; BrowseField
            // treats only the exact value "Yes" as true.
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref param);


            // Category attribute
            param = _connection.PluginHelper.CreateParameter(
                KFI_PARAM_ID_ATTRIBUTE, "Attribute Popup", ParameterType.TEXT, "",
                "Specify the attribute of type popup to enable browsing of the valid values. Format is \"CatID::Ver::AttrName\".",
                false);
            // Read only in Category Attribute Popup mode, where BrowseField splits it on "::" into
            // category ID, version and attribute name.
            _connection.PluginHelper.AddParameter(ref _kfiParameters, ref param);
        }

        #endregion

        #region IKFI_BrowseMode Members

        /// <summary>
        /// Called when the user wants to browse the repository for a valid value.
        /// Obtains a browse result from a repository selection and returns it in the values_out parameter.
        /// The Hidden data means anything other than what will be shown in the browsed field.  Pass the Hidden data back in the hidden_values_out[] array.
        /// </summary>
        /// <param name="kfi_parameters">The name and value configuration parameters belonging to the KFI</param>
        /// <param name="values_out">The return value in position 0</param>
        /// <param name="hidden_values_out">Any hidden output.  Pass the Hidden data back in the hidden_values_out[] array, position 0.</param>
        /// <returns>1 if a value was selected, 0 if cancelled, 2 if not connected, -1 on error.</returns>
        public int BrowseField(ref UserConfigurableParameter[] kfi_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // return if we are not connected to Livelink
            if (!_connection.IsConnected)
            {
                // Returning 2 here happens before any parameter is read, so both output arrays are
                // left untouched.
                return 2;
            }

            // get parameters
            bool kfiFieldLevelParamsUpdated = false;
            // These defaults hold when a parameter is absent from kfi_parameters; if an ID appears
            // twice, the later entry wins because each match overwrites the variable.
            string attribute = "";
            string browse = "";
            string parentFolderID = "";
            string select = "";
            bool showHiddenItems = false;
            foreach (UserConfigurableParameter kfi_param in kfi_parameters)
            {
                // Placeholders are replaced in every value before it is stored, so the browse
                // mode, folder, select option and attribute can each carry plugin-setting
                // placeholders.
                string tempValue = _connection.PluginSettings.ReplacePlaceholders(kfi_param.Value);
                switch (kfi_param.ID)
                {
                    case KFI_PARAM_ID_ATTRIBUTE:
                        attribute = tempValue;
                        break;
                    case KFI_PARAM_ID_BROWSE:
                        browse = tempValue;
                        break;
                    case KFI_PARAM_ID_FOLDER:
                        parentFolderID = tempValue;
                        break;
                    case KFI_PARAM_ID_SELECT:
                        select = tempValue;
                        break;
                    case KFI_PARAM_ID_SHOW_HIDDEN_ITEMS:
                        // This case compares the raw Value, not tempValue, so any text other than
                        // exactly "Yes", a placeholder included, leaves hidden items off.
                        showHiddenItems = kfi_param.Value == "Yes";
                        break;
                }
            }

            // Every dialog and repository call sits inside this try; an exception is logged as a
            // user error and becomes -1, so the caller never receives the exception itself.
            try
            {
                // The browse mode selects at most one branch; a value matching none of the
                // options, such as an empty string, opens no dialog and the method returns 0.
                if (browse == BROWSE_OPTION_CATEGORY_ATTRIBUTE)
                {
                    // Get AttributeInfo struct
                    AttributeInfo_Struct attributeInfo = CategoryHelper_Class.ParseAttributeInfoString(attribute, "::", AttributeType_Enum.ATTRIBUTETYPE_UNKNOWN);

                    // Show Popup
                    Forms.ChooseFromList_Form popupForm = new Forms.ChooseFromList_Form();
                    // The form gets the connection and then the three parts of the parsed
                    // attribute, which together identify the attribute whose values it lists.
                    popupForm.Initialise(_connection);
                    popupForm.AttributeName = attributeInfo.Name;
                    popupForm.CategoryId = attributeInfo.CategoryID;
                    popupForm.CategoryVersion = attributeInfo.CategoryVersion;

                    // For example, an attribute named Status gives the title "Status - Lookup
                    // List".
                    string formTitle = String.Format("{0} - Lookup List", attributeInfo.Name);
                    if (popupForm.ShowDialog(Forms.ChooseFromList_Form.LookupType.AttributeValues, formTitle, true) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the visible value is set in this mode and hidden_values_out is left
                        // alone, matching FieldReturnsHiddenData, which reports 0 for Category
                        // Attribute Popup.
                        values_out[0] = popupForm.SelectedAttributeValue;
                        kfiFieldLevelParamsUpdated = true;
                    }
                }
                else if (browse == BROWSE_OPTION_MEMBERS)
                {
                    // Browse Members
                    Forms.BrowseMembers_Form browseMembersForm = new Forms.BrowseMembers_Form();
                    browseMembersForm.Initialise(_connection);
                    if (browseMembersForm.ShowDialog("Browse Member Form", true) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The user name is shown in the field while the user's ID goes into the
                        // hidden slot as text.
                        values_out[0] = browseMembersForm.SelectedUser.UserName;
                        hidden_values_out[0] = browseMembersForm.SelectedUser.ID.ToString();
                        kfiFieldLevelParamsUpdated = true;
                    }
                }
                else if (browse == BROWSE_OPTION_SPECIFIED_FOLDER || 
                    browse == BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES || 
                    browse == BROWSE_OPTION_ENTERPRISE_WORKSPACE ||
                    browse == BROWSE_OPTION_PERSONAL_WORKSPACE)
                {
                    // The four folder modes share one settings object: the select option decides
                    // which node types can be picked and which are merely shown, and the browse
                    // mode decides where the tree starts.
                    Forms.BrowseFolders_Form.BrowseSettings settingsObj = new Forms.BrowseFolders_Form.BrowseSettings();
                    settingsObj.ShowHiddenItems = showHiddenItems;

                    // folders/docs/or workflows selectable
                    switch (select)
                    {
                        // Folder or Document lets documents, projects, folders and TYPESF nodes be
                        // picked, and shows the same four types.
                        case SELECT_OPTION_FOLDER_OR_DOCUMENT:
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEDoc);
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEProject);
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEFolder);
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPESF);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEDoc);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEProject);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEFolder);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPESF);
                            break;
                        case SELECT_OPTION_FOLDER_ONLY:
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEFolder);
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEProject);
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPESF);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEFolder);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEProject);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPESF);
                            break;
                        // Workflow Only makes TYPEBizWorkFlow the only selectable type; folders
                        // and TYPESF nodes are shown but cannot be picked. A select value matching
                        // no case adds nothing to either list.
                        case SELECT_OPTION_WORKFLOW_ONLY:
                            settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEBizWorkFlow);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEBizWorkFlow);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEFolder);
                            settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPESF);
                            break;
                    }

                    // root folder/folders
                    switch (browse)
                    {
                        // Both workspaces are added, so the dialog starts with the enterprise and
                        // the personal trees side by side.
                        case BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES:
                            settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                            settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                            break;
                        case BROWSE_OPTION_ENTERPRISE_WORKSPACE:
                            settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                            break;
                        case BROWSE_OPTION_PERSONAL_WORKSPACE:
                            settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                            break;
                        case BROWSE_OPTION_SPECIFIED_FOLDER:
                            settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.SpecifiedFolder);
                            // The configured Top Level Folder string is split into the settings'
                            // ParentID and ParentVolume; the other modes leave those two fields
                            // unset.
                            LivelinkProxy_Class.SplitNodeIdString(parentFolderID, out settingsObj.ParentID, out settingsObj.ParentVolume);
                            break;
                    }

                    // shows form
                    using (Forms.BrowseFolders_Form browseFolders_form = new Forms.BrowseFolders_Form(ref _connection, settingsObj))
                    if (browseFolders_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Node_Class selectedNode = browseFolders_form.SelectedNode;
                        values_out[0] = selectedNode.Name;                        
                        // The hidden value encodes node ID and volume ID through GetNodeIdString,
                        // the same encoding EditCustomParameter writes for the Top Level Folder
                        // parameter.
                        hidden_values_out[0] = LivelinkProxy_Class.GetNodeIdString(selectedNode.ID, selectedNode.VolumeId);
                        kfiFieldLevelParamsUpdated = true;
                    }
                }
                else if (browse == BROWSE_OPTION_CLASSIFICATION_WORKSPACE)
                {
                    // Browse Classification Workspace
                    if (_connection.LLProxy.RecordsManagement != null)
                    {
                        // Reached only when the proxy has a RecordsManagement object; otherwise
                        // this branch opens nothing and the method returns 0, the same result as a
                        // cancelled dialog.
                        Forms.BrowseClassifications_Form browseClassifications = new Forms.BrowseClassifications_Form(ref _connection);
                        if (browseClassifications.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Classification_Class selectedClassification = browseClassifications.SelectedClassification;
                            values_out[0] = selectedClassification.Name;
                            // The classification's name is displayed and its ID is kept as hidden
                            // data.
                            hidden_values_out[0] = selectedClassification.ID.ToString();
                            kfiFieldLevelParamsUpdated = true;
                        }
                    }
                }
                else if (browse == BROWSE_OPTION_SECURITY_LEVELS)
                {
                    // Browse Security Levels
                    Forms.ChooseFromList_Form popupForm = new Forms.ChooseFromList_Form();
                    popupForm.Initialise(_connection);
                    // The option constant itself serves as the dialog title, so changing
                    // BROWSE_OPTION_SECURITY_LEVELS also changes the title shown.
                    if (popupForm.ShowDialog(Forms.ChooseFromList_Form.LookupType.SecurityLevels, BROWSE_OPTION_SECURITY_LEVELS, false) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The chosen level's Level value is returned as text; no hidden data is
                        // written in this mode.
                        values_out[0] = popupForm.SelectedSecurityLevel.Level.ToString();
                        kfiFieldLevelParamsUpdated = true;
                    }
                }
                else if (browse == BROWSE_OPTION_SUPPLEMENTAL_MARKINGS)
                {
                    // Browse Supplemental Markings
                        Forms.ChooseFromList_Form popupForm = new Forms.ChooseFromList_Form();
                        popupForm.Initialise(_connection);
                        if (popupForm.ShowDialog(Forms.ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings - Lookup List", false) == System.Windows.Forms.DialogResult.OK)
                        {
                            SuppMarking_Class[] selectedSuppMarkings = popupForm.SelectedSuppMarkings;
                            // Confirming the dialog with a null or empty selection still leaves
                            // the result at 0, because nothing is written.
                            if (selectedSuppMarkings != null && selectedSuppMarkings.Length > 0)
                            {                               
                                    string[] suppMarks = new string[selectedSuppMarkings.Length];

                                    for (int i = 0; i < selectedSuppMarkings.Length; i++)
                                    {
                                        SuppMarking_Class suppM = selectedSuppMarkings[i];
                                        suppMarks[i] = suppM.SuppMark;
                                    }

                                    // Markings are joined with commas and no spaces; for example,
                                    // markings A and B give "A,B".
                                    values_out[0] = String.Join(",", suppMarks);                                    
                                    kfiFieldLevelParamsUpdated = true;                               
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                return -1;
            }
            // 1 only when a branch wrote a value; a cancelled dialog or an unmatched mode gives 0.
            return kfiFieldLevelParamsUpdated ? 1 : 0;
        }

        /// <summary>
        /// Function to edit the value of a configuration parameter by browsing for it.
        /// </summary>
        /// <param name="parameter_id">The ID of the parameter for which an edit was requested</param>
        /// <param name="kfi_parameters">The configuration parameters belonging to the KFI</param>
        /// <param name="value_out">The selected value</param>
        /// <returns>1 if a value was selected, 0 if cancelled, 2 if not connected, -1 on error.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] kfi_parameters, ref string value_out)
        {
            try
            {
                // return if we are not connected to Livelink
                if (!_connection.IsConnected)
                {
                    // Here the connection check sits inside the try, but it still returns 2 before
                    // any dialog opens.
                    return 2;
                }

                // Only the Top Level Folder parameter supports browse editing; any other
                // parameter_id falls through to return 0.
                if (parameter_id == KFI_PARAM_ID_FOLDER)
                {
                    // These settings are fixed and not read from kfi_parameters: only folders are
                    // selectable, folders and TYPESF nodes are visible, both workspaces are roots
                    // and hidden items are always shown.
                    Forms.BrowseFolders_Form.BrowseSettings settingsObj = new Forms.BrowseFolders_Form.BrowseSettings();
                    settingsObj.SelectableNodeTypes.Add(NodeType_Enum.TYPEFolder);
                    settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPEFolder);
                    settingsObj.VisibleNodeTypes.Add(NodeType_Enum.TYPESF);
                    settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                    settingsObj.RootWorkspaces.Add(Forms.BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                    settingsObj.ShowHiddenItems = true;
                    using (Forms.BrowseFolders_Form browseFolders_form = new Forms.BrowseFolders_Form(ref _connection, settingsObj))
                    {
                        if (browseFolders_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Node_Class selectedNode = browseFolders_form.SelectedNode;
                            // The value uses the GetNodeIdString encoding, the form that
                            // BrowseField splits with SplitNodeIdString in Specified Folder mode.
                            value_out = LivelinkProxy_Class.GetNodeIdString(selectedNode.ID, selectedNode.VolumeId);
                            return 1;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // The failure is logged twice, as a severe warning and as a prefixed user-facing
                // message, before -1 is returned.
                _connection.PluginLogger.LogWarnSevere(ex.Message);
                _connection.PluginLogger.LogUserErrorMessage("Failed to browse parameter - " + ex.Message);
                return -1;
            }

            // Reached both when the dialog is cancelled and when parameter_id is not the folder
            // parameter.
            return 0;
        }

        /// <summary>
        /// This function will indicate to the PriraTor Plugin framework whether the Browse capability of this plugin will return
        /// back values for the visible and hidden fields.
        /// </summary>
        /// <param name="field_parameters">The name and value configuration parameters belonging to this field</param>
        /// <returns>1 if the browse returns hidden data, otherwise 0.</returns>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            bool isReturnHiddenData = false;
            foreach (UserConfigurableParameter param in field_parameters)
            {
                // Only the first Browse parameter counts: the break after the switch leaves the
                // loop, while the breaks inside the switch only end each case.
                if (param.ID == KFI_PARAM_ID_BROWSE)
                {
                    // The raw value is compared without placeholder replacement, so a
                    // placeholder-valued or unknown browse mode gives 0. The true cases are
                    // exactly the modes in which BrowseField writes hidden_values_out[0].
                    switch (param.Value)
                    {
                        case BROWSE_OPTION_CLASSIFICATION_WORKSPACE:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_ENTERPRISE_WORKSPACE:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_PERSONAL_WORKSPACE:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_SPECIFIED_FOLDER:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_MEMBERS:
                            isReturnHiddenData = true;
                            break;
                        case BROWSE_OPTION_CATEGORY_ATTRIBUTE:
                            isReturnHiddenData = false;
                            break;
                        case BROWSE_OPTION_SUPPLEMENTAL_MARKINGS:
                            isReturnHiddenData = false;
                            break;
                        case BROWSE_OPTION_SECURITY_LEVELS:
                            isReturnHiddenData = false;
                            break;
                    }
                    break;
                }
            }
            return isReturnHiddenData ? 1 : 0;
        }

        /// <summary>
        /// Should this Browse action call the the plugin's KFI function BrowseField() to show a browse dialog?, or does it have its own 3rd Party dialog merthod?
        /// </summary>
        /// <param name="field_parameters">The name and value configuration parameters belonging to this field</param>
        /// <returns>Always 1.</returns>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Returns 1 whatever field_parameters holds; the parameters are not read.
            return 1;
        }

        #endregion   

        #region IKFI_BrowseMode Properties

        /// <summary>
        /// This accessor gets the browse mode fields parameters.
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                // Returns the array reference built in the constructor, so callers share the same
                // parameter objects.
                return _kfiParameters;
            }
        }

        #endregion

        #region Private Declarations

        // Parameter ids
        private const string KFI_PARAM_ID_BROWSE = "Browse";
        /// <summary>
        /// These IDs link the parameters created in the constructor to the switch in BrowseField
        /// and the checks in EditCustomParameter and FieldReturnsHiddenData; each of those places
        /// must use the same constant.
        /// </summary>
        private const string KFI_PARAM_ID_FOLDER = "Folder";
        private const string KFI_PARAM_ID_SHOW_HIDDEN_ITEMS = "ShowHiddenItems";
        private const string KFI_PARAM_ID_ATTRIBUTE = "Attribute";
        private const string KFI_PARAM_ID_SELECT = "Select";

        // Browse values
        private const string BROWSE_OPTION_CLASSIFICATION_WORKSPACE = "Classification Workspace";
        /// <summary>
        /// Each option text is both a lookup choice and the value matched by exact, case-sensitive
        /// comparison in BrowseField and FieldReturnsHiddenData.
        /// </summary>
        private const string BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES = "Enterprise & Personal Workspaces";
        private const string BROWSE_OPTION_ENTERPRISE_WORKSPACE = "Enterprise Workspace";
        private const string BROWSE_OPTION_PERSONAL_WORKSPACE = "Personal Workspaces";
        private const string BROWSE_OPTION_SPECIFIED_FOLDER = "Specified Folder";
        private const string BROWSE_OPTION_MEMBERS = "Livelink Members";
        private const string BROWSE_OPTION_CATEGORY_ATTRIBUTE = "Category Attribute Popup";
        private const string BROWSE_OPTION_SUPPLEMENTAL_MARKINGS = "Supplemental Markings";
        private const string BROWSE_OPTION_SECURITY_LEVELS = "Security Levels";

        // Select values
        private const string SELECT_OPTION_FOLDER_OR_DOCUMENT = "Folder or Document";
        private const string SELECT_OPTION_FOLDER_ONLY = "Folder Only";
        private const string SELECT_OPTION_WORKFLOW_ONLY = "Workflow Only";

        // Private members
        private Connection_Class _connection;
        /// <summary>
        /// Filled only by the constructor, through AddParameter by reference, and exposed through
        /// FieldBrowseParameters.
        /// </summary>
        private UserConfigurableParameter[] _kfiParameters;

        // Lookup table values
        private string[] KFI_BROWSE_OPTIONS = 
        { 
            BROWSE_OPTION_ENTERPRISE_AND_PERSONAL_WORKSPACES,
            BROWSE_OPTION_ENTERPRISE_WORKSPACE,
            BROWSE_OPTION_PERSONAL_WORKSPACE,
            BROWSE_OPTION_SPECIFIED_FOLDER, 
            BROWSE_OPTION_MEMBERS, 
            BROWSE_OPTION_CATEGORY_ATTRIBUTE, 
            BROWSE_OPTION_CLASSIFICATION_WORKSPACE,
            BROWSE_OPTION_SECURITY_LEVELS,
            BROWSE_OPTION_SUPPLEMENTAL_MARKINGS
        };
        /// <summary>
        /// Lookup choices for the Select parameter, passed by reference to CreateLookupParameter in
        /// the constructor in this order.
        /// </summary>
        private string[] KFI_SELECT_OPTIONS =
        {
            SELECT_OPTION_FOLDER_OR_DOCUMENT,
            SELECT_OPTION_FOLDER_ONLY,
            SELECT_OPTION_WORKFLOW_ONLY
        };
        private string[] BOOLEAN_OPTIONS = { "No", "Yes" };

        #endregion
    }

    #endregion
}
