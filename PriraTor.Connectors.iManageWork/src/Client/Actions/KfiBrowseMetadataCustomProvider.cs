/*
 * Browse action for a value of one custom attribute. It adds two settings, an attribute number and
 * a parent attribute alias, on top of the shared ones. It loads them with placeholders replaced,
 * and opens the customs search window with both values and a one-item selection limit. The chosen
 * Custom is returned formatted, or null if none was chosen.
 */
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseCustoms", "Browse Customs", Description = "Browse for a Custom Attribute.")]
    internal class KfiBrowseMetadataCustomProvider : KfiBrowseMetadataBaseProvider, IKfiBrowse
    {
        public KfiBrowseMetadataCustomProvider(Connector connector) : base(connector)
        {
        }

        /// <summary>
        /// Defines the custom-specific settings first and then the shared ones, through
        /// Settings.SettingDefinitions.
        /// </summary>
        public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        public override string ShowWindow(IContext context, ISettings connection_settings, ISettings kfi_field_settings)
        {
            var settings = new Settings();
            settings.Load(context, kfi_field_settings);

            var client = GetClient(context, connection_settings, settings);

            // The attribute number and parent alias limit what the window lists. The window is
            // disposed when the block ends.
            using (var window = new CustomsSearchWindow(context, client, settings.CustomAttributeNumber, settings.ParentCustomAttributeAlias, settings.AutoSearch, IMANAGE_UI_CONSTANTS.SelectionLimit.ONE_ITEM))
            {
                if (DialogUtil.ShowSearchWindow(window, context, settings.FormPosition, out Custom selectedItem) == true)
                {
                    return DialogUtil.ReturnFormatter.Format(selectedItem);
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the two custom settings to the shared ones, and Load fills them.
        /// </summary>
        private sealed class Settings : BaseSettings
        {
            public const string CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
            public const string PARENT_CUSTOM_ATTRIBUTE_ALIAS = "ParentCustomAttributeAlias";

            public int CustomAttributeNumber { get; private set; }

            public string ParentCustomAttributeAlias { get; private set; }

            public void Load(IContext context, ISettings action_settings)
            {
                // The shared values are loaded first, so GetClient can use MaxResults.
                BaseLoad(context, action_settings);

                // Placeholders are replaced before conversion, so the number can come from context
                // values. The shared settings get no such replacement.
                var customAttributeNumberString = context.ReplacePlaceholders(action_settings[CUSTOM_ATTRIBUTE_NUMBER].Value);
                // 1 is passed as the conversion's second argument, the same as the definition's
                // default.
                CustomAttributeNumber = StringConverter.ForceConvertToInteger(customAttributeNumberString, 1);
                ParentCustomAttributeAlias = context.ReplacePlaceholders(action_settings[PARENT_CUSTOM_ATTRIBUTE_ALIAS].Value);
            }

            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                // The description gives a range of 1 to 30, but the only check is the Integer
                // validation on the text box.
                kfi_field_settings.AddTextSetting(CUSTOM_ATTRIBUTE_NUMBER, "Custom attribute number", "Specify the custom attribute, between 1 and 30, to lookup", ConnectorTextBoxValidations.Integer, "1");
                kfi_field_settings.AddTextSetting(PARENT_CUSTOM_ATTRIBUTE_ALIAS, "Restrict view using parent attribute name", "", ConnectorTextBoxValidations.None, "");

                // The shared definitions come after the custom ones, so they appear after them in
                // the list.
                return BaseSettingDefinitions(context, kfi_field_settings);
            }
        }
    }
}
