using System;
using System.Windows.Forms;
using System.Collections.Generic;

using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

using DocuSharePlugin.Forms;
using DocuSharePlugin.Settings;
using DocuSharePlugin.DocuShare;

namespace DocuSharePlugin
{
    /// <summary>
    /// The KFI Class implements the IKFI interface and provides the lookup and browse methods for the KFI component.
    /// All methods should return the relevant values as laid out in the interface documentation.
    /// </summary>
    internal class KFI_Class : IKFI
    {
        // Custom plugin parameter IDs created for this KFI class, and values of specific parameters
        private const string BROWSE_FOLDER_PARAM_ID = "BrowseFolder";
        private const string CREATE_FOLDER_PARAM_ID = "CreateFolder";
        private const string PREPEND_FILE_PARAM_ID = "PrependFile";
        private const string APPEND_FILE_PARAM_ID = "AppendFile";
        private const string REPLACE_FILE_PARAM_ID = "ReplaceFile";

        private const string BROWSE_LOOKUP_FIELD_PARAM_ID = "BrowseLookupField";
        private const string LOOKUP_FIELD_PARAM_ID = "LookupField";

        private const string PARENT_FOLDER_PARAM_ID = "ParentFolder";

        private const string SEARCH_RETURN_TYPE_PARAM_ID = "SearchReturnType";

        // Possible return types for the browse search results
        private readonly string[] SEARCH_RETURN_TYPES = new[] {SELECTED_OBJECT_ONLY, SELECTED_OBJECT_AND_PARENT};
        
        // Mode the browse button, either for browsing collections and files or for browsing menu fields with an explicit field type
        private enum BrowseModes { CollectionOrFile, MenuField }

        // Values used for plugin parameters
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBoxUnchecked";
        private const string SELECTED_OBJECT_ONLY = "Selected Object Only";
        private const string SELECTED_OBJECT_AND_PARENT = "Selected Object + Parent Folder";

        // Checkbox values, cannot use CHECKED_VALUE as will not then get proper parameter types returned
        private readonly string[] CHECKBOX_VALUES = new [] { "CheckBox:Checked", "CheckBoxUnchecked" };

        // List of user configurable KFI parameters used to define the field behaviour
        private UserConfigurableParameter[] _fieldParameters;

        // Private references set on creation in constructor
        private readonly Connection _connection;


