/*
 * Follows the same steps as the plain container browse, but through the proxy's
 * browse-by-classification dialog. It brings the proxy forward, shows the dialog, and returns
 * either the container number or Cancel.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("BrowseContainersByClassification", "Browse Containers by Classification", Description = "Browse for Containers by Classification.")]

    // ReSharper disable once UnusedMember.Global
    internal class KfiContainersByClassificationBrowseProvider : KfiBaseBrowseProvider
    {
        public KfiContainersByClassificationBrowseProvider(Connector connector) : base(connector)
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

        protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Connection connection, string field_value, ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message)
        {
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Only the owner window handle is passed; no classification or field value filters the
            // dialog.
            var result = connection.ClientProxy.BrowseContainersByClassification(context.OwnerWindow.Handle);

            // A null result maps to Cancel without touching return_value.
            if (result == null)
            {
                return ActionResult.Cancel;
            }

            return_value = result.Number;
            update_prompt_message = "Existing Container Value Detected";
            // The multi-select checkbox controls whether the caller may prompt before updating an
            // existing container value.
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked;

            return ActionResult.Success;
        }
    }
}
