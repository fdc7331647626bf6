/*
 * Provides the browse behaviour for a SharePoint-backed KFI selection field. It declares the
 * field's settings, keeps the settings editor in step with the chosen browse mode, and at browse
 * time opens the dialog that matches that mode. SettingDefinitions registers the settings and
 * hooks three editor events. Two of those events go through EnableDisableSettings, and the third
 * fills the lookup column, root folder and user group settings from dialogs. ShowBrowseDialog
 * opens a connection, takes the first current display and hidden values, clears both lists, and
 * refills them with at most one entry each from the dialog for the mode. One SearchParameters
 * instance, created with the provider, carries the last search into the next Search dialog.
 */
using PriraTor.Connectors.SharePoint2013.Forms;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.SharePoint2013.Client.Actions
{
    [ActionDescriptor("", "")]
    internal class KfiBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Option names offered in the "Browse for" list. ShowBrowseDialog and
        /// EnableDisableSettings compare the stored setting value against these exact strings, so a
        /// value that matches none of them reaches the default branches, which only log or disable
        /// everything.
        /// </summary>
        private const string BROWSE_FOLDER_OPTION = "Folder";
        private const string BROWSE_LOOKUP_COLUMN_OPTION = "Lookup Column";
        private const string BROWSE_SEARCH_OPTION = "Search";
        private const string BROWSE_PERSON_OPTION = "Person";
        private const string BROWSE_PERSON_OR_GROUP_OPTION = "Person or Group";
        private const string BROWSE_WORKFLOW_TEMPLATES = "Workflow Templates";

        /// <summary>
        /// Setting ids used as keys into the ISettings collection. Each is registered once in
        /// SettingDefinitions and looked up by the same string elsewhere, and
        /// OnFieldSettingBrowsing switches on the three browsable ids.
        /// </summary>
        private const string BROWSE_METHOD = "browse";
        private const string COLUMN_LOOKUP = "lookup";
        private const string ROOT_FOLDER = "RootFolder";
        private const string USER_GROUP = "UserGroup";
        /// <summary>
        /// Both position settings are hidden in the editor and handed to the dialogs. The primary
        /// one goes to the dialog opened first, and the secondary to the dialog reachable from it
        /// (search from the folder dialog, or browse from the search dialog).
        /// </summary>
        private const string PRIMARY_FORM_POSITION = "FormPosition1";
        private const string SECONDARY_FORM_POSITION = "FormPosition2";

        /// <summary>
        /// The order here is the order of choices handed to AddListSetting, with the Folder option
        /// passed separately as the default.
        /// </summary>
        private readonly string[] BROWSE_OPTIONS = new string[]
        {
            BROWSE_FOLDER_OPTION,
            BROWSE_LOOKUP_COLUMN_OPTION,
            BROWSE_SEARCH_OPTION,
            BROWSE_PERSON_OPTION,
            BROWSE_PERSON_OR_GROUP_OPTION,
            BROWSE_WORKFLOW_TEMPLATES
        };

        #region SearchParameters
        /// <summary>
        /// Stores the previously-used search values, so that we can retrieve them the next time we open the Search dialog
        /// </summary>
        private class SearchParameters
        {
            /// <summary>
            /// Field has no initialiser, so the first search opens with the enum's default member.
            /// </summary>
            public SearchFolders_Form.SearchFields Field { get; set; }
            /// <summary>
            /// Together with the next two properties, these are the values for the first search: no
            /// text, Contains, 200 rows. They are replaced only after a Search dialog closes with
            /// OK.
            /// </summary>
            public string SearchText { get; set; } = null;
            public SearchFolders_Form.ComparisonOperators Comparison { get; set; } = SearchFolders_Form.ComparisonOperators.Contains;
            public uint RowLimit { get; set; } = 200;
        }
        #endregion

        #region Private data

        /// <summary>
        /// Used to open a new SharePointClient for every ShowBrowseDialog call and every setting
        /// browse; no connection is kept in this class.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// Created once in the constructor and never replaced, so remembered search values last for
        /// the life of this provider instance and are shared by every field it serves.
        /// </summary>
        private readonly SearchParameters _lastSearchParameters;

        #endregion Private data

        #region Constructor

        public KfiBrowseProvider(Connector connector)
        {
            _connector = connector;

            _lastSearchParameters = new SearchParameters();
        }

        #endregion Constructor

        #region IKfiBrowse

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // The browse mode and the lookup column can only be set when the field is created,
            // while root folder and user group remain editable later.
            kfi_field_settings.AddListSetting(BROWSE_METHOD, "Browse for", "What this KFI field will browse", ConnectorEditModes.OnlyChangedOnCreation, BROWSE_FOLDER_OPTION, BROWSE_OPTIONS);
            kfi_field_settings.AddBrowseSetting(COLUMN_LOOKUP, BROWSE_LOOKUP_COLUMN_OPTION, "Details of the lookup column", ConnectorBrowseButtons.None, ConnectorEditModes.OnlyChangedOnCreation);
            kfi_field_settings.AddBrowseSetting(ROOT_FOLDER, "Root Folder", "Specify the root url to use when browsing for folders, or searching for people and groups. Leave this blank to use the connection url", ConnectorBrowseButtons.None, ConnectorEditModes.Always);
            kfi_field_settings.AddBrowseSetting(USER_GROUP, "User Group", "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users", ConnectorBrowseButtons.None, ConnectorEditModes.Always);
            // Form positions are stored as plain text settings; EnableDisableSettings hides them
            // in every mode.
            kfi_field_settings.AddTextSetting(PRIMARY_FORM_POSITION, "Primary Form Position", "");
            kfi_field_settings.AddTextSetting(SECONDARY_FORM_POSITION, "Secondary Form Position", "");

            // The handlers are attached after all settings are added, because each of them indexes
            // these settings by id.
            kfi_field_settings.InitialisedForEdit += OnFieldSettingsInitialised;
            kfi_field_settings.SettingBrowsing += OnFieldSettingBrowsing;
            kfi_field_settings.SettingChanging += OnFieldSettingChanging;

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // This matches ShowBrowseDialog: only the lookup column and the two person modes add a
            // hidden value there, while the folder, search and workflow template branches add
            // display values only.
            string browse_mode = kfi_field_settings[BROWSE_METHOD].Value;

            // Decide whether this field will return a hidden value. It will if we are browsing lookups, people, or groups,
            // and that's because we need to record something other than the displayed value.
            if (browse_mode == BROWSE_LOOKUP_COLUMN_OPTION ||
                browse_mode == BROWSE_PERSON_OPTION ||
                browse_mode == BROWSE_PERSON_OR_GROUP_OPTION)
            {
                returns_hidden_data = true;
            }
            else
            {
                returns_hidden_data = false;
            }

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Every browse mode reports a selection field, whatever the settings hold.
            field_type = KfiFieldTypes.SelectionField;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // The connection is created before the lists are cleared, so a failed connection
                // returns Failure with the caller's lists untouched.
                if (!_connector.CreateConnection(context, connection_settings, out SharePointClient connection))
                {
                    return ActionResult.Failure;
                }

                // Read the values that are currently selected
                string display_value = display_values.FirstOrDefault();
                // Only the first entry of each list is used as the current selection; any further
                // entries are ignored.
                string hidden_value = hidden_values.FirstOrDefault();
                // Both lists are cleared before any dialog opens. As a result, a cancel, a failure
                // or an exception later on leaves them empty, and only a successful branch adds a
                // value back.
                display_values.Clear();
                hidden_values.Clear();

                ISetting primary_form_position_setting = kfi_field_settings[PRIMARY_FORM_POSITION];
                ISetting secondary_form_position_setting = kfi_field_settings[SECONDARY_FORM_POSITION];

                // What are we browsing for? We could be looking for a person in a list, or a folder or something else
                string browse_mode = kfi_field_settings[BROWSE_METHOD].Value;

                // Every known mode returns from inside its case; only the default branch falls
                // through to the final OkButNoData.
                switch (browse_mode)
                {
                    case BROWSE_FOLDER_OPTION:
                        using (var browse_folders_form = new BrowseFolders_Form(context, connection))
                        {
                            // The folder dialog starts at the resolved root url and offers its own
                            // search, which is positioned by the secondary setting. Only the
                            // chosen url is returned, as a display value.
                            var form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                            form_settings.InitialFolderUrl = GetRootFolderUrl(context, connection, kfi_field_settings);
                            form_settings.PositionSetting = primary_form_position_setting;
                            form_settings.EnableSearch = true;
                            form_settings.SearchFormPositionSetting = secondary_form_position_setting;
                            DialogResult browse_result = browse_folders_form.ShowDialog(form_settings, context.OwnerWindow);
                            if (browse_result == DialogResult.OK)
                            {
                                context.LogDebugMessage(LogLevel.Trace, $"User selected folder {browse_folders_form.ChosenUrl}");
                                display_values.Add(browse_folders_form.ChosenUrl);
                            }

                            // A cancel, or any result other than OK, reports OkButNoData rather
                            // than Failure.
                            return browse_result == DialogResult.OK ? ActionResult.Success : ActionResult.OkButNoData;
                        }

                    case BROWSE_SEARCH_OPTION:
                        using (var search_folders_form = new SearchFolders_Form(context, connection))
                        {
                            // The search dialog is prefilled from the remembered parameters, so it
                            // reopens with the previous field, comparison, text and row limit.
                            var form_settings = new SearchFolders_Form.FormSettings()
                            {
                                SearchUrl = GetRootFolderUrl(context, connection, kfi_field_settings),
                                Field = _lastSearchParameters.Field,
                                Comparison = _lastSearchParameters.Comparison,
                                SearchText = _lastSearchParameters.SearchText,
                                RowLimit = _lastSearchParameters.RowLimit,
                                PositionSetting = primary_form_position_setting,
                                EnableBrowse = true,
                                BrowseFormPositionSetting = secondary_form_position_setting
                            };

                            DialogResult browse_result = search_folders_form.ShowDialog(form_settings, context.OwnerWindow);
                            if (browse_result == DialogResult.OK)
                            {
                                // The dialog's settings are read back only on OK, so a cancelled
                                // search leaves the remembered values as they were.
                                form_settings = search_folders_form.Settings;
                                _lastSearchParameters.Field = form_settings.Field;
                                _lastSearchParameters.Comparison = form_settings.Comparison;
                                _lastSearchParameters.SearchText = form_settings.SearchText;
                                _lastSearchParameters.RowLimit = form_settings.RowLimit;
                                context.LogDebugMessage(LogLevel.Trace, $"User select folder {search_folders_form.ChosenUrl}");
                                display_values.Add(search_folders_form.ChosenUrl);
                            }

                            return browse_result == DialogResult.OK ? ActionResult.Success : ActionResult.OkButNoData;
                        }

                    case BROWSE_LOOKUP_COLUMN_OPTION:
                        // This mode depends on the packed string that OnFieldSettingBrowsing
                        // writes into the lookup column setting.
                        ColumnLookupSettings column_lookup_data = null;
                        try
                        {
                            // Read the column search settings. Note that this is the lookup data from the KFI field
                            // settings, NOT the current field chosen value.
                            string column_lookup_setting = kfi_field_settings[COLUMN_LOOKUP].Value;
                            // An empty value means no column was ever chosen in the editor, so the
                            // user is told where to choose one.
                            if (string.IsNullOrEmpty(column_lookup_setting))
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Lookup column data has not been set yet, cancelling browse.");
                                context.LogUserErrorMessage($"No lookup column defined. Please choose a lookup column in the SharePoint tab of the KFI field editor dialog.");
                                return ActionResult.Failure;
                            }

                            context.LogDebugMessage(LogLevel.Trace, $"Unpacking lookup column settings: {column_lookup_setting}");
                            // If unpacking throws, the catch below reports the error to the user
                            // and returns Failure.
                            column_lookup_data = ColumnLookupSettingsParser.Unpack(column_lookup_setting);
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            context.LogUserErrorMessage("Error reading the saved lookup column details.\r\nCannot identify which column to browse.");
                            return ActionResult.Failure;
                        }

                        // The column is looked up by the stored folder url and column id; the
                        // stored column name appears only in the messages. A null result is
                        // reported as a missing column.
                        SPColumn lookup_column = connection.GetColumnById(column_lookup_data.FolderURL, column_lookup_data.ColumnID);
                        if (lookup_column == null)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Lookup column not found. '{column_lookup_data.ColumnName}', '{column_lookup_data.ColumnID}', '{column_lookup_data.FolderURL}'");
                            context.LogUserErrorMessage($"Could not find the lookup column named '{column_lookup_data.ColumnName}'. Has it been deleted?\n\nPlease check the settings in the SharePoint tab of the KFI field editor dialog");
                            return ActionResult.Failure;
                        }

                        // Branches on the SharePoint type name, and each Multi variant shares the
                        // branch of its single-value type. Any other type is logged and reaches
                        // the OkButNoData below.
                        switch (lookup_column.SharePointType)
                        {
                            default:
                                context.LogDebugMessage(LogLevel.Debug, $"Unexpected column lookup type '{lookup_column.SharePointType}'");
                                break;

                            case "User":
                            case "UserMulti":
                                {
                                    // People columns are browsed at the site of the column's
                                    // folder, with groups shown and no group restriction. The
                                    // current values are not passed, so the dialog preselects
                                    // nothing.
                                    string site_url = connection.WebUrlFromPageUrl(column_lookup_data.FolderURL).SiteUrl;
                                    ActionResult result = BrowseCode.BrowsePeopleAndGroups(context, connection, primary_form_position_setting, site_url, include_users: true, true, /* ignore_group: */ null, out string display_user, out string hidden_user);
                                    if (result == ActionResult.Success)
                                    {
                                        display_values.Add(display_user);
                                        hidden_values.Add(hidden_user);
                                    }
                                    return result;
                                }

                            case "Lookup":
                            case "LookupMulti":
                                {
                                    string site_url = connection.WebUrlFromPageUrl(column_lookup_data.FolderURL).SiteUrl;
                                    // A malformed list id makes Guid.Parse throw, which the outer
                                    // catch turns into a user message and Failure.
                                    Guid list_id = Guid.Parse(lookup_column.LookupListID);
                                    string field = lookup_column.LookupFieldName;
                                    // Reads the values of the lookup's target field from its
                                    // target list. If that fails, only a debug message is logged
                                    // before returning Failure.
                                    if (!connection.GetFieldValuesFromList(site_url, list_id, field, out List<FieldListItem> list_items))
                                    {
                                        context.LogDebugMessage(LogLevel.Debug, $"Could not retrieve lookup list items. '{site_url}', '{list_id}', '{field}'");
                                        return ActionResult.Failure;
                                    }

                                    // Copies of the current values are passed by ref so the dialog
                                    // can preselect them. They reach the output lists only when
                                    // the result is Success.
                                    string values_display = display_value;
                                    string values_hidden = hidden_value;
                                    ActionResult result = DisplayColumnListValues(context, primary_form_position_setting, lookup_column, list_items, ref values_display, ref values_hidden);
                                    if (result == ActionResult.Success)
                                    {
                                        display_values.Add(values_display);
                                        hidden_values.Add(values_hidden);
                                    }
                                    return result;
                                }

                            case "Choice":
                            case "MultiChoice":
                                {
                                    // Choices become items whose name and id are both the choice
                                    // text, so the packed hidden value is built from the choice
                                    // strings themselves.
                                    List<FieldListItem> list_items = lookup_column.Choices.Select(choice => new FieldListItem(choice, choice)).ToList();
                                    string values_display = display_value;
                                    string values_hidden = hidden_value;
                                    ActionResult result = DisplayColumnListValues(context, primary_form_position_setting, lookup_column, list_items, ref values_display, ref values_hidden);
                                    if (result == ActionResult.Success)
                                    {
                                        display_values.Add(values_display);
                                        hidden_values.Add(values_hidden);
                                    }
                                    return result;
                                }

                            case "TaxonomyFieldType":
                            case "TaxonomyFieldTypeMulti":
                                {
                                    // For taxonomy columns the folder url is passed as the site
                                    // url unchanged, while the other column branches first reduce
                                    // it with WebUrlFromPageUrl.
                                    string site_url = column_lookup_data.FolderURL;
                                    string display_offset = display_value;
                                    string hidden_offset = hidden_value;
                                    context.LogDebugMessage(LogLevel.Trace, $"Executing BrowseTaxonomyColumn");
                                    ActionResult result = BrowseCode.BrowseTaxonomyColumn(context, connection, primary_form_position_setting, lookup_column, site_url, ref display_offset, ref hidden_offset);
                                    if (result == ActionResult.Success)
                                    {
                                        display_values.Add(display_offset);
                                        hidden_values.Add(hidden_offset);
                                    }
                                    return result;
                                }
                        }

                        // Reached only through the default branch of the column type switch.
                        return ActionResult.OkButNoData;

                    case BROWSE_PERSON_OPTION:
                    case BROWSE_PERSON_OR_GROUP_OPTION:
                        {
                            // Person modes search at the resolved root folder url, with
                            // placeholders expanded and the site url applied.
                            string site_url_person = GetRootFolderUrl(context, connection, kfi_field_settings);
                            // Groups are offered only in the "Person or Group" mode; users are
                            // always included.
                            bool show_groups = browse_mode == BROWSE_PERSON_OR_GROUP_OPTION;
                            string ignore_group = kfi_field_settings[USER_GROUP].Value.NonNull();
                            // Expand placeholders in the ignore group (to allow for dynamic behaviour e.g. using a KMP metadata value)
                            ignore_group = context.ReplacePlaceholders(ignore_group);
                            ActionResult result = BrowseCode.BrowsePeopleAndGroups(context, connection, primary_form_position_setting, site_url_person, include_users: true, show_groups, ignore_group, out string display_user, out string hidden_user);
                            if (result == ActionResult.Success)
                            {
                                display_values.Add(display_user);
                                hidden_values.Add(hidden_user);
                            }
                            return result;
                        }

                    case BROWSE_WORKFLOW_TEMPLATES:
                        {
                            // Use the root folder as the site for the Workflow Templates, as that's the most likely case
                            string site_url = GetRootFolderUrl(context, connection, kfi_field_settings);

                            // Only a display value is produced here, and hidden_values stays
                            // empty, which matches FieldReturnsHiddenData returning false for this
                            // mode.
                            string values_display = display_value;
                            ActionResult result = BrowseCode.BrowseWorkflowTemplates(context, connection, primary_form_position_setting, site_url, string.Empty, ref values_display);
                            if (result == ActionResult.Success)
                            {
                                display_values.Add(values_display);
                            }
                            return result;
                        }

                    default:
                        // An unknown mode, such as a stored value not in BROWSE_OPTIONS, is logged
                        // and falls through to OkButNoData.
                        context.LogDebugMessage(LogLevel.Debug, $"Unexpected browse mode '{kfi_field_settings[BROWSE_METHOD].Value}'");
                        break;
                }

                return ActionResult.OkButNoData;
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown to the user. Because the lists may already
                // have been cleared, the caller then gets Failure with empty lists.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Failure;
            }
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        #endregion IKfiBrowse

        #region Private methods

        // This occurs when the dialog is initialised, and we have to decide which settings are revealed
        void OnFieldSettingsInitialised(object sender, SettingsInitialisedEventArgs e)
        {
            try
            {
                // The editor opens with the enabled settings that fit the saved browse mode.
                EnableDisableSettings(e.ActionSettings[BROWSE_METHOD].Value, e.ActionSettings);
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"OnFieldSettingsInitialised Ex: {ex.Message}");
            }
        }

        // This occurs when a setting is changed in the dialog, and we have to decide which settings are enabled/disabled
        void OnFieldSettingChanging(object sender, SettingChangingEventArgs e)
        {
            try
            {
                // When the browse mode itself is changing, the pending e.NewValue decides the
                // layout rather than the value read from ActionSettings. A change to any other
                // setting reapplies the layout for the current mode.
                string new_method = e.ActionSettings[BROWSE_METHOD].Value;
                if (e.CurrentSetting.Id == BROWSE_METHOD)
                {
                    new_method = e.NewValue;
                }
                EnableDisableSettings(new_method, e.ActionSettings);
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"OnFieldSettingChanging Ex: {ex.Message}");
            }
        }

        private void OnFieldSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // If no connection can be made, Cancel is set and the handler returns without
                // setting NewValue.
                if (!_connector.CreateConnection(e.Context, e.ConnectionSettings, out SharePointClient connection))
                {
                    e.Cancel = true;
                    return;
                }

                string setting_id = e.CurrentSetting.Id;

                switch (setting_id)
                {
                    case COLUMN_LOOKUP:
                        // The current value is unpacked so the column dialog reopens at the
                        // previous choice. A parse failure is only logged, and the dialog then
                        // starts fresh at the connection's site url.
                        ColumnLookupSettings find_site_column_settings = null;
                        try
                        {
                            // In the dialog only, we use our own settings data structure, rather than the sapi data, so
                            // that it is easy to filter for indexing columns only. We pack/unpack the data into a string
                            // to avoid complicating the interface with multiple sapi settings.
                            if (!string.IsNullOrEmpty(e.CurrentSetting.Value))
                            {
                                e.Context.LogDebugMessage(LogLevel.Trace, $"Unpacking lookup column settings: {e.CurrentSetting.Value}");
                                find_site_column_settings = ColumnLookupSettingsParser.Unpack(e.CurrentSetting.Value);
                            }
                        }
                        catch (Exception ex)
                        {
                            e.Context.LogException(LogLevel.Error, ex);
                            e.Context.LogDebugMessage(LogLevel.Debug, $"Could not parse lookup column settings");
                            // and continue
                        }

                        using (var choose_lookup_column = new BrowseColumns_Form())
                        {
                            // With no earlier choice, the dialog starts at the connection's site
                            // url and every other field is left at its default.
                            if (find_site_column_settings == null)
                            {
                                find_site_column_settings = new ColumnLookupSettings();
                                find_site_column_settings.FolderRootURL = connection.SiteUrl;
                            }
                            choose_lookup_column.FolderRootURL = find_site_column_settings.FolderRootURL;
                            choose_lookup_column.SelectedFolder = find_site_column_settings.FolderURL;
                            choose_lookup_column.SelectedColumnID = find_site_column_settings.ColumnID;
                            choose_lookup_column.SelectedColumnName = find_site_column_settings.ColumnName;
                            choose_lookup_column.SelectedContentTypeID = find_site_column_settings.ContentTypeID;
                            choose_lookup_column.SelectedContentTypeName = find_site_column_settings.ContentTypeName;
                            DialogResult result = choose_lookup_column.ShowDialog(e.Context, connection, e.Context.OwnerWindow);
                            if (result == DialogResult.OK)
                            {
                                find_site_column_settings.FolderRootURL = choose_lookup_column.FolderRootURL;
                                find_site_column_settings.FolderURL = choose_lookup_column.SelectedFolder;
                                find_site_column_settings.ColumnID = choose_lookup_column.SelectedColumnID;
                                find_site_column_settings.ColumnName = choose_lookup_column.SelectedColumnName;
                                find_site_column_settings.ContentTypeID = choose_lookup_column.SelectedContentTypeID;
                                find_site_column_settings.ContentTypeName = choose_lookup_column.SelectedContentTypeName;
                                e.Context.LogDebugMessage(LogLevel.Trace, $"User selected column: {find_site_column_settings.ColumnName}");
                                // NewValue is set only on OK, as the packed string that
                                // ShowBrowseDialog later unpacks; a cancel leaves the setting
                                // unchanged.
                                e.NewValue = ColumnLookupSettingsParser.Pack(find_site_column_settings);
                            }
                        }
                        break;

                    case ROOT_FOLDER:
                        using (var browse_folders_form = new BrowseFolders_Form(e.Context, connection))
                        {
                            var form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                            // The dialog starts at the raw stored value, without the placeholder
                            // expansion or site url joining that GetRootFolderUrl applies at
                            // browse time, and no position setting is given.
                            form_settings.InitialFolderUrl = e.CurrentSetting.Value;
                            DialogResult browse_result = browse_folders_form.ShowDialog(form_settings, e.Context.OwnerWindow);
                            if (browse_result == DialogResult.OK)
                            {
                                e.Context.LogDebugMessage(LogLevel.Trace, $"User selected folder: {browse_folders_form.ChosenUrl}");
                                e.NewValue = browse_folders_form.ChosenUrl;
                            }
                        }
                        break;

                    case USER_GROUP:
                        string site_url = connection.SiteUrl;
                        // Opens the people and groups dialog at the site root with groups shown
                        // and no position setting. Only the display name is stored, and the hidden
                        // value is discarded. ShowBrowseDialog later expands placeholders in that
                        // name before passing it on.
                        if (BrowseCode.BrowsePeopleAndGroups(e.Context, connection, null, site_url, /* show_tabs: */ false, /* show_groups: */ true, /* ignore_group: */ "", out string display_user, out string hidden_user) == ActionResult.Success)
                        {
                            e.NewValue = display_user;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"OnFieldSettingBrowsing Ex: {ex.Message}");
                e.Cancel = true;
            }
        }

        private static void EnableDisableSettings(string browse_mode, ISettings kfi_field_settings)
        {
            // The position settings are hidden whatever the mode, including unknown ones.
            kfi_field_settings[PRIMARY_FORM_POSITION].Visible = false;
            kfi_field_settings[SECONDARY_FORM_POSITION].Visible = false;

            // Folder, search and workflow template modes use only the root folder. Lookup mode
            // uses only the column, and person modes use the root folder and the user group. An
            // unknown mode disables all three.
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
        /// Resolves the base url for folder, search, person and workflow browsing. An empty value,
        /// after placeholder expansion, becomes the connection's site url. Any value not starting
        /// with the site url (current-culture, case-insensitive) is joined onto it. For example,
        /// site url S with "Docs/Sub" gives UrlJoin(S, "Docs/Sub"), while a value that already
        /// begins with S in any letter case is returned as is.
        /// </summary>
        private static string GetRootFolderUrl(IContext context, SharePointClient connection, ISettings kfi_field_settings)
        {
            string folder_root_url = kfi_field_settings[ROOT_FOLDER].Value.NonNull();
            folder_root_url = context.ReplacePlaceholders(folder_root_url);
            if (string.IsNullOrEmpty(folder_root_url))
            {
                folder_root_url = connection.SiteUrl;
            }
            else if (!folder_root_url.StartsWith(connection.SiteUrl, StringComparison.CurrentCultureIgnoreCase))
            {
                folder_root_url = SPHelper.UrlJoin(connection.SiteUrl, folder_root_url);
            }
            return folder_root_url;
        }

        /// <summary>
        /// Sorts the items, works out the current selection, shows a pick list and, on OK, packs
        /// the choice back into display_value and hidden_value through the column's own pack
        /// methods. On cancel both ref values are left as passed in.
        /// </summary>
        private static ActionResult DisplayColumnListValues(IContext context, ISetting position_setting, SPColumn lookup_column, IEnumerable<FieldListItem> list_items, ref string display_value, ref string hidden_value)
        {
            // The sorted order is materialised once, so the indices the form returns later refer
            // to this same order.
            list_items = list_items?.OrderBy(item => item.Name).ToList();

            // When multi-select is not enabled, we can only have 1 item selected, but for multi-select
            // fields, we might have many items currently selected.
            string[] current_display_values = null;
            string[] current_hidden_values = null;
            // An existing hidden value takes priority. The column default is used only when there
            // is none, so a hidden value that fails to unpack leaves nothing preselected, even if
            // the column has a default.
            if (!string.IsNullOrEmpty(hidden_value))
            {
                // If we have an existing list, preserve the selections
                if (lookup_column.UnpackValue(hidden_value, ref current_display_values, ref current_hidden_values))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Setting previously-selected value of {hidden_value}");
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Failed to unpack Sharepoint field value '{hidden_value}'");
                }
            }
            else if (lookup_column.HasDefaultValue)
            {
                // Otherwise, set the current value to the default, if there is one
                current_display_values = new[] { lookup_column.DefaultValue };
                context.LogDebugMessage(LogLevel.Trace, $"Setting column default value of {lookup_column.DefaultValue}");
            }

            // Show the dialog
            using (var choose_from_list_form = new ChooseFromList_Form())
            {
                choose_from_list_form.PositionSetting = position_setting;
                choose_from_list_form.FieldName = lookup_column.DisplayName;
                choose_from_list_form.FieldDescription = lookup_column.Description;
                choose_from_list_form.Items = list_items.Select(item => item.Name).ToArray();
                // Preselection works by display name, because the form's items are the item names.
                // Multi-value columns preselect every current value, while others preselect only
                // the first.
                if (lookup_column.IsMultiValueType)
                {
                    choose_from_list_form.MultiSelect = true;
                    choose_from_list_form.SelectedItems = current_display_values;
                }
                else
                {
                    choose_from_list_form.MultiSelect = false;
                    choose_from_list_form.SelectedItem = current_display_values?.FirstOrDefault();
                }

                if (choose_from_list_form.ShowDialog(context, context.OwnerWindow) == DialogResult.OK)
                {
                    // Now pack the selected items into the KFI field to save
                    var selected_items = list_items.ToArray().GetItemsAtIndexes(choose_from_list_form.SelectedIndices);
                    current_display_values = selected_items.Select(item => item.Name).ToArray();
                    display_value = lookup_column.PackDisplayValue(current_display_values);
                    current_hidden_values = selected_items.Select(item => item.Id).ToArray();
                    hidden_value = lookup_column.PackValue(current_display_values, current_hidden_values);
                    context.LogDebugMessage(LogLevel.Trace, $"Lookup value chosen {display_value} : {hidden_value}");
                    return ActionResult.Success;
                }
                else
                {
                    // A cancel returns OkButNoData, and ShowBrowseDialog adds nothing to its lists
                    // in that case.
                    return ActionResult.OkButNoData;
                }
            }
        }
        #endregion Private methods
    }
}
