/*
 * Implements the IKFI browse interface over a SharePoint connection. The constructor defines four
 * parameters, and BrowseField reads the saved browse choice to open a folder browser, folder
 * search, lookup-column value chooser, people or group picker, or workflow template browser.
 * EditCustomParameter fills the lookup column, root folder and user group parameters through their
 * own dialogs, and FieldReturnsHiddenData reports which choices also produce a hidden value.
 * Results come back through ref outputs and an Int32 MessageBoxResult. State kept between calls is
 * only the connection, the parameter definitions and the last accepted search criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint2013Plugin.Forms;
using SharePoint_Library;
using System.Windows.Forms;

namespace SharePoint2013Plugin.Plugin
{
    class KfiBrowse : IKFI
    {
        /// <summary>
        /// Display texts of the six browse choices. The chosen value is compared against these
        /// exact strings in BrowseField, EditCustomParameter and FieldReturnsHiddenData, so the
        /// list box entries and the switch cases must stay identical.
        /// </summary>
        private const string BROWSE_FOLDER_OPTION = "Folder";
        private const string BROWSE_LOOKUP_COLUMN_OPTION = "Lookup Column";
        private const string BROWSE_SEARCH_OPTION = "Search";
        private const string BROWSE_PERSON_OPTION = "Person";
        private const string BROWSE_PERSON_OR_GROUP_OPTION = "Person or Group";
        private const string BROWSE_WORKFLOW_TEMPLATES = "Workflow Templates";
        
        /// <summary>
        /// Ids used to find parameter values in the arrays passed to each method;
        /// EditCustomParameter also switches on them.
        /// </summary>
        private const string PARAM_ID_BROWSE = "browse";
        private const string PARAM_ID_LOOKUP = "lookup";
        private const string PARAM_ID_ROOT_FOLDER = "RootFolder";
        private const string PARAM_ID_USER_GROUP = "UserGroup";

        private Connection _connection;
        private Helper _helper;

        private UserConfigurableParameter[] _kfi_parameters;
        /// <summary>
        /// Criteria from the last search on this instance that ended in OK; they are handed to the
        /// next search dialog so it opens with them.
        /// </summary>
        private SearchFolders_Form.SearchCriteria _lastSearchSettings;

        public KfiBrowse(IConnection connection)
        {
            // The explicit cast throws InvalidCastException unless the connection is this plugin's
            // Connection type.
            _connection = (Connection)connection;
            _helper = new Helper();

            String[] browse_values = new String[] 
            { 
                BROWSE_FOLDER_OPTION, 
                BROWSE_LOOKUP_COLUMN_OPTION, 
                BROWSE_SEARCH_OPTION, 
                BROWSE_PERSON_OPTION, 
                BROWSE_PERSON_OR_GROUP_OPTION, 
                BROWSE_WORKFLOW_TEMPLATES 
            };

            // A list box offering the six choices, with Folder given as its default value.
            UserConfigurableParameter pm = _helper.CreateLookupParameter(PARAM_ID_BROWSE, "Browse for", ParameterType.ListBox, BROWSE_FOLDER_OPTION, "What this KFI field will browse", ref browse_values, false);
            _helper.AddParameter(ref _kfi_parameters, ref pm);

            pm = _helper.CreateParameter(PARAM_ID_LOOKUP, BROWSE_LOOKUP_COLUMN_OPTION, ParameterType.SharePointColumnInformation, string.Empty, "Details of the lookup column", false);
            _helper.AddParameter(ref _kfi_parameters, ref pm);

            pm = _helper.CreateParameter(PARAM_ID_ROOT_FOLDER, "Root Folder", ParameterType.SharePointFolderBrowser, string.Empty, "Specify the root url to use when browsing for folders, or searching for people and groups. Leave this blank to use the connection url", false);
            _helper.AddParameter(ref _kfi_parameters, ref pm);

            pm = _helper.CreateParameter(PARAM_ID_USER_GROUP, "User Group", ParameterType.SharePointFolderBrowser, string.Empty, "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users", true);
            _helper.AddParameter(ref _kfi_parameters, ref pm);
            
            PluginLogger.LogInfoDetail("SPKFI initialized");
        }

        /// <summary>
        /// Returns a MessageBoxResult as Int32: NotConnected without a connection, Error when an
        /// exception reaches the catch below, Cancel for missing or unusable lookup settings, OK
        /// when a value was chosen, and NotSet for a cancelled dialog or unknown choice. Taxonomy
        /// and workflow paths return whatever BrowseCode gives. Some branches replace the caller's
        /// arrays with new one-element arrays, while the taxonomy, user-column and workflow paths
        /// write element 0 in place.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] kfi_parameters, ref String[] values_out, ref String[] hidden_values_out)
        {
            // Stays NotSet unless a branch sets it, which is what a cancelled dialog reports.
            Int32 msg_response = (Int32)MessageBoxResult.NotSet;

            // Without a live connection no parameter is read and no dialog opens.
            if (_connection.Connected)
            {
                PluginLogger.LogInfoDetail("IKFI.BrowseField: Connected");

                try
                {
                    String browse_type = PluginHelper.GetParameterValue(kfi_parameters, PARAM_ID_BROWSE);

                    switch(browse_type)
                    {
                        case BROWSE_FOLDER_OPTION:      // Browse SharePoint Sites and Folders
                        {
                            // Create the starting root url and make sure it contains the main SharePoint url
                            String root_url = PluginHelper.GetParameterValue(kfi_parameters, PARAM_ID_ROOT_FOLDER);
                            // For example, a setting of "sites/hr" is joined under the connection
                            // url, while a full url beginning with the connection url, in any
                            // letter case, is used as it is.
                            if (string.IsNullOrEmpty(root_url))
                            {
                                // Blank use the default
                                root_url = _connection.SharePointURL;
                            }
                            else if (!root_url.StartsWith(_connection.SharePointURL, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Assume the root url given is a relative url and append this to the main url
                                root_url = SPHelper.UrlJoin(_connection.SharePointURL, root_url);
                            }

                            // The using block disposes the form on every exit, including the break
                            // on cancel.
                            using (BrowseFolders_Form browse_frm = new BrowseFolders_Form(_connection, BrowseFolders_Form.FileOrFolder.FOLDER))
                            {
                            browse_frm.DisplaySubNodes(root_url);                    // Need to navigate into the server node as the root url is deeper than the top root node
                            
                            if (browse_frm.ShowDialog() == DialogResult.Cancel)
                            {
                                // Cancel leaves values_out untouched and the result NotSet.
                                break;
                            }

                            String folder_chosen = browse_frm.ChosenUrl;
                            PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", folder_chosen));

                            // Replaces the caller's array with a single element holding the chosen
                            // url.
                            values_out = new String[] { folder_chosen };
                            msg_response = (Int32)MessageBoxResult.OK;
                            }
                        }
                        break;
                    
                        case BROWSE_SEARCH_OPTION:      // Search for SharePoint Folders
                        {
                            // The form opens with the criteria of the last search on this instance
                            // that ended in OK.
                            using (SearchFolders_Form frm = new SearchFolders_Form(_connection, true, _lastSearchSettings))
                            {

                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                            {
                                break;
                            }

                            String folder_chosen = frm.ChosenUrl;
                            PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", folder_chosen));
                            // Saved only after OK, so a cancelled search keeps the earlier
                            // criteria for next time.
                            _lastSearchSettings = frm.Settings;

                            values_out = new String[] { folder_chosen };
                            msg_response = (Int32)MessageBoxResult.OK;
                            }
                        }
                        break;

                        case BROWSE_LOOKUP_COLUMN_OPTION:       // Lookup List Values
                        {
                            // The lookup parameter holds a column setting in the format that
                            // ColumnSettingParser.Encode produces in EditCustomParameter; it is
                            // decoded below into a folder url and a column id.
                            String lookup_settings = PluginHelper.GetParameterValue(kfi_parameters, PARAM_ID_LOOKUP);

                            String sp_value = string.Empty;
                            String sp_hidden_value = string.Empty;
                            
                            // Each of the three checks below logs, tells the user, and returns
                            // Cancel without opening any dialog.
                            if (String.IsNullOrWhiteSpace(lookup_settings))
                            {
                                PluginLogger.LogWarnNormal("IKFI.BrowseField: Lookup column data has not been set yet, cancelling browse.");
                                PluginLogger.LogUserErrorMessage("Error: No lookup column defined. Please choose a lookup column in the SharePoint tab of the KFI field editor dialog.");

                                msg_response = (Int32)MessageBoxResult.Cancel;
                                break;
                            }

                            ColumnSettingParser col_setting = new ColumnSettingParser();
                            if (!col_setting.Decode(lookup_settings))
                            {
                                PluginLogger.LogWarnNormal("IKFI.BrowseField: Lookup column parse error, cancelling browse. " + lookup_settings);
                                PluginLogger.LogUserErrorMessage("Error reading the saved lookup column details.\r\nCannot identify which column to browse.");

                                msg_response = (Int32)MessageBoxResult.Cancel;
                                break;
                            }

                            String sp_folder_url = col_setting.FolderURL;
                            Guid sp_column_id = col_setting.ColumnID;

                            // Ensure the web url is correct
                            SPColumn sp_column = _connection.SharePoint.GetColumnById(sp_folder_url, sp_column_id);
                            // Null means no column with the saved id was found at the saved folder
                            // url.
                            if (sp_column == null)
                            {
                                PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: Lookup column not found. '{0}', '{1}', '{2}'", col_setting.ColumnName, col_setting.ColumnID, col_setting.FolderURL));
                                PluginLogger.LogUserErrorMessage(string.Format("Error: could not find the lookup column named '{0}'. Has it been deleted?\n\nPlease check the settings in the SharePoint tab of the KFI field editor dialog", col_setting.ColumnName));

                                msg_response = (Int32)MessageBoxResult.Cancel;
                                break;
                            }

                            // Parallel lists: the text at index i is shown in the chooser, and the
                            // id at index i is stored when that text is picked.
                            List<String> sp_list_items = new List<String>();
                            List<String> sp_list_item_ids = new List<String>();

                            // Lookup and user types are handled after this switch, choice types
                            // take their texts here, and taxonomy types hand the whole browse to
                            // BrowseCode.
                            switch (sp_column.SharePointType)
                            {
                                case "Lookup":
                                case "LookupMulti":
                                case "User":
                                case "UserMulti":
                                    break;

                                case "Choice":
                                case "MultiChoice":
                                {
                                    sp_list_items = sp_column.Choices;
                                    // Both names refer to the same list, so the stored id of a
                                    // choice is its own text.
                                    sp_list_item_ids = sp_list_items;       // As there aren't any ids from the list, the list_item just contains the text
                                    break;
                                }

                                case "TaxonomyFieldType":
                                case "TaxonomyFieldTypeMulti":
                                {
                                    PluginLogger.LogInfoDetail("Executing BrowseTaxonomyColumn");
                                    // Writes element 0 of both caller arrays in place, so each
                                    // needs at least one element; otherwise the
                                    // IndexOutOfRangeException is caught below as Error. The
                                    // return skips the chooser.
                                    msg_response = BrowseCode.BrowseTaxonomyColumn(_connection, sp_column, sp_folder_url, ref values_out[0], ref hidden_values_out[0]);
                                    return msg_response;
                                }

                                default:
                                    // An unexpected type carries on with empty lists, so the
                                    // chooser opens with no items.
                                    PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: unexpected type '{0}'", sp_column.SharePointType));
                                    
                                    break;
                            }

                            if ((sp_column.SharePointType == "Lookup") || (sp_column.SharePointType == "LookupMulti") || (sp_column.SharePointType == "User") || (sp_column.SharePointType == "UserMulti"))
                            {
                                // Lookup values are read from the site derived from the column's
                                // folder url, not from the connection root.
                                String webUrl = _connection.SharePoint.WebUrlFromPageUrl(sp_folder_url).SiteUrl;
                                // Guid.Parse throws FormatException for a malformed id, which the
                                // outer catch reports as Error. It runs before the user check, so
                                // user columns are affected too.
                                Guid list_id = Guid.Parse(sp_column.LookupListID);
                                String list_field_name = sp_column.LookupFieldName;

                                if (sp_column.SharePointType == "User" || sp_column.SharePointType == "UserMulti")
                                {
                                    Boolean include_users = true;
                                    Boolean include_groups = true;
                                    String user_group = null;

                                    // User columns open the people picker with users and groups
                                    // and no group limit, writing element 0 of both arrays in
                                    // place. The break leaves the browse-type switch and skips the
                                    // chooser.
                                    msg_response = BrowsePeopleAndGroups(webUrl, include_users, include_groups, user_group, ref values_out[0], ref hidden_values_out[0]);
                                    break;
                                }

                                // A failed fetch is only logged; the chooser still opens with
                                // whatever the lists hold.
                                if (!_connection.SharePoint.GetFieldValuesFromList(webUrl, list_id, list_field_name, ref sp_list_items, ref sp_list_item_ids))
                                {
                                    PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: could not retrieve lookup list items. '{0}', '{1}', '{2}'", webUrl, list_id, list_field_name));
                                }
                            }
                            
                            using (ChooseFromList_Form select = new ChooseFromList_Form(_connection))
                            {

                            // Multi-value column types allow several selections.
                            select.AllowMultipleSelections = sp_column.IsMultiValueType;
                            select.FieldName = sp_column.DisplayName;
                            select.FieldDescription = sp_column.Description;
                            select.Items = sp_list_items.ToArray();

                            // A previous hidden value is unpacked to preselect its items. Without
                            // one, the column default is preselected when it is not empty.
                            if (hidden_values_out.Length > 0 && !string.IsNullOrEmpty(hidden_values_out[0]))
                            {
                                String[] ref_selected_list_items = new String[] { };
                                String[] ref_selected_list_item_ids = new String[] { };

                                if (sp_column.UnpackValue(hidden_values_out[0], ref ref_selected_list_items, ref ref_selected_list_item_ids))
                                {
                                    select.SelectedItems = ref_selected_list_items;
                                    PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Setting previously-selected value of {0}", hidden_values_out[0]));
                                }
                                else
                                {
                                    PluginLogger.LogWarnSevere(string.Format("IKFI.BrowseField: Failed to unpack Sharepoint field value '{0}'", hidden_values_out[0]));
                                }
                             }
                            else if (sp_column.DefaultValue != string.Empty)
                            {
                                select.SelectedItem = sp_column.DefaultValue;
                                PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Setting column default value of {0}", sp_column.DefaultValue));
                            }

                            if (select.ShowDialog() == DialogResult.Cancel)
                            {
                                break;
                            }

                            List<String> chosen_item_ids = new List<String>();
                            // SelectedIndices index the Items array built from sp_list_items, so
                            // the same index picks the matching id.
                            foreach (int i in select.SelectedIndices)
                            {
                                chosen_item_ids.Add(sp_list_item_ids[i]);
                            }

                            // The column packs both results: the shown text from the chosen texts
                            // alone, and the hidden value from the texts together with their ids.
                            sp_value = sp_column.PackDisplayValue(select.SelectedItems);
                            sp_hidden_value = sp_column.PackValue(select.SelectedItems, chosen_item_ids.ToArray());

                            PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Lookup value chosen {0} : {1}", sp_value, sp_hidden_value));
                            
                            values_out = new String[] { sp_value };
                            hidden_values_out = new String[] { sp_hidden_value };
                            msg_response = (Int32)MessageBoxResult.OK;
                            }
                        }
                        break;
                        
                        case BROWSE_PERSON_OPTION:          // Fall through
                        case BROWSE_PERSON_OR_GROUP_OPTION:
                        {
                            // Groups are offered only for the Person or Group choice; people are
                            // always offered.
                            Boolean include_groups = (browse_type == BROWSE_PERSON_OR_GROUP_OPTION);

                            // Create the starting root url and make sure it contains the main SharePoint url
                            String root_url = PluginHelper.GetParameterValue(kfi_parameters, PARAM_ID_ROOT_FOLDER);
                            // As with folder browsing, a relative root url is joined to the
                            // connection url here.
                            if (string.IsNullOrEmpty(root_url))
                            {
                                // Blank use the default
                                root_url = _connection.SharePointURL;
                            }
                            else if (!root_url.StartsWith(_connection.SharePointURL, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Assume the root url given is a relative url and append this to the main url
                                root_url = SPHelper.UrlJoin(_connection.SharePointURL, root_url);
                            }

                            String user_group = PluginHelper.GetParameterValue(kfi_parameters, PARAM_ID_USER_GROUP);
                            
                            String sp_value = string.Empty;
                            String sp_hidden_value = string.Empty;
                            msg_response = BrowsePeopleAndGroups(root_url, true, include_groups, user_group, ref sp_value, ref sp_hidden_value);
                            
                            // The caller's arrays are replaced only on OK, so a cancel or a failed
                            // search leaves them as they were.
                            if (msg_response == (Int32)MessageBoxResult.OK)
                            {
                                values_out = new String[] { sp_value };
                                hidden_values_out = new String[] { sp_hidden_value };
                            }
                        }
                        break;

                        case BROWSE_WORKFLOW_TEMPLATES:      // Browse for workflow templates, optionally relative to a host site
                        {
                            // Create the starting root url and make sure it contains the main SharePoint url
                            String root_url = SPHelper.GetParameterValueById(kfi_parameters, PARAM_ID_ROOT_FOLDER);              // Optional host site or site directory to get workflows from

                            String business_unit = "";              // Optional business unit parameter to filter the results.
                            // Unlike the folder and person branches, the root setting is read
                            // through SPHelper and passed as it is, without joining it to the
                            // connection url. The business unit filter is always empty here.
                            // Element 0 of values_out is written in place, and no hidden value is
                            // produced.
                            msg_response = BrowseCode.BrowseWorkflowTemplates(_connection, root_url, business_unit, ref values_out[0]);
                        }
                        break;

                        default:
                            // An unknown choice opens nothing and returns NotSet.
                            PluginLogger.LogWarnNormal(string.Format("IKFI.BrowseField: unexpected browse value '{0}'", browse_type));
                            break;
                    }             
                }
                catch (Exception ex)
                {
                    // An exception from any dialog or SharePoint call in the branches lands here;
                    // it is shown to the user and becomes Error.
                    PluginLogger.LogErrorSevere("IKFI.BrowseField: Error browsing field: " + ex.Message);
                    PluginLogger.LogUserErrorMessage("There was an error browsing the field: " + ex.Message);

                    msg_response = (Int32)MessageBoxResult.Error;
                }
            }
            else
            {
                msg_response = (Int32)MessageBoxResult.NotConnected;    // not connected
            }

            return msg_response;
        }

        /// <summary>
        /// Opens the member search dialog over a people searcher built for the site, the user and
        /// group switches and an optional group. On OK, the display texts are joined with ";" into
        /// value_out, so members shown as A and B give "A;B". The field values for their logins are
        /// joined with ";#" into hidden_value_out. A cancel leaves both outputs unchanged and
        /// returns NotSet.
        /// </summary>
        private int BrowsePeopleAndGroups(String site_url, Boolean include_users, Boolean include_groups, String user_group, ref String value_out, ref String hidden_value_out)
        {
            Int32 msg_response = (Int32)MessageBoxResult.NotSet;
            
            try
            {
                using (PeopleSearcher people_searcher = _connection.SharePoint.CreatePeopleSearcher(site_url, include_users, include_groups, user_group))
                {
                    using (MemberSearch_Form frm = new MemberSearch_Form(_connection, people_searcher))
                    {
                        List<String> user_types = new List<String>();
                        if (include_users) user_types.Add(BROWSE_PERSON_OPTION);
                        // The title lists what may be picked, for example "Select Person Or
                        // Group", or "Select Group" when users are left out.
                        if (include_groups) user_types.Add("Group");
                        frm.FieldName = "Select " + String.Join(" Or ", user_types);
                        // Multi-select is on for every caller, so the joined outputs may hold
                        // several members.
                        frm.MultiSelect = true;

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            MemberInfo[] member_results_arr = frm.SelectedMembers;

                            value_out = String.Join(";", member_results_arr.Select(member => member.DisplayText));
                            // Must stay inside the searcher's using block, because the searcher
                            // turns each login name into its field value while String.Join
                            // enumerates.
                            hidden_value_out = String.Join(";#", member_results_arr.Select(member => people_searcher.GetFieldValueForLoginName(member.Key)));

                            PluginLogger.LogInfoNormal(string.Format("IKFI.BrowseField: Lookup value chosen {0} : {1}", value_out, hidden_value_out));

                            msg_response = (Int32)MessageBoxResult.OK;
                        }
                     }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("BrowsePeopleAndGroups Ex: " + ex.Message);
                PluginLogger.LogUserErrorMessage("BrowsePeopleAndGroups error - " + ex.Message);
                // Any failure here returns Cancel, not Error, after telling the user.
                msg_response = (Int32)MessageBoxResult.Cancel;
                return msg_response;
            }

            return msg_response;
        }

        /// <summary>
        /// Fills one parameter through its own dialog and returns the new text in value_out, which
        /// is set only when the result is OK. An unconnected session returns NotConnected before
        /// anything is read.
        /// </summary>
        public int EditCustomParameter(string parameter_id,ref UserConfigurableParameter[] kfi_parameters, ref string value_out)
        {
            if (!_connection.Connected)
            {
                return (Int32)MessageBoxResult.NotConnected;
            }
            
            Int32 msg_response = (Int32)MessageBoxResult.NotSet;
           
            // Get the current browse choice
            UserConfigurableParameter browse_param;
            // The current browse choice, or empty when that parameter is missing; only the lookup
            // case uses it.
            String browse_type = SPHelper.FindParamByName(kfi_parameters, PARAM_ID_BROWSE, out browse_param) ? browse_param.Value : string.Empty;

            switch (parameter_id)
            {
                case PARAM_ID_LOOKUP:       // Lookup column name
                {
                    // Lookup settings apply only to the Lookup Column choice, so other choices get
                    // a warning box and NotSet.
                    if (browse_type != BROWSE_LOOKUP_COLUMN_OPTION)
                    {
                        MessageBox.Show("This is not a lookup column KFI, so lookups are not required.", "Not Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (Int32)MessageBoxResult.NotSet;
                    }

                    // Show dialog to select column
                    UserConfigurableParameter lookup_param;
                    String lookup_settings = SPHelper.FindParamByName(kfi_parameters, PARAM_ID_LOOKUP, out lookup_param) ? lookup_param.Value : string.Empty;

                    ColumnSettingParser col_setting = new ColumnSettingParser();
                    BrowseColumns_Form columns_frm;
                    // A decodable saved setting reopens the column dialog at the saved folder,
                    // column and content type. Otherwise the dialog starts at the connection url
                    // with nothing selected, and unparsable non-blank text is logged.
                    if (col_setting.Decode(lookup_settings))
                    {
                        columns_frm = new BrowseColumns_Form(_connection, col_setting.FolderRootURL, col_setting.FolderURL, col_setting.ColumnID, col_setting.ColumnName, col_setting.ContentTypeID, col_setting.ContentTypeName);
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(lookup_settings))
                        {
                            PluginLogger.LogInfoDetail(string.Format("IKFI.EditCustomParameter: Couldn't parse lookup column value '{0}'", lookup_settings));
                        }
                        columns_frm = new BrowseColumns_Form(_connection, _connection.SharePointURL, string.Empty, Guid.Empty, string.Empty, string.Empty, string.Empty);
                    }

                    // Disposes whichever form was built above, including on the cancel break.
                    using (columns_frm)
                    {
                    if (columns_frm.ShowDialog() == DialogResult.Cancel)
                    {
                        PluginLogger.LogInfoDetail("IKFI.EditCustomParameter: User cancelled browse dialog");
                        break;
                    }

                    // A fresh parser is encoded from the dialog's selection; its ColumnSetting
                    // string is the text that BrowseField decodes.
                    col_setting = new ColumnSettingParser();
                    if (col_setting.Encode(columns_frm.FolderRootURL, columns_frm.SelectedFolder, columns_frm.SelectedColumnID, columns_frm.SelectedColumnName, columns_frm.SelectedContentTypeID, columns_frm.SelectedContentTypeName))
                    {
                        PluginLogger.LogInfoDetail("IKFI.EditCustomParameter: Column chosen " + columns_frm.SelectedColumnName);
                        value_out = col_setting.ColumnSetting;
                        msg_response = (Int32)MessageBoxResult.OK;
                    }
                    else
                    {
                        PluginLogger.LogWarnSevere("IKFI.EditCustomParameter: Error encoding lookup column value");
                        PluginLogger.LogUserErrorMessage("Error: Could not save lookup column value.");
                        // A failed encoding is reported and returns Cancel.
                        msg_response = (Int32)MessageBoxResult.Cancel;
                    }
                    }
                    break;
                }

                case PARAM_ID_ROOT_FOLDER:
                {
                    using (BrowseFolders_Form browse_frm = new BrowseFolders_Form(_connection, BrowseFolders_Form.FileOrFolder.FOLDER))
                    {
                    // Browsing always starts at the connection url, whatever the current setting
                    // is.
                    browse_frm.DisplaySubNodes(_connection.SharePointURL);       // Need to navigate into the server node as the root url is deeper than the top root node

                    if (browse_frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        break;
                    }

                    String folder_chosen = browse_frm.ChosenUrl;
                    PluginLogger.LogInfoDetail(string.Format("IKFI.BrowseField: Folder chosen {0}", folder_chosen));

                    // Stores the full chosen url; BrowseField uses a url that begins with the
                    // connection url as it is.
                    value_out = folder_chosen;
                    msg_response = (Int32)MessageBoxResult.OK;
                    }
                    break;
                }

                case PARAM_ID_USER_GROUP:
                {
                    String hidden_value = string.Empty;
                    // Groups only, with no group limit. value_out receives the chosen display
                    // texts joined with ";", and the hidden field values are discarded.
                    msg_response = BrowsePeopleAndGroups(_connection.SharePointURL, false, true, string.Empty, ref value_out, ref hidden_value);
                    break;
                }
                
                default:
                    // An unknown parameter id opens nothing and returns NotSet.
                    PluginLogger.LogWarnNormal(string.Format("IKFI.EditCustomParameter: Unexpected parameter id '{0}'", parameter_id));
                    break;
            }

            return msg_response;

        }

        /// <summary>
        /// Returns 1 for the choices whose BrowseField branches write hidden_values_out (Lookup
        /// Column and both person choices), and 0 for the other choices or when the browse
        /// parameter is missing.
        /// </summary>
        public Int32 FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            UserConfigurableParameter browse_param = new UserConfigurableParameter();

            Int32 has_hidden_values = 0;

            if (SPHelper.FindParamByName(field_parameters, PARAM_ID_BROWSE, out browse_param))
            {
                switch (browse_param.Value)
                {
                    case BROWSE_LOOKUP_COLUMN_OPTION:
                    case BROWSE_PERSON_OPTION:
                    case BROWSE_PERSON_OR_GROUP_OPTION:
                        has_hidden_values = 1;  break;
                }
            }

            return has_hidden_values;
        }
        
        public Int32 FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // All browse options use their own dialog boxes
            return 1;
        }
        
        /// <summary>
        /// Returns the array built in the constructor itself, not a copy, so changes made through
        /// it are seen by this instance.
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters 
        {
            get 
            {
                return _kfi_parameters; 
            }
        }
    }
}
