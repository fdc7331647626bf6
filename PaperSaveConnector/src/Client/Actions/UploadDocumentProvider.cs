/*
 * Uploads a document into a PaperSave document type. Each entry point first gets the connector's
 * shared session from GetOrCreateSession and returns Failure if none can be had.
 * GetBuiltinUploadFields asks the service for the configured type's fields and offers them as
 * fixed string fields. UploadDocument later reads back the fields that are not ignored and sends
 * their values with the file's bytes. Service errors in both go through Fail, which logs them and
 * turns faults into Failure and other exceptions into Error.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PaperSaveConnector.PaperSave;
using PaperSaveConnector.PaperSave.API;

namespace PaperSaveConnector.Client.Actions
{
    /// <summary>
    /// Uploads the document into a PaperSave document type: the type's fields (from the service, in rank order)
    /// are the built-in upload fields, and their mapped values are sent with the document's content.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload the document to PaperSave.")]
    class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// The same setting ID is defined in SettingDefinitions and read in both
        /// GetBuiltinUploadFields and UploadDocument, so renaming it must keep all three in step.
        /// </summary>
        const string DOCUMENT_TYPE_PARAM_ID = "DocumentType";
        const string STRING_FIELD_TYPE = "String";
        /// <summary>
        /// Every field is both allowed and typed as a string, so this one-entry array serves as the
        /// available type list and as each field's type list.
        /// </summary>
        readonly string[] STRING_FIELD_TYPES = new[] { STRING_FIELD_TYPE };

        readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            // Sessions live on the connector, so each provider created for it reuses the same
            // cached session.
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            upload_settings.AddTextSetting(DOCUMENT_TYPE_PARAM_ID, "Document Type", "Enter the PaperSave document type the document is uploaded as");
            return true;
        }

        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            if (!_connector.GetOrCreateSession(context, connection_settings, out ServiceClient session))
                return ActionResult.Failure;

            try
            {
                upload_field_set.AvailableFieldTypes = STRING_FIELD_TYPES;
                // Only names returned by the service can be used, so field names typed by hand are
                // rejected.
                upload_field_set.AllowArbitraryFieldNameEntry = false;

                // Placeholders in the document type are resolved against the current context on
                // each call, and fields are added in ascending Rank.
                foreach (var field in session.GetFields(context.ReplacePlaceholders(upload_settings[DOCUMENT_TYPE_PARAM_ID].Value)).OrderBy(f => f.Rank))
                {
                    // A null default becomes an empty string, and required fields are marked
                    // System-required while all others are marked None.
                    upload_field_set.AddField(field.Name, field.DefaultValue ?? "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0,
                                              field.Required ? ValueRequiredTypes.System : ValueRequiredTypes.None, false);
                }

                return ActionResult.Success;
            }
            catch (Exception e)
            {
                return Fail(context, e, "Reading the document type's fields failed - ");
            }
        }

        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // Custom upload fields are not offered here; this always reports Failure.
            return ActionResult.Failure;
        }

        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            // No browse dialog exists for static values, so this always reports Failure.
            return ActionResult.Failure;
        }

        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path,
                                           string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            if (!_connector.GetOrCreateSession(context, connection_settings, out ServiceClient session))
                return ActionResult.Failure;

            try
            {
                // Ignored fields are left for the service to default.
                var values = upload_field_set.BuiltinFields
                                             .Where(f => !f.IsIgnored)
                                             .Select(f => new FieldValue { Name = f.Name, Value = f.Value })
                                             .ToArray();

                // The whole file is read into memory, only its file name without the folder is
                // sent, and the integer ID returned by the service is turned into text.
                var id = session.UploadDocument(context.ReplacePlaceholders(upload_settings[DOCUMENT_TYPE_PARAM_ID].Value),
                                                Path.GetFileName(document_path), File.ReadAllBytes(document_path), values).ToString();

                context.LogDebugMessage(LogLevel.Debug, $"Document uploaded: ID='{id}'");
                // The same ID string is passed for all three value arguments of the DocumentId
                // reference.
                document_references.Add("DocumentID", "PaperSave Document ID", id, id, id, DocumentReferenceTypes.DocumentId);
                return ActionResult.Success;
            }
            catch (Exception e)
            {
                return Fail(context, e, "Upload failed - ");
            }
        }

        /// <summary>
        /// A fault is the service refusing the request (Failure); anything else is an error, and a session left
        /// faulted by it is made again on the next call.
        /// </summary>
        static ActionResult Fail(IContext context, Exception e, string message)
        {
            context.LogException(LogLevel.Error, e);
            context.LogUserErrorMessage(message + e.Message);
            return e is FaultException ? ActionResult.Failure : ActionResult.Error;
        }
    }
}
