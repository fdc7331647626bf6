/*
 * Uploads a local document into a OneDrive folder and records the new item's id as a document
 * reference. GetBuiltinUploadFieldsAsync defines a single Folder field through the nested Fields
 * class. UploadDocumentAsync reads that field back with Fields.Load and splits it with IdHandler
 * into a drive id and a folder id, the same form the browse provider serialises. It then logs in
 * through the connector and hands the file path to the client. On success the item id is added as
 * a DOCID reference. An Unauthorized client error maps to Unauthorised, and every other failure is
 * reported as NotFound.
 */
namespace PriraTor.Connectors.Microsoft.OneDrive.Service.Actions
{
    using PriraTor.Connectors.Microsoft.OneDrive.Common;
    using PriraTor.Connectors.Microsoft.OneDrive.Library;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Upload;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Upload a file.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document",
        Description = "Upload a new document or revision.")]
    internal class UploadDocumentProvider : IUpload
    {
        /// <summary>
        /// Used to create a new client for each upload.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// No upload settings are defined, and this always reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // no settings for the UploadProvider
            return true;
        }

        /// <summary>
        /// Define of fields for the upload action.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="upload_settings"></param>
        /// <param name="upload_field_set"></param>
        /// <param name="cancellation_token"></param>
        /// <returns></returns>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // Contains no await, so it completes synchronously with whatever Fields returns, which
            // is always Success.
            return Fields.GetBuiltinUploadFields(context, connection_settings, 
                upload_settings, upload_field_set);
        }

        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            // Defines no custom fields and leaves custom_fields untouched.
            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// Upload a document.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="upload_settings"></param>
        /// <param name="upload_field_set"></param>
        /// <param name="document_path"></param>
        /// <param name="index_file_path"></param>
        /// <param name="document_references"></param>
        /// <returns></returns>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set,
            string document_path, string index_file_path, IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token)
        {
            IOneDriveClient client = null;
            try
            {
                // get document upload properties
                var fields = new Fields();
                // The fields are read before logging in; Folder becomes the trimmed field value,
                // or an empty string when the field is blank.
                fields.Load(upload_field_set);

                // login to client
                ActionResult login_result = _connector.CreateClient(context, connection_settings, client_authorisation, out client);

                // was there an error
                if (login_result.Status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new ActionResult(login_result.Status, new[] { "Error logging on" }.Concat(login_result.Errors));
                }

                // The same Deserialise is used on browse node ids, so a folder id taken from the
                // browse provider can be used here directly.
                var ids = IdHandler.Deserialise(fields.Folder);
                var folder_id = ids.Item2;
                // Item1 is the drive and Item2 the folder; the assignments above are in the
                // reverse order of the tuple.
                var drive_id = ids.Item1;

                context.LogDebugMessage(LogLevel.Debug, $"Uploading document to Microsoft OneDrive");

                // Sends the document from its local path into the folder; the resulting item is
                // read from file_result.Value.
                var file_result = await client.UploadFileAsync(document_path, folder_id, drive_id).ConfigureAwait(false);

                // Comparing with true makes a null result count as a failure instead of throwing
                // here.
                if (file_result?.Success == true)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Uploading document completed");
                    context.LogDebugMessage(LogLevel.Trace, $"Adding document reference: DocumentId={file_result.Value.Id}");

                    // The item id is passed for all three value arguments of the DOCID reference.
                    document_references.Add("DOCID", "Document ID", file_result.Value.Id, file_result.Value.Id, file_result.Value.Id, DocumentReferenceTypes.Custom);

                    return new ActionResult(StatusCodes.Success);
                }

                // When the client returned null, reading ErrorMessage throws, and the general
                // handler below reports NotFound with that exception's message.
                return new ActionResult(StatusCodes.NotFound, $"Document Upload failed - {file_result.ErrorMessage}");
            }
            catch (OneDriveClientException oe) when (oe.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Only an Unauthorized status takes this path; other client errors fall to the
                // general handler.
                return new ActionResult(StatusCodes.Unauthorised, oe.Message);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e, false);
                // Logs the exception and reports NotFound with its message.
                return new ActionResult(StatusCodes.NotFound, e.Message);
            }
        }

        /// <summary>
        /// Actions Parameters
        /// </summary>
        private class Fields
        {
            /// <summary>
            /// Serves both as the field's name in the definition and as the key Load reads.
            /// </summary>
            internal const string FIELD_NAME_FOLDER = "Folder";
            /// <summary>
            /// Although FIELD_TYPE_STRING is declared below, it is a compile-time constant, so this
            /// array always holds "String".
            /// </summary>
            internal static readonly string[] FIELD_TYPES = new[] {
                FIELD_TYPE_STRING
            };

            internal const string FIELD_TYPE_STRING = "String";

            public string Folder { get; private set; }

            /// <summary>
            /// A null or empty value falls back to default_value, so a blank Folder yields "".
            /// </summary>
            private string GetFieldValue(IFieldSet action_field_set, string field_name, string default_value = "")
            {
                string rtn = action_field_set.Fields[field_name].Value;

                if (string.IsNullOrEmpty(rtn))
                {
                    rtn = default_value;
                }
                return rtn;
            }

            public void Load(IFieldSet action_field_set)
            {
                // Trim strips surrounding whitespace; for example, " abc " becomes "abc" before
                // IdHandler sees it.
                Folder = GetFieldValue(action_field_set, FIELD_NAME_FOLDER, "").Trim();
            }

            /// <summary>
            /// List of builtin Document/Folder fields.
            /// </summary>
            /// <param name="context"></param>
            /// <param name="connection_settings"></param>
            /// <param name="upload_settings"></param>
            /// <param name="upload_field_set"></param>
            /// <returns></returns>
            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // setup fields
                upload_field_set.AvailableFieldTypes = FIELD_TYPES;
                // Load reads back only Folder, so any other field names entered in the set have no
                // effect on the upload.
                upload_field_set.AllowArbitraryFieldNameEntry = true;

                // The Folder field offers the single String type listed in FIELD_TYPES.
                upload_field_set.AddField(FIELD_NAME_FOLDER, "", true, FIELD_TYPES, FIELD_TYPE_STRING);

                // Always reports success once the field has been added.
                return new ActionResult(StatusCodes.Success);
            }
        }
    }
}
