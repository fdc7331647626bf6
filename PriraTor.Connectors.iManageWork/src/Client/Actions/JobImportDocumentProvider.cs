/*
 * Imports one document, chosen by the user from the remote document store, into a local target
 * folder. ImportDocument reads the hidden form position and the result limit, then opens a client
 * and lets the user browse for a document. It fetches the document's full record, records its ID
 * as a document reference, and streams its content into a new local file whose path is handed
 * back. Cancelling the browse window returns Cancel, and any exception is logged and turned into
 * Error.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a Document for processing.")]
    class JobImportDocumentProvider : IJobImportDocument
    {
        private readonly Connector _connector;

        public JobImportDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            return Settings.SettingDefinitions(context, import_document_settings);
        }

        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            // Stays null on every path except the one that builds the file, so callers see no path
            // on Cancel or an early Error.
            returned_document_path = null;

            try
            {
                var settings = new Settings();
                settings.Load(import_document_settings);

                if (!_connector.CreateClient(context, connection_settings, out IRestClient client, settings.MaxResults)) return ActionResult.Error;

                string id = "";
                Document document_match = DialogUtil.ShowBrowseWindow<BrowseWindowPresenter, Document>(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.DOCUMENT)), context, settings.FormPosition);
                if (document_match != null)
                {
                    // The browse result is replaced by a fresh fetch, so the Id, Name and
                    // Extension used below come from the full record.
                    document_match = client.GetDocumentAsync(document_match.Id).GetAwaiter().GetResult().Data;
                    id = document_match.Id;
                }
                else
                {
                    return ActionResult.Cancel;
                }

                if (string.IsNullOrEmpty(id))
                {
                    context.LogDebugMessage(LogLevel.Error, "Document ID is missing");
                    context.LogUserErrorMessage("Document ID is missing");
                    return ActionResult.Error;
                }

                context.LogDebugMessage(LogLevel.Trace, "Adding document reference: DocumentId=" + id);
                // The reference is added before the download, so it stays in the collection even
                // if writing the file then fails.
                document_references.Add("DOCID", "Document ID", id, id, id, DocumentReferenceTypes.ExternalApplicationReferenceNumber);

                using (RestFile result = new RestFile())
                {
                    // The local name is the stored name plus its extension: Name "Memo" and
                    // Extension "docx" give "Memo.docx", which is then cleaned of characters the
                    // file system rejects.
                    string filename = document_match.Name + "." + document_match.Extension;
                    filename = FileSystemUtil.RemoveInvalidNameCharacters(filename, context, LogLevel.Trace);

                    returned_document_path = FileSystemUtil.SafePathCombine(target_folder, filename);
                    returned_document_path = FileSystemUtil.GenerateVersionedFilePath(returned_document_path, 0);

                    try
                    {
                        // FileMode.Create with FileShare.None opens the file exclusively and
                        // truncates any file already at that path.
                        result.Stream = new System.IO.FileStream(returned_document_path, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

                        using (var download_stream = client.DownloadDocumentAsync(id).GetAwaiter().GetResult())
                            download_stream.CopyTo(result.Stream);

                        return ActionResult.Success;
                    }
                    catch (AggregateException e)
                    {
                        // Rethrows the first inner failure, so the outer handler logs and shows
                        // its real message instead of the aggregate wrapper.
                        throw e.Flatten().InnerException;
                    }
                }
            }
            catch (Exception ex) { context.LogException(LogLevel.Error, ex); context.LogUserErrorMessage("ImportDocument Ex: " + ex.Message); return ActionResult.Error; }
        }

        /// <summary>
        /// Both settings are text settings. FormPosition is kept as the raw setting, hidden from
        /// the user and handed to the browse window.
        /// </summary>
        private class Settings
        {
            #region Settings

            public ISetting FormPosition { get; private set; }
            public int MaxResults { get; private set; }

            public const string MAX_RESULTS = "MaxResults";
            public const string FORM_POSITION = "FormPosition";
            #endregion Settings

            public void Load(ISettings action_settings)
            {
                this.FormPosition = action_settings[FORM_POSITION];
                // 200 is the fallback handed to ValueAsInt32, matching the default in the
                // definition below.
                this.MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
            }

            public static bool SettingDefinitions(IContext context, ISettings import_document_settings)
            {
                import_document_settings.AddTextSetting(FORM_POSITION, "Form Position", "", ConnectorTextBoxValidations.None);
                import_document_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", ConnectorTextBoxValidations.Integer, "200");
                import_document_settings[FORM_POSITION].Visible = false;
                return true;
            }
        }
    }
}
