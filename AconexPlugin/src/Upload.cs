/*
 * Implements the host's IUpload contract for registering documents through the connection's
 * HttpClient. The constructor builds four fixed fields: project, document number, document type
 * and revision. Further fields come from the chosen project's registration schema, so Project ID
 * must be filled before custom fields, lookups or uploads can work. The browse methods show a
 * ChooseFromList_Form and write back either the chosen project id or the chosen schema value text
 * joined with " || ". UploadDocument fetches the schema again, turns each filled field into an
 * entry on a RegisterDocumentFields, registers it and stores the returned id in
 * Connection.LastDocumentId.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AconexPlugin.Aconex;
using AconexPlugin.Aconex.Schema;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace AconexPlugin
{
    internal class Upload : IUpload
    {
        /// <summary>
        /// UploadDocument reads this parameter id back; the document gets a file only when the
        /// parameter's value equals CHECKBOX_CHECKED.
        /// </summary>
        private const string ATTACH_FILE_DOCUMENT_PARAM_ID = "AttachFileToDocument";
        private const string CHECKBOX_CHECKED = "CheckBox:Checked";
        private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string DATE_FIELD_TYPE = "Date";
        private const string DOUBLE_FIELD_TYPE = "Double";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string LONG_FIELD_TYPE = "Long";
        private const string STRING_FIELD_TYPE = "String";
        private const string PROJECT_ID_FIELD_NAME = "Project ID";
        private const string DOCUMENT_NUMBER_FIELD_NAME = "Document Number";
        private const string DOCUMENT_TYPE_FIELD_NAME = "Document Type";
        private const string REVISION_FIELD_NAME = "Revision";

        /// <summary>
        /// These arrays are static but not readonly because the constructor passes them by ref to
        /// Helper. C# lets a static readonly field be passed by ref only inside a static
        /// constructor.
        /// </summary>
        private static string[] CHECKBOX_OPTIONS = new[] { CHECKBOX_CHECKED, CHECKBOX_UNCHECKED };
        private static string[] STRING_FIELD_TYPES = new[] { STRING_FIELD_TYPE };
        /// <summary>
        /// These are the host type names offered for every custom field and returned by
        /// GetUploadFieldTypes. GetCustomUploadFields preselects one per schema DataType, and
        /// AppendDocumentFieldValue converts values according to it.
        /// </summary>
        private static string[] FIELD_TYPES = new[] {STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, DATE_FIELD_TYPE, DOUBLE_FIELD_TYPE, INTEGER_FIELD_TYPE, LONG_FIELD_TYPE};
        /// <summary>
        /// GetCustomUploadFields skips these schema identifiers. UploadDocument fills
        /// DocumentNumber, DocumentTypeId and Revision from the fixed fields, and HasFile from the
        /// attach parameter.
        /// </summary>
        private static string[] RESERVED_SCHEMA_FIELDS = new[] {"DocumentNumber", "DocumentTypeId", "Revision", "HasFile"};

        private readonly Connection _connection;
        private readonly UploadTargetField[] _systemFields;
        private readonly UserConfigurableParameter[] _parameters;

        internal Upload(Connection connection)
        {
            _connection = connection;

            var helper = new Helper();

            // GetBuiltinUploadFields hands out this same array instance.
            _systemFields = new UploadTargetField[4];
            _systemFields[0] = helper.CreateField(PROJECT_ID_FIELD_NAME, "", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 000, 000, true);
            _systemFields[1] = helper.CreateField(DOCUMENT_NUMBER_FIELD_NAME, "", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 000, 050, false);
            _systemFields[2] = helper.CreateField(DOCUMENT_TYPE_FIELD_NAME, "", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 000, 000, true);
            _systemFields[3] = helper.CreateField(REVISION_FIELD_NAME, "", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 000, 015, false);

            _parameters = new UserConfigurableParameter[1];
            // This single-choice parameter defaults to the checked option, so a file is attached
            // unless the user unchecks it.
            _parameters[0] = helper.CreateLookupParameter(ATTACH_FILE_DOCUMENT_PARAM_ID, "Attach File To Document", ParameterType.STRING_SINGLE_CHOICE, CHECKBOX_CHECKED, "Uncheck this option to register a document in Aconex without attaching the upload file.", ref CHECKBOX_OPTIONS, false);
        }

        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Returns LAUNCH_CONNECT_FORM while there is no HttpClient, so the host can connect first.
        /// Document Number and Revision are free text and fall through to NO_ACTION. Project ID
        /// lists projects, and Document Type browses the schema field with identifier
        /// DocumentTypeId. Any other name is taken as a schema identifier, which matches the names
        /// GetCustomUploadFields gives custom fields. Any exception is logged, shown to the user
        /// and returned as OPERATION_FAILED.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            try
            {
                if (_connection.HttpClient == null)
                {
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return Constants.LAUNCH_CONNECT_FORM;
                }

                PluginHelper.GetFieldByName(upload_fields, field_name);
                // The project is read before the switch because the type and custom lookups need
                // it. An empty value makes BrowseFieldSchemaValues fail with a message.
                var projectId = PluginHelper.GetFieldValue(upload_fields, PROJECT_ID_FIELD_NAME);

                switch (field_name)
                {
                    case DOCUMENT_NUMBER_FIELD_NAME:
                    case REVISION_FIELD_NAME:
                        break;

                    case PROJECT_ID_FIELD_NAME:
                        return BrowseProjectList(field_name, ref field_value);

                    case DOCUMENT_TYPE_FIELD_NAME:
                        return BrowseFieldSchemaValues(projectId, "DocumentTypeId", ref field_value);

                    default:
                        return BrowseFieldSchemaValues(projectId, field_name, ref field_value);
                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return Constants.OPERATION_FAILED;
            }

            return Constants.NO_ACTION;
        }

        /// <summary>
        /// Shows project short names but stores the project id. Select keeps the order of
        /// SearchResults, so the selected index maps back to the same entry: picking the second
        /// name stores SearchResults[1].ProjectId. If the dialog closes with anything other than
        /// OK, field_value is left untouched and NO_ACTION is returned.
        /// </summary>
        private int BrowseProjectList(string field_name, ref string field_value)
        {
            ProjectResults projects = _connection.HttpClient.GetProjects();

            using (var form = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
            {
                form.FieldName = field_name;
                form.FieldDescription = "";
                form.AllowMultipleSelections = false;
                form.Items = projects.SearchResults.Select(i => i.ProjectShortName).ToArray();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    _connection.Logger.LogInfoNormal("User select value '{0}'", form.SelectedItems[0]);

                    field_value = projects.SearchResults[form.SelectedIndex].ProjectId;

                    return Constants.OPERATION_SUCCESS;
                }
            }

            return Constants.NO_ACTION;
        }

        /// <summary>
        /// Finds the field by identifier in the project's schema and offers its schema values for
        /// choosing. A blank project id, an unknown identifier or a field without schema values
        /// each log a warning, tell the user and return OPERATION_FAILED without opening a dialog.
        /// </summary>
        private int BrowseFieldSchemaValues(string project_id, string field_name, ref string field_value)
        {
            if (string.IsNullOrWhiteSpace(project_id))
            {
                _connection.Logger.LogWarnNormal("Project ID is required to browse field values");
                _connection.Logger.LogUserErrorMessage("Project ID is required to browse field values");

                return Constants.OPERATION_FAILED;
            }

            RegisterSchema schema = _connection.HttpClient.GetRegisterSchema(project_id);
            // Identifier match here is case-insensitive, like the matches used at upload time.
            SchemaFieldBase field = schema.EntityCreationSchemaFields
                .FirstOrDefault(i => string.Equals(i.Identifier, field_name, StringComparison.CurrentCultureIgnoreCase));

            if (field == null)
            {
                _connection.Logger.LogWarnNormal("Could not find field '{0}' in registration schema", field_name);
                _connection.Logger.LogUserErrorMessage("Could not find field '{0}' in registration schema", field_name);

                return Constants.OPERATION_FAILED;
            }

            if (!(field is MultiValueSchemaField))
            {
                _connection.Logger.LogWarnNormal("Field '{0}' does not support lookup values", field_name);
                _connection.Logger.LogUserErrorMessage("Field '{0}' does not support lookup values", field_name);

                return Constants.OPERATION_FAILED;
            }

            var multiValueField = field as MultiValueSchemaField;
            // The dialog shows the value text, not the ids. The text is what gets stored, and the
            // upload path matches it against the schema again, ignoring case.
            var items = multiValueField.SchemaValues
                .Select(i => i.Value)
                .ToArray();

            using (var form = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
            {
                form.FieldName = field.FieldName;
                form.FieldDescription = "";
                // Only STRING lookup fields allow several picks. This matches
                // AppendDocumentFieldValue, which splits the value only for STRING multi-value
                // fields.
                form.AllowMultipleSelections = multiValueField.DataType == "STRING";
                form.Items = items;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    _connection.Logger.LogInfoNormal("User select value '{0}'", form.SelectedItems[0]);

                    // Choosing "A" and "B" gives "A || B", and the regex in
                    // AppendDocumentFieldValue splits this back into "A" and "B". A single pick is
                    // stored as is.
                    field_value = string.Join(" || ", form.SelectedItems);

                    return Constants.OPERATION_SUCCESS;
                }
            }

            return Constants.NO_ACTION;
        }

        /// <summary>
        /// No parameter needs a custom editor, so this always reports NO_ACTION.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return Constants.NO_ACTION;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _systemFields;
            return Constants.OPERATION_SUCCESS;
        }

        /// <summary>
        /// Requires a connection and a Project ID, then turns each non-reserved schema field into
        /// an UploadTargetField passed to ArrayCode.Append with custom_fields. Any exception,
        /// including a failed schema request, is logged and returns OPERATION_FAILED.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            try
            {
                if (_connection.HttpClient == null)
                {
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return Constants.LAUNCH_CONNECT_FORM;
                }

                var projectId = PluginHelper.GetFieldValue(upload_fields, PROJECT_ID_FIELD_NAME);

                if (string.IsNullOrWhiteSpace(projectId))
                {
                    _connection.Logger.LogWarnNormal("Project ID is required to lookup document schema");
                    _connection.Logger.LogUserErrorMessage("Project ID is required to lookup document schema");

                    return Constants.OPERATION_FAILED;
                }

                RegisterSchema schema = _connection.HttpClient.GetRegisterSchema(projectId);

                foreach (var field in schema.EntityCreationSchemaFields)
                {
                    if (ArrayCode.Contains(RESERVED_SCHEMA_FIELDS, field.Identifier))
                    {
                        continue;
                    }

                    _connection.Logger.LogInfoNormal("Processing schema field: Id={0}; Title={1}; DataType={2}", field.Identifier, field.FieldName, field.DataType);

                    var uploadField = new UploadTargetField();

                    // The field name is the schema identifier, not its display title, because
                    // BrowseStaticFieldValue and AppendDocumentFieldValue look fields up by
                    // identifier.
                    uploadField.FieldName = field.Identifier;
                    uploadField.FieldTypes = FIELD_TYPES;
                    uploadField.isUserCustom = true;
                    // A field is marked as a lookup exactly when it is a MultiValueSchemaField,
                    // the same test BrowseFieldSchemaValues uses.
                    uploadField.isCustomLookup = field is MultiValueSchemaField;
                    uploadField.DefaultToStaticValue = false;
                    uploadField.isSystemMandatory = false;

                    // Only the first attribute is read. If it is not an EntityField, the cast
                    // yields null and the next line throws, which the catch reports as
                    // OPERATION_FAILED.
                    var fieldAttribute = field.Attributes[0] as EntityField;
                    uploadField.UserMandatoryDefault = fieldAttribute.MandatoryStatus == "MANDATORY";

                    // Maps the schema's upper-case DataType to the host type name preselected for
                    // the field; for example, "DOUBLE" becomes "Double".
                    switch (field.DataType)
                    {
                        case "BOOLEAN":
                            uploadField.SelectedType = BOOLEAN_FIELD_TYPE;
                            break;

                        case "DATE":
                            uploadField.SelectedType = DATE_FIELD_TYPE;
                            break;

                        case "DOUBLE":
                            uploadField.SelectedType = DOUBLE_FIELD_TYPE;
                            break;

                        case "INTEGER":
                            uploadField.SelectedType = INTEGER_FIELD_TYPE;
                            break;

                        case "LONG":
                            uploadField.SelectedType = LONG_FIELD_TYPE;
                            break;

                        case "STRING":
                            uploadField.SelectedType = STRING_FIELD_TYPE;
                            break;

                        default:
                            // An unsupported type is logged and the field is no longer marked
                            // user-custom. It is still appended below, with SelectedType left
                            // unset here.
                            _connection.Logger.LogWarnNormal("Field data type '{0}' is not supported", field.DataType);
                            uploadField.isUserCustom = false;
                            break;
                    }

                    ArrayCode.Append(ref custom_fields, uploadField);
                }

                return Constants.OPERATION_SUCCESS;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage("Get document schema error.\n\n{0}", ex.Message);

                return Constants.OPERATION_FAILED;
            }
        }

        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = FIELD_TYPES;
            return Constants.OPERATION_SUCCESS;
        }

        /// <summary>
        /// LastDocumentId is cleared first, so it holds a new id only after a successful
        /// registration and stays empty after any failure. The schema is fetched once per call and
        /// reused for every lookup for this document.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            _connection.LastDocumentId = "";

            try
            {
                var projectId = PluginHelper.GetFieldValue(upload_fields, PROJECT_ID_FIELD_NAME);

                if (string.IsNullOrWhiteSpace(projectId))
                {
                    _connection.Logger.LogWarnNormal("Project ID is required to register a document");
                    _connection.Logger.LogUserErrorMessage("Project ID is required to register a document");

                    return false;
                }

                RegisterSchema schema = _connection.HttpClient.GetRegisterSchema(projectId);
                RegisterDocumentFields document = new RegisterDocumentFields();
                document.HasFile = PluginHelper.GetParameterValue(upload_parameters, ATTACH_FILE_DOCUMENT_PARAM_ID) == CHECKBOX_CHECKED;

                foreach (var field in upload_fields)
                {
                    // Fields with empty or null values are skipped, so they are left out of the
                    // registration rather than sent blank.
                    if (string.IsNullOrEmpty(field.Value))
                    {
                        continue;
                    }

                    _connection.Logger.LogInfoNormal("Upload field '{0}' = '{1}'", field.FieldName, field.Value);

                    // A continue inside these cases moves on to the next field, so only other
                    // names reach AppendDocumentFieldValue. Project ID is skipped here because it
                    // goes to RegisterDocument as its own argument.
                    switch (field.FieldName)
                    {
                        case PROJECT_ID_FIELD_NAME:
                            continue;

                        case DOCUMENT_NUMBER_FIELD_NAME:
                            document.DocumentNumber = field.Value;
                            continue;

                        case DOCUMENT_TYPE_FIELD_NAME:
                            // The field holds the type's display text, as chosen in
                            // BrowseFieldSchemaValues, and is swapped for its id here. An unknown
                            // text throws, which ends the upload with false.
                            document.DocumentTypeId = GetIdForSchemaValue(schema, "DocumentTypeId", field.Value);
                            continue;

                        case REVISION_FIELD_NAME:
                            document.Revision = field.Value;
                            continue;

                        default:
                            AppendDocumentFieldValue(document, schema, field.FieldName, field.Value, field.SelectedType);
                            break;
                    }
                }

                RegisterDocumentResult response = null;

                if (document.HasFile)
                {
                    _connection.Logger.LogInfoNormal("Registering document with file attachment '{0}'", document_path);
                    response = _connection.HttpClient.RegisterDocument(projectId, document, document_path);
                }
                else
                {
                    _connection.Logger.LogInfoNormal("Registering document without file attachment");
                    response = _connection.HttpClient.RegisterDocument(projectId, document, document_path);
                }

               // This line is reached only when RegisterDocument returned without throwing.
               _connection.LastDocumentId = response.RegisterDocument;

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from a missing schema value to the request itself, lands here.
                // LastDocumentId stays empty and the host gets false.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return false;
            }
        }
        
        public UserConfigurableParameter[] UploadParameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Finds the multi-value field by identifier and returns the id of the schema value whose
        /// text matches, ignoring case. For example, with a value whose text is "Drawing" and id
        /// "12", the input "drawing" returns "12". A missing field, a field without schema values
        /// or an unmatched text each throw.
        /// </summary>
        private string GetIdForSchemaValue(RegisterSchema registration_schema, string field_name, string schema_value_string)
        {
            SchemaFieldBase field = registration_schema.EntityCreationSchemaFields
                .FirstOrDefault(i => string.Equals(i.Identifier, field_name, StringComparison.CurrentCultureIgnoreCase));

            if (field == null)
            {
                throw new Exception(string.Format("Could not find field '{0}' in project's registration schema", field_name));
            }

            if (!(field is MultiValueSchemaField))
            {
                throw new Exception(string.Format("Field '{0}' does not have schema values", field_name));
            }

            var multiValueField = field as MultiValueSchemaField;
            SchemaValue schemaValue = multiValueField.SchemaValues
                .FirstOrDefault(i => string.Equals(i.Value, schema_value_string, StringComparison.CurrentCultureIgnoreCase));

            if (schemaValue == null)
            {
                throw new Exception(string.Format("Could not find schema value '{0}' for field '{1}'", schema_value_string, field_name));
            }

            return schemaValue.Id;
        }

        /// <summary>
        /// Adds one custom field to the document. STRING lookup fields may hold several " ||
        /// "-separated values, each checked and added as text; other lookups add the matched
        /// value's id. Plain fields are converted by data_type, which is the host type chosen for
        /// the field rather than the schema's DataType.
        /// </summary>
        private void AppendDocumentFieldValue(RegisterDocumentFields document, RegisterSchema registration_schema, string field_name, string field_value, string data_type)
        {
            SchemaFieldBase field = registration_schema.EntityCreationSchemaFields
                .FirstOrDefault(i => string.Equals(i.Identifier, field_name, StringComparison.CurrentCultureIgnoreCase));

            if (field == null)
            {
                throw new Exception(string.Format("Could not find field '{0}' in registration schema", field_name));
            }
            
            if (field is MultiValueSchemaField)
            {
                _connection.Logger.LogInfoNormal("Detected multi-value field, looking up id for value(s)");
                
                var multiValueField = field as MultiValueSchemaField;
                
                if (multiValueField.DataType == "STRING")
                {
                    // Splits on "||" with at most one space on each side, so "A || B" and "A||B"
                    // both give "A" and "B". Any extra spaces stay on the values and make them
                    // fail the match below.
                    var values = Regex.Split(field_value, " ?\\|\\| ?");

                    foreach (var value in values)
                    {
                        var current_value = value;

                        if (!multiValueField.SchemaValues.Any(i => string.Equals(i.Value, current_value, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            throw new Exception(string.Format("Could not find schema value '{0}' for field '{1}'", current_value, field_name));
                        }

                        // Each value is added separately under the same field name. It uses the
                        // text as entered, not the schema's spelling or its id.
                        document.Add(field_name, current_value);
                    }

                    return;
                }

                // Non-STRING lookups accept exactly one value and send its id.
                SchemaValue schemaValue = multiValueField.SchemaValues
				.FirstOrDefault(i => string.Equals(i.Value, field_value, StringComparison.CurrentCultureIgnoreCase));

                if (schemaValue == null)
                {
                    throw new Exception(string.Format("Could not find schema value '{0}' for field '{1}'", field_value, field_name));
                }

                document.Add(field_name, schemaValue.Id);
                return;
            }
            
            // A data_type with no matching case, including null, falls through, and the value is
            // added unchanged.
            switch (data_type)
            {
                case STRING_FIELD_TYPE:
                    break;
                
                case BOOLEAN_FIELD_TYPE:
                    // Normalizes whatever StringConverter accepts as a boolean to the literal
                    // "true" or "false".
                    field_value = StringConverter.ConvertToBoolean(field_value) ? "true" : "false";
                    break;
                
                case DATE_FIELD_TYPE:
                    // Sent in UTC using the round-trip "o" format, which ends in Z after
                    // ToUniversalTime.
                    field_value = StringConverter.ConvertToDate(field_value).ToUniversalTime().ToString("o");
                    break;
                
                case DOUBLE_FIELD_TYPE:
                    field_value = StringConverter.ConvertToDecimal(field_value).ToString();
                    break;
                
                case INTEGER_FIELD_TYPE:
                    field_value = StringConverter.ConvertToInteger(field_value).ToString();
                    break;
                
                case LONG_FIELD_TYPE:
                    field_value = StringConverter.ConvertToInteger(field_value).ToString();
                    break;
            }

            document.Add(field_name, field_value);
        }
    }
}
