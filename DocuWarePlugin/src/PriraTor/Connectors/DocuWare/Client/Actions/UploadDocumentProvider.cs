/*
 * Sends a local file to a file cabinet on a document server through a RestClient made by the
 * connector. GetBuiltinUploadFields declares the fixed File Cabinet and Parent Document fields,
 * and BrowseStaticFieldValue offers the server's cabinet names to pick from. GetCustomUploadFields
 * reads the chosen cabinet from File Cabinet, so that value must be set first, and adds that
 * cabinet's fields. UploadDocument converts each other field value by its selected type, then
 * either stores a new document with those values or uploads a new version of a parent document,
 * and records the new id as a reference. Each action opens and disposes its own client.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using PriraTor.Connectors.DocuWare.Library;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.DocuWare.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuWare.Client.Actions
{    
    [ActionDescriptor("UploadDocument", "Upload Document")]    
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Names of the two built-in fields. They are added, looked up and matched under these
        /// exact strings, so a change here applies to every use together.
        /// </summary>
        private const string FILE_CABINET = "File Cabinet";
        private const string PARENT_DOCUMENT = "Parent Document";
        
        /// <summary>
        /// Type names a field can carry, which UploadDocument switches on. Keywords is recognised
        /// there but never offered, since it is missing from CUSTOM_FIELD_TYPES.
        /// </summary>
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_KEYWORD = "Keywords";
        private const string FIELD_TYPE_NUMBER = "Number";
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_TEXT = "Text";       

        private readonly string[] STRING_FIELD_TYPES = new string[]
        {
            FIELD_TYPE_STRING
        };
        
        /// <summary>
        /// The type choices offered for every field, whether built-in, custom or typed in by the
        /// user. UploadDocument converts only these three; a field of any other selected type still
        /// becomes an entry, with a null value.
        /// </summary>
        private readonly string[] CUSTOM_FIELD_TYPES = new string[]
        {
            FIELD_TYPE_DATE, FIELD_TYPE_NUMBER, FIELD_TYPE_TEXT
        };

        /// <summary>
        /// Source of a new RestClient for each action call; no client is kept between calls.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return true;
        }

        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {            
            // Lets the user type any field name and give it one of the three types, besides the
            // fields added below and by GetCustomUploadFields.
            upload_field_set.AvailableFieldTypes = CUSTOM_FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            
            // Both built-in fields default to Text. File Cabinet is added with both flag arguments
            // true and Parent Document with both false. Their type does not matter for the upload,
            // which handles them by name.
            upload_field_set.AddField(FILE_CABINET, "", true, CUSTOM_FIELD_TYPES, FIELD_TYPE_TEXT, 0, 0, default(ValueRequiredTypes), true); 
            upload_field_set.AddField(PARENT_DOCUMENT, "", false, CUSTOM_FIELD_TYPES, FIELD_TYPE_TEXT, 0, 0, default(ValueRequiredTypes), false);            
            
            return ActionResult.Success;
        }

        /// <summary>
        /// Fills field_value from a chooser listing the server's cabinet names. The value changes
        /// only when the chooser returns Success; otherwise it keeps its old value, yet the method
        /// still returns Success. A field name not in the set returns Cancel.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                using (RestClient client = _connector.CreateClient(context, connection_settings))
                {
                    // File Cabinets
                    if (current_field_set.Fields.Contains(field_name))
                    {
                        List<string> file_cabinets = client.GetFileCabinetNames();
                        
                        // The first cabinet is the preselected entry. An empty list therefore
                        // throws when indexed, and the generic handler returns Error with a
                        // 'BrowseStaticFieldValue Ex:' message.
                        if (context.FormTools.ShowChooseFromListForm("Choose File Cabinet From List", "", file_cabinets, file_cabinets[0], out string selected_item, null, context.OwnerWindow) == ActionResult.Success)
                        {
                            field_value = selected_item;
                        }                        
                        
                        return ActionResult.Success;
                    }
                    // Not supported or unknown field
                    else
                    {
                        return ActionResult.Cancel;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ActionResult.Cancel;
            }
            catch (RestClientException ce)
            {
                // Client errors are logged in full and their own message is shown unchanged. Any
                // other exception is shown with the method name as a prefix, a pattern
                // GetCustomUploadFields repeats.
                context.LogException(LogLevel.Error, ce);
                context.LogUserErrorMessage(ce.Message);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Adds the fields of the cabinet named in File Cabinet as custom fields, keyed by each
        /// field's DatabaseName rather than its display Name, so UploadDocument later sends values
        /// under the database names. If GetFileCabinetFields returns false, nothing is added and
        /// Success is still returned.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            try
            {
                using (var client = _connector.CreateClient(context, connection_settings))
                {
                    // Get file cabinet name
                    var cabinet_name = current_field_set.BuiltinFields[FILE_CABINET].Value;                    
                    context.LogDebugMessage(LogLevel.Trace, "Retrieving custom fields for FileCabinet: " + cabinet_name);

                    // Get file cabinet fields                           
                    if (client.GetFileCabinetFields(cabinet_name, out FileCabinetField[] cabinet_fields))
                    {
                        foreach (FileCabinetField item in cabinet_fields)
                        {
                            // Stays empty for any FieldType outside the three mapped cases.
                            var field_type = string.Empty;

                            switch (item.FieldType)
                            {
                                case CabinetFieldTypes.DateTime:
                                    field_type = FIELD_TYPE_DATE;
                                    break;

                                case CabinetFieldTypes.Int32:
                                    field_type = FIELD_TYPE_NUMBER;
                                    break;

                                case CabinetFieldTypes.String:
                                    field_type = FIELD_TYPE_TEXT;
                                    break;
                            }                                                                                                                       
                            
                            // Ensure the field doesn't already exist
                            if (!custom_fields.Fields.Contains(item.DatabaseName))
                            {
                                // Fields already present, for example from an earlier call for the
                                // same cabinet, are skipped, so calling this again adds no
                                // duplicates.
                                context.LogDebugMessage(LogLevel.Trace, string.Format("Adding custom field: DatabaseName='{0}' FileType={1}", item.DatabaseName, item.FieldType));
                                
                                custom_fields.AddField(item.DatabaseName, "", false, this.CUSTOM_FIELD_TYPES, field_type, 0, 0, default(ValueRequiredTypes), false);
                            }
                        }
                    }                                            
                    
                    return ActionResult.Success;
                }
            }
            catch (OperationCanceledException)
            {
                return ActionResult.Cancel;
            }
            catch (RestClientException ce)
            {
                context.LogException(LogLevel.Error, ce);
                context.LogUserErrorMessage(ce.Message);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("GetCustomUploadFields Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Builds typed values from the field set, then makes one client call: UploadNewVersion
        /// when a parent id was given, else StoreDocument. Returns Success only when that call
        /// reports success. A conversion error, a false result or an exception gives Error;
        /// cancellation gives Cancel.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            bool success = false;

            try
            {                
                using (RestClient client = _connector.CreateClient(context, connection_settings))
                {                    
                    var cabinet_name = string.Empty;
                    // -1 means no parent. Any value above it, including 0, switches the upload to
                    // a new version.
                    var parent_doc_id = -1L;
                    var doc_id = 0L;
                    // Collects one typed value per non-empty custom field; only the new-document
                    // path sends it.
                    var cabinet_fields = new List<CabinetFieldValue>();

                    // Build fields                    
                    foreach (ITargetField field in upload_field_set.Fields)
                    {                        
                        // Built-in fields are matched by name first, so they never enter
                        // cabinet_fields. If a name occurs more than once, the last occurrence
                        // sets the cabinet name or parent id.
                        switch (field.Name)
                        {
                            // File Cabinet
                            case FILE_CABINET:
                                cabinet_name = field.Value;
                                break;

                            // Parent Document
                            case PARENT_DOCUMENT:
                                // Passes -1 as the fallback value, the same value that selects a
                                // new-document upload.
                                parent_doc_id = StringConverter.ForceConvertToInteger(field.Value, -1);
                                break;

                            default:
                            {
                                // Fields with a null or empty value are left out entirely rather
                                // than sent as empty values.
                                if (!string.IsNullOrEmpty(field.Value))
                                {
                                    // Stays null for Keywords or any other type without a case
                                    // below; such a field is still added to cabinet_fields with a
                                    // null value.
                                    object converted_value = null;
                                    string input_value = field.Value;
                                    // A failing conversion puts its text here and throws a plain
                                    // Exception. The outer generic handler turns this into Error
                                    // with 'Upload document failed:' before any client call, so
                                    // nothing is uploaded.
                                    string error_msg = "";

                                    context.LogDebugMessage(LogLevel.Trace, "Processing field - Name:'" + field.Name + "' Value:'" + field.Value + "', Type:'" + field.SelectedType + "'");

                                    switch(field.SelectedType)
                                    {
                                        case FIELD_TYPE_KEYWORD:
                                            context.LogDebugMessage(LogLevel.Warning, "Keyword fields are currently not supported.");
                                            break;
                                        
                                        case FIELD_TYPE_DATE:
                                            try
                                            {
                                                // Parsed with the current culture, so the same text
                                                // can give different dates under different regional
                                                // settings. The error text quotes that culture's
                                                // short date pattern as the expected form.
                                                converted_value = DateTime.Parse(input_value);
                                            }
                                            catch
                                            {
                                                error_msg = error_msg + "Field '" + field.Name + "' value of '" + input_value + "' is invalid.";
                                                error_msg = error_msg + "\nThe date/time value should be in the format '" + CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "'";
                                                throw new Exception(error_msg);
                                            }                                            
                                                
                                            break;

                                        case FIELD_TYPE_NUMBER:
                                            try
                                            {
                                                // Parsed with the current culture's group and
                                                // decimal separators, so "1,234.5" parses as 1234.5
                                                // and, where a comma is the decimal separator, "12,5"
                                                // becomes 12.5.
                                                converted_value = decimal.Parse(input_value, NumberStyles.Number, CultureInfo.CurrentCulture);
                                            }
                                            catch
                                            {
                                                error_msg = error_msg + "Field '" + field.Name + "' value of '" + input_value + "' can't be converted to a number.";
                                                throw new Exception(error_msg);
                                            }
                                            
                                            break;

                                        case FIELD_TYPE_TEXT:
                                            converted_value = input_value;
                                            break;
                                    }

                                    // FieldName is the field's name in the set: a cabinet
                                    // DatabaseName for fields from GetCustomUploadFields, or
                                    // whatever the user typed for arbitrary fields.
                                    var field_value = new CabinetFieldValue();
                                    field_value.FieldName = field.Name;
                                    field_value.FieldValue = converted_value;

                                    cabinet_fields.Add(field_value);
                                }                              
                                break;
                            }
                        }
                    }

                    // Upload as new version
                    if (parent_doc_id > -1)
                    {
                        // The version upload receives only the file, the cabinet name and the
                        // parent id; the values in cabinet_fields are not passed to it.
                        context.LogDebugMessage(LogLevel.Trace, "Uploading version to DocuWare server");
                        success = client.UploadNewVersion(document_path, cabinet_name, parent_doc_id, out doc_id);

                        if (success)
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Upload version successful");
                            context.LogDebugMessage(LogLevel.Debug, string.Format("Adding document reference: DocumentId={0}", doc_id));

                            var doc_id_str = doc_id.ToString();
                            // The returned id is recorded under the key DOCID, as the same string
                            // in all three value positions; the new-document branch records it the
                            // same way.
                            document_references.Add("DOCID", "Document ID", doc_id_str, doc_id_str, doc_id_str, DocumentReferenceTypes.String);
                        }
                        else
                        {
                            // A false result is only logged; the method then returns Error without
                            // a message for the user.
                            context.LogDebugMessage(LogLevel.Warning, "Upload version failed");
                        }
                    }
                    // Upload new document
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Uploading document to DocuWare server");
                        // Passes the collected values as an array along with the file and cabinet
                        // name; doc_id holds the server's id when the call succeeds.
                        success = client.StoreDocument(document_path, cabinet_name, cabinet_fields.ToArray(), out doc_id);

                        if (success)
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Upload document successful");
                            context.LogDebugMessage(LogLevel.Debug, string.Format("Adding document reference: DocumentId={0}", doc_id));

                            var doc_id_str = doc_id.ToString();
                            document_references.Add("DOCID", "Document ID", doc_id_str, doc_id_str, doc_id_str, DocumentReferenceTypes.String);
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Upload document failed");
                        }
                    }

                    // Success
                    return success ? ActionResult.Success : ActionResult.Error;
                }
            }
            catch (OperationCanceledException)
            {
                return ActionResult.Cancel;
            }
            catch (RestClientException ce)
            {
                context.LogException(LogLevel.Error, ce);
                context.LogUserErrorMessage(ce.Message);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                // Conversion errors thrown above arrive here. Unlike in the other two actions,
                // unexpected exceptions here are logged at Warning level.
                context.LogException(LogLevel.Warning, ex);
                context.LogUserErrorMessage("Upload document failed: " + ex.Message);
                return ActionResult.Error;
            }
        }
    }
}
