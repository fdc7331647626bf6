/*
 * Uploads a document to a WebDAV server with optional properties. The constructor builds the
 * built-in target fields and the list of field types, and the host reads them back through
 * GetBuiltinUploadFields and GetUploadFieldTypes. BrowseStaticFieldValue lets the user pick the
 * Collection Path in the folder browser. UploadDocument walks the filled fields to find the
 * collection path and remote name, and turns the other fields into property values. It then
 * uploads the file and records the resulting URI on the shared connection, clearing it on any
 * failure.
 */
using System;
using System.Collections.Generic;
using System.IO;

using PriraTor.Interfaces;

namespace PriraTor.Plugins.WebDAV
{
    class Upload_Class : IUpload
    {
        /// <summary>
        /// Field names are matched exactly in UploadDocument's switch. A name not listed here falls
        /// to the default branch and is sent as a property under its own name.
        /// </summary>
        const string FIELD_NAME_COLLECTION_PATH = "Collection Path";

        /// <summary>
        /// The DAV-prefixed names are what the user sees. UploadDocument sends them as D-prefixed
        /// property names instead.
        /// </summary>
        const string FIELD_NAME_NAME = "Name";
        const string FIELD_NAME_AUTHOR = "DAV:author";
        const string FIELD_NAME_DESCRIPTION = "DAV:description";
        const string FIELD_NAME_DISPLAYNAME = "DAV:displayname";
        const string FIELD_NAME_ISHIDDEN = "DAV:ishidden";

        /// <summary>
        /// These strings must match the SelectedType values tested in UploadDocument's default
        /// branch.
        /// </summary>
        const string TYPE_STRING = "String";
        const string TYPE_BOOLEAN = "Boolean";
        const string TYPE_DATE_TIME = "DateTime";

        Connection_Class _connection;
        UploadTargetField[] _builtinFields = null;
        /// <summary>
        /// The same array is passed by ref to every CreateField call and handed out by
        /// GetUploadFieldTypes.
        /// </summary>
        string[] _fieldTypes = null;

        internal Upload_Class(Connection_Class connection)
        {
            _connection = connection;

            _fieldTypes = new string[] { TYPE_STRING, TYPE_BOOLEAN, TYPE_DATE_TIME };

            UploadTargetField field;
            // Name sets the remote file name. UploadDocument replaces its extension with the local
            // document's.
            field = _connection.PluginHelper.CreateField(FIELD_NAME_NAME, "", 
                false, ref _fieldTypes, TYPE_STRING, false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);

            // Holds a server-relative path, filled by BrowseStaticFieldValue and expanded with
            // GetFullRemotePath before uploading.
            field = _connection.PluginHelper.CreateField(FIELD_NAME_COLLECTION_PATH, "", 
                true, ref _fieldTypes, TYPE_STRING, false, true, 0, 0, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);

            field = _connection.PluginHelper.CreateField(FIELD_NAME_AUTHOR, "", 
                false, ref _fieldTypes, TYPE_STRING, false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);

            field = _connection.PluginHelper.CreateField(FIELD_NAME_DESCRIPTION, "", 
                false, ref _fieldTypes, TYPE_STRING, false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);

            field = _connection.PluginHelper.CreateField(FIELD_NAME_DISPLAYNAME, "", 
                false, ref _fieldTypes, TYPE_STRING, false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);

            // The only built-in Boolean field. UploadDocument reduces its value to "1" or "0".
            field = _connection.PluginHelper.CreateField(FIELD_NAME_ISHIDDEN, "", 
                false, ref _fieldTypes, TYPE_BOOLEAN, false, false, 0, 0, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref field);
        }

        /// <summary>
        /// Names outside the built-in constants end up in UploadDocument's default branch.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        public int BrowseStaticFieldValue(string field_name, ref string field_value, 
            ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            if (!_connection.IsConnected) return FunctionReturnCode.InvalidConnection; //Unable

            int ret_val = FunctionReturnCode.SuccessWithNoUpdates;

            switch (field_name)
            {
                // Only Collection Path has a browser. Any other field name returns
                // SuccessWithNoUpdates without a dialog.
                case FIELD_NAME_COLLECTION_PATH:
                        string server_url = _connection.WebDAV.ServerURL;

                        _connection.PluginLogger.LogPluginMessage("Showing WebDAV browse form", PluginDebugLevel.Debug);

                        // The browser always starts at the server root, whatever value the field
                        // already holds.
                        var bfForm = new BrowseFolders_Form(_connection.PluginLogger, 
                            _connection.WebDAV, server_url, true, true);

                        var userOk = bfForm.ShowDialog();
                        if (userOk == System.Windows.Forms.DialogResult.OK)
                        {
                            // The relative path is stored so UploadDocument can rebuild the full
                            // path against the current server URL.
                            field_value = bfForm.SelectedItem.RelativePath;
                            ret_val = FunctionReturnCode.SuccessWithUpdatedData; //Ok, stop
                        }
                        bfForm.Dispose();
                        break;
            }

