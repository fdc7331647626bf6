/*
 * Lets the user pick one call type in a dialog and writes the choice into the field's display
 * values. SettingDefinitions registers a single hidden text setting. ShowBrowseDialog creates a
 * client from the connection settings, loads the local settings and calls
 * Utilities.BrowseCallTypes. A successful pick replaces the display list with that one value. The
 * field is reported as normal with no hidden data, and GetFieldValues throws.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    /// <summary>
    /// KFI action to allow browsing for call types
    /// </summary>
    [ActionDescriptor(
        "ChooseCallType",
        "Choose Call Type",
        Description = "Choose a call type.")]
    internal class ChooseCallTypeProvider : IKfiBrowse
    {
        /// <summary>
        /// Connector used to create a new client every time the browse dialog runs.
        /// </summary>
        private readonly BaseConnector _connector;

        public ChooseCallTypeProvider(BaseConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(
            IContext context,
            ISettings kfi_field_settings)
        {
            // Adds the hidden FormPosition setting to the field's settings; the result is always
            // true.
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
            // Throws NotSupportedException on every call; values reach the field only through
            // ShowBrowseDialog.
            throw new System.NotSupportedException();
        }

        public ActionResult GetKfiFieldType(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out KfiFieldTypes field_type)
        {
            // Normal field type, so the host gets no special field behaviour from this action.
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
                    // Returns Error when the client cannot be created, unlike the Failure used for
                    // an unsuccessful dialog.
                    return ActionResult.Error;
                }

                // load settings
                var settings = new Settings();
                settings.Load(kfi_field_settings);

                context.LogDebugMessage(LogLevel.Debug, "Executing BrowseCallTypes");

                // Shows the call type dialog titled "Choose Type" over the owner window and
                // returns a result with Success, Value and ErrorMessage.
                var result = Utilities.BrowseCallTypes(context, client, "Choose Type", context.OwnerWindow);
                if (result.Success)
                {
                    // Clearing first means the list ends with only the chosen type, replacing any
                    // previous selection; hidden_values stays as passed in.
                    display_values.Clear();
                    display_values.Add(result.Value);

                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage(result.ErrorMessage);
                    // The error from the browse result is shown to the user, and Failure is
                    // returned.
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions anywhere in the flow are logged and shown to the user, then reported
                // as Error rather than rethrown.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Local settings for the choose call type action.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Id of the hidden form position setting, shared by registration and Load.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            public ISetting FormPosition { get; set; }

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                // Only the id and an empty description are given; every other parameter keeps its
                // default.
                action_settings.AddTextSetting(
                    FORM_POSITION,
                    description: "");

                // Hidden so the setting stays out of the visible setting list.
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
