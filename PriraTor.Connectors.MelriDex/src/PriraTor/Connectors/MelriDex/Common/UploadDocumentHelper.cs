/*
 * Helpers for pushing a local file to the document service: reading a version number from a
 * property set name, turning lookup data into property sets, and uploading either a new document
 * or a new version of an existing one. Both upload paths send the file content first, then apply
 * document associations, then the document metadata. The document id is added to the caller's
 * reference collection only after that metadata call succeeds. Both change the passed
 * UploadDocumentProperties through its DocumentName, so the caller sees the final name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Common
{
    internal static class UploadDocumentHelper
    {
        public static bool TryExtractVersionFromPropertySetName(ILogger logger, string property_set_name, out int version)
        {
            // Set first so the out value is 0 on every failing path, including the catch.
            version = 0;
            try
            {
                // Only names ending in a parenthesised number match, e.g. "Invoice (3)" gives 3; a
                // null name or a number too large for int throws and is caught below, returning
                // false.
                if (Regex.IsMatch(property_set_name, @"\((\d+)\)$"))
                {
                    logger.LogDebugMessage(LogLevel.Info, "Extracting Property Set Version");
                    version = int.Parse(Regex.Match(property_set_name, @"(?<=\()\d+(?=\)$)").Value);

                    return true;
                }

            }
            catch (Exception ex)
            {
                logger.LogDebugMessage(LogLevel.Error, "Unable to determine property set version from name '{0}'. Error = {1}", property_set_name, ex.Message);
            }

            return false;
        }

        public static List<UpdatePropertySet> ParsePropertySetLookupData(ILogger logger, string property_set_name, string lookup_data)
        {
            logger.LogDebugMessage(LogLevel.Trace, "Parsing lookup data");
            // Rows come from a lazy iterator, so malformed lookup data throws from the foreach
            // below and is not caught here.
            IEnumerable<Dictionary<string, string>> lookup_data_result = LookupDataFormatter.Parse(lookup_data.NonNull());

            var result = new List<UpdatePropertySet>();
            int index = 1;
            foreach (var row in lookup_data_result)
            {
                logger.LogDebugMessage(LogLevel.Trace, string.Format("Processing lookup data entry #{0}", index));
                var set = new UpdatePropertySet();

                set.Name = property_set_name;
                // Each lookup row becomes one property set with the same name, and the row's
                // name/value pairs become its fields.
                set.Fields = row.Select(kvp => new UpdatePropertySetField { Name = kvp.Key, Value = kvp.Value })
                    .ToList();

                result.Add(set);

                index++;
            }

            return result;
        }

        public static async Task<ClientResult> UploadNewDocument(
            ILogger logger,
            ServiceClient client,
            string document_path,
            string server_folder_path,
            UploadDocumentProperties properties,
            bool allow_version_control,
            IDocumentReferenceCollection document_references)
        {
            // Checked before the file is opened, so a missing name fails without contacting the
            // server.
            if (string.IsNullOrEmpty(properties.DocumentName))
            {
                logger.LogDebugMessage(LogLevel.Error, "Document name is required when creating a new document.");
                return ClientResult.Error("Document name is required when creating a new document.");
            }

            // Adds the local file's extension, e.g. name "Report" with file "scan.pdf" becomes
            // "Report.pdf"; this changes the caller's properties object.
            properties.DocumentName += Path.GetExtension(document_path);

            string remote_file_path = Path.Combine(server_folder_path, properties.DocumentName);

            logger.LogDebugMessage(LogLevel.Trace, "Uploading file content to server");
            ClientResult<UploadFileResult> upload_file_result;
            // Opened read-only with shared reading, and closed before any metadata is sent.
            using (var file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                upload_file_result = await client.UploadFileAsync(
                    file_stream,
                    remote_file_path,
                    properties.VersionComments,
                    allow_version_control).ConfigureAwait(false);

                if (!upload_file_result.Success)
                {
                    return ClientResult.Error(upload_file_result.ErrorMessage);
                }
            }

            UploadFileResult file_info = upload_file_result.Value;
            // When the upload reports a different document name, the path and name switch to it so
            // associations and metadata go to the file as stored.
            if (!string.IsNullOrEmpty(file_info.DocumentName) && properties.DocumentName != file_info.DocumentName)
            {
                remote_file_path = Path.Combine(server_folder_path, file_info.DocumentName);
                properties.DocumentName = file_info.DocumentName;
            }

            logger.LogDebugMessage(LogLevel.Trace, "Upload file content successful");

            logger.LogDebugMessage(LogLevel.Trace, "Applying metadata to document");

            // Associations are sent only when the list has entries, and before the metadata.
            if (properties.DocumentAssociations != null && properties.DocumentAssociations.Count > 0)
            {
                logger.LogDebugMessage(LogLevel.Trace, "Applying document associations");
                await client.AssociateDocumentsAsync(remote_file_path, properties.DocumentAssociations).ConfigureAwait(false);
            }

            var document_result = await client.UploadDocumentAsync(remote_file_path, properties).ConfigureAwait(false);

            if (document_result.Success)
            {
                logger.LogDebugMessage(LogLevel.Trace, "Upload successful");
                // The id comes from the file upload result; a missing id is recorded as 0.
                document_references.AddDocumentId(file_info.DocumentId.GetValueOrDefault());
                return ClientResult.Ok();
            }
            else
            {
                return ClientResult.Error(document_result.ErrorMessage);
            }
        }

        public static async Task<ClientResult> UploadNewVersion(
            ILogger logger,
            ServiceClient client,
            string document_path,
            DocumentInfo parent_document,
            UploadDocumentProperties properties,
            IDocumentReferenceCollection document_references)
        {
            logger.LogDebugMessage(LogLevel.Trace, "Uploading file content to server");
            // Opened with FileShare.None, so no other process can open the file while its content
            // is uploaded against the parent document's id.
            using (var file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                var upload_file_result = await client.UploadFileByIdAsync(file_stream, parent_document.Id, properties.VersionComments).ConfigureAwait(false);
                if (!upload_file_result.Success)
                {
                    return ClientResult.Error(upload_file_result.ErrorMessage);
                }
            }

            logger.LogDebugMessage(LogLevel.Trace, "Upload file content successful");

            logger.LogDebugMessage(LogLevel.Trace, "Applying metadata to document");

            if (properties.DocumentAssociations != null && properties.DocumentAssociations.Count > 0)
            {
                logger.LogDebugMessage(LogLevel.Trace, "Applying document associations");
                // Associations and metadata target the parent document's existing path.
                await client.AssociateDocumentsAsync(parent_document.Path, properties.DocumentAssociations).ConfigureAwait(false);
            }

            // A blank name is replaced by the parent's, so the metadata call carries the parent's
            // name instead of an empty one.
            if (string.IsNullOrEmpty(properties.DocumentName))
            {
                properties.DocumentName = parent_document.Name;
            }

            var document_result = await client.UploadDocumentAsync(parent_document.Path, properties).ConfigureAwait(false);

            if (document_result.Success)
            {
                logger.LogDebugMessage(LogLevel.Trace, "Upload successful");
                // The reference records the parent document's id, not an id from the upload
                // result.
                document_references.AddDocumentId(parent_document.Id);
                return ClientResult.Ok();
            }
            else
            {
                return ClientResult.Error(document_result.ErrorMessage);
            }
        }

        /// <summary>UploadNewDocument as the service half names its arguments, with its context as the logger.</summary>
        public static Task<ClientResult> UploadNewDocument(Sdk.Service.IContext context, ServiceClient session, string document_path, string folder_path,
            UploadDocumentProperties properties, bool allow_version_control, IDocumentReferenceCollection document_references)
        {
            // The cast throws InvalidCastException when the context does not implement ILogger.
            return UploadNewDocument((ILogger)context, session, document_path, folder_path, properties, allow_version_control, document_references);
        }

        /// <summary>UploadNewVersion as the service half names its arguments, with its context as the logger.</summary>
        public static Task<ClientResult> UploadNewVersion(Sdk.Service.IContext context, ServiceClient session, string document_path, DocumentInfo replaced_document,
            UploadDocumentProperties properties, IDocumentReferenceCollection document_references)
        {
            return UploadNewVersion((ILogger)context, session, document_path, replaced_document, properties, document_references);
        }
    }
}
