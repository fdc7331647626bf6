/*
 * Lets a user pick values for a KFI field from a SharePoint connection: a folder, a search result,
 * a value of a lookup, choice, person or taxonomy column, a person or group, or a workflow
 * template. SettingDefinitions registers the field's settings and wires three event handlers.
 * Those handlers keep the settings' enabled state in step with the chosen browse mode and open
 * pickers that fill the settings themselves. At run time ShowBrowseDialog opens a connection,
 * switches on the stored browse mode and fills the display and hidden value lists from the
 * matching dialog. One piece of state outlives a call: the last search entries, which the search
 * dialog reuses while this provider instance lives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Forms;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.SharePoint2016.Client.Actions
{
    [ActionDescriptor("", "")]
    internal class KfiBrowseProvider : IKfiBrowse
    {
        #region Constants
        
        /// <summary>
        /// These six strings serve both as the items shown in the "Browse for" list and as the
        /// stored mode value. ShowBrowseDialog, FieldReturnsHiddenData and EnableDisableSettings
        /// compare against the exact text, so renaming one stops saved fields from matching their
        /// mode.
        /// </summary>
        private const string BROWSE_FOLDER_OPTION = "Folder";
        private const string BROWSE_LOOKUP_COLUMN_OPTION = "Lookup Column";
        private const string BROWSE_SEARCH_OPTION = "Search";
        private const string BROWSE_PERSON_OPTION = "Person";
        private const string BROWSE_PERSON_OR_GROUP_OPTION = "Person or Group";
        private const string BROWSE_WORKFLOW_TEMPLATES = "Workflow Templates";
        /// <summary>
        /// Passed as the items of the browse-mode list setting. A stored value outside this set
        /// reaches the default branch of each switch: ShowBrowseDialog returns Cancel and
        /// EnableDisableSettings disables all three browse settings.
        /// </summary>
        private readonly string[] BROWSE_OPTIONS = { BROWSE_FOLDER_OPTION, BROWSE_LOOKUP_COLUMN_OPTION, BROWSE_SEARCH_OPTION, BROWSE_PERSON_OPTION, BROWSE_PERSON_OR_GROUP_OPTION, BROWSE_WORKFLOW_TEMPLATES };

        /// <summary>
        /// Setting ids shared by the AddXSetting calls, the indexer lookups and the switch in
        /// OnFieldSettingBrowsing. An id must match in all three places for the setting to be found
        /// and browsed.
        /// </summary>
        private const string BROWSE_METHOD = "browse";
        private const string COLUMN_LOOKUP = "lookup";
        private const string ROOT_FOLDER = "RootFolder";
        private const string USER_GROUP = "UserGroup";
        /// <summary>
        /// These hold dialog positions and are passed to the forms as PositionSetting.
        /// EnableDisableSettings hides both of them for every mode.
        /// </summary>
        private const string PRIMARY_FORM_POSITION = "FormPosition1";
        private const string SECONDARY_FORM_POSITION = "FormPosition2";

        #endregion

        #region Initialisation

        /// <summary>
        /// Used to open a new SharePointClient for each ShowBrowseDialog call and each setting
        /// browse.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// Remembers what the user last entered in the search dialog. Before the first search it
        /// starts with the Contains comparison, a row limit of 200, a null SearchText and the enum
        /// default for Field.
        /// </summary>
        private class SearchParameters
        {
            /// <summary>
            /// Field that was selected for searching
            /// </summary>
            public SearchFolders_Form.SearchFields Field { get; set; }
            /// <summary>
            /// Search text that was entered
            /// </summary>
            public string SearchText { get; set; }
            /// <summary>
            /// Comparison operator that was selected for searching
            /// </summary>
            public SearchFolders_Form.ComparisonOperators Comparison { get; set; } = SearchFolders_Form.ComparisonOperators.Contains;
            /// <summary>
            /// Row limit specified for searching
            /// </summary>
            public uint RowLimit { get; set; } = 200u;
        }
        /// <summary>
        /// Single shared instance that is read before and written after the search dialog. A
        /// cancelled search leaves it unchanged, so the next dialog reopens with the last accepted
        /// entries.
        /// </summary>
        private readonly SearchParameters _lastSearchParameters;

        public KfiBrowseProvider(Connector connector)
        {
            _connector = connector;
            _lastSearchParameters = new SearchParameters();
        }
        #endregion

        /// <summary>
        /// Adds the mode list, three browse settings and two position text settings, then
        /// subscribes the handlers to the same settings object. Each call subscribes them again,
        /// and the method always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddListSetting(BROWSE_METHOD, "Browse for", "What this KFI field will browse", ConnectorEditModes.Required, defaultValue: BROWSE_FOLDER_OPTION, items: BROWSE_OPTIONS);

            // The display name of this setting reuses the "Lookup Column" option text. Its value
            // is the packed ColumnLookupSettings string written by OnFieldSettingBrowsing and
            // unpacked by ShowBrowseDialog.
            kfi_field_settings.AddBrowseSetting(COLUMN_LOOKUP, BROWSE_LOOKUP_COLUMN_OPTION, "Details of the lookup column");
            kfi_field_settings.AddBrowseSetting(ROOT_FOLDER, "Root Folder", "Specify the root url to use when browsing for folders, or searching for people and groups. Leave this blank to use the connection url", ConnectorEditModes.Display);
            kfi_field_settings.AddBrowseSetting(USER_GROUP, "User Group", "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users", ConnectorEditModes.Display);
            kfi_field_settings.AddTextSetting(PRIMARY_FORM_POSITION, "Primary Form Position");
            kfi_field_settings.AddTextSetting(SECONDARY_FORM_POSITION, "Secondary Form Position");

            // InitialisedForEdit sets the starting enabled state. SettingChanging recomputes that
            // state whenever a value changes. SettingBrowsing opens the picker for the lookup
            // column, root folder or user group setting.
            kfi_field_settings.InitialisedForEdit += OnFieldSettingsInitialised;
            kfi_field_settings.SettingBrowsing += OnFieldSettingBrowsing;
            kfi_field_settings.SettingChanging += OnFieldSettingChanging;

            return true;
        }

        /// <summary>
        /// Reports true only for the three modes whose ShowBrowseDialog branches also add to
        /// hidden_values: lookup column, person, and person or group. Folder, search and workflow
        /// template modes add only a display value.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            string browse_mode = kfi_field_settings[BROWSE_METHOD].Value;
            if (browse_mode == BROWSE_LOOKUP_COLUMN_OPTION || browse_mode == BROWSE_PERSON_OPTION || browse_mode == BROWSE_PERSON_OR_GROUP_OPTION)
            {
                returns_hidden_data = true;
            }
            else
            {
                returns_hidden_data = false;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Every browse mode reports a Text field, whatever the settings hold.
        /// </summary>
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Text;
            return ActionResult.Success;
        }

        /// <summary>
        /// If the connection cannot be created it returns Failure and leaves both lists untouched.
        /// Otherwise it clears them and, on success, adds exactly one display entry, plus one
        /// hidden entry in the modes that use hidden data.
        /// </summary>
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                SharePointClient connection;
                if (!_connector.CreateConnection(context, connection_settings, out connection))
                    return ActionResult.Failure;

                // The first existing values are captured before the lists are cleared. The lookup,
                // choice, taxonomy and workflow branches pass them in as the previous selection so
                // their dialogs can show it.
                string first_display_value = display_values.FirstOrDefault();
                string first_hidden_value = hidden_values.FirstOrDefault();

                // From here on, a cancel, a failure or an exception leaves both lists empty, so
                // the earlier values are not kept.
                display_values.Clear();
                hidden_values.Clear();

                // The primary position places the main dialog. The secondary one places the
                // companion dialog that the main one can open, search from the folder form or
                // browse from the search form.
                ISetting primary_form_position = kfi_field_settings[PRIMARY_FORM_POSITION];
                ISetting search_form_position = kfi_field_settings[SECONDARY_FORM_POSITION];

                switch (kfi_field_settings[BROWSE_METHOD].Value)
                {
                    case BROWSE_FOLDER_OPTION:
                        {
                            using (BrowseFolders_Form form = new BrowseFolders_Form(context, connection))
                            {
                                BrowseFolders_Form.FormSettings form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                                // The starting folder comes from GetRootFolderUrl: the Root Folder
                                // setting with placeholders replaced, made absolute against the
                                // site, or the site URL when blank.
                                form_settings.InitialFolderUrl = GetRootFolderUrl(context, connection, kfi_field_settings);
                                form_settings.PositionSetting = primary_form_position;
                                // Lets the folder dialog open a search form at the secondary
                                // position.
                                form_settings.EnableSearch = true;
                                form_settings.SearchFormPositionSetting = search_form_position;

                                if (form.ShowDialog(form_settings, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // Only the chosen URL is recorded. Folder mode adds no hidden
                                    // value, which matches FieldReturnsHiddenData returning false
                                    // for it.
                                    context.LogDebugMessage(LogLevel.Debug, "User selected folder " + form.ChosenUrl);
                                    display_values.Add(form.ChosenUrl);
                                    return ActionResult.Success;
                                }
                                else
                                {
                                    return ActionResult.Cancel;
                                }
                            }
                        }
                    case BROWSE_SEARCH_OPTION:
                        {
                            using (SearchFolders_Form form = new SearchFolders_Form(context, connection))
                            {
                                SearchFolders_Form.FormSettings curFormSettings = new SearchFolders_Form.FormSettings();
                                curFormSettings.SearchUrl = GetRootFolderUrl(context, connection, kfi_field_settings);
                                // The dialog is seeded from the remembered entries, so the user
                                // sees the previous field, comparison, text and row limit again.
                                curFormSettings.Field = _lastSearchParameters.Field;
                                curFormSettings.Comparison = _lastSearchParameters.Comparison;
                                curFormSettings.SearchText = _lastSearchParameters.SearchText;
                                curFormSettings.RowLimit = _lastSearchParameters.RowLimit;
                                curFormSettings.PositionSetting = primary_form_position;
                                curFormSettings.EnableBrowse = true;
                                curFormSettings.BrowseFormPositionSetting = search_form_position;

                                if (form.ShowDialog(curFormSettings, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // These values are copied back from the form only on OK, so
                                    // the next search starts from the accepted entries.
                                    var newSettings = form.Settings;
                                    _lastSearchParameters.Field = newSettings.Field;
                                    _lastSearchParameters.Comparison = newSettings.Comparison;
                                    _lastSearchParameters.SearchText = newSettings.SearchText;
                                    _lastSearchParameters.RowLimit = newSettings.RowLimit;
                                    context.LogDebugMessage(LogLevel.Debug, "User select folder " + form.ChosenUrl);
                                    display_values.Add(form.ChosenUrl);
                                    return ActionResult.Success;
                                }
                                else
                                {
                                    return ActionResult.Cancel;
                                }
                            }
                        }
                    case BROWSE_LOOKUP_COLUMN_OPTION:
                        {
                            ColumnLookupSettings lookup_settings = null;
                            try
                            {
                                // An empty value means no column has been picked yet in the field
                                // editor. The user is told where to set one, and the method
                                // returns Failure.
                                string lookup_settings_packed = kfi_field_settings[COLUMN_LOOKUP].Value;
                                if (string.IsNullOrEmpty(lookup_settings_packed))
                                {
                                    context.LogDebugMessage(LogLevel.Warning, "Lookup column data has not been set yet, cancelling browse.");
                                    context.LogUserErrorMessage("No lookup column defined. Please choose a lookup column in the SharePoint tab of the KFI field editor dialog.");
                                    return ActionResult.Failure;
                                }

                                context.LogDebugMessage(LogLevel.Trace, "Unpacking lookup column settings: " + lookup_settings_packed);
                                // A failure here is caught by the surrounding try, which gives a
                                // message specific to the lookup settings instead of the generic
                                // one from the outer catch.
                                lookup_settings = ColumnLookupSettingsParser.Unpack(lookup_settings_packed);
                            }
                            catch (Exception ex)
                            {
                                context.LogException(LogLevel.Error, ex, false);
                                context.LogUserErrorMessage("Error reading the saved lookup column details.\r\nCannot identify which column to browse.");
                                return ActionResult.Failure;
                            }

                            //now browse for the column value

                            //get the column info
                            var sp_column = connection.GetColumnById(lookup_settings.FolderURL, lookup_settings.ColumnID);
                            // A null column, for example after the column has been deleted, gives
                            // Failure with a message naming the saved column.
                            if (sp_column == null)
                            {
                                context.LogDebugMessage(LogLevel.Warning, string.Format("Lookup column not found. '{0}', '{1}', '{2}'", lookup_settings.ColumnName, lookup_settings.ColumnID, lookup_settings.FolderURL));
                                context.LogUserErrorMessage("Could not find the lookup column named '" + lookup_settings.ColumnName + "'. Has it been deleted?\n\nPlease check the settings in the SharePoint tab of the KFI field editor dialog");
                                return ActionResult.Failure;
                            }

                            // Each column type switches on SharePointType. Single-value and
                            // multi-value variants share one branch; the multi flag is used later
                            // through IsMultiValueType.
                            switch (sp_column.SharePointType)
                            {
                                //-------------------------------------
                                //person column
                                case "User":
                                case "UserMulti":
                                    {
                                        // The site URL comes from the saved folder URL, not from
                                        // the connection. The people picker allows groups, and a
                                        // null group puts no group limit on it.
                                        string site_url = connection.WebUrlFromPageUrl(lookup_settings.FolderURL).SiteUrl;
                                        string display_val;
                                        string hidden_val;

                                        // The previous values are not passed in, so the person
                                        // picker opens without a preselection.
                                        var action_result = BrowseCode.BrowsePeopleAndGroups(context, connection, primary_form_position, site_url, true, true, null, out display_val, out hidden_val);
                                        if (action_result == ActionResult.Success)
                                        {
                                            display_values.Add(display_val);
                                            hidden_values.Add(hidden_val);
                                        }
                                        return action_result;
                                    }
                                //-------------------------------------
                                //lookup column
                                case "Lookup":
                                case "LookupMulti":
                                    {
                                        // Guid.Parse throws FormatException when LookupListID is
                                        // not a GUID. The outer catch then returns Failure with
                                        // the generic message.
                                        string site_url = connection.WebUrlFromPageUrl(lookup_settings.FolderURL).SiteUrl;

                                        //populate the list from the lookup list
                                        Guid list_id = Guid.Parse(sp_column.LookupListID);
                                        string field_name = sp_column.LookupFieldName;
                                        List<FieldListItem> list_items = null;
                                        // A failed read is logged only as a debug warning and
                                        // returns Failure without a user message.
                                        if (!connection.GetFieldValuesFromList(site_url, list_id, field_name, out list_items))
                                        {
                                            context.LogDebugMessage(LogLevel.Warning, string.Format("Could not retrieve lookup list items. '{0}', '{1}', '{2}'", site_url, list_id, field_name));
                                            return ActionResult.Failure;
                                        }

                                        // The previous values are passed by ref so the list dialog
                                        // can preselect them. They are overwritten only when the
                                        // user accepts.
                                        string display_val = first_display_value;
                                        string hidden_val = first_hidden_value;
                                        var action_result = DisplayColumnListValues(context, primary_form_position, sp_column, list_items, ref display_val, ref hidden_val);
                                        if (action_result == ActionResult.Success)
                                        {
                                            display_values.Add(display_val);
                                            hidden_values.Add(hidden_val);
                                        }
                                        return action_result;
                                    }
                                //-------------------------------------
                                //choice column
                                case "Choice":
                                case "MultiChoice":
                                    {
                                        // Each choice acts as both its own id and its own name.
                                        // For example, the choices "Red" and "Blue" become the
                                        // items (Red, Red) and (Blue, Blue), so the packed hidden
                                        // value carries the choice text.
                                        var list_items = sp_column.Choices.Select(choice => new FieldListItem(choice, choice)).ToList();

                                        string display_val = first_display_value;
                                        string hidden_val = first_hidden_value;
                                        var action_result = DisplayColumnListValues(context, primary_form_position, sp_column, list_items, ref display_val, ref hidden_val);
                                        if (action_result == ActionResult.Success)
                                        {
                                            display_values.Add(display_val);
                                            hidden_values.Add(hidden_val);
                                        }
                                        return action_result;
                                    }

                                //-------------------------------------
                                //managed metadata
                                case "TaxonomyFieldType":
                                case "TaxonomyFieldTypeMulti":
                                    {
                                        // Taxonomy browsing gets the saved folder URL itself
                                        // rather than the site URL derived from it.
                                        string folder_url = lookup_settings.FolderURL;
                                        string display_val = first_display_value;
                                        string hidden_val = first_hidden_value;
                                        
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseTaxonomyColumn");
                                        var action_result = BrowseCode.BrowseTaxonomyColumn(context, connection, primary_form_position,
                                                                                            sp_column, folder_url, ref display_val, ref hidden_val);
                                        if (action_result == ActionResult.Success)
                                        {
                                            display_values.Add(display_val);
                                            hidden_values.Add(hidden_val);
                                        }
                                        return action_result;
                                    }

                                // An unhandled column type is only logged. Control then reaches
                                // the Cancel return after the inner switch.
                                default:
                                    {
                                        context.LogDebugMessage(LogLevel.Warning, "Unexpected column lookup type '" + sp_column.SharePointType + "'");
                                        break;
                                    }
                            } //switch

                            // Reached only from the default branch of the column-type switch;
                            // every other branch returns earlier.
                            return ActionResult.Cancel;
                        }

                    case BROWSE_PERSON_OPTION:
                    case BROWSE_PERSON_OR_GROUP_OPTION:
                        {
                            // Person browsing starts at the resolved Root Folder URL, or at the
                            // site URL when that setting is blank.
                            string browse_base = GetRootFolderUrl(context, connection, kfi_field_settings);
                            // Groups are offered only in "Person or Group" mode; plain "Person"
                            // restricts the choice to users.
                            bool allow_groups = kfi_field_settings[BROWSE_METHOD].Value == BROWSE_PERSON_OR_GROUP_OPTION;
                            string limit_to_group = kfi_field_settings[USER_GROUP].Value;
                            // Placeholders in the group name are replaced at browse time, so the
                            // group limit can depend on the current context.
                            limit_to_group = context.ReplacePlaceholders(limit_to_group);
                            string display_val;
                            string hidden_val;
                            var action_result = BrowseCode.BrowsePeopleAndGroups(context, connection, primary_form_position, browse_base, true, allow_groups, limit_to_group, out display_val, out hidden_val);
                            if (action_result == ActionResult.Success)
                            {
                                display_values.Add(display_val);
                                hidden_values.Add(hidden_val);
                            }
                            return action_result;
                        }

                    case BROWSE_WORKFLOW_TEMPLATES:
                        {
                            // The resolved root URL is the base for listing workflow templates.
                            // The previous display value is passed by ref as the current
                            // selection, and the empty string is passed as it stands.
                            string browse_base = GetRootFolderUrl(context, connection, kfi_field_settings);

                            string display_val = first_display_value;
                            var action_result = BrowseCode.BrowseWorkflowTemplates(context, connection, primary_form_position, browse_base, "", ref display_val);
                            if (action_result == ActionResult.Success)
                            {
                                // Workflow mode adds no hidden value, which matches
                                // FieldReturnsHiddenData returning false for it.
                                display_values.Add(display_val);
                            }
                            return action_result;
                        }

                    default: 
                        {
                            // An unknown stored mode is logged, and the method then returns
                            // Cancel.
                            context.LogDebugMessage(LogLevel.Warning, "Unexpected browse mode '" + kfi_field_settings[BROWSE_METHOD].Value + "'");
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the connection, a form, a parse or a SharePoint call ends
                // here. The method returns Failure and shows the message to the user; the lists
                // may already have been cleared.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
                return ActionResult.Failure;
            }

            // Reached only through a default branch of the mode switch.
            return ActionResult.Cancel;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Throws for every call; this provider supplies values only through ShowBrowseDialog.
            throw new NotSupportedException();
        }

        /// <summary>
        /// When the field editor opens, the enabled state is applied for the stored mode. Errors
        /// are logged and shown to the user but not rethrown.
        /// </summary>
        private void OnFieldSettingsInitialised(object sender, SettingsInitialisedEventArgs e)
        {
            try
            {
                EnableDisableSettings(e.ActionSettings[BROWSE_METHOD].Value, e.ActionSettings);
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Context.LogUserErrorMessage("OnFieldSettingsInitialised Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// The stored mode is read first. When the setting being changed is the mode itself,
        /// e.NewValue replaces it, because the new value is not stored yet. For example, switching
        /// from Folder to Person enables User Group at once.
        /// </summary>
        private void OnFieldSettingChanging(object sender, SettingChangingEventArgs e)
        {
            try
            {
                string browse_mode = e.ActionSettings[BROWSE_METHOD].Value;
                if (e.CurrentSetting.Id == BROWSE_METHOD)
                    browse_mode = e.NewValue;

                EnableDisableSettings(browse_mode, e.ActionSettings);
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Context.LogUserErrorMessage("OnFieldSettingChanging Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the picker for the setting being browsed and writes the result to e.NewValue only
        /// when the user accepts. A connection failure or an exception sets e.Cancel, and any other
        /// setting id does nothing.
        /// </summary>
        private void OnFieldSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                SharePointClient connection;
                if (!_connector.CreateConnection(e.Context, e.ConnectionSettings, out connection))
                {
                    e.Cancel = true;
                    return;
                }

                switch (e.CurrentSetting.Id)
                {
                    case COLUMN_LOOKUP:
                        {
                            // An unreadable saved value is only logged. The picker then starts
                            // from fresh settings rooted at the connection's site URL, so a bad
                            // value does not stop the user from choosing again.
                            ColumnLookupSettings lookup_settings = null;
                            try
                            {
                                if (!string.IsNullOrEmpty(e.CurrentSetting.Value))
                                {
                                    e.Context.LogDebugMessage(LogLevel.Trace, "Unpacking lookup column settings: " + e.CurrentSetting.Value);
                                    lookup_settings = ColumnLookupSettingsParser.Unpack(e.CurrentSetting.Value);
                                }
                            }
                            catch (Exception ex)
                            {
                                e.Context.LogException(LogLevel.Error, ex, false);
                                e.Context.LogDebugMessage(LogLevel.Warning, "Could not parse lookup column settings");
                            }

                            if (lookup_settings == null)
                            {
                                lookup_settings = new ColumnLookupSettings();
                                lookup_settings.FolderRootURL = connection.SiteUrl;
                            }

                            // All six saved fields seed the form and are copied back on OK. They
                            // are then packed into the single string that ShowBrowseDialog later
                            // unpacks, so every field the lookup branch reads has to survive Pack
                            // and Unpack.
                            using (BrowseColumns_Form form = new BrowseColumns_Form())
                            {
                                form.FolderRootURL = lookup_settings.FolderRootURL;
                                form.SelectedFolder = lookup_settings.FolderURL;
                                form.SelectedColumnID = lookup_settings.ColumnID;
                                form.SelectedColumnName = lookup_settings.ColumnName;
                                form.SelectedContentTypeID = lookup_settings.ContentTypeID;
                                form.SelectedContentTypeName = lookup_settings.ContentTypeName;

                                if (form.ShowDialog(e.Context, connection, e.Context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                                {
                                    lookup_settings.FolderRootURL = form.FolderRootURL;
                                    lookup_settings.FolderURL = form.SelectedFolder;
                                    lookup_settings.ColumnID = form.SelectedColumnID;
                                    lookup_settings.ColumnName = form.SelectedColumnName;
                                    lookup_settings.ContentTypeID = form.SelectedContentTypeID;
                                    lookup_settings.ContentTypeName = form.SelectedContentTypeName;

                                    e.Context.LogDebugMessage(LogLevel.Trace, "User selected column: " + lookup_settings.ColumnName);
                                    e.NewValue = ColumnLookupSettingsParser.Pack(lookup_settings);
                                }
                            }
                            break;
                        }

                    case ROOT_FOLDER:
                        {
                            using (BrowseFolders_Form form = new BrowseFolders_Form(e.Context, connection))
                            {
                                BrowseFolders_Form.FormSettings form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                                // The raw stored value is used here, not GetRootFolderUrl, so
                                // placeholders are neither replaced nor joined to the site URL
                                // before the folder dialog opens.
                                form_settings.InitialFolderUrl = e.CurrentSetting.Value;

                                if (form.ShowDialog(form_settings, e.Context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                                {
                                    e.Context.LogDebugMessage(LogLevel.Trace, "User selected folder: " + form.ChosenUrl);
                                    e.NewValue = form.ChosenUrl;
                                }
                            }
                            break;
                        }

                    case USER_GROUP:
                        {
                            string selected_value;
                            string people_and_groups_value;
                            // This picker gets no position setting, starts at the site URL, passes
                            // false for the first flag and an empty group name. Only the selected
                            // display value is stored; the second output is discarded.
                            var action_result = BrowseCode.BrowsePeopleAndGroups(e.Context, connection, null, connection.SiteUrl, false, true, "", out selected_value, out people_and_groups_value);
                            if (action_result == ActionResult.Success)
                            {
                                e.NewValue = selected_value;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Context.LogUserErrorMessage("OnFieldSettingBrowsing Ex: " + ex.Message);
                e.Cancel = true;
            }
        }

        #region Private methods
        /// <summary>
        /// Hides both position settings for every mode, then enables only the settings that the
        /// mode's ShowBrowseDialog branch reads. Folder, search and workflow modes use Root Folder,
        /// lookup mode uses the lookup column, and person modes use Root Folder and User Group; any
        /// unknown mode disables all three.
        /// </summary>
        private static void EnableDisableSettings(string browse_mode, ISettings kfi_field_settings)
        {
            kfi_field_settings[PRIMARY_FORM_POSITION].Visible = false;
            kfi_field_settings[SECONDARY_FORM_POSITION].Visible = false;

            switch (browse_mode)
            {
                case BROWSE_FOLDER_OPTION:
                case BROWSE_SEARCH_OPTION:
                case BROWSE_WORKFLOW_TEMPLATES:
                    kfi_field_settings[COLUMN_LOOKUP].Enabled = false;
                    kfi_field_settings[ROOT_FOLDER].Enabled = true;
                    kfi_field_settings[USER_GROUP].Enabled = false;
                    break;
                case BROWSE_LOOKUP_COLUMN_OPTION:
                    kfi_field_settings[COLUMN_LOOKUP].Enabled = true;
                    kfi_field_settings[ROOT_FOLDER].Enabled = false;
                    kfi_field_settings[USER_GROUP].Enabled = false;
                    break;
                case BROWSE_PERSON_OPTION:
                case BROWSE_PERSON_OR_GROUP_OPTION:
                    kfi_field_settings[COLUMN_LOOKUP].Enabled = false;
                    kfi_field_settings[ROOT_FOLDER].Enabled = true;
                    kfi_field_settings[USER_GROUP].Enabled = true;
                    break;
                default:
                    kfi_field_settings[COLUMN_LOOKUP].Enabled = false;
                    kfi_field_settings[ROOT_FOLDER].Enabled = false;
                    kfi_field_settings[USER_GROUP].Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The value is made non-null and its placeholders are replaced. If the result is empty,
        /// the site URL is used. If it does not start with the site URL, ignoring case under the
        /// current culture, it is joined onto the site URL, so a relative entry like "Docs" becomes
        /// UrlJoin(SiteUrl, "Docs"); a value already under the site URL is kept unchanged.
        /// </summary>
        private static string GetRootFolderUrl(IContext context, SharePointClient connection, ISettings kfi_field_settings)
        {
            string root_url = kfi_field_settings[ROOT_FOLDER].Value.NonNull();
            root_url = context.ReplacePlaceholders(root_url);
            if (string.IsNullOrEmpty(root_url))
            {
                root_url = connection.SiteUrl;
            }
            else if (!root_url.StartsWith(connection.SiteUrl, StringComparison.CurrentCultureIgnoreCase))
            {
                root_url = SPHelper.UrlJoin(connection.SiteUrl, root_url);
            }
            return root_url;
        }

        /// <summary>
        /// Builds a list of the lookup column values by reading the lookup SharePoint list. Displays a dialog to collect user choice, then returns the value.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="position_setting"></param>
        /// <param name="lookup_column"></param>
        /// <param name="list_items">Source column list data</param>
        /// <param name="display_value">Previously chosen list item</param>
        /// <param name="hidden_value">Previously chosen list item</param>
        /// <returns></returns>
        private static ActionResult DisplayColumnListValues(IContext context, ISetting position_setting, SPColumn lookup_column, IEnumerable<FieldListItem> list_items, ref string display_value, ref string hidden_value)
        {
            // The items are sorted by Name and materialised, so the dialog lists them
            // alphabetically. The indices the dialog returns are later mapped back into this same
            // sorted sequence, so the sort must stay ahead of the form setup and the index lookup.
            if (list_items != null)
            {
                list_items = list_items.OrderBy(item => item.Name).ToList();
            }

            string[] display_vals = null;
            string[] hidden_vals = null;

            //parse the current value into array(s)
            if (!string.IsNullOrEmpty(hidden_value))
            {
                // The column unpacks the previous hidden value into parallel name and id arrays.
                // If it fails, the arrays stay null and nothing is preselected.
                if (lookup_column.UnpackValue(hidden_value, ref display_vals, ref hidden_vals))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Setting previously-selected value of " + hidden_value);
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Warning, "Failed to unpack Sharepoint field value '" + hidden_value + "'");
                }
            }
            else if (lookup_column.HasDefaultValue)
            {
                // there are no previous values - set the default from the column
                display_vals = new string[] { lookup_column.DefaultValue };
                // The column default is used only when no previous hidden value exists. Only names
                // are filled, because preselection matches on display names.
                context.LogDebugMessage(LogLevel.Trace, "Setting column default value of " + lookup_column.DefaultValue);
            }

            using (ChooseFromList_Form form = new ChooseFromList_Form())
            {
                form.PositionSetting = position_setting;
                form.FieldName = lookup_column.DisplayName;
                form.FieldDescription = lookup_column.Description;
                form.Items = list_items.Select(item => item.Name).ToArray();
                // A multi-value column preselects every previous name. A single-value column
                // preselects only the first name, or none when the array is null.
                if (lookup_column.IsMultiValueType)
                {
                    form.MultiSelect = true;
                    form.SelectedItems = display_vals;
                }
                else
                {
                    form.MultiSelect = false;
                    form.SelectedItem = display_vals?.FirstOrDefault();
                }

                if (form.ShowDialog(context, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                {
                    // The selected indices index the sorted items, and names and ids are taken
                    // from the same results, so they stay paired. For example, with sorted items
                    // [Alpha (id 3), Beta (id 7)], selecting index 1 gives the names ["Beta"] and
                    // the ids ["7"], which are then packed by the column.
                    var results = list_items.ToArray().GetItemsAtIndexes(form.SelectedIndices);
                    display_vals = results.Select(item => item.Name).ToArray();
                    display_value = lookup_column.PackDisplayValue(display_vals);
                    hidden_vals = results.Select(item => item.Id).ToArray();
                    hidden_value = lookup_column.PackValue(display_vals, hidden_vals);
                    context.LogDebugMessage(LogLevel.Trace, "Lookup value chosen " + display_value + " : " + hidden_value);
                    return ActionResult.Success;
                }
            }
            // Any answer other than OK returns Cancel and leaves both ref values as they were
            // passed in.
            return ActionResult.Cancel;
        }
        #endregion
    }
}
