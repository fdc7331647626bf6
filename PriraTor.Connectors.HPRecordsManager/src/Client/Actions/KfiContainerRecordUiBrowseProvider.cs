/*
 * Opens the proxy's combined container and record browse dialog and returns the chosen item's
 * number. Unlike the other container browse providers, this proxy call reports failure through a
 * result object, so errors are logged here and may close the connection.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("BrowseContainerRecordUi", "Browse Container Record UI", Description = "Browse Container Record UI.")]

    // ReSharper disable once UnusedMember.Global
    internal class KfiContainerRecordUiBrowseProvider : KfiBaseBrowseProvider
    {
        public KfiContainerRecordUiBrowseProvider(Connector connector) : base(connector)
        {
        }

        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";

        public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddCheckBoxSetting(
                ALLOW_MULTI_SELECT_PARAM_ID,
                "Allow Multiple Selections",
                "Allow multiple selections when browsing containers or records",
                "True",
                "False",
                true
                );

            return true;
        }

        protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings,
            Connection connection,
            string field_value, ref string return_value, ref bool allow_update_prompt,
            ref string update_prompt_message)
        {
            // Brings the proxy's window forward before the dialog opens against the owner window.
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            var result =
                connection.ClientProxy.BrowseContainerRecordUI(context.OwnerWindow.Handle);

            if (!result.IsSuccess)
            {
                context.LogUserErrorMessage(result.Error.Message);

                // The connection is disposed only when ShouldCloseOnException says so for this
                // error.
                if (connection.ShouldCloseOnException(context, result.Error))
                {
                    connection.Dispose();
                }

                return ActionResult.Error;
            }

            // A successful call with no value is treated as a cancel.
            if (result.Value == null)
            {
                return ActionResult.Cancel;
            }

            return_value = result.Value.Number;
            update_prompt_message = "Existing Record Value Detected";
            // The Allow Multiple Selections checkbox decides whether the update prompt, with the
            // message above, is allowed.
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked;

            return ActionResult.Success;
        }
    }
}
