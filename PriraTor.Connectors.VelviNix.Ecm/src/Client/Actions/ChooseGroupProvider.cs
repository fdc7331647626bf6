/*
 * Lets the user pick one group in a dialog, optionally limited to a configured set of member
 * names. SettingDefinitions registers a browsable MemberNames setting and a hidden FormPosition
 * setting, and hooks a handler to the settings' SettingBrowsing event. When MemberNames is
 * browsed, that handler opens an unfiltered multi-select dialog and stores the chosen names joined
 * with "||". ShowBrowseDialog loads the settings, which splits MemberNames back on "||", and
 * passes the names and the form position to Utilities.BrowseMembers. The picked value becomes the
 * single display value, so the "||" separator must match between the storing and the loading
 * paths.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    /// <summary>
    /// KFI action to allow browsing for a group
    /// </summary>
    [ActionDescriptor(
        "ChooseGroup",
        "Choose Group",
        Description = "Choose a group."
        )]
    internal class ChooseGroupProvider : IKfiBrowse
    {
        /// <summary>
        /// Connector used both by ShowBrowseDialog and, through the captured event handler, when
        /// the MemberNames setting is browsed.
        /// </summary>
        private readonly BaseConnector _connector;

        public ChooseGroupProvider(BaseConnector connector)
        {
            _connector = connector;
        }


        public bool SettingDefinitions(
            IContext context,
            ISettings kfi_field_settings)
        {
            // The connector is passed on so the browse handler registered here can create its own
            // client later.
            return Settings.AddSettingDefinitions(_connector, kfi_field_settings);
        }

        public ActionResult FieldReturnsHiddenData(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out bool returns_hidden_data)
        {
            // action does not return hidden data
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            List<string> display_values,
            List<string> hidden_values)
        {
            // Throws NotSupportedException on every call; values come only from ShowBrowseDialog.
            throw new System.NotSupportedException();
        }

        public ActionResult GetKfiFieldType(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out KfiFieldTypes field_type)
        {
            // Reported as a normal field with no special handling.
            field_type = KfiFieldTypes.Normal;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            List<string> display_values,
            List<string> hidden_values)
        {
            try
            {
                // create client
                if (!_connector.CreateClient(context, connection_settings, true, out IEcmClient client))
                {
                    // Failure to create the client gives Error, which differs from the Failure
                    // returned for an unsuccessful dialog.
                    return ActionResult.Error;
                }

                // load settings
                var settings = new Settings();
                settings.Load(kfi_field_settings);

                context.LogDebugMessage(LogLevel.Debug, "Executing BrowseMembers");

                // Unlike the other browse actions, the configured member names and the
                // FormPosition setting are passed in. A blank MemberNames setting arrives here as
                // an empty array.
                var result = Utilities.BrowseMembers(context, client, "Choose Group",
                    settings.MemberNames, context.OwnerWindow, settings.FormPosition);
                if (result.Success)
                {
                    // Clearing first leaves the chosen group as the only display value;
                    // hidden_values is not changed.
                    display_values.Clear();
                    display_values.Add(result.Value);

                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage(result.ErrorMessage);
                    // The dialog's error text is shown to the user, and Failure is returned.
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and shown to the user, then turned into Error instead of
                // propagating.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Select the browseable member list.
        /// </summary>
        private static void OnBrowseMemberNamesSetting(BaseConnector connector, IContext context,
            ISettings connection_settings,
            string current_value,
            ref string new_value,
            ref bool cancel)
        {
            // create client
            if (!connector.CreateClient(context, connection_settings, true, out IEcmClient client))
            {
                // Setting cancel lets OnBrowseSetting report the browse as cancelled through
                // e.Cancel without changing new_value.
                cancel = true;
                return;
            }

            // This dialog gets no preselected names (null) and no member filter, so every member
            // can be chosen.
            context.LogDebugMessage(LogLevel.Debug, "Calling SelectMembersUnfiltered");

            // attempt to run the query
            var result = Utilities.SelectMembersUnfiltered(context, client, "Select one or more members", null,
                context.OwnerWindow);

            // If the dialog fails, new_value keeps the incoming e.NewValue. On success, picking
            // "Sales" and "Support" stores "Sales||Support".
            if (result.Success)
            {
                // set new value
                new_value = string.Join("||", result.Value);
            }
        }

        /// <summary>
        /// Local settings for the choose group action.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Id of the browsable member list; OnBrowseSetting compares against it to decide which
            /// setting is being browsed.
            /// </summary>
            private const string MEMBER_NAMES = "MemberNames";
            /// <summary>
            /// Id of the hidden form position setting.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            /// <summary>
            /// Parsed from the "||"-joined setting value and empty when the setting is blank.
            /// </summary>
            public string[] MemberNames { get; set; }
            public ISetting FormPosition { get; set; }

            public static bool AddSettingDefinitions(BaseConnector connector, ISettings action_settings)
            {
                // Its value is filled in through the SettingBrowsing handler below rather than by
                // typing.
                action_settings.AddBrowseSetting(
                    MEMBER_NAMES,
                    "Member Names",
                    "Select the members that should be displayed when browsing users/groups, or leave blank to allow all."
                    );

                action_settings.AddTextSetting(FORM_POSITION, description: "");
                // Hidden so the form position setting is not shown to the user.
                action_settings[FORM_POSITION].Visible = false;

                // setting up custom browsing
                action_settings.SettingBrowsing += (sender, e) => OnBrowseSetting(connector, e);

                // The lambda captures the connector so the handler can create clients later. Each
                // call to this method adds one more subscription to the event.
                return true;
            }

            /// <summary>
            /// Load the settings.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                // RemoveEmptyEntries drops empty pieces, so "A||||B" gives ["A","B"] and an empty
                // value gives an empty array.
                MemberNames = (action_settings[MEMBER_NAMES].Value)
                    .NonNull().Split(new[] { "||" }, System.StringSplitOptions.RemoveEmptyEntries);

                FormPosition = action_settings[FORM_POSITION];
            }

            /// <summary>
            /// Handle browsing for a setting.
            /// </summary>
            private static void OnBrowseSetting(
                BaseConnector connector,
                SettingBrowsingEventArgs e)
            {
                try
                {
                    // prepare the return values
                    string new_value = e.NewValue;
                    // The event's values are copied into locals because properties cannot be
                    // passed by ref to OnBrowseMemberNamesSetting.
                    bool cancel = e.Cancel;

                    // Only MemberNames is handled here; for any other setting, NewValue and Cancel
                    // are written back unchanged.
                    if (e.CurrentSetting.Id == MEMBER_NAMES)
                    {
                        OnBrowseMemberNamesSetting(
                            connector,
                            e.Context,
                            e.ConnectionSettings,
                            e.CurrentSetting.Value,
                            ref new_value,
                            ref cancel);
                    }

                    // return new value in case it has changed
                    e.NewValue = new_value;
                    e.Cancel = cancel;
                }
                catch (System.Exception ex)
                {
                    // An exception is logged and shown to the user, and the browse is cancelled,
                    // so no new value is reported as accepted.
                    e.Context.LogException(LogLevel.Error, ex);
                    e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
                    e.Cancel = true;
                }
            }
        }
    }
}
