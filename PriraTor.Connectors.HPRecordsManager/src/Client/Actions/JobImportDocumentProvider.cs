/*
 * Imports a document through the Records Manager connection by showing a modal import form. The
 * form is configured from two hidden stored settings, and the form's record-number list is saved
 * back when the user confirms. SettingDefinitions registers those two settings under the same keys
 * that ImportDocument reads and writes. The connection is released in a finally block on every
 * path after it has been obtained.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a Document for processing.")]
    internal class JobImportDocumentProvider : IJobImportDocument {


        /// <summary>
        /// The same keys are used to register these settings in SettingDefinitions and to read and
        /// write them in ImportDocument.
        /// </summary>
        private const string IMPORT_FORM_POSITION = "ImportFormPosition";
        private const string PREVIOUS_RECORD_NUMBERS = "PreviousRecordNumbers";

        private readonly Connector _connector;

        public JobImportDocumentProvider(Connector connector) {
            _connector = connector ?? throw new ArgumentNullException("connector");
        }

        public ActionResult ImportDocument(
            IContext context,
            ISettings connection_settings,
            ISettings import_document_settings,
            IEnumerable<string> files_to_import,
            IEnumerable<string> files_to_delete,
            string target_folder,
            out string returned_document_path,
            IDocumentReferenceCollection document_references) {

            // The out parameter must be assigned on every path, including a failed connect; it
            // stays empty unless the dialog sets it through ref.
            returned_document_path = "";

            Connection connection;
            string error_message;

            // On failure this returns before the try block, so there is no connection to release.
            if (!_connector.GetConnection(context, connection_settings, out connection, out error_message)) {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Error;
            }

            try {
                var recordsManagerClient = connection.ClientProxy;
                using (Import_Form dlg = new Import_Form()) {
                    var formSettings = new ImportFormSettings();
                    formSettings.PositionSetting = import_document_settings[IMPORT_FORM_POSITION];
                    formSettings.ImportFileTypes = files_to_import;
                    // The stored comma-joined string is turned back into a list here, and the OK
                    // branch joins it again with commas.
                    formSettings.PreviousRecordNumbers = import_document_settings[PREVIOUS_RECORD_NUMBERS].Value.SplitExtended(",");
                    // The dialog may change formSettings.PreviousRecordNumbers and
                    // returned_document_path, and both are read after it closes.
                    DialogResult result = dlg.ShowDialog(context, recordsManagerClient, formSettings, document_references, context.OwnerWindow, ref returned_document_path);
                    switch (result) {
                        case DialogResult.OK:
                            
                            // This is written back only on OK, with each value passed through
                            // QuoteValues with a double-quote character before joining.
                            import_document_settings[PREVIOUS_RECORD_NUMBERS].Value =
                                string.Join(",", formSettings.PreviousRecordNumbers.QuoteValues("\""));
                            return ActionResult.Success;
                        // Cancel and any other dialog result return Cancel and leave the stored
                        // settings unchanged.
                        case DialogResult.Cancel:
                        default:
                            return ActionResult.Cancel;
                    }
                }
            }
            catch (Exception exc) {
                // Exceptions from building or showing the form are logged in full and also shown
                // to the user by message.
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("Import document exception - " + exc.Message);
                return ActionResult.Error;
            }
            finally {
                // Runs after Success, Cancel and Error returns alike.
                _connector.ReleaseConnection(context, connection);
            }
        }

        public bool SettingDefinitions(IContext context, ISettings import_document_settings) {
            import_document_settings.AddTextSetting(IMPORT_FORM_POSITION, "Import Form Position", "Stores the Import Form position and size", ConnectorTextBoxValidations.None);
            import_document_settings.AddTextSetting(PREVIOUS_RECORD_NUMBERS, "Previous Record Numbers", "Stores record numbers of records previously selected on the import form", ConnectorTextBoxValidations.None);
            // Both settings are hidden, so only this code edits them.
            import_document_settings[IMPORT_FORM_POSITION].Visible = false;
            import_document_settings[PREVIOUS_RECORD_NUMBERS].Visible = false;
            return true;
        }
    }
}
