/*
 * Implements a KFI field that opens a SharePoint picker and returns the chosen value, and the kind
 * of picker depends on the saved "browse" parameter. The constructor builds the parameter
 * definitions that the host reads through FieldBrowseParameters. EditCustomParameter fills in the
 * lookup column, root folder and user group parameters. BrowseField later reads those saved values
 * back, runs the matching dialog and returns a display value, plus a hidden value for lookup and
 * people fields. Both methods return 2 without showing UI when the connection is down, and both
 * return 1 only when the user picks something.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SP = SharePoint.Interfaces;

namespace PriraTor.Plugins.SharePoint
{
    //---------------- This class is for a KFI field where we want to browse for a value

    class KfiBrowse : PriraTor.Interfaces.IKFI
    {
        /// <summary>
        /// These strings are the choices shown in the "Browse for" parameter, and BrowseField and
        /// FieldReturnsHiddenData compare the saved value against them exactly. Renaming one means
        /// values already stored would no longer match any case.
        /// </summary>
        const string BROWSE_FOLDER_OPTION = "Folder";
        const string BROWSE_LOOKUP_COLUMN_OPTION = "Lookup Column"; //These are NOT input by the user
        const string BROWSE_SEARCH_OPTION = "Search";
        const string BROWSE_PERSON_OPTION = "Person";
        const string BROWSE_PERSON_OR_GROUP_OPTION = "Person or Group";
        const string BROWSE_WORKFLOW_TEMPLATES = "Workflow Templates";

        /// <summary>
        /// These ids are used to look up saved parameters with FindParamByName, and the host passes
        /// them back as parameter_id to EditCustomParameter, so each must stay equal to the id
        /// given when the parameter was created.
        /// </summary>
        const string PARAM_ID_USER_GROUP = "UserGroup";
        const string PARAM_ID_BROWSE = "browse";
        const string PARAM_ID_LOOKUP = "lookup";
        const string PARAM_ID_ROOT_FOLDER = "RootFolder";


        /// <summary>
        /// Holds the concrete Connection cast from the interface. BrowseField and
        /// EditCustomParameter read its Connected flag, its root SharePointURL and its SharePoint
        /// service through this field.
        /// </summary>
        Connection _connection;
        PriraTor.Interfaces.UserConfigurableParameter[] _kfi_parameters;
        PriraTor.Interfaces.Helper _helper;
        /// <summary>
        /// Remembers the criteria from the last search that was not cancelled, for the lifetime of
        /// this instance, so that the next search dialog reopens with them. It starts out null.
        /// </summary>
        SPSearchForm.SearchCriteria _lastSearchSettings;

        //-----------------------------------------------------------------------------

        public KfiBrowse(PriraTor.Interfaces.IConnection connection)
        {
            // The direct cast throws InvalidCastException unless the caller passes this plugin's
            // own Connection type.
            _connection = (Connection)connection;

            _helper = new PriraTor.Interfaces.Helper();

            //define the custom parameters

            string[] browse_options = { BROWSE_FOLDER_OPTION, BROWSE_LOOKUP_COLUMN_OPTION, BROWSE_SEARCH_OPTION, BROWSE_PERSON_OPTION, BROWSE_PERSON_OR_GROUP_OPTION, BROWSE_WORKFLOW_TEMPLATES };
            PriraTor.Interfaces.UserConfigurableParameter parameter;
            // The first parameter is the browse type. Its default is Folder, and its choice list
            // is exactly the six constants above.
            parameter = _helper.CreateLookupParameter(PARAM_ID_BROWSE, "Browse for", PriraTor.Interfaces.ParameterType.lookuptype_string, BROWSE_FOLDER_OPTION, "What this KFI field will browse", ref browse_options, false);
            // The array is passed by ref so the helper can replace _kfi_parameters with a grown
            // copy. The order of the AddParameter calls is the order in which the four parameters
            // are defined.
            _helper.AddParameter(ref _kfi_parameters, ref parameter);

            // Holds the encoded column setting that EditCustomParameter writes and BrowseField
            // decodes with ColumnSettingParser.
            parameter = _helper.CreateParameter(PARAM_ID_LOOKUP, BROWSE_LOOKUP_COLUMN_OPTION, PriraTor.Interfaces.ParameterType.info_string, "", "Details of the lookup column", true);
            _helper.AddParameter(ref _kfi_parameters, ref parameter);

            parameter = _helper.CreateParameter(PARAM_ID_ROOT_FOLDER, "Root Folder", PriraTor.Interfaces.ParameterType.folder, "", "Specify the url to display at when browsing for folders", true);
            _helper.AddParameter(ref _kfi_parameters, ref parameter);

            // Holds the group name that EditCustomParameter picks from a groups-only browse. The
            // Person browse passes it on as a filter.
            parameter = _helper.CreateParameter(PARAM_ID_USER_GROUP, "User Group", PriraTor.Interfaces.ParameterType.folder, "", "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users", true);
            _helper.AddParameter(ref _kfi_parameters, ref parameter);

            Plugins.Common.PluginLogger.LogInfoDetail("SPKFI initialized");
        }

        //-----------------------------------------------------------------------------

        public int BrowseField(ref PriraTor.Interfaces.UserConfigurableParameter[] kfi_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Zero is returned when nothing is chosen, for example when a dialog is cancelled, the
            // browse parameter is missing, or its value matches no case.
            int result = 0;

            if (_connection.Connected)
            {
                Plugins.Common.PluginLogger.LogInfoDetail("IKFI.BrowseField: Connected");

                try
                {
                    //find out what kind of browse to perform

                    PriraTor.Interfaces.UserConfigurableParameter browse_param = new PriraTor.Interfaces.UserConfigurableParameter();
                    // If the field has no browse parameter saved, no dialog is shown and the
                    // method returns 0.
                    if (SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_BROWSE, out browse_param))
                    {
                        switch (browse_param.Value)
                        {
                            case BROWSE_FOLDER_OPTION: //Browse for folder
                                {
                                    PriraTor.Interfaces.UserConfigurableParameter folder_url_param;
                                    SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_ROOT_FOLDER, out folder_url_param);
                                    // An empty root folder means the browse starts at the
                                    // connection's root URL.
                                    string folder_url = folder_url_param.Value;
                                    if (string.IsNullOrEmpty(folder_url))
                                        folder_url = _connection.SharePointURL;
                                    else if (!folder_url.StartsWith(_connection.SharePointURL, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // A root folder that does not already begin with the
                                        // connection URL (compared case-insensitively) is treated
                                        // as relative. For example, "/Docs/Reports" is joined onto
                                        // SharePointURL, while a value that already starts with
                                        // that URL is used unchanged.
                                        folder_url = SP.SPHelper.UrlJoin(_connection.SharePointURL, folder_url);
                                    }

                                    SPChooseFileDialog folder_form = new SPChooseFileDialog(_connection, SPChooseFileDialog.FileOrFolder.FOLDER);
                                    folder_form.DisplaySubNodes(folder_url);

                                    // Any dialog result other than Cancel counts as a choice here,
                                    // which differs from BrowsePeopleAndGroups, where only OK
                                    // does. Folder browsing sets values_out but never touches
                                    // hidden_values_out.
                                    if (folder_form.ShowDialog() != DialogResult.Cancel)
                                    {
                                        string new_url = folder_form.ChosenUrl;
                                        Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", new_url));

                                        values_out = new string[] { new_url };
                                        result = 1;
                                    }
                                }
                                break;

                            case BROWSE_SEARCH_OPTION: // Search
                                {
                                    // The previous criteria are passed in so the search reopens
                                    // where the user left it. They are replaced only when a result
                                    // is accepted.
                                    SPSearchForm form = new SPSearchForm(_connection, true, _lastSearchSettings);
                                    if (form.ShowDialog() != DialogResult.Cancel)
                                    {
                                        string url = form.ChosenUrl;
                                        Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", url));
                                        _lastSearchSettings = form.Settings;
                                        values_out = new string[] { url };
                                        result = 1;
                                    }
                                }
                                break;

                            case BROWSE_LOOKUP_COLUMN_OPTION:
                                {
                                    //Browse for Lookup Column data

                                    //load in the saved column setting

                                    PriraTor.Interfaces.UserConfigurableParameter lookup_param;
                                    // A missing lookup parameter gives an empty setting, which the
                                    // next check rejects with -1.
                                    string column_setting = SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_LOOKUP, out lookup_param) ? lookup_param.Value : "";
                                    string column_display_value = "";
                                    string column_value = "";
                                    
                                    //make sure saved column setting has been decoded ok

                                    if (column_setting == "")
                                    {
                                        Plugins.Common.PluginLogger.LogWarnNormal("IKFI.BrowseField: Lookup column data has not been set yet, cancelling browse.");
                                        Plugins.Common.PluginLogger.LogUserErrorMessage("Error: No lookup column defined. Please choose a lookup column in the SharePoint tab of the KFI field editor dialog.");
                                        return -1;
                                    }


                                    var parser = new Plugins.SharePoint.ColumnSettingParser();
                                    // Decode must understand the format that EditCustomParameter
                                    // produces with Encode. If it fails, the method cannot tell
                                    // which column to browse and returns -1.
                                    if (!parser.Decode(column_setting))
                                    {
                                        Plugins.Common.PluginLogger.LogWarnNormal("IKFI.BrowseField: Lookup column parse error, cancelling browse. " + column_setting);
                                        Plugins.Common.PluginLogger.LogUserErrorMessage("Error reading the saved lookup column details.\r\nCannot identify which column to browse.");
                                        return -1;
                                    }

                                    string folder_url = parser.FolderURL;
                                    Guid columnID = parser.ColumnID;

                                    //find the column

                                    SP.SPColumnBase column = _connection.SharePoint.GetColumnById(folder_url, columnID);
                                    if (column == null)
                                    {
                                        Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: Lookup column not found. '{0}', '{1}', '{2}'", parser.ColumnName, parser.ColumnID, parser.FolderURL));
                                        Plugins.Common.PluginLogger.LogUserErrorMessage(string.Format("Error: could not find the lookup column named '{0}'. Has it been deleted?\n\nPlease check the settings in the SharePoint tab of the KFI field editor dialog", parser.ColumnName));
                                        return -1;
                                    }


                                    // These two lists are parallel: the dialog shows the display
                                    // list, and the selected indices are later used to read the
                                    // value list. Every source below must fill them to the same
                                    // length and in the same order.
                                    List<string> lookup_list_items_display = new List<string>();
                                    List<string> lookup_list_items_value = new List<string>();

                                    switch (column.SharePointType)
                                    {
                                        case "Lookup":
                                        case "LookupMulti":
                                        case "User":
                                        case "UserMulti":
                                            {
                                                // get the lookup items

                                                string site_url = _connection.SharePoint.WebUrlFromPageUrl(folder_url).SiteUrl;
                                                string list_id = column.LookupListID;
                                                string field = column.LookupFieldName;

                                                // User columns do not read the list named by list_id
                                                // and field. They read the user information list
                                                // with users and groups included and no group
                                                // filter. Here list_id and field appear only in the
                                                // warning.
                                                if (column.SharePointType == "User" || column.SharePointType == "UserMulti")
                                                {
                                                    //hack - special user-info list handling
                                                    if (!_connection.SharePoint.GetFieldValuesFromUserInfoList(site_url, true, true, null/*all users and groups*/, ref lookup_list_items_display, ref lookup_list_items_value))
                                                        Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: could not retrieve user lookup list items. '{0}', '{1}', '{2}'", site_url, list_id, field));
                                                }
                                                else if (!_connection.SharePoint.GetFieldValuesFromList(site_url, list_id, field, ref lookup_list_items_display, ref lookup_list_items_value))
                                                    Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: could not retrieve lookup list items. '{0}', '{1}', '{2}'", site_url, list_id, field));

                                            }
                                            break;

                                        case "Choice":
                                        case "MultiChoice":
                                            {
                                                // get the possible choices

                                                lookup_list_items_display = column.Choices;
                                                // Both names refer to the same list, so for choice
                                                // columns the stored value is the same as the
                                                // display text.
                                                lookup_list_items_value = lookup_list_items_display;

                                            }
                                            break;

                                        case "TaxonomyFieldType":
                                        case "TaxonomyFieldTypeMulti":
                                            {
                                                // get the hierarchy items

                                                PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Executing BrowseTaxonomyColumn");

                                                // Taxonomy columns use their own dialog, which
                                                // writes into element 0 of the caller's arrays in
                                                // place, so both arrays must already have at least
                                                // one element. Its return code is passed straight
                                                // back, and the list dialog below is skipped.
                                                int i = Plugins.SharePoint.Dialog_Code.BrowseTaxonomyColumn(_connection,
                                                    column,
                                                    folder_url, ref values_out[0], ref hidden_values_out[0]);

                                                return i;
                                            }

                                        default:
                                            // An unknown column type leaves both lists empty, and
                                            // the dialog below still opens with no items.
                                            PriraTor.Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: unexpected type '{0}'", column.SharePointType));
                                            break;
                                    }


                                    // now let the user choose from it

                                    ChooseFromListDialog dialog = new ChooseFromListDialog(_connection);
                                    // Multiple selection follows the column type, for example
                                    // LookupMulti or UserMulti.
                                    dialog.AllowMultipleSelections = column.IsMultiValueType;
                                    dialog.FieldName = column.DisplayName;
                                    dialog.FieldDescription = column.Description;
                                    dialog.Items = lookup_list_items_display.ToArray();

                                    //also display any existing values

                                    if (hidden_values_out.Length > 0 && !string.IsNullOrEmpty(hidden_values_out[0]))
                                    {
                                        //show the current selection
                                        string[] items = new string[0];
                                        string[] values = new string[0];
                                        if (column.UnpackValue(hidden_values_out[0], ref items, ref values))
                                        {
                                            dialog.SelectedItems = items;
                                            Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Setting previously-selected value of {0}", hidden_values_out[0]));
                                        }
                                        else
                                            Plugins.Common.PluginLogger.LogWarnSevere(string.Format("IKFI.BrowseField: Failed to unpack Sharepoint field value '{0}'", hidden_values_out[0]));
                                    }
                                    //Set current value to default if Default is set and no current value is present
                                    else if (column.DefaultValue != "")
                                    {
                                        // The column default is only applied when there is no
                                        // earlier hidden value to restore.
                                        dialog.SelectedItem = column.DefaultValue;
                                        Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Setting column default value of {0}", column.DefaultValue));
                                    }



                                    if (dialog.ShowDialog() != DialogResult.Cancel)
                                    {
                                        //use the selected item as a return value - first get the plain value before it's modified

                                        var values_list = new List<string>();
                                        // Each selected index points into both the shown display
                                        // list and the parallel value list. For example, if the
                                        // user picks item 2 of ["Red","Green","Blue"] with values
                                        // ["1","2","3"], values_list becomes ["3"].
                                        foreach (int index in dialog.SelectedIndices)
                                            values_list.Add(lookup_list_items_value[index]);

                                        //then pack it into a sensibly-formatted Sharepoint item

                                        column_display_value = column.PackDisplayValue(dialog.SelectedItems);
                                        column_value = column.PackValue(dialog.SelectedItems, values_list.ToArray());

                                        Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Lookup value chosen {0} : {1}", column_display_value, column_value));

                                        // Both outputs are replaced with one-element arrays, so
                                        // any earlier contents of the caller's arrays are dropped.
                                        values_out = new string[] { column_display_value };
                                        hidden_values_out = new string[] { column_value };
                                        result = 1;
                                    }

                                }
                                break;


                            case BROWSE_PERSON_OPTION: // Person
                                {
                                    PriraTor.Interfaces.UserConfigurableParameter user_param;
                                    // The group chosen for the User Group parameter limits the
                                    // people list. An empty value lists all users.
                                    SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_USER_GROUP, out user_param);
                                    string user = user_param.Value;
                                    string display_value = "";
                                    string hidden_value = "";

                                    // The first flag includes users and the second excludes
                                    // groups.
                                    result = BrowsePeopleAndGroups(true, false, user, ref display_value, ref hidden_value);

                                    // The outputs are overwritten even when the dialog is
                                    // cancelled or fails. Because BrowsePeopleAndGroups assigns
                                    // its strings only after OK, both outputs then hold empty
                                    // strings.
                                    values_out = new string[] { display_value };
                                    hidden_values_out = new string[] { hidden_value };
                                }
                                break;

                            case BROWSE_PERSON_OR_GROUP_OPTION: // Person or Group
                                {
                                    string display_value = "";
                                    string hidden_value = "";

                                    // Both users and groups are listed, and no group filter is
                                    // applied.
                                    result = BrowsePeopleAndGroups(true, true, "", ref display_value, ref hidden_value);

                                    values_out = new string[] { display_value };
                                    hidden_values_out = new string[] { hidden_value };
                                }
                                break;
                            case BROWSE_WORKFLOW_TEMPLATES: //Workflow Templates
                                {
                                    // Unlike the folder browse, the saved root folder value is
                                    // passed on as it is, without being joined onto the connection
                                    // URL. The chosen template is written into element 0 of the
                                    // caller's array in place.
                                    string url = SP.SPHelper.GetParameterValueById(kfi_parameters, PARAM_ID_ROOT_FOLDER);
                                    result = SharePoint.Dialog_Code.BrowseWorkflowTemplates(_connection, url, ref values_out[0]);
                                }
                                break;

                            default:

                                Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: unexpected browse value '{0}'", browse_param.Value));
                                break;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Plugins.Common.PluginLogger.LogErrorSevere("IKFI.BrowseField: Error browsing field: " + ex.Message);
                    Plugins.Common.PluginLogger.LogUserErrorMessage("There was an error browsing the field: " + ex.Message);
                    // -99 marks an unexpected exception, which is kept separate from the -1
                    // returned for errors that were detected.
                    result = -99;
                }
            }
            else
            {
                result = 2;	// return value of 2 indicates that the lookup version of source not currently connected		
            }

            return result;
        }

        //-----------------------------------------------------------------------------

        private int BrowsePeopleAndGroups(bool include_users, bool include_groups, string user_group, ref string value_out, ref string hidden_value_out)
        {
            // Returns 1 after an OK selection, 0 after a cancel, and -1 when the list cannot be
            // read or an exception occurs. The ref strings are assigned only in the OK case.
            int result = 0;

            try
            {
                //get the "User Information List" items

                List<string> items_display = new List<string>();
                List<string> items_value = new List<string>();

                // People and groups are always read from the connection's root URL. The user_group
                // argument narrows the result, and an empty string gives no filter.
                if (_connection.SharePoint.GetFieldValuesFromUserInfoList(_connection.SharePointURL, include_users, include_groups, user_group, ref items_display, ref items_value))
                {
                    // The dialog is disposed when the block exits, so its selection must be copied
                    // out inside this block.
                    using (ChooseFromListDialog dialog = new ChooseFromListDialog(_connection))
                    {

                        dialog.AllowMultipleSelections = true;
                        dialog.FieldName = "Choose one or more items in list";
                        dialog.Items = items_display.ToArray();

                        // The condition is true only when both users and groups are included, and
                        // it picks the label the dialog shows.
                        if (include_users && include_groups != false)
                            dialog.FieldDescription = "SharePoint Person And Group Lookup";
                        else if (include_users)
                            dialog.FieldDescription = "SharePoint Person Lookup";
                        else
                            dialog.FieldDescription = "SharePoint Group Lookup";

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // The outputs are cleared before they are built up, so earlier values
                            // are never appended to.
                            value_out = "";
                            hidden_value_out = "";

                            //Multiple selections are comma-separated, so (unlike the lookup column) no array is required here.

                            for (int i = 0; i < dialog.SelectedItems.Length; i++)
                            {
                                // The display value joins names with commas. For example, picking
                                // Ann and Bob gives "Ann,Bob".
                                value_out += (string.IsNullOrEmpty(value_out) ? dialog.SelectedItems[i] : ("," + dialog.SelectedItems[i]));
                                // SelectedItems[i] is paired with SelectedIndices[i] by position,
                                // so both must list the selection in the same order. With values
                                // "12" and "15", the hidden value becomes "12;#Ann;#15;#Bob;#",
                                // including a trailing separator.
                                hidden_value_out += items_value[dialog.SelectedIndices[i]] + ";#" + dialog.SelectedItems[i] + ";#"; // (Note: Sharepoint requires these values must be separated by ';#')
                            }

                            Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Lookup value chosen {0} : {1}", value_out, hidden_value_out));
                            result = 1;
                        }
                    }
                }
                else
                {
                    Plugins.Common.PluginLogger.LogWarnSevere("BrowsePeopleAndGroups failed");
                    Plugins.Common.PluginLogger.LogUserErrorMessage("Browse SharePoint people and groups failed");
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                Plugins.Common.PluginLogger.LogWarnSevere("BrowsePeopleAndGroups Ex: " + ex.Message);
                Plugins.Common.PluginLogger.LogUserErrorMessage("BrowsePeopleAndGroups error - " + ex.Message);
                result = -1;
            }

            return result;
        }

        //-----------------------------------------------------------------------------

        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] kfi_parameters, ref string value_out)
        {
            //used to edit Lookup Column settings and the Root Folder

            if (!_connection.Connected)
                return 2;	// return value of 2 indicates that the lookup version of source not currently connected		

            // Zero is returned for a cancelled dialog, a parameter that does not apply, or an
            // unknown parameter id.
            int result = 0;

            //find out what is being browsed

            PriraTor.Interfaces.UserConfigurableParameter browse_param;
            // The browse type is read from the same parameter array, so the lookup editor can
            // refuse to run for fields that are not lookup fields.
            string browse_value = SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_BROWSE, out browse_param) ? browse_param.Value : "";

            switch (parameter_id)
            {

                case PARAM_ID_LOOKUP:
                    {
                        if (browse_value != BROWSE_LOOKUP_COLUMN_OPTION)
                        {
                            System.Windows.Forms.MessageBox.Show("This is not a lookup column KFI, so lookups are not required.", "Not Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return 0;
                        }

                        //load in the saved column setting

                        PriraTor.Interfaces.UserConfigurableParameter lookup_param;

                        string column_setting = SP.SPHelper.FindParamByName(kfi_parameters, PARAM_ID_LOOKUP, out lookup_param) ? lookup_param.Value : "";

                        var parser = new Plugins.SharePoint.ColumnSettingParser();

                        SPBrowseColumnsDialog form;

                        // A saved setting that decodes correctly reopens the column browser at the
                        // saved folder, column and content type.
                        if (parser.Decode(column_setting))
                        {
                            form = new SPBrowseColumnsDialog(_connection, parser.FolderRootURL, parser.FolderURL, parser.ColumnID, parser.ColumnName, parser.ContentTypeID, parser.ContentTypeName);
                        }
                        else
                        {
                            if (column_setting != "")
                                Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.EditCustomParameter: Couldn't parse lookup column value '{0}'", column_setting));

                            // If there is no saved setting, or it cannot be read, the browser
                            // starts at the connection root with nothing selected. Only a
                            // non-empty setting that failed to parse is logged.
                            form = new SPBrowseColumnsDialog(_connection, _connection.SharePointURL, "", Guid.Empty, "", "", "");
                        }


                        if (form.ShowDialog() != DialogResult.Cancel)
                        {
                            // A fresh parser is created so that no state from the earlier Decode
                            // carries into the new encoding.
                            parser = new Plugins.SharePoint.ColumnSettingParser();
                            if (!parser.Encode(form.FolderRootURL, form.SelectedFolder, form.SelectedColumnID, form.SelectedColumnName, form.SelectedContentTypeID, form.SelectedContentTypeName))
                            {
                                Plugins.Common.PluginLogger.LogWarnSevere("IKFI.EditCustomParameter: Error encoding lookup column value");
                                Plugins.Common.PluginLogger.LogUserErrorMessage("Error: Could not save lookup column value.");
                                return -1;
                            }

                            Plugins.Common.PluginLogger.LogInfoDetail("IKFI.EditCustomParameter: Column chosen " + form.SelectedColumnName);
                            // This encoded string becomes the saved lookup parameter that
                            // BrowseField later decodes.
                            value_out = parser.ColumnSetting;
                            result = 1;
                        }
                        else
                            Plugins.Common.PluginLogger.LogInfoDetail("IKFI.EditCustomParameter: User cancelled browse dialog");
                    }
                    break;

                case PARAM_ID_ROOT_FOLDER:
                    {
                        // The folder picker always starts at the connection root and does not
                        // start from the currently saved root folder.
                        SPChooseFileDialog folder_form = new SPChooseFileDialog(_connection, SPChooseFileDialog.FileOrFolder.FOLDER);
                        folder_form.DisplaySubNodes(_connection.SharePointURL);

                        if (folder_form.ShowDialog() != DialogResult.Cancel)
                        {
                            string new_url = folder_form.ChosenUrl;
                            Plugins.Common.PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", new_url));

                            value_out = new_url;
                            result = 1;
                        }
                    }
                    break;

                case PARAM_ID_USER_GROUP:
                    {
                        string hidden_value_out = "";
                        // Only groups are listed. The comma-joined group names go into value_out,
                        // and the hidden value is thrown away, so only names are saved for the
                        // User Group parameter.
                        result = BrowsePeopleAndGroups(false, true, "", ref value_out, ref hidden_value_out);
                    }
                    break;

                default:
                    // An unknown parameter id shows no UI and returns 0.
                    Plugins.Common.PluginLogger.LogWarnNormal(string.Format("IKFI.EditCustomParameter: Unexpected parameter id '{0}'", parameter_id));
                    break;
            }


            return result;
        }

        //-----------------------------------------------------------------------------

        public int FieldReturnsHiddenData(ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters)
        {
            //send back a value of 1 to tell the host that we have a hidden data value to save

            PriraTor.Interfaces.UserConfigurableParameter browse_param = new PriraTor.Interfaces.UserConfigurableParameter();
            // Tells the host whether BrowseField sets a hidden value for this field. The answer
            // depends only on the saved browse type.
            if (SP.SPHelper.FindParamByName(field_parameters, PARAM_ID_BROWSE, out browse_param))
            {
                switch (browse_param.Value)
                {
                    // These three are exactly the browse types for which BrowseField assigns
                    // hidden_values_out. The folder, search and workflow template browses set only
                    // the display value.
                    case BROWSE_LOOKUP_COLUMN_OPTION:
                    case BROWSE_PERSON_OPTION:
                    case BROWSE_PERSON_OR_GROUP_OPTION:
                        return 1;
                }
            }

            // This is also the result when the browse parameter is missing.
            return 0;

        }

        //-----------------------------------------------------------------------------

        public int FieldUsesOwnDialog(ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters)
        {
            //always use own dialog
            return 1;
        }

        //-----------------------------------------------------------------------------

        public PriraTor.Interfaces.UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                // Returns the array built in the constructor itself rather than a copy, so callers
                // share the same instance.
                return _kfi_parameters;
            }
        }

        //-----------------------------------------------------------------------------

    }
}
