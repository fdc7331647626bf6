/*
 * Lets the user pick one quick add profile in a dialog and puts the choice into the field's
 * display values. SettingDefinitions registers a single hidden text setting. ShowBrowseDialog
 * creates a client from the connection settings, loads the local settings and calls
 * Utilities.BrowseQuickAddProfiles. A successful pick replaces the display list with that one
 * value. The field is reported as normal with no hidden data, and GetFieldValues throws instead of
 * listing values.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    /// <summary>
    /// KFI action to allow browsing for quick add profiles.
    /// </summary>
    [ActionDescriptor(
        "ChooseAddProfile",
        "Choose Add Profile",
        Description = "Choose an add profile.")]
    internal class ChooseQuickAddProfileProvider : IKfiBrowse
    {
        /// <summary>
        /// Connector that ShowBrowseDialog uses to create a new client on each call.
        /// </summary>
        private readonly BaseConnector _connector;

        public ChooseQuickAddProfileProvider(BaseConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(
            IContext context,
            ISettings kfi_field_settings)
        {
            // Registers the hidden FormPosition text setting; this path always returns true.
            return Settings.AddSettingDefinitions(kfi_field_settings);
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
            // Every call throws NotSupportedException; the field gets values only through
            // ShowBrowseDialog.
            throw new System.NotSupportedException();
        }

        public ActionResult GetKfiFieldType(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out KfiFieldTypes field_type)
        {
            // Normal field type, so no special field handling is asked of the host.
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
                if (!_connector.CreateClient(context, connection_settings, true, out var client))
                {
                    // A client that cannot be created yields Error, which differs from the Failure
                    // used when the dialog does not succeed.
                    return ActionResult.Error;
                }

                // load settings
                var settings = new Settings();
                settings.Load(kfi_field_settings);

                context.LogDebugMessage(LogLevel.Debug, "Executing BrowseQuickAddProfiles");

                // Opens the profile dialog titled "Quick Add Profiles" over the owner window. The
                // result carries Success, Value and ErrorMessage.
                var result = Utilities.BrowseQuickAddProfiles(context, client, "Quick Add Profiles", context.OwnerWindow);
                if (result.Success)
                {
                    // Clearing first leaves the chosen profile as the only display value,
                    // replacing any earlier one; hidden_values stays untouched.
                    display_values.Clear();
                    display_values.Add(result.Value);

                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage(result.ErrorMessage);
                    // The error text from the browse result is shown to the user, and Failure is
                    // returned.
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception in the flow is logged and shown to the user, then reported as
                // Error instead of rethrown.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Local settings for the choose quick add profile action.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Id of the hidden form position setting, used by both registration and Load.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            public ISetting FormPosition { get; set; }

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                // Registered with a label, an empty description, an empty default and no
                // validation.
                action_settings.AddTextSetting(
                    FORM_POSITION,
                    "Form Position",
                    description: "",
                    default_value: "",
                    validation: ConnectorTextBoxValidations.None);

                // Hidden so the setting does not appear among the visible settings.
                action_settings[FORM_POSITION].Visible = false;

                return true;
            }

            /// <summary>
            /// Load the settings.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                FormPosition = action_settings[FORM_POSITION];
            }
        }
    }
}
