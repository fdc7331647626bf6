/*
 * Lets the user choose a document in eDOCS, downloads its highest-numbered version to a new
 * temporary file and hands that path back for processing, optionally checking the document out.
 * After connecting through the connector, it fetches the profile and the version list and writes
 * the version content into a FileStream. It then locks the document when the Checkout setting is
 * on and records the document number, name and version ID as references. A failure after the file
 * is created marks the file for deletion before the exception reaches the outer handler, which
 * logs it and returns Failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.eDocs.Rest.UI;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions
{
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a document for processing.")]
    internal class JobImportDocumentProvider : IJobImportDocument
    {
        #region Private Constants

        private const string CHECKOUT = "Checkout";
        #endregion

        #region ActionProvider

        private readonly Connector _connector;
        public JobImportDocumentProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // A checkbox that is unchecked by default and is read through Checked in
            // ImportDocument.
            setting_definitions.AddCheckBoxSetting(CHECKOUT, CHECKOUT, "Checkout document on download", "true", "false", false);
            return true;
        }

        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import
            , IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            returned_document_path = null;

            try
            {
                if (!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                {
                    return ActionResult.Failure;
                }

                // The picker is limited to documents. A cancel or any other non-Success result is
                // returned unchanged and nothing is downloaded.
                var result = DialogUtil.SelectDocumentOrFolder(context, client, null, context.OwnerWindow, out Item selected_item, BrowseTypes.DOCUMENT);
                if (result != ActionResult.Success)
                {
                    return result;
                }

                var document_number = selected_item.Id.ToString();

                context.LogDebugMessage(LogLevel.Trace, $"Getting document info: DOCNUMER={document_number}");
                // Async client calls run on the thread pool and are blocked on, because this
                // action method returns its result synchronously.
                var document_info = Task.Run(() => client.DocumentsProfileByIdGetAsync(document_number,client.ConnectionInfo.Library)).GetAwaiter().GetResult();

                context.LogDebugMessage(LogLevel.Trace, $"Getting latest version info: DOCNUMER={document_number}");
                // Versions are sorted by their Version value and the last one is taken, so version
                // 3 wins over versions 1 and 2. An empty list makes Last throw, and the outer
                // catch turns that into Failure.
                var version_info = Task.Run(() => client.DocumentsVersionsByIdGetAsync(document_number, client.ConnectionInfo.Library, 0, 100, null, "VERSION_ID", null)).GetAwaiter().GetResult().List.OrderBy(version => version.Version).Last();

                // The same VERSION_ID string is used both to download the content and to name the
                // version in the lock operation.
                var version_id = Convert.ToString(version_info.AdditionalProperties["VERSION_ID"]);
                var version_label = Convert.ToString(version_info.AdditionalProperties["VERSION_LABEL"]);
                var extension = Convert.ToString(version_info.AdditionalProperties["FILE_EXTENSION"]);
                
                // For example, document 12345 with extension docx gives 12345.docx in the temp
                // folder, which GenerateVersionedFilePath then adjusts. CreateNew below throws if
                // the resulting path already exists, so an existing file is never overwritten.
                returned_document_path = Path.Combine(Path.GetTempPath(), document_number + "." + extension);
                returned_document_path = FileSystemUtil.GenerateVersionedFilePath(returned_document_path);

                context.LogDebugMessage(LogLevel.Trace, $"Creating file stream '{returned_document_path}'");
                using (var file_stream = new FileStream(returned_document_path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.None))
                {
                    try
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Download version contents: Id={version_id} Label={version_label}");
                        Task.Run(() => client.DocumentsVersionsByIdAndVersionGetAsync(document_number, version_id, client.ConnectionInfo.Library, null, null, file_stream)).GetAwaiter().GetResult();

                        // The checkout flag only controls locking, and the download has already
                        // finished at this point.
                        if (import_document_settings[CHECKOUT].Checked)
                        {
                            // When the profile status is "3" and its typist ID matches the
                            // connected user ignoring case, the lock call is skipped. Otherwise a
                            // %LOCK status operation naming the downloaded version is sent.
                            if (document_info.Status == "3" && string.Equals(document_info.TypistId, client.ConnectionInfo.UserId, StringComparison.CurrentCultureIgnoreCase))
                            {
                                context.LogDebugMessage(LogLevel.Trace, $"Document is already checked out to {client.ConnectionInfo.UserId}");
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Trace, $"Locking document");
                                var operation = new DocumentOperation() { Status = "%LOCK", VersionId = version_id };
                                Task.Run(() => client.DocumentsProfileByIdPutAsync(document_number, client.ConnectionInfo.Library, operation)).GetAwaiter().GetResult();
                            }
                        }

                        // Each reference passes its value three times. The document number is
                        // tagged as the DocumentId reference, and the name and version are custom
                        // ones.
                        document_references.Add("DocumentId", "Document Number", document_number, document_number, document_number, DocumentReferenceTypes.DocumentId);
                        document_references.Add("DOCNAME", "Document Name", document_info.DocumentName, document_info.DocumentName, document_info.DocumentName, DocumentReferenceTypes.Custom);
                        document_references.Add("VersionId", "Version ID", version_id, version_id, version_id, DocumentReferenceTypes.Custom);

                        return ActionResult.Success;
                    }
                    catch
                    {
                        // Marks the partly written file for deletion when the stream closes, then
                        // rethrows so the outer catch logs the error and returns Failure.
                        FileSystemUtil.SetStreamToBeDeletedOnClose(context, file_stream);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Import Document Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }
        #endregion
    }
}