        /// <summary>
        /// Only the Browse Collection checkbox starts ticked. A new field therefore defaults to
        /// picking an existing collection with no choice prompt.
        /// </summary>
        internal KFI_Class(Connection connection)
        {
            _connection = connection;

            // Create the user configurable parameters used by this KFI. First create the help class
            Helper help = new Helper();

            // Create the methods checkboxes
            UserConfigurableParameter parameter = help.CreateLookupParameter(BROWSE_FOLDER_PARAM_ID, "Create new file in an existing collection only", ParameterType.Checkbox, CHECKED_VALUE, 
                            "Display a DocuShare File New button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
            parameter = help.CreateLookupParameter(CREATE_FOLDER_PARAM_ID, "Create new file in an existing or new collection", ParameterType.Checkbox, UNCHECKED_VALUE,
                            "Display a DocuShare Create Collection button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
            parameter = help.CreateLookupParameter(REPLACE_FILE_PARAM_ID, "Create new version by replacing an existing version", ParameterType.Checkbox, UNCHECKED_VALUE,
                            "Display a DocuShare File Replace button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
            parameter = help.CreateLookupParameter(PREPEND_FILE_PARAM_ID, "Create new version by prepending to an existing version", ParameterType.Checkbox, UNCHECKED_VALUE,
                            "Display a DocuShare File Prepend button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
            parameter = help.CreateLookupParameter(APPEND_FILE_PARAM_ID, "Create new version by appending to an existing version", ParameterType.Checkbox, UNCHECKED_VALUE,
                            "Display a DocuShare File Append button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
            // And the lookup field checkbox
            parameter = help.CreateLookupParameter(BROWSE_LOOKUP_FIELD_PARAM_ID, "Enable menu item browse button", ParameterType.Checkbox, UNCHECKED_VALUE,
                            "Display a DocuShare Lookup Browse button during KFI for this field", ref CHECKBOX_VALUES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);

            // Create the parameter used by the lookup browser to define a lookup field - has an editor button to load a dialog to select the field to lookup
            parameter = help.CreateParameter(LOOKUP_FIELD_PARAM_ID, "Menu field", ParameterType.String, "",
                            "Browse the list of DocuShare object types for fields that are using menus", false);
            help.AddParameter(ref _fieldParameters, ref parameter);

            // Create the parameter used by the collection browser to define the starting collection - has an editor button to load a dialog to select the folder
            parameter = help.CreateParameter(PARENT_FOLDER_PARAM_ID, "Start At Parent Collection (handle || desc)", ParameterType.String, "",
                            "Enter the parent collection details in format 'handle || description' (e.g. Collection-10 || Test Folder), or leave blank to default to top level", false);
            help.AddParameter(ref _fieldParameters, ref parameter);

            // Search results options
            parameter = help.CreateLookupParameter(SEARCH_RETURN_TYPE_PARAM_ID, "Search Form Return Value Type", ParameterType.Checkbox, SELECTED_OBJECT_AND_PARENT,
                            "Select how results returned from the search form should be displayed in the collections browser, default is 'Select Object + Parent Folder'", 
                            ref SEARCH_RETURN_TYPES, false);
            help.AddParameter(ref _fieldParameters, ref parameter);
           
        }

        /// <summary>
        /// This maps the display text stored in the parameter back to the enum. The strings must
        /// match SEARCH_RETURN_TYPES exactly.
        /// </summary>
        private static SearchFormReturnType SearchFormReturnTypeFromName(string return_type)
        {
            switch (return_type)
            {
                case SELECTED_OBJECT_AND_PARENT:
                    return SearchFormReturnType.SelectedObjectAndParent;
                case SELECTED_OBJECT_ONLY:
                    return SearchFormReturnType.SelectedObjectOnly;
                default:
                    throw new Exception("Invalid search form return type");
            }
        }

        /// <summary>
        /// This is the main method of the KFI class and is called when the user presses the lookup or browse buttons during KFI.
        /// Based upon the parameters set (fieldParameters) either the Collections browser dialog or a menu item browse dialog
        /// will be presented to the user.
        /// </summary>
        /// <param name="field_parameters">List of plugin custom parameters; used to determine field behaviour</param>
        /// <param name="values_out">List of output values selected by operator - only the first element is used for field data</param>
        /// <param name="hidden_values_out">List of output hidden (data) values - not currently used</param>
        /// <returns>State of KFI: 0: Browse failed, 1: Browse success, 2: Not connected, -1 Error</returns>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Check to see if the DocuShare data object is valid - if not the user needs to authenticate
            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoNormal("Requesting connection");
                return 2;
            }

            // The result stays 0 unless a dialog finishes with OK or an exception sets it to -1.
            int result = 0;

            try
            {
                // Variables used by custom parameters
                BrowseModes browse_mode = BrowseModes.CollectionOrFile;
                List<FieldBrowseActions> browse_actions = new List<FieldBrowseActions>();
                // This starts as SelectedObjectOnly and changes only when the search-return
                // parameter is present in field_parameters.
                SearchFormReturnType search_form_return_type = SearchFormReturnType.SelectedObjectOnly;
                string start_at_folder_handle = "";
                string start_at_folder_title = "";
                string lookup_field_property_table = "";
                string lookup_field_property_id = "";

                // Loop over the fields and get the custom parameters
                foreach (UserConfigurableParameter param in field_parameters)
                {
                    switch (param.ID)
                    {
                        // The DocuShare folder browsing parameters
                        case BROWSE_FOLDER_PARAM_ID:
                            // Every browse checkbox that is ticked adds its action, so several
                            // ticks lead to the choice dialog below. An unticked box skips the
                            // rest of its case with continue and leaves browse_mode unchanged.
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.CollectionOrFile;
                            browse_actions.Add(FieldBrowseActions.ExistingCollection);
                            break;
                        case CREATE_FOLDER_PARAM_ID:
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.CollectionOrFile;
                            browse_actions.Add(FieldBrowseActions.CreateCollection);
                            break;
                        case REPLACE_FILE_PARAM_ID:
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.CollectionOrFile;
                            browse_actions.Add(FieldBrowseActions.ReplaceFile);
                            break;
                        case PREPEND_FILE_PARAM_ID:
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.CollectionOrFile;
                            browse_actions.Add(FieldBrowseActions.PrependFile);
                            break;
                        case APPEND_FILE_PARAM_ID:
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.CollectionOrFile;
                            browse_actions.Add(FieldBrowseActions.AppendFile);
                            break;

                        // The DocuShare lookup parameter and browsing parameters
                        case BROWSE_LOOKUP_FIELD_PARAM_ID:
                            // The last ticked checkbox in the array sets browse_mode. In the order
                            // built by the constructor this checkbox comes after the file and
                            // collection ones, so when it is ticked it takes precedence over them.
                            if (param.Value != CHECKED_VALUE) continue;
                            browse_mode = BrowseModes.MenuField;
                            break;
                        case LOOKUP_FIELD_PARAM_ID:
                            // Get the adjoining property table and ID for the menu field
                            if (string.IsNullOrEmpty(param.Value) || !param.Value.Contains("||")) continue;
                            // The value is expected as "table || id". Only the first two parts are
                            // read, so "a || b || c" yields table "a" and id "b" and drops "c".
                            string[] field_param_parts = param.Value.Split(new[] { "||" }, StringSplitOptions.None);
                            lookup_field_property_table = field_param_parts[0].Trim();
                            lookup_field_property_id = field_param_parts[1].Trim();
                            break;

                        // The DocuShare parent folder parameter
                        case PARENT_FOLDER_PARAM_ID:
                            // Get the parent folder handle
                            if (string.IsNullOrEmpty(param.Value) || !param.Value.Contains("||")) continue;
                            // An example value is "Collection-10 || Test Folder", which gives
                            // handle "Collection-10" and title "Test Folder". Text after a second
                            // "||" is ignored.
                            string[] folder_param_parts = param.Value.Split(new[] { "||" }, StringSplitOptions.None);
                            start_at_folder_handle = folder_param_parts[0].Trim();
                            start_at_folder_title = folder_param_parts[1].Trim();
                            break;

                        // The DocuShare search result parameters
                        case SEARCH_RETURN_TYPE_PARAM_ID:
                            search_form_return_type = SearchFormReturnTypeFromName(param.Value);
                            break;
                    }
                }

                // Determine whether this is a browse folder or lookup field function
                switch (browse_mode)
                {
                    // BrowseFolderOptions
                    case BrowseModes.CollectionOrFile:
                        FieldBrowseActions browse_action = FieldBrowseActions.Undefined;

                        // Exactly one action skips the prompt. Any other count, including none,
                        // lets the operator pick one from the list in the save-action form.
                        switch (browse_actions.Count)
                        {
                            case 1:
                                // Only one option selected, use it
                                browse_action = browse_actions[0];
                                break;
                            default:
                                // Allow the user to select from the browse choices
                                using (SaveAction_Form actions = new SaveAction_Form(_connection.PluginSettings, _connection.PluginLogger))
                                {
                                    _connection.PluginLogger.LogInfoNormal("Showing SaveAction_Form");
                                    DialogResult result_a = actions.ShowDialog(SettingStores.PluginKfiField, browse_actions, out browse_action);

                                    // Return control to the ISIS client if cancel was pressed
                                    if (result_a != DialogResult.OK) return 0;
                                }
                                break;
                        }

                        // Create a browse params object
                        BrowseCollectionsParams browse_collection_params = new BrowseCollectionsParams();
                        browse_collection_params.RootCollectionHandle = start_at_folder_handle;
                        browse_collection_params.RootCollectionTitle = start_at_folder_title;
                        browse_collection_params.SearchFormReturnType = search_form_return_type;
                        string action = "";

                        // The flag written to the output string follows the action. Both
                        // collection actions share "-cf", and the actions differ only in whether
                        // new collections may be created. The three file actions allow picking
                        // files only.
                        switch (browse_action)
                        {
                            case FieldBrowseActions.ExistingCollection:
                                browse_collection_params.FormCaption = "Select DocuShare Collection";
                                browse_collection_params.CanSelectCollections = true;
                                browse_collection_params.CanCreateCollections = false;
                                browse_collection_params.CanSelectFiles = false;
                                action = "-cf";
                                break;
                            case FieldBrowseActions.CreateCollection:
                                browse_collection_params.FormCaption = "Select DocuShare Collection";
                                browse_collection_params.CanSelectCollections = true;
                                browse_collection_params.CanCreateCollections = true;
                                browse_collection_params.CanSelectFiles = false;
                                action = "-cf";
                                break;
                            case FieldBrowseActions.ReplaceFile:
                                browse_collection_params.FormCaption = "Select DocuShare File to Replace";
                                browse_collection_params.CanSelectCollections = false;
                                browse_collection_params.CanCreateCollections = false;
                                browse_collection_params.CanSelectFiles = true;
                                action = "-rf";
                                break;
                            case FieldBrowseActions.PrependFile:
                                browse_collection_params.FormCaption = "Select DocuShare File to Prepend To";
                                browse_collection_params.CanSelectCollections = false;
                                browse_collection_params.CanCreateCollections = false;
                                browse_collection_params.CanSelectFiles = true;
                                action = "-pf";
                                break;
                            case FieldBrowseActions.AppendFile:
                                browse_collection_params.FormCaption = "Select DocuShare File to Append To";
                                browse_collection_params.CanSelectCollections = false;
                                browse_collection_params.CanCreateCollections = false;
                                browse_collection_params.CanSelectFiles = true;
                                action = "-af";
                                break;
                        }

                        // Display the browse form to the user and get a DocuShare handle or file name
                        using (BrowseCollections_Form browser = new BrowseCollections_Form(_connection.PluginSettings, _connection.PluginLogger))
                        {
                            _connection.PluginLogger.LogInfoNormal("Showing BrowseCollections_Form");
                            DialogResult dialog_result = browser.ShowDialog(SettingStores.PluginKfiField, _connection.DocuShare, browse_collection_params);

                            // Return control to the ISIS client if cancel was pressed
                            if (dialog_result == DialogResult.OK)
                            {
                                _connection.PluginLogger.LogInfoNormal("Item returned = " + browser.SelectedItem.Handle);
                                // values_out must already hold at least one element, because only
                                // index 0 is written. The handle string carries the action flag
                                // chosen above.
                                values_out[0] = browser.SelectedItem.GetHandleString(action, true);
                                result = 1;
                            }
                        }
                        break;
                    // BrowseLookupFieldOptions
                    case BrowseModes.MenuField:
                        // Menu mode needs a property id. Without one the server lookup is never
                        // attempted, and the operator gets a mandatory-field message.
                        if (string.IsNullOrWhiteSpace(lookup_field_property_id))
                        {
                            _connection.PluginLogger.LogWarnNormal("Lookup field parameter is blank");
                            _connection.PluginLogger.LogUserErrorMessage("Menu field option is mandatory");
                            return -1;
                        }

                        // Get the menu values from the DocuShare server
                        _connection.PluginLogger.LogInfoNormal("Getting property menu items");
                        string[] items_out = _connection.DocuShare.GetPropertyMenuItems(lookup_field_property_table, lookup_field_property_id);

                        // Display the choice from list dialog and get an item
                        using (ChooseFromList_Form chooser = new ChooseFromList_Form(_connection.PluginSettings, _connection.PluginLogger))
                        {
                            _connection.PluginLogger.LogInfoNormal("Showing ChooseFromList_Form");
                            // values_out[0] is passed by ref, so the operator's choice is written
                            // straight into the field value when the dialog returns.
                            DialogResult dialog_result = chooser.ShowForm(SettingStores.PluginKfiField, "Select a menu item", items_out, false, ref values_out[0]);
                            // Return control to the ISIS client if cancel was pressed
                            result = dialog_result == DialogResult.OK ? 1 : 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// This method is called when the user presses one of the editor buttons on custom parameters.
        /// It is used to invoke a choice list of DocuShare menu fields, or a DocuShare collection browser to populate a field's root folder value.
        /// </summary>
        /// <param name="parameter_id">ID of the parameter that the user is trying to edit</param>
        /// <param name="field_parameters">List of plugin custom parameters</param>
        /// <param name="value_out">The value entered by the user to store in the current parameter</param>
        /// <returns>State of KFI: 0: Browse failed, 1: Browse success, 2: Not connected, -1 Error</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // If the Connection object has never been used, ask the user to authenticate
            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoNormal("Requesting connection");
                return 2;
            }

            int result = 0;

            try
            {
                // Other parameter ids fall through with a result of 0 and leave value_out
                // unchanged.
                switch (parameter_id)
                {
                    // The lookup list field EDIT for the browse lookup field parameter
                    case LOOKUP_FIELD_PARAM_ID:
                        string[] menu_properties = null;
                        // The schema call fills menu_properties. The chooser then offers those
                        // values, and the one picked becomes the "table || id" string that
                        // BrowseField later splits.
                        _connection.DocuShare.GetMenuPropertiesFromSchema(out menu_properties);

                        // Display the choice from list dialog and get a value path string
                        using (ChooseFromList_Form chooser = new ChooseFromList_Form(_connection.PluginSettings, _connection.PluginLogger))
                        {
                            _connection.PluginLogger.LogInfoNormal("Showing ChooseFromList_Form");
                            DialogResult dialog_result =  chooser.ShowForm(SettingStores.PluginKfi, "Choose a menu field", menu_properties, true, ref value_out);
                            // Return control to the ISIS client if cancel was pressed
                            result = dialog_result == DialogResult.OK ? 1 : 0;
                        }
                        break;
                    // The collection browser field EDIT for the folder parameter
                    case PARENT_FOLDER_PARAM_ID:
                        // Set up the browse collection params
                        BrowseCollectionsParams browse_collection_params = new BrowseCollectionsParams();
                        browse_collection_params.FormCaption = "Select Parent Collection";
                        browse_collection_params.CanCreateCollections = true;
                        browse_collection_params.CanSelectCollections = true;
                        // Only the chosen object is returned, so the stored handle is the
                        // collection itself and not its parent.
                        browse_collection_params.SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly;

                        // Display the browse collections form to the user and get a DocuShare handle or file name
                        using (BrowseCollections_Form browser = new BrowseCollections_Form(_connection.PluginSettings, _connection.PluginLogger))
                        {
                            _connection.PluginLogger.LogInfoNormal("Showing BrowseCollections_Form");
                            DialogResult dialog_result = browser.ShowDialog(SettingStores.PluginKfi, _connection.DocuShare, browse_collection_params);

                            // Return control to the ISIS client if cancel was pressed
                            if (dialog_result == DialogResult.OK)
                            {
                                DSItemInfo item = browser.SelectedItem;
                                // Update the attribute value with the handle and title
                                value_out = item.Handle + " || " + item.Title;
                                result = 1;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Get the field parameters for this plugin.
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _fieldParameters; }
        }

        /// <summary>
        /// The custom browse interface does not return data not shown to the user, so 0 is used to indicate this status.
        /// </summary>
        /// <param name="field_parameters">List of plugin custom parameters</param>
        /// <returns>Flag for hidden data - must be 0 always</returns>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // Always 0, because BrowseField never fills hidden_values_out.
            return 0;
        }

        /// <summary>
        /// This method returns 1 so the client knows this KFI is implementing the custom browse button.
        /// </summary>
        /// <param name="field_parameters">List of plugin custom parameters</param>
        /// <returns>Flag for own implementation of KFI browse button</returns>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Always 1, so the client calls BrowseField and shows no dialog of its own.
            return 1;
        }
    }
}