            return ret_val;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // 0 is SuccessWithNoUpdates; there are no custom parameters to edit.
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // Hands out the field array itself rather than a copy, so the caller sees the same
            // instances on every call.
            upload_fields = _builtinFields;
            return 1;
        }

        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, 
            ref UploadTargetField[] custom_fields)
        {
            // 0 means no custom fields are added beyond the built-in ones.
            return 0;
        }

        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = _fieldTypes;
            return 1;
        }

        public bool UploadDocument(string document_path, string index_file_path, 
            ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, 
            ref IStatusProvider upload_status)
        {
            //Read Settings
            bool ret_val = false;

            // Any exception from the field loop or the upload is caught below. The error is
            // logged, the saved URI is cleared and false is returned.
            try
            {
                string collection_path = "";
                string document_name = "";

                var props = new List<PropValue_Class>();

                foreach (UploadTargetField field in upload_fields)
                {
                    // Empty values are skipped, so an empty Name or Collection Path leaves its
                    // default in place.
                    if (string.IsNullOrEmpty(field.Value)) continue;
                    switch (field.FieldName)
                    {
                        case FIELD_NAME_COLLECTION_PATH:
                            collection_path = field.Value;
                            break;
                        case FIELD_NAME_NAME:
                            document_name = field.Value;
                            // For example, Name "Invoice 42.txt" with the document "scan.pdf"
                            // becomes "Invoice 42.pdf".
                            string extn = Path.GetExtension(document_path);
                            document_name = Path.ChangeExtension(document_name, extn);
                            break;
                        case FIELD_NAME_DISPLAYNAME:
                            props.Add(new PropValue_Class("D:displayname", field.Value));
                            break;
                        case FIELD_NAME_DESCRIPTION:
                            props.Add(new PropValue_Class("D:description", field.Value));
                            break;
                        case FIELD_NAME_AUTHOR:
                            props.Add(new PropValue_Class("D:author", field.Value));
                            break;
                        // The test is case-sensitive on the first characters. "Yes", "1" and
                        // "True" give "1", while "yes" or "true" give "0".
                        case FIELD_NAME_ISHIDDEN:
                            //Special case for a boolean value.
                            //If this field is entered in the UI as 'Y' then we want the XML to contain '1'
                            bool isHidden = field.Value.StartsWith("Y") ||
                                field.Value.StartsWith("1") || field.Value.StartsWith("T");
                            props.Add(new PropValue_Class("D:ishidden", isHidden ? "1" : "0"));
                            break;
                        // Any other field is converted by its selected type and sent as a
                        // property.
                        default:
                            //Check the datatypes
                            bool isOK = false;
                            string fieldValue = "";
                            // A SelectedType outside the three known types leaves isOK false, so
                            // the upload is abandoned with an exception.
                            switch (field.SelectedType)
                            {
                                case TYPE_BOOLEAN:
                                    bool bVal = field.Value.StartsWith("Y") ||
                                    field.Value.StartsWith("T") || field.Value.StartsWith("1");
                                    fieldValue = bVal ? "1" : "0";
                                    isOK = true;
                                    break;
                                case TYPE_DATE_TIME:
                                    DateTime dtVal;
                                    // The value is parsed with the current culture and rewritten
                                    // as year-month-day with a 24-hour time.
                                    isOK = DateTime.TryParse(field.Value, out dtVal);
                                    fieldValue = dtVal.ToString("yyyy-MM-dd HH:mm:ss");
                                    break;
                                case TYPE_STRING:
                                    isOK = true;
                                    fieldValue = field.Value;
                                    break;
                            }

                            if (isOK)
                            {
                                string msg = string.Format("Property='{0}' Type='{1}' Value='{2}'", field.FieldName, field.SelectedType, fieldValue);
                                _connection.PluginLogger.LogPluginMessage(msg, PluginDebugLevel.Debug);
                                // The property name is the field name as entered, unlike the
                                // built-in DAV fields, which are renamed.
                                props.Add(new PropValue_Class(field.FieldName, fieldValue));
                            }
                            else
                            {
                                string msg = string.Format("Property '{0}' value is invalid: '{1}'", field.FieldName, field.Value);
                                // Throwing here aborts the whole upload before any file is sent.
                                // The catch below reports the message.
                                throw new Exception(msg);
                            }
                            break;
                    }
                }

                // A missing collection path only logs a warning. The upload still goes ahead with
                // an empty relative path.
                if (string.IsNullOrEmpty(collection_path))
                    _connection.PluginLogger.LogPluginMessage("The collection path was not specified",
                        PluginDebugLevel.Warning);

                // Without a Name value, the remote file keeps the local file name.
                if (string.IsNullOrEmpty(document_name))
                    document_name = Path.GetFileName(document_path);

                string remote_path = _connection.WebDAV.GetFullRemotePath(collection_path);
                string url_file_path = "";
                _connection.PluginLogger.LogPluginMessage("Attempting to upload document to path: " + remote_path, PluginDebugLevel.Debug);

                // url_file_path is filled by the upload and becomes the last saved URI on success.
                ret_val = _connection.WebDAV.UploadFile(document_path, remote_path, document_name, props.ToArray(), ref url_file_path);

                if (ret_val)
                {
                    _connection.PluginLogger.LogPluginMessage("Successfully uploaded file to WebDAV Server", PluginDebugLevel.Debug);
                    _connection.LastSavedDocumentURI = url_file_path;
                }
                else
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to upload document!\n" + _connection.WebDAV.LastErrorMessage);
                    // Cleared so an earlier successful upload's URI is not reported for this
                    // failed one.
                    _connection.LastSavedDocumentURI = "";
                }
            }
            catch (Exception eUpload)
            {
                _connection.PluginLogger.LogUserErrorMessage("UploadDocument Error: " + eUpload.Message);
                _connection.PluginLogger.LogPluginMessage(eUpload.StackTrace, PluginDebugLevel.Warning);
                _connection.LastSavedDocumentURI = "";
                ret_val = false;
            }

            return ret_val;
        }

        public UserConfigurableParameter[] UploadParameters
        {
            // Null means the upload takes no parameters of its own.
            get { return null; }
        }
    }
}
