/*
 * Lets the user pick one call site in a dialog and puts the chosen value into the field's display
 * values. SettingDefinitions registers a single hidden text setting. ShowBrowseDialog builds a
 * client from the connection settings, loads the local settings and runs
 * Utilities.BrowseCallSites. A successful pick replaces the display list with that one value. The
 * field type is reported as normal, no hidden data is returned, and GetFieldValues throws instead
 * of producing values.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    /// <summary>
    /// KFI action to allow browsing for Call Sites
    /// </summary>
    [ActionDescriptor(
        "ChooseCallSite",
        "Choose Call Site",
        Description = "Choose a call site.")]
    internal class ChooseCallSiteProvider : IKfiBrowse
    {
        /// <summary>
        /// Connector that ShowBrowseDialog uses to build a fresh client on each call.
        /// </summary>
        private readonly BaseConnector _connector;

        public ChooseCallSiteProvider(BaseConnector connector)
        {
            _connector = connector;
        }
        public bool SettingDefinitions(
            IContext context,
            ISettings kfi_field_settings)
        {
            // Registers the hidden FormPosition text setting on the field's settings; this path
            // always returns true.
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
            // Any call throws NotSupportedException; this action fills values only through
            // ShowBrowseDialog.
            throw new System.NotSupportedException();
        }

        public ActionResult GetKfiFieldType(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out KfiFieldTypes field_type)
        {
            // Reported as a normal field, so no special field handling is requested.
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
                    // A client that cannot be created gives Error, which differs from the Failure
                    // returned when the dialog itself does not succeed.
                    return ActionResult.Error;
                }

                // load settings
                var settings = new Settings();
                settings.Load(kfi_field_settings);

                context.LogDebugMessage(LogLevel.Debug, "Executing BrowseCallSites");

                // Opens the call site dialog titled "Choose Site" over the host's owner window.
                // The result carries Success, Value and ErrorMessage.
                var result = Utilities.BrowseCallSites(context, client, "Choose Site", context.OwnerWindow);
                if (result.Success)
                {
                    // Clearing first leaves exactly one display value, the chosen site, in place
                    // of any earlier one; hidden_values is never touched.
                    display_values.Clear();
                    display_values.Add(result.Value);

                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage(result.ErrorMessage);
                    // The dialog's own error text is shown to the user before Failure is returned.
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from client creation, settings loading or the dialog is logged and
                // shown to the user, then turned into Error instead of being thrown to the caller.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Local settings for the choose call site action.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Id under which the hidden form position setting is registered and looked up.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            public ISetting FormPosition { get; set; }

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                action_settings.AddTextSetting(
                    FORM_POSITION,
                    "Form Position",
                    description: "",
                    default_value: "",
                    validation: ConnectorTextBoxValidations.None);

                // Hidden so the setting is not shown among the field's visible settings.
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
