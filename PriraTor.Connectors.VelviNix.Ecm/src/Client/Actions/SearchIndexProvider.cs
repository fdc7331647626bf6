/*
 * Provides a browse action for a short-text field whose value is a list of ECM document index
 * strings. The user picks indexes in a search dialog, and the joined result is written back to the
 * field's display value. ShowBrowseDialog connects through the connector and loads the nested
 * Settings. It then filters the current value down to entries that look like object-ID indexes,
 * and uses either a named search form profile from the ECM settings file or one built from the
 * Search Views setting string. The nested Settings class defines, reads and writes the field's
 * settings, and routes the settings dialog's browse buttons to the two static browse handlers. The
 * Search Views text stores views separated by "||", each a view name optionally followed by "|"
 * and field names.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;
using PriraTor.Connectors.VelviNix.Ecm.UI.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    [ActionDescriptor("SearchIndex", "Search for Index", Description = "Search for an index.")]
    internal class SearchIndexProvider : IKfiBrowse
    {
        /// <summary>
        /// Shared by every operation here: it creates the ECM client and exposes the ECM settings
        /// file that holds the search form profiles.
        /// </summary>
        private readonly BaseConnector _connector;

        public SearchIndexProvider(BaseConnector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Only registers the setting definitions and does not use the context. The result comes
        /// straight from Settings.AddSettingDefinitions, which always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return Settings.AddSettingDefinitions(_connector, kfi_field_settings);
        }

        /// <summary>
        /// No hidden values are reported; ShowBrowseDialog only reads and writes display_values[0]
        /// and leaves hidden_values untouched.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Values for this field can only be set through the browse dialog, so listing them throws.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Short text holds the single string produced by Utilities.JoinDocumentIndexStrings.
        /// </summary>
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.ShortText;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Without a client the dialog cannot search, so Error is returned before any
                // settings are loaded.
                if (!_connector.CreateClient(context, connection_settings, true, out IEcmClient client))
                {
                    return ActionResult.Error;
                }

                Settings settings = new Settings();
                settings.Load(context, kfi_field_settings);

                // An empty display_values list makes this indexer throw, which the catch below
                // turns into Error.
                string[] selected_indexes = Utilities.SplitDocumentIndexesString(display_values[0]);
                // Entries that don't match the object-ID pattern are dropped, so the dialog only
                // preselects index values.
                selected_indexes = RemoveInvalidIndexes(context, selected_indexes);

                SearchFormProfile search_form_profile = null;
                bool use_search_profile = false;

                // A named Search Profile takes precedence; Search Views is only used when the
                // profile name is blank.
                if (!string.IsNullOrWhiteSpace(settings.SearchProfile))
                {
                    if (_connector.EcmSettingsFile == null)
                    {
                        // This exception and the two below are caught at the end of the method,
                        // logged, shown to the user, and reported as Error.
                        throw new Exception($"ECM settings file does not exist, or failed to load");
                    }

                    if (_connector.EcmSettingsFile.SearchFormProfiles == null)
                    {
                        throw new Exception($"Unable to load search profile {settings.SearchProfile}. No search profiles are configured");
                    }

                    context.LogDebugMessage(LogLevel.Trace, $"Searching for search form profile: {settings.SearchProfile}");

                    // Names are compared case-insensitively under the current culture, and if
                    // names repeat the first match wins.
                    search_form_profile = _connector.EcmSettingsFile.SearchFormProfiles.FirstOrDefault(profile => string.Equals(profile.Name, settings.SearchProfile, StringComparison.CurrentCultureIgnoreCase));

                    if (search_form_profile == null)
                    {
                        throw new Exception($"Search profile {settings.SearchProfile} does not exist");
                    }

                    use_search_profile = true;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Loading search form profile using Search Views string");
                    // Blank Search Views gives a profile with null Views; use_search_profile stays
                    // false to mark the profile as built from the setting string.
                    search_form_profile = ConvertStringToSearchFormProfile(settings.SearchViews);
                    use_search_profile = false;
                }

                using (SearchIndexes_Form form = new SearchIndexes_Form(client, context))
                {
                    form.AllowMultiSelect = true;
                    form.DisableViewCombo = false;
                    form.DisableAddNewIndex = false;

                    // The last view and saved searches are restored only when retention is on;
                    // otherwise the form starts from its own defaults.
                    if (settings.RetainSearchCriteria)
                    {
                        form.DefaultViewName = settings.LastSearchViewName;
                        form.SavedSearches = settings.SavedSearches;
                    }

                    // The form receives the hidden FormPosition setting object itself, not its
                    // text.
                    if (form.ShowDialog(selected_indexes, search_form_profile, use_search_profile, context.OwnerWindow, settings.FormPosition) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Replaces the field text with the new selection joined back into one
                        // string.
                        display_values[0] = Utilities.JoinDocumentIndexStrings(form.SelectedIndexes);

                        if (settings.RetainSearchCriteria)
                        {
                            settings.LastSearchViewName = form.DefaultViewName;
                            settings.SavedSearches = form.SavedSearches;
                        }

                        // Save runs even when retention is off, and in that case it clears the
                        // stored view name and saved searches.
                        settings.Save(context, kfi_field_settings);
                        return ActionResult.Success;
                    }
                }

                // Reached when the dialog closes with any result other than OK; nothing is saved
                // and the field is unchanged.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Browse handler for the Search Views setting. It parses the current text, lets the user
        /// edit the view list in SelectViews_Form, and serialises the result back into new_value.
        /// Because ConvertViewSearchSettingsToString keeps only each view's first field,
        /// 'Invoices|Number,Date' comes back as 'Invoices|Number'.
        /// </summary>
        private static void OnBrowseSearchViewsSetting(BaseConnector connector, IContext context, ISettings connection_settings, string current_value, ref string new_value, ref bool cancel)
        {
            if (!connector.CreateClient(context, connection_settings, true, out IEcmClient client))
            {
                // Don't bother if not logged in
                cancel = true;
                return;
            }

            // Blank current text gives a profile whose Views is null, and that null is passed to
            // the form.
            SearchFormProfile search_form_profile = ConvertStringToSearchFormProfile(current_value);
            ViewSearchSettings[] view_search_settings = search_form_profile.Views;

            using (SelectViews_Form form = new SelectViews_Form(context, client))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Showing SelectViews_Form");

                if (form.ShowDialog(context.OwnerWindow, ref view_search_settings) == System.Windows.Forms.DialogResult.OK)
                {
                    search_form_profile.Views = view_search_settings;
                    new_value = ConvertSearchFormProfileToString(search_form_profile);
                }
                else
                {
                    // Any result other than OK sets cancel, which OnBrowseSetting copies back to
                    // the event.
                    cancel = true;
                }
            }
        }

        /// <summary>
        /// Browse handler for the Search Profile setting. It offers the names of all profiles in
        /// the ECM settings file in a choose-from-list form and returns the chosen name.
        /// </summary>
        private static void OnBrowseSearchProfileSetting(BaseConnector connector, IContext context, ISettings connection_settings, string current_value, ref string new_value, ref bool cancel)
        {
            if (!connector.CreateClient(context, connection_settings, true, out IEcmClient client))
            {
                // Don't bother if not logged in
                cancel = true;
                return;
            }

            // This exception and the next one reach OnBrowseSetting, which logs them and cancels
            // the browse.
            if (connector.EcmSettingsFile == null)
            {
                throw new Exception($"ECM settings file does not exist, or failed to load");
            }

            if (connector.EcmSettingsFile.SearchFormProfiles == null || connector.EcmSettingsFile.SearchFormProfiles.Count == 0)
            {
                throw new Exception($"No search profiles are configured");
            }

            context.LogDebugMessage(LogLevel.Trace, $"Getting search form profile names");

            List<string> search_form_profile_names = connector.EcmSettingsFile.SearchFormProfiles.Select(profile => profile.Name).ToList();

            if (context.FormTools.ShowChooseFromListForm("Select Search Profile", "", search_form_profile_names, current_value, out string selected_value, null, context.OwnerWindow) == ActionResult.Success)
            {
                new_value = selected_value;
            }
            else
            {
                cancel = true;
            }
        }

        /// <summary>
        /// Returns a new array of the entries that pass IsValidIndex, in their original order. Null
        /// input yields an empty array, never null.
        /// </summary>
        private static string[] RemoveInvalidIndexes(IContext context, string[] selected_indexes)
        {
            var valid_indexes = new List<string>();

            if (selected_indexes != null)
            {
                foreach (string selected_index in selected_indexes)
                {
                    if (IsValidIndex(selected_index))
                    {
                        valid_indexes.Add(selected_index);
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Skipping value '{selected_index}' - not a valid index");
                    }
                }
            }

            return valid_indexes.ToArray();
        }

        /// <summary>
        /// Requires a space, the literal '-obj$ID ', then one or more word characters, slashes,
        /// hyphens or backslashes running to the end of the string; the start is not anchored. For
        /// example, 'Contract 7 -obj$ID AB-12/3' matches, while '01/02/2020' does not.
        /// </summary>
        private static bool IsValidIndex(string index_value)
        {
            // Make sure were not (for example) setting a date value
            return Regex.IsMatch(index_value, @" \-obj\$ID [\w\d/\-\\]+$");
        }

        /// <summary>
        /// Writes the view name, adding '|' and the first field name when the view has fields; any
        /// later fields are dropped. A view 'Invoices' with fields Number and Date becomes
        /// 'Invoices|Number'.
        /// </summary>
        private static string ConvertViewSearchSettingsToString(ViewSearchSettings view_search_settings)
        {
            string formatted_string = view_search_settings.Name;

            if (view_search_settings.Fields?.Any() == true)
            {
                FieldSearchSettings first_return_field = view_search_settings.Fields[0];
                formatted_string += $"|{first_return_field.FieldName}";
            }

            return formatted_string;
        }

        /// <summary>
        /// Parses 'Name' or 'Name|Field1,Field2'. Text after a second '|' is ignored, and empty
        /// comma entries are skipped, so 'Invoices|Number,,Date' gives the fields Number and Date.
        /// </summary>
        private static ViewSearchSettings ConvertStringToViewSearchSettings(string formatted_string)
        {
            // Expected string should look like "SearchViewName|ReturnField"
            string[] sections = formatted_string.Split('|');
            var view_profile = new ViewSearchSettings(sections[0], true, true);

            if (sections.Length > 1)
            {
                string[] return_fields = sections[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                view_profile.Fields = new FieldSearchSettingsList(return_fields.Select(x => new FieldSearchSettings(x)));
            }

            return view_profile;
        }

        /// <summary>
        /// The text is split on '||' before each piece is split on '|', so 'A|x||B' yields view A
        /// with field x and view B; empty pieces are skipped. Blank input leaves Views null rather
        /// than an empty array, and the profile is always named 'KFISearchViews'.
        /// </summary>
        private static SearchFormProfile ConvertStringToSearchFormProfile(string formatted_string)
        {
            ViewSearchSettings[] views = null;

            if (!string.IsNullOrWhiteSpace(formatted_string))
            {
                views = formatted_string.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Select(ConvertStringToViewSearchSettings).ToArray();
            }

            return new SearchFormProfile("KFISearchViews") { Views = views };
        }

        /// <summary>
        /// Inverse of ConvertStringToSearchFormProfile: each view becomes a string, and the strings
        /// are joined with '||'.
        /// </summary>
        private static string ConvertSearchFormProfileToString(SearchFormProfile search_form_profile)
        {
            string[] views = search_form_profile?.Views.Select(ConvertViewSearchSettingsToString).ToArray();
            return string.Join("||", views);
        }

        /// <summary>
        /// Typed view of this field's settings. AddSettingDefinitions registers them, Load copies
        /// them out of the ISettings, and Save writes back only the two retained search values.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Each constant serves both as the setting name at registration and lookup and as the
            /// Id that OnBrowseSetting matches.
            /// </summary>
            private const string SEARCH_PROFILE = "SearchProfile";
            private const string SEARCH_VIEWS = "SearchViews";
            private const string RETAIN_SEARCH_CRITERIA = "RetainSearchCriteria";
            private const string FORM_POSITION = "FormPosition";
            private const string SAVED_SEARCHES = "SavedSearches";
            private const string LAST_SEARCH_VIEW_NAME = "LastSearchViewName";

            public string SearchProfile { get; set; }
            
            public string SearchViews { get; set; }

            public bool RetainSearchCriteria { get; set; }

            /// <summary>
            /// Holds the ISetting object rather than its text, and is passed to the search form as
            /// it is; Save does not write it.
            /// </summary>
            public ISetting FormPosition { get; set; }

            public List<SavedIndexSearch> SavedSearches { get; set; }

            public string LastSearchViewName { get; set; }

            /// <summary>
            /// Registers three visible settings (two browse fields and a checkbox) plus three text
            /// settings that are then hidden, and subscribes the browse handler.
            /// </summary>
            public static bool AddSettingDefinitions(BaseConnector connector, ISettings action_settings)
            {
                action_settings.AddBrowseSetting(
                    name: SEARCH_PROFILE,
                    display_name: "Search Profile",
                    description: "Select the search profile to use when searching for indexes, or leave blank to use the Search Views setting instead.",
                    browse_button_type: ConnectorBrowseButtons.TextAndButton,
                    browse_button_mode: ConnectorEditModes.None,
                    unselected_value: "",
                    default_value: "",
                    unique_id: "");

                action_settings.AddBrowseSetting(
                    name: SEARCH_VIEWS,
                    display_name: "Search Views",
                    description: "Select the views that should be displayed for this field, or leave blank to allow all.",
                    browse_button_type: ConnectorBrowseButtons.TextAndButton,
                    browse_button_mode: ConnectorEditModes.None,
                    unselected_value: "",
                    default_value: "",
                    unique_id: "");

                action_settings.AddCheckBoxSetting(
                    name: RETAIN_SEARCH_CRITERIA,
                    display_name: "Retain Search Criteria",
                    description: "Check this option to retain the search criteria used on the Search Indexes form when it is re-opened, or uncheck this option to use the search profile default values.",
                    enabled_value: "true",
                    disabled_value: "false",
                    default_enabled: false,
                    unique_id: "");

                // Hidden settings

                action_settings.AddTextSetting(
                    name: FORM_POSITION,
                    display_name: "",
                    description: "",
                    validation_type: ConnectorTextBoxValidations.None,
                    default_value: "",
                    validation_description: "",
                    unique_id: "");

                action_settings.AddTextSetting(
                    name: LAST_SEARCH_VIEW_NAME,
                    display_name: "",
                    description: "",
                    validation_type: ConnectorTextBoxValidations.None,
                    default_value: "",
                    validation_description: "",
                    unique_id: "");

                action_settings.AddTextSetting(
                    name: SAVED_SEARCHES,
                    display_name: "",
                    description: "",
                    validation_type: ConnectorTextBoxValidations.None,
                    default_value: "",
                    validation_description: "",
                    unique_id: "");

                action_settings[FORM_POSITION].Visible = false;
                action_settings[LAST_SEARCH_VIEW_NAME].Visible = false;
                action_settings[SAVED_SEARCHES].Visible = false;

                // The lambda captures the connector so the static handlers can create a client
                // when a browse button is pressed.
                action_settings.SettingBrowsing += (sender, e) => OnBrowseSetting(connector, e);

                return true;
            }

            /// <summary>
            /// The caller's context serves as the logger used when deserialising the saved
            /// searches.
            /// </summary>
            public void Load(ILogger logger, ISettings action_settings)
            {
                SearchProfile = action_settings[SEARCH_PROFILE].Value;
                SearchViews = action_settings[SEARCH_VIEWS].Value;
                RetainSearchCriteria = action_settings[RETAIN_SEARCH_CRITERIA].Checked;
                FormPosition = action_settings[FORM_POSITION];
                LastSearchViewName = action_settings[LAST_SEARCH_VIEW_NAME].Value;
                SavedSearches = SavedIndexSearchSerialiser.DeserialiseOrNull(logger, action_settings[SAVED_SEARCHES].Value);
            }

            /// <summary>
            /// With retention off, the stored view name and saved searches are blanked, so old
            /// criteria are not restored if retention is switched on later.
            /// </summary>
            public void Save(ILogger logger, ISettings action_settings)
            {
                if (RetainSearchCriteria)
                {
                    action_settings[LAST_SEARCH_VIEW_NAME].Value = LastSearchViewName;
                    action_settings[SAVED_SEARCHES].Value = SavedIndexSearchSerialiser.SerialiseOrNull(logger, SavedSearches);
                }
                else
                {
                    action_settings[LAST_SEARCH_VIEW_NAME].Value = "";
                    action_settings[SAVED_SEARCHES].Value = "";
                }
            }

            /// <summary>
            /// Properties can't be passed by ref, so NewValue and Cancel are copied into locals,
            /// updated by the handler, and then written back. Settings with any other Id pass
            /// through unchanged. Any exception, such as a missing profile list, is logged, shown
            /// to the user, and cancels the browse.
            /// </summary>
            private static void OnBrowseSetting(BaseConnector connector, SettingBrowsingEventArgs e)
            {
                try
                {
                    string new_val = e.NewValue;
                    bool cancel = e.Cancel;

                    switch (e.CurrentSetting.Id)
                    {
                        case SEARCH_PROFILE:
                            OnBrowseSearchProfileSetting(connector, e.Context, e.ConnectionSettings, e.CurrentSetting.Value, ref new_val, ref cancel);
                            break;

                        case SEARCH_VIEWS:
                            OnBrowseSearchViewsSetting(connector, e.Context, e.ConnectionSettings, e.CurrentSetting.Value, ref new_val, ref cancel);
                            break;
                    }

                    e.NewValue = new_val;
                    e.Cancel = cancel;
                }
                catch (Exception ex)
                {
                    e.Context.LogException(LogLevel.Error, ex);
                    e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
                    e.Cancel = true;
                }
            }
        }
    }
}
