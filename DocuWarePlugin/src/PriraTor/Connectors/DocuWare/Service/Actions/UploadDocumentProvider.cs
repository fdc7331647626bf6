/*
 * Implements an upload action that stores a file in a DocuWare file cabinet, either as a new
 * document with index field values or as a new version of an existing document. The host first
 * asks for built-in fields (a cabinet name and an optional parent document), then for custom
 * fields, which are read from the chosen cabinet through a client created for each call. Finally
 * it calls the upload method with the filled field set. Upload parses each custom value by its
 * selected type, uses the parent document value to choose between the version and store paths, and
 * records the resulting document id as a reference. The two methods that talk to the server turn
 * exceptions into an ActionResult instead of letting them escape.
 */
namespace PriraTor.Connectors.DocuWare.Service.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using System.Threading.Tasks;
    using PriraTor.Connectors.DocuWare.Library;
    using PriraTor.Connectors.DocuWare.Library.Exceptions;
    using PriraTor.Connectors.DocuWare.Library.Models;
    using PriraTor.Connectors.Sdk.Common;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Upload;
    using PriraTor.Connectors.Sdk.Service.Authorisation;

    /// <summary>
    /// Registers the action under the id "UploadDocument" with its display name and description.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload document to cabinet.")]
    internal class UploadDocumentProvider : IUpload
    {
        /// <summary>
        /// The upload loop compares field names against these exact strings, so any field with
        /// another name is treated as a cabinet index field.
        /// </summary>
        private const string FILE_CABINET = "File Cabinet";
        private const string PARENT_DOCUMENT = "Parent Document";

        /// <summary>
        /// The upload switch compares SelectedType to these names, and the custom-field mapping
        /// writes them as default types.
        /// </summary>
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_KEYWORD = "Keywords";
        private const string FIELD_TYPE_NUMBER = "Number";
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_TEXT = "Text";

        private readonly Connector _connector;
        private readonly string[] STRING_FIELD_TYPES = { FIELD_TYPE_STRING };
        /// <summary>
        /// The type choices offered for every field, built-in or custom; Keywords is not among
        /// them.
        /// </summary>
        private readonly string[] CUSTOM_FIELD_TYPES = { FIELD_TYPE_DATE, FIELD_TYPE_NUMBER, FIELD_TYPE_TEXT };

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Returns true without adding any upload settings.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return true;
        }

        /// <summary>
        /// Contains no awaits, so the returned task is already complete when the method returns.
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            upload_field_set.AvailableFieldTypes = CUSTOM_FIELD_TYPES;
            // Lets users type field names beyond the listed ones; such names reach the default
            // branch of the upload loop and are sent as cabinet field names.
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // The two calls differ only in the boolean third argument, true for the cabinet and
            // false for the parent document, and both default to Text.
            upload_field_set.AddField(FILE_CABINET, "", true, CUSTOM_FIELD_TYPES, FIELD_TYPE_TEXT);
            upload_field_set.AddField(PARENT_DOCUMENT, "", false, CUSTOM_FIELD_TYPES, FIELD_TYPE_TEXT);

            return new ActionResult(StatusCodes.Success, null);
        }

        /// <summary>
        /// Reads the field list of the cabinet named in the built-in field set and offers each
        /// field as a custom field, so the cabinet must already be chosen when this is called.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                using (var client = _connector.CreateClient(context, connection_settings))
                {
                    string fileCabinet = current_field_set.BuiltinFields[FILE_CABINET].Value;
                    context.LogDebugMessage(LogLevel.Trace, "Retrieving custom fields for FileCabinet: " + fileCabinet);

                    // If the client reports failure, no fields are added and the method still
                    // returns Success.
                    if (client.GetFileCabinetFields(fileCabinet, out FileCabinetField[] fields))
                    {
                        foreach (var field in fields)
                        {
                            // Cabinet types other than DateTime, Int32 and String leave the
                            // default type as an empty string.
                            var fieldType = string.Empty;

                            switch (field.FieldType)
                            {
                                case CabinetFieldTypes.DateTime:
                                    fieldType = FIELD_TYPE_DATE;
                                    break;
                                case CabinetFieldTypes.Int32:
                                    fieldType = FIELD_TYPE_NUMBER;
                                    break;
                                case CabinetFieldTypes.String:
                                    fieldType = FIELD_TYPE_TEXT;
                                    break;
                            }

                            // Fields already present under the same database name are skipped, so
                            // repeated calls do not add duplicates.
                            if (!custom_fields.Fields.Contains(field.DatabaseName))
                            {
                                context.LogDebugMessage(LogLevel.Trace, $"Adding custom field: DatabaseName='{field.DatabaseName}' FileType={field.FieldType}");
                                custom_fields.AddField(field.DatabaseName, "", false, CUSTOM_FIELD_TYPES, fieldType);
                            }
                        }
                    }

                    return new ActionResult(StatusCodes.Success, null);
                }
            }
            catch (UnauthorisedException uex)
            {
                context.LogException(LogLevel.Error, uex);
                return new ActionResult(StatusCodes.Unauthorised, uex.Message);
            }
            catch (ForbiddenException fex)
            {
                context.LogException(LogLevel.Error, fex);
                return new ActionResult(StatusCodes.Error, fex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"GetCustomUploadFieldsAsync Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Walks the field set once to collect the cabinet, the parent and the typed index values,
        /// then makes a single store or version call. Because that call comes after the loop, the
        /// order of fields in the set does not matter.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            ActionResult result = null;

            try
            {
                using (var client = _connector.CreateClient(context, connection_settings))
                {
                    string fileCabinet = "";
                    // -1 means no parent; any value of 0 or more switches to the version path.
                    long parentDocument = -1;

                    long resultDocumentId = 0;
                    List<CabinetFieldValue> fields = new List<CabinetFieldValue>();

                    foreach (var field in upload_field_set.Fields)
                    {
                        switch (field.Name)
                        {
                            case FILE_CABINET:
                                fileCabinet = field.Value;
                                break;
                            case PARENT_DOCUMENT:
                                // The second argument is the same -1 the variable starts with, and
                                // the later check only treats values of 0 or more as a parent.
                                parentDocument = StringConverter.ForceConvertToInteger(field.Value, -1);
                                break;
                            default:
                                // This continue moves to the next field of the foreach, so empty
                                // values are never sent to the cabinet.
                                if (string.IsNullOrEmpty(field.Value))
                                    continue;

                                object value = null;
                                var fieldString = field.Value;
                                var errorValue = "";

                                context.LogDebugMessage(LogLevel.Trace, $"Processing field - Name:'{field.Name}' Value:'{field.Value}', Type:'{field.SelectedType}'");

                                // A selected type not handled below, including Keywords and
                                // String, leaves value null, and the field is still added with
                                // that null value.
                                switch (field.SelectedType)
                                {
                                    case FIELD_TYPE_KEYWORD:
                                        context.LogDebugMessage(LogLevel.Warning, "Keyword fields are currently not supported.");
                                        break;
                                    case FIELD_TYPE_DATE:
                                        try
                                        {
                                            // DateTime.Parse uses the current culture, so the same
                                            // text can map to different dates on different
                                            // machines; that is why the error quotes the culture's
                                            // short date pattern.
                                            value = System.DateTime.Parse(fieldString);
                                        }
                                        catch
                                        {
                                            errorValue += $"Field '{field.Name}' value of '{fieldString}' is invalid.";
                                            errorValue += $"\nThe date/time value should be in the format '{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}'";
                                            // The thrown exception reaches the general catch at
                                            // the end, which fails the whole upload with this
                                            // message after the prefix "Upload document failed: ".
                                            throw new Exception(errorValue);
                                        }
                                        break;
                                    case FIELD_TYPE_NUMBER:
                                        try
                                        {
                                            // Parsing uses the current culture's group and decimal
                                            // marks, so "1,234.50" becomes 1234.50 under en-US. In
                                            // cultures that use a comma as the decimal mark, "1,5"
                                            // becomes 1.5.
                                            value = decimal.Parse(fieldString, NumberStyles.Number, CultureInfo.CurrentCulture);
                                        }
                                        catch
                                        {
                                            errorValue += $"Field '{field.Name}' value of '{fieldString}' can't be converted to a number.";
                                            throw new Exception(errorValue);
                                        }
                                        break;
                                    case FIELD_TYPE_TEXT:
                                        // Text values are passed through as the raw string.
                                        value = fieldString;
                                        break;
                                }

                                fields.Add(new CabinetFieldValue()
                                {
                                    FieldName = field.Name,
                                    FieldValue = value
                                });

                                break;
                        }
                    }

                    // Example: a Parent Document of "42" gives 42 and takes this branch, while an
                    // absent Parent Document field leaves -1 and stores a new document instead.
                    if (parentDocument > -1)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Uploading version to DocuWare server");

                        // Only the file, the cabinet and the parent id are passed here; the index
                        // values collected in fields are not sent on this path.
                        if (client.UploadNewVersion(document_path, fileCabinet, parentDocument, out resultDocumentId))
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Upload version successful");
                            context.LogDebugMessage(LogLevel.Debug, $"Adding document reference: DocumentId={resultDocumentId}");

                            var resultValueString = resultDocumentId.ToString();
                            // The id string fills three of the reference's values, and both paths
                            // record it under the key DOCID.
                            document_references.Add("DOCID", "Document ID", resultValueString, resultValueString, resultValueString);
                            result = new ActionResult(StatusCodes.Success, null);
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Upload version failed");
                            result = new ActionResult(StatusCodes.Error, "Upload version failed");
                        }
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Uploading document to DocuWare server");

                        // fields holds one entry per non-empty custom field, in field-set order.
                        if (client.StoreDocument(document_path, fileCabinet, fields.ToArray(), out resultDocumentId))
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Upload document successful");
                            context.LogDebugMessage(LogLevel.Debug, $"Adding document reference: DocumentId={resultDocumentId}");

                            var resultValueString = resultDocumentId.ToString();
                            document_references.Add("DOCID", "Document ID", resultValueString, resultValueString, resultValueString);
                            result = new ActionResult(StatusCodes.Success, null);
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Upload document failed");
                            result = new ActionResult(StatusCodes.Error, "Upload document failed");
                        }
                    }

                    // The client is disposed when the using block exits, after result has been
                    // chosen.
                    return result;
                }
            }
            catch (UnauthorisedException uex)
            {
                context.LogException(LogLevel.Error, uex);
                return new ActionResult(StatusCodes.Unauthorised, uex.Message);
            }
            catch (ForbiddenException fex)
            {
                context.LogException(LogLevel.Error, fex);
                return new ActionResult(StatusCodes.Error, fex.Message);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, general failures here log at Warning level and pass
                // false as the third argument.
                context.LogException(LogLevel.Warning, ex, false);
                return new ActionResult(StatusCodes.Error, $"Upload document failed: {ex.Message}");
            }
        }
    }
}
