/*
 * Browse action for a single user: it loads only the shared settings, opens the users search
 * window limited to one item and returns the formatted user. No extra settings are defined, so the
 * base SettingDefinitions applies.
 */
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseUsers", "Browse Users", Description = "Browse for a User.")]
    internal class KfiBrowseMetadataUsersProvider : KfiBrowseMetadataBaseProvider, IKfiBrowse
    {
        public KfiBrowseMetadataUsersProvider(Connector connector) : base(connector)
        {
        }

        public override string ShowWindow(IContext context, ISettings connection_settings, ISettings kfi_field_settings)
        {
            var settings = new BaseSettings();
            settings.BaseLoad(context, kfi_field_settings);

            var client = GetClient(context, connection_settings, settings);

            // The window is disposed when this block ends, whatever the outcome.
            using (var window = new UsersSearchWindow(context, client, settings.AutoSearch, IMANAGE_UI_CONSTANTS.SelectionLimit.ONE_ITEM))
            {
                // The selection is formatted only when the helper returns true; otherwise null is
                // returned and the base class treats it as a cancel.
                if (DialogUtil.ShowSearchWindow(window, context, settings.FormPosition, out User selectedItem) == true)
                {
                    return DialogUtil.ReturnFormatter.Format(selectedItem);
                }
            }

            return null;
        }
    }
}
