/*
 * Imports one document: it downloads the current version into a target folder, applies the success
 * catalogue field values on the server, then writes the document's re-inspected metadata as XML
 * beside the download. It implements IDocumentImportHandler, and BulkDocumentImporter calls
 * ExecuteAsync once per search hit. A null download is thrown as an exception. If the update, the
 * inspection or the XML write fails, the XML file and the downloaded file are marked to be deleted
 * on close and the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    internal class DocumentImportHandler : IDocumentImportHandler
    {
        private readonly ILogger _logger;
        private readonly ObjectiveClient _client;

        public string TargetFolder { get; }
        /// <summary>
        /// A null or empty list means no server update on success.
        /// </summary>
        public IList<CatalogueField> FieldValuesToApplyOnSuccess { get; }
        /// <summary>
        /// A null or empty list means no server update for this case.
        /// </summary>
        public IList<CatalogueField> FieldValuesToApplyOnError { get; }

        public DocumentImportHandler(ILogger logger, ObjectiveClient client, string target_folder, IList<CatalogueField> update_catalogue_fields_on_success, IList<CatalogueField> update_catalogue_fields_on_error)
        {
            _logger = logger;
            _client = client;
            TargetFolder = target_folder;
            FieldValuesToApplyOnSuccess = update_catalogue_fields_on_success;
            FieldValuesToApplyOnError = update_catalogue_fields_on_error;
        }

        public async Task ExecuteAsync(ObjectInfo document_info, IProgress<int> progress, CancellationToken cancellation_token)
        {
            var document_version_info = document_info.Version;

            _logger.LogDebugMessage(LogLevel.Debug, "Found document: Id='" + document_info.Id + "' VersionNumber='" + document_version_info.Id + "' VersionLabel='" + document_version_info.Label + "' Name='" + document_info.Name + "'");

            // Base name without extension, for example id "A1" with version id 3 gives "A1_v3".
            var filename = document_info.Id + "_v" + document_version_info.Id;

            var document_stream = await _client.DownloadDocumentAsync(document_info.Id, document_version_info.Label, document_version_info.FileSize, TargetFolder, filename, progress).ConfigureAwait(false);
            if (document_stream == null)
                throw new Exception("Download document " + document_info.Id + " failed");

            // Cancellation is checked only after the download has finished and before any server
            // update.
            cancellation_token.ThrowIfCancellationRequested();

            if (document_stream != null)
            {
                try
                {
                    // The inspection below runs after this update, so the XML is taken once the
                    // catalogue fields have changed.
                    await OnDownloadSucceeded(document_info).ConfigureAwait(false);

                    _logger.LogDebugMessage(LogLevel.Debug, "Inspecting document " + document_info.Id);

                    var updated_info = _client.InspectDocument(document_info.Id, true, true);
                    // File type comes from the downloaded file's real extension, so "A1_v3.pdf"
                    // gives "pdf".
                    updated_info.Version.FileType = Path.GetExtension(document_stream.Name).TrimStart('.');

                    // The XML shares the download's path and base name.
                    var metadata_xml_filename = Path.ChangeExtension(document_stream.Name, ".xml");
                    // FileMode.Create overwrites an existing XML file, and FileShare.None holds it
                    // exclusively while writing.
                    var stream = new FileStream(metadata_xml_filename, FileMode.Create, FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes | FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ReadPermissions, FileShare.None, 4096, FileOptions.None);
                    try
                    {
                        _logger.LogDebugMessage(LogLevel.Debug, "Writing document metadata to XML '" + metadata_xml_filename + "'");

                        var serialiser = new MetadataXmlSerialiser(_logger);
                        serialiser.Serialise(updated_info, stream);
                    }
                    catch
                    {
                        // The partial XML is marked for deletion before closing, and the rethrow
                        // reaches the outer catch, which discards the download too.
                        FileSystemUtil.SetStreamToBeDeletedOnClose(_logger, stream);
                        stream.Dispose();
                        throw;
                    }
                    stream.Dispose();
                    // Both files are kept only when every step above succeeded.
                    document_stream.Dispose();
                }
                catch
                {
                    // Any failure in the update, inspection or XML write also removes the
                    // downloaded file.
                    FileSystemUtil.SetStreamToBeDeletedOnClose(_logger, document_stream);
                    document_stream.Dispose();
                    throw;
                }
            }
            else
            {
                await OnDownloadFailed(document_info).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Calls the server only when at least one success field value is configured.
        /// </summary>
        private async Task OnDownloadSucceeded(ObjectInfo document_info)
        {
            if (FieldValuesToApplyOnSuccess?.Any() == true)
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Updating metadata of object " + document_info.Id);
                await _client.UpdateMetadataAsync(document_info.Id, FieldValuesToApplyOnSuccess).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Mirrors OnDownloadSucceeded using the error field list.
        /// </summary>
        private async Task OnDownloadFailed(ObjectInfo document_info)
        {
            if (FieldValuesToApplyOnError?.Any() == true)
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Updating metadata on failed document. Id=" + document_info.Id);
                await _client.UpdateMetadataAsync(document_info.Id, FieldValuesToApplyOnError).ConfigureAwait(false);
            }
        }
    }
}
