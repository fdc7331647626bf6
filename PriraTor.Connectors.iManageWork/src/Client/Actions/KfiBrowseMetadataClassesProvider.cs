/*
 * Browse action for a single class: it loads only the shared settings, opens the classes search
 * window limited to one item and returns the formatted selection. No extra settings are defined,
 * so the base SettingDefinitions applies.
 */
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseClasses", "Browse Classes", Description = "Browse for a Class.")]
    internal class KfiBrowseMetadataClassesProvider : KfiBrowseMetadataBaseProvider, IKfiBrowse
    {
        public KfiBrowseMetadataClassesProvider(Connector connector) : base(connector)
        {
        }

        public override string ShowWindow(IContext context, ISettings connection_settings, ISettings kfi_field_settings)
        {
            var settings = new BaseSettings();
            settings.BaseLoad(context, kfi_field_settings);

            var client = GetClient(context, connection_settings, settings);

            // The window is disposed when this block ends, whether or not a class was picked.
            using (var window = new ClassesSearchWindow(context, client, settings.AutoSearch, IMANAGE_UI_CONSTANTS.SelectionLimit.ONE_ITEM))
            {
                // The selection is formatted only when the helper returns true; any other result
                // falls through to null, which means cancel.
                if (DialogUtil.ShowSearchWindow(window, context, settings.FormPosition, out Class selectedItem) == true)
                {
                    return DialogUtil.ReturnFormatter.Format(selectedItem);
                }
            }

            return null;
        }
    }
}
