/*
 * Lets a user pick one file on a DocuShare server in a browse dialog, download it into the target
 * folder, and hand its local path and a document ID back to the host. The host first calls
 * SettingDefinitions, which adds a hidden form-position setting, and then calls ImportDocument.
 * ImportDocument gets a connected WebClient from the shared Connector and shows the dialog with
 * that setting. It downloads only when the dialog returns OK. The result is Success, Failure or
 * Cancel, and any exception becomes Failure.
 */
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.IO;

namespace PriraTor.Connectors.DocuShare.Client.Actions {

    #region JobImportDocumentProvider...      
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a Document for processing.")]
    class JobImportDocumentProvider : IJobImportDocument, IActionProvider {
        /// <summary>
        /// The same Connector that registered this provider; it builds the connected WebClient from
        /// the connection settings.
        /// </summary>
        private readonly Connector _connector;

        public JobImportDocumentProvider(Connector connector) {
            _connector = connector;
        }

        /// <summary>
        /// Passed to the browse dialog as AllowedFileTypes, so the user can only choose files of
        /// these types.
        /// </summary>
        private static readonly string[] IMPORT_FILE_TYPES =
            new string[] {
                "bmp",
                "gif",
                "jpg",
                "jp2",
                "tif",
                "tiff",
                "pdf",
                "png"
            };
        public bool SettingDefinitions(IContext context, ISettings import_document_settings) {

            // Hack! Add Form Position
            import_document_settings.AddTextSetting(FORM_POSITION, "Form Position");
            // Hidden, so it is not offered as an editable setting; ImportDocument still reads it
            // and hands it to DialogHelper.ShowDialog.
            import_document_settings[FORM_POSITION].Visible = false;

            return true;
        }
        private const string FORM_POSITION = "FormPosition";
        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references) {
            // Stays null on cancel and on most failures, but a successful download followed by a
            // missing document ID returns Failure with this path already set.
            returned_document_path = null;
            try {
                WebClient client;
                // CreateClient has already logged the reason, so this only reports Failure.
                if (!_connector.CreateClient(context, connection_settings, out client)) {
                    return ActionResult.Failure;
                }
                DSItemInfo selectedDSItem = null;
                bool formResult = false;
                string documentId = "";

                ISetting formTitleSetting = import_document_settings[FORM_POSITION];
                // The dialog only lets the user pick an existing file; collections can be neither
                // selected nor created.
                BrowseCollectionsParams form_params = new BrowseCollectionsParams {
                    FormCaption = "Select DocuShare File to Import",
                    CanCreateCollections = false,
                    CanSelectCollections = false,
                    CanSelectFiles = true,
                    AllowedFileTypes = IMPORT_FILE_TYPES,
                    SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
                };

                // SelectedItem is copied out before the using block disposes the form.
                using (var Frm = new UI.Forms.BrowseCollections_Form(client, form_params)) {
                    context.LogDebugMessage(LogLevel.Info, "Showing BrowseCollections_Form");
                    if (DialogHelper.ShowDialog(context, Frm, formTitleSetting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK) {
                        selectedDSItem = Frm.SelectedItem;
                        formResult = true;
                    }
                }
                // False when the dialog closes with anything but OK, which ends in
                // ActionResult.Cancel below.
                if (formResult) {
                    context.LogDebugMessage(LogLevel.Trace, "Downloaded file from DocuShare: " + selectedDSItem.Handle);
                    var ds_result = client.DownloadFile(selectedDSItem.Handle, target_folder);
                    if (ds_result.Success) {
                        // ds_result.Value is joined to target_folder, so it is treated as a name
                        // relative to that folder.
                        returned_document_path = Path.Combine(target_folder, ds_result.Value);
                        context.LogDebugMessage(LogLevel.Trace, "File download okay");
                        // The string from GetHandleString("-rf") becomes the ID; if it is null or
                        // empty the import fails even though the file is already on disk.
                        documentId = selectedDSItem.GetHandleString("-rf");
                        if (string.IsNullOrEmpty(documentId)) {
                            context.LogDebugMessage(LogLevel.Error, "Document ID is missing");
                            context.LogUserErrorMessage("Document ID is missing");
                            return ActionResult.Failure;
                        }

                        context.LogDebugMessage(LogLevel.Info, "Adding document reference: DocumentId=" + documentId);
                        // The one ID fills all three value fields under the key "DOCID", typed as
                        // an Id reference.
                        document_references.Add("DOCID", "Document ID", documentId, documentId, documentId, DocumentReferenceTypes.Id);
                        return ActionResult.Success;
                    }  
                    context.LogUserErrorMessage("Download file from DocuShare server failed");
                    return ActionResult.Failure;
                }

                return ActionResult.Cancel;

            } catch (Exception ex) {
                // Any exception, including one from the dialog or the download, is logged and
                // shown to the user before returning Failure.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("ImportDocument Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }
    }
    #endregion

}
