/*
 * Maps a document and its index fields onto a Record and adds it. The constructor fixes six
 * built-in target fields, and ClientID is the only one created with different flags from the rest.
 * GetBuiltinUploadFields and GetUploadFieldTypes hand these fields and the field types to the
 * host. The host then calls UploadDocument with those fields carrying values. Each non-empty value
 * is copied to the Record property of the same name, the file path is attached, and Record.Add
 * performs the upload. The outcome is reported through the bool result and the log, never by a
 * thrown exception.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using System;
using NordaVel.TelmeVel;

namespace NordaVel.Plugin {
    internal class Upload : IUpload {

        private UploadTargetField[] _fields;
        private Connection _connection;

        private const string CLIENT_ID_FIELD_NAME = "ClientID";
        private const string CATEGORY_FIELD_NAME = "Category";
        private const string DATE_FIELD_NAME = "Date";
        private const string DESCRIPTION_FIELD_NAME = "Description";
        private const string NOTES_FIELD_NAME = "Notes";
        private const string TEMPLATE_FIELD_NAME = "Template";

        private const string STRING_FIELD_TYPE = "String";
        private const string DATE_FIELD_TYPE = "Date";

        /// <summary>
        /// These one-element lists are passed by ref to CreateField as a field's allowed types.
        /// FIELD_TYPES is the full list that GetUploadFieldTypes reports.
        /// </summary>
        private readonly string[] STRING_FIELD_TYPES = { STRING_FIELD_TYPE };
        private readonly string[] DATE_FIELD_TYPES = { DATE_FIELD_TYPE };

        private readonly string[] FIELD_TYPES = {
            STRING_FIELD_TYPE,
            DATE_FIELD_TYPE
        };

        #region Initialization

        internal Upload(Connection connection) {
            _connection = connection;
            Helper helper = new Helper();

            // Fields are appended in this order, so the array runs from ClientID first to Template
            // last.
            ArrayCode.Append(ref _fields, helper.CreateField(CLIENT_ID_FIELD_NAME, "", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, true, 50, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(CATEGORY_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(DATE_FIELD_NAME, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(DESCRIPTION_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(NOTES_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 240, false));
            ArrayCode.Append(ref _fields, helper.CreateField(TEMPLATE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));
        }

        #endregion

        #region IUpload Members

        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters) {
            return false;
        }

        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields) {
            return 0;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out) {
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields) {
            // Hands out the instance's own array, not a copy. A caller that edits its elements
            // therefore changes what later calls return.
            upload_fields = _fields;
            return 1;
        }

        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields) {
            return 0;
        }

        public int GetUploadFieldTypes(ref string[] upload_field_types) {
            // Like the fields, this is the shared array itself, and the call always reports 1.
            upload_field_types = FIELD_TYPES;
            return 1;
        }

        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status) {
            bool result = false;
            try {
                PluginLogger.LogInfoNormal("Creating Record");
                Record record = new Record();

                PluginLogger.LogInfoNormal("Assigning File: {0}", document_path);
                record.FileName = document_path;

                // Matching uses exact, case-sensitive field names through the switch. Unknown
                // names and empty or null values are skipped, so those Record properties keep
                // whatever default Record gives them. For example, a field "clientid" with value
                // "42" is ignored, while "ClientID" sets record.ClientID to "42".
                foreach (UploadTargetField field in upload_fields) {
                    if (!string.IsNullOrEmpty(field.Value)) {
                        switch (field.FieldName) {
                            case CLIENT_ID_FIELD_NAME:
                                record.ClientID = field.Value;
                                break;

                            case CATEGORY_FIELD_NAME:
                                record.Category = field.Value;
                                break;

                            case DATE_FIELD_NAME:
                                // The date arrives as text and is converted here. If the
                                // conversion throws, the catch below turns that into a false
                                // result and shows the message to the user.
                                record.Date = StringConverter.ConvertToDate(field.Value);
                                break;

                            case DESCRIPTION_FIELD_NAME:
                                record.Description = field.Value;
                                break;

                            case NOTES_FIELD_NAME:
                                record.Notes = field.Value;
                                break;

                            case TEMPLATE_FIELD_NAME:
                                record.Template = field.Value;
                                break;

                            default:
                                break;
                        }
                    }
                }

                {
                    string error_text = "";
                    PluginLogger.LogInfoNormal("Uploading Record");
                    // Add reports failure through both its return value and error_text. A false
                    // return is logged as a warning and shown to the user, while the caller sees
                    // only the bool.
                    result = record.Add(out error_text);
                    if (!result) {
                        PluginLogger.LogWarnNormal("Add record failed - {0}", error_text);
                        PluginLogger.LogUserErrorMessage("Add record failed - {0}", error_text);
                    }
                }
            }
            catch (Exception _e) {
                // An exception from any step above, including the field loop, ends as false rather
                // than propagating.
                PluginLogger.LogException(_e);
                PluginLogger.LogUserErrorMessage("Add record exception - {0}", _e.Message);
                result = false;
            }

            return result;
        }

        #endregion

        public UserConfigurableParameter[] UploadParameters {
            // There is no parameter list here: the property returns null, not an empty array.
            get { return null; }
        }
    }
}
