/*
 * Provides a field action whose value comes only from a browse dialog. SettingDefinitions
 * registers a DisplayDocuments checkbox, and ShowBrowseDialog reads it back under the same key to
 * choose folder or document mode. ShowBrowseDialog gets a client from the connector for the given
 * connection settings, then opens the selection dialog over the host window. On success it writes
 * the selected item's Id into display_values and leaves hidden_values untouched. Any exception it
 * raises is logged, shown to the user and returned as Failure.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.eDocs.Rest.UI;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions
{
    /// <summary>
    /// Lets a field browse the library tree and returns the chosen item's Id as text.
    /// </summary>
    [ActionDescriptor("BrowseDocumentsAndFolders", "Browse for Folder or Document", Description = "Browse for a folder or document.")]
    internal class FolderBrowseProvider : IKfiBrowse
    {
        #region Private Constants

        /// <summary>
        /// The same key both defines the checkbox and reads it in ShowBrowseDialog, so renaming it
        /// changes which saved setting is looked up.
        /// </summary>
        private const string DISPLAY_DOCUMENTS = "DisplayDocuments";
        #endregion

        #region ActionProvider

        private readonly Connector _connector;
        public FolderBrowseProvider(Connector connector)
        {
            // Throwing here on null means every later call can use _connector without checking it.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // SettingDefinitions returns true whatever happens here.
            setting_definitions.AddCheckBoxSetting(DISPLAY_DOCUMENTS, "Display Documents", "Display documents in folder browser.", "Yes", "No", false);

            return true;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // With a dialog-only field type, values come through ShowBrowseDialog, which fits
            // GetFieldValues being unsupported.
            field_type = KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // False because ShowBrowseDialog never writes to hidden_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Throws instead of returning a result, and nothing here catches it, so the exception
            // goes to the caller.
            throw new NotSupportedException();
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // On false, Failure is returned with no log or user message from this method.
                if (!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                {
                    return ActionResult.Failure;
                }

                // Unchecked limits the dialog to folders; checked switches to document mode.
                var browse_definition = BrowseTypes.FOLDER;

                if (kfi_field_settings[DISPLAY_DOCUMENTS].Checked)
                {
                    browse_definition = BrowseTypes.DOCUMENT;
                }

                // A non-Success result is passed back unchanged, and display_values keeps whatever
                // the caller put in it.
                var result = DialogUtil.SelectDocumentOrFolder(context, client, null, context.OwnerWindow, out Item selected_item, browse_definition);
                if (result == ActionResult.Success)
                {
                    display_values.Clear();
                    // The list is cleared first so exactly one value, the item Id, is returned.
                    display_values.Add(selected_item.Id.ToString());
                }

                return result;
            }
            catch (Exception ex)
            {
                // This catch covers client creation, reading the setting and the dialog: the full
                // exception is logged, then a short message goes to the user.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Browse Folders Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }
        #endregion
    }
}
