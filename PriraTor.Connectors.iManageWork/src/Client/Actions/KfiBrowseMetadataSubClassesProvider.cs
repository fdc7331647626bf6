/*
 * Browse action for a sub-class under a configured parent class. It adds a parent document class
 * name setting, loaded with placeholders replaced, to the shared settings. It then opens the
 * sub-classes search window for that parent with a one-item limit. The chosen item comes back as a
 * Class and is returned formatted, or null is returned when nothing is chosen.
 */
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseSubClasses", "Browse Sub Classes", Description = "Browse for a Sub Class.")]
    internal class KfiBrowseMetadataSubClassesProvider : KfiBrowseMetadataBaseProvider, IKfiBrowse
    {
        public KfiBrowseMetadataSubClassesProvider(Connector connector) : base(connector)
        {
        }

        /// <summary>
        /// Adds the parent-class setting before the shared ones.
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

            // The parent class name limits the listing to that class's sub-classes.
            using (var window = new SubClassesSearchWindow(context, client, settings.ParentDocumentClassName, settings.AutoSearch, IMANAGE_UI_CONSTANTS.SelectionLimit.ONE_ITEM))
            {
                // The type arguments are given explicitly, so the sub-classes window is passed as
                // a classes window and the selection is typed as Class.
                if (DialogUtil.ShowSearchWindow<ClassesSearchWindow, Class>(window, context, settings.FormPosition, out var selectedItem) == true)
                {
                    return DialogUtil.ReturnFormatter.Format(selectedItem);
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the parent class name to the shared settings.
        /// </summary>
        private sealed class Settings : BaseSettings
        {
            public const string PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";

            public string ParentDocumentClassName { get; private set; }

            public void Load(IContext context, ISettings action_settings)
            {
                // The shared settings load first, so MaxResults is ready for GetClient.
                BaseLoad(context, action_settings);

                // Placeholders are replaced, so the parent class can come from context values. An
                // empty setting gives whatever that replacement returns for an empty string.
                ParentDocumentClassName = context.ReplacePlaceholders(action_settings[PARENT_DOCUMENT_CLASS_NAME].Value);
            }

            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                // The empty default means no parent class is set unless one is configured.
                kfi_field_settings.AddTextSetting(PARENT_DOCUMENT_CLASS_NAME, "Parent document class name", "", ConnectorTextBoxValidations.None, "");

                return BaseSettingDefinitions(context, kfi_field_settings);
            }
        }
    }
}
