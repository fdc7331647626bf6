/*
 * Defines a browse action that lets the user pick a record action through its own form. No client
 * proxy dialog is used. SettingDefinitions registers three location filter lists and three hidden
 * text settings, which hold state from one browse to the next. DoBrowse loads that stored state
 * into a RecordActionFormSettings object and shows the form. On OK it writes the last choice and
 * the history back into the same settings. On any other result it returns Cancel before writing,
 * so the stored state changes only when the user confirms.
 */
using System;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// The first argument is the action id under which the host lists this browse action, and the
    /// second is its display name.
    /// </summary>
    [ActionDescriptor("BrowseRecordActions", "Browse Record Actions", Description = "Browse for a Record Action.")]
    class KfiRecordActionsBrowseProvider : KfiLocationsBrowseProvider
    {
        #region Constants

        /// <summary>
        /// Keys into the settings collection; the last three are hidden text settings used only as
        /// stored state for the form, not as options the user edits.
        /// </summary>
        private const string LOCATION_STATUS_PARAM_ID = "LocationStatus";
        private const string LOCATION_TYPE_PARAM_ID = "LocationType";
        private const string LOOKUP_SELECTION_PARAM_ID = "LookupSelection";
        private const string LAST_RECORD_ACTION = "LastRecordAction";
        private const string RECORD_ACTION_FORM_POSITION = "RecordActionFormPosition";
        private const string PAST_RECORD_ACTIONS = "PastRecordActions";

        private const string LOCATION_STATUS_ACTIVE = "Active";
        private const string LOCATION_STATUS_INACTIVE = "Inactive";
        private const string LOCATION_STATUS_BOTH = "Both";

        private const string LOCATION_TYPE_INTERNAL = "Internal";
        private const string LOCATION_TYPE_EXTERNAL = "External";
        private const string LOCATION_TYPE_BOTH = "Both";

        private const string LOOKUP_SELECTION_ALL = "All";
        private const string LOOKUP_SELECTION_FAVOURITES = "Favourites";

        /// <summary>
        /// Option arrays handed to AddListSetting; the default given for each list (Both, Both,
        /// All) is one of that list's own entries.
        /// </summary>
        private static string[] LOCATION_STATUS_OPTIONS = new string[] { LOCATION_STATUS_ACTIVE, LOCATION_STATUS_INACTIVE, LOCATION_STATUS_BOTH };
        private static string[] LOCATION_TYPE_OPTIONS = new string[] { LOCATION_TYPE_INTERNAL, LOCATION_TYPE_EXTERNAL, LOCATION_TYPE_BOTH };
        private static readonly string[] LOOKUP_SELECTION_OPTIONS = new string[] { LOOKUP_SELECTION_ALL, LOOKUP_SELECTION_FAVOURITES };
        #endregion

        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiRecordActionsBrowseProvider(Connector connector) : base(connector)
        {
        }

        #endregion

        #region Override Functions

        /// <summary>
        /// Setting Definitions are defined here.
        /// </summary>
        public override bool SettingDefinitions(IContext context,
            ISettings kfi_field_settings)
        {
            // These three list settings are the input that CreateLocationDialogOptions reads in
            // DoBrowse to build the location options passed to the form.
            kfi_field_settings.AddListSetting(LOCATION_STATUS_PARAM_ID, "Location Status", "Select the status filter to use when browsing for locations", ConnectorEditModes.View, LOCATION_STATUS_BOTH, LOCATION_STATUS_OPTIONS);
            kfi_field_settings.AddListSetting(LOCATION_TYPE_PARAM_ID, "Location Type", "Select the type filter to use when browsing for locations", ConnectorEditModes.View, LOCATION_TYPE_BOTH, LOCATION_TYPE_OPTIONS);
            kfi_field_settings.AddListSetting(LOOKUP_SELECTION_PARAM_ID, "Lookup Selection", "The default selection to apply when browsing for locations", ConnectorEditModes.View, LOOKUP_SELECTION_ALL, LOOKUP_SELECTION_OPTIONS);
            // These text settings receive values in DoBrowse only after the form returns OK, so
            // before the first confirmed browse they carry whatever value a new text setting
            // starts with.
            kfi_field_settings.AddTextSetting(LAST_RECORD_ACTION, "Last Record Action", "Stores the last selected record action on the record action form");
            kfi_field_settings.AddTextSetting(RECORD_ACTION_FORM_POSITION, "Record Action Form Position", "Stores the record action form position and size");
            kfi_field_settings.AddTextSetting(PAST_RECORD_ACTIONS, "Past Record Actions", "Stores the previous record actions on the record action form");
            // Hiding them keeps the stored form state out of the user-facing settings while
            // DoBrowse still reads and writes them.
            kfi_field_settings[LAST_RECORD_ACTION].Visible = false;// this setting should not be visible
            kfi_field_settings[RECORD_ACTION_FORM_POSITION].Visible = false;// this setting should not be visible
            kfi_field_settings[PAST_RECORD_ACTIONS].Visible = false;// this setting should not be visible
            return true;
        }

        /// <summary>
        /// Sample Implementation of Browse Function.
        /// <param name="field_value">Indicates the value of the field</param>
        /// </summary>
        protected override ActionResult DoBrowse(IContext context,
            ISettings kfi_field_settings,
            Connection connection,
            string field_value,
            ref string return_value,
            ref bool allow_update_prompt,
            ref string update_prompt_message)
        {
            using (var form = new RecordAction_Form())
            {
                // PositionSetting receives the setting object itself rather than its Value, unlike
                // LastRecordAction; PastRecordActions is rebuilt from the stored comma-separated
                // text.
                var settings = new RecordActionFormSettings()
                {
                    PositionSetting = kfi_field_settings[RECORD_ACTION_FORM_POSITION],
                    LastRecordAction = kfi_field_settings[LAST_RECORD_ACTION].Value,
                    PastRecordActions = ArrayUtil.SplitExtended(kfi_field_settings[PAST_RECORD_ACTIONS].Value, ",", true, -1, StringComparison.CurrentCultureIgnoreCase),
                    LocationOptions = CreateLocationDialogOptions(kfi_field_settings)
                };
                // The same settings object is read again after the dialog closes, so whatever the
                // form leaves in LastRecordAction and PastRecordActions is what gets stored.
                var result = form.ShowDialog(context, connection.ClientProxy, settings, context.OwnerWindow, out return_value);
                if (result == DialogResult.OK)
                {
                    kfi_field_settings[LAST_RECORD_ACTION].Value = settings.LastRecordAction;
                    // History is stored as one string joined with commas, each value first passed
                    // through QuoteValues with a double quote; this is the text the split above
                    // parses on the next browse.
                    kfi_field_settings[PAST_RECORD_ACTIONS].Value = string.Join(",", ArrayUtil.QuoteValues(settings.PastRecordActions, "\""));
                }
                else
                {
                    // Returning Cancel instead of UpdateField leaves the form field untouched.
                    return ActionResult.Cancel; // user might of pressed cancel
                }
            }
            // Update the field with the user selected value.
            update_prompt_message = "Existing Record Action Value Detected";
            // Reached only after OK; the prompt is allowed on every confirmed browse, with the
            // message above as its text.
            allow_update_prompt = true;
            return ActionResult.UpdateField;
        }

        #endregion 
    }
}
