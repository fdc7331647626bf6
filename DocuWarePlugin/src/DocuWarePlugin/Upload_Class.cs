using System;
using System.Collections.Generic;
using DocuWareLibrary;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using DocuWarePlugin.Dialogs;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DocuWarePlugin
{
    /// <summary>
    /// The primary class of the PriraTor Upload Plugin for DocuWare. This class is instantiated by
    /// PriraTor when the plugin is loaded and where the different methods that the plugin exposes
    /// are called by PriraTor code - for example UploadDocument()
    /// </summary>
    class Upload_Class : IUpload
    {
        // for DocuWare upload to use these System Fields, other upload providers may have others
        private const string UPLOAD_FIELD_FILECABINET = "FileCabinet";
        /// <summary>
        /// This name must match the built-in field created in the constructor and the field name
        /// checked in UploadDocument.
        /// </summary>
        private const string PARENT_DOCUMENT_FIELD_NAME = "Parent Document";

        // Valid field types
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_NUMBER = "Number";
        private const string FIELD_TYPE_TEXT = "Text";
        private const string FIELD_TYPE_KEYWORD = "Keywords";

        // the DocuWare connection class (ie. abstraction class for DocuWare methods)
        private Connection_Class _connection;
        private UploadTargetField[] _uploadFields;
        /// <summary>
        /// The type list excludes Keywords, so users cannot choose it for custom fields, though
        /// UploadDocument still handles it.
        /// </summary>
        private readonly string[] FIELD_TYPES = { FIELD_TYPE_DATE, FIELD_TYPE_NUMBER, FIELD_TYPE_TEXT };

        /// <summary>
        /// Constructor. Takes a Connection_Class object
        /// </summary>
        /// <param name="connection">The DocuWare Connection_Class object</param>
        public Upload_Class(Connection_Class connection)
        {
            // set connection
            _connection = connection;

            // Create required system fields
            _uploadFields = null;
            // Two built-in system fields are created: FileCabinet, which is required and
            // browsable, and Parent Document, which is optional. The host reads them through
            // GetBuiltinUploadFields.
            Helper helper = new Helper();

            // File Cabinet
            UploadTargetField fieldFileCabinet = helper.CreateField(UPLOAD_FIELD_FILECABINET, "", true, ref FIELD_TYPES, FIELD_TYPE_TEXT, true, true, 0, 0, true);
            helper.AddField(ref _uploadFields, ref fieldFileCabinet);

            // Parent Document
            // this system field allows us to upload document as a version to the 'parent doc'
            // this system field is also a field that can be indexed by the user if required
            UploadTargetField fieldParentDoc = helper.CreateField(PARENT_DOCUMENT_FIELD_NAME, "", false, ref FIELD_TYPES, FIELD_TYPE_TEXT, false, false, 0, 0, true);
            helper.AddField(ref _uploadFields, ref fieldParentDoc);
        }

        // -------------- IUPLOAD INTERFACE --------------

        /// <summary>
        /// Determines whether field names entered must be one of the field names
        /// given by GetCustomUploadFields
        /// </summary>
        /// <param name="upload_parameters"></param>
        /// <returns>true - field names do not have to match
        /// false - field names need to be names returned by GetCustomUploadFields</returns>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return (true);
        }

        /// <summary>
        /// The browse method is called when PriraTor UI is opened and a field of built-in UploadTargetField type is displayed
        /// Typically this method is used to populate the FileCabinet field with a list of DocuWare's File Cabinets
        /// </summary>
        /// <returns>1 - dialog box was completed
        /// 0 - dialog box was cancelled
        /// -1 - an error occurred
        /// 2 - plugin was not in connected state</returns>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Returns 2 when not connected, and does so before any field lookup.
            if (!_connection.IsConnected) { return 2; }
            int result = 0;
            try
            {
                // find the field being browsed
                foreach (UploadTargetField field in upload_fields)
                {
                    // Any matching field is treated as the cabinet field, and a later match
                    // overwrites the result of an earlier one.
                    if (field_name == field.FieldName)
                    {
                        // our only browsable field is the FileCabinet, so populate it with a list of FileCabinets
                        string[] file_cabinets = _connection.DWProxy.GetFileCabinetNames();
                        ChooseFromList_Dialog dialog = new ChooseFromList_Dialog(_connection);
                        if (dialog.ShowDialog(file_cabinets, "Choose File Cabinet From List", false) == DialogResult.OK)
                        {
                            // Only the first selected entry is used. The final argument false is
                            // passed to ShowDialog along with the list.
                            field_value = dialog.SelectedLookupValue[0];
                            result = 1;
                        }
                        else
                        {
                            result = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogUserErrorMessage("BrowseStaticFieldValue Error: {0}", ex.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// When an item in the Upload configuration dialog box is double clicked, OR when the 'Configure/+' toolbar button is clicked on the PriraTor UI
        /// If a snapshot button (the small camera) is displayed next to the configurable item, then that is the parameter_id that is passed to this function
        /// </summary>
        /// <returns>0 - not used by this plugin</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // we don't need this, so just return 0
            return 0;
        }

        /// <summary>
        /// Called on software start and allows plugin to define built-in text and button fields
        /// </summary>
        /// <param name="upload_fields"></param>
        /// <returns>1 on success 0 on failure</returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // we will use these
            upload_fields = _uploadFields;
            return 1;
        }

        /// <summary>
        /// Retrieve custom upload fields for this upload provider
        /// </summary>
        /// <param name="upload_fields"></param>
        /// <param name="upload_parameters"></param>
        /// <param name="custom_fields"></param>
        /// <returns>1 - success 0 - fail -1 - exception 2 - not connected</returns>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Returns 1 once the FileCabinet field is found, even if the cabinet lookup returned
            // false and no fields were added. Returns 0 only when no such field is present.
            if (!_connection.IsConnected) { return 2; }

            try
            {
                PluginLogger.LogInfoNormal("Checking system fields.");
                foreach (UploadTargetField field in upload_fields)
                {
                    if (field.FieldName == UPLOAD_FIELD_FILECABINET)
                    {
                        // then one of the System Fields is 'FileCabinet', as we expect
                        // get the value of the System Field
                        string fileCabinet = field.Value;
                        PluginLogger.LogInfoNormal(string.Format("Retrieving custom fields for FileCabinet: {0}", fileCabinet));

                        // get indexes for fileCabinet
                        FileCabinetField_Struct[] fields;
                        if (_connection.DWProxy.GetFileCabinetFields(fileCabinet, out fields))
                        {
                            // found some custom fields, so process them
                            foreach (FileCabinetField_Struct filecabinetfield in fields)
                            {
                                // transfer field details across
                                string[] field_types = null;
                                string fieldType = string.Empty;

                                // Types not listed here leave fieldType empty, so such a field is
                                // created with no selected type.
                                switch (filecabinetfield.FieldType)
                                {
                                    case FieldType_Enum.DateTime:
                                        fieldType = FIELD_TYPE_DATE;
                                        break;
                                    case FieldType_Enum.Int32:
                                        fieldType = FIELD_TYPE_NUMBER;
                                        break;
                                    case FieldType_Enum.String:
                                        fieldType = FIELD_TYPE_TEXT;
                                        break;
                                }

                                GetUploadFieldTypes(ref field_types);

                                Helper helper = new Helper();
                                // The field is named after the cabinet's DatabaseName, so the
                                // upload later sends values under that same name. The cabinet
                                // length is used for both length arguments.
                                UploadTargetField customField = helper.CreateField(filecabinetfield.DatabaseName, string.Empty, false,
                                    ref field_types, fieldType, false, false, filecabinetfield.Length, filecabinetfield.Length, false);

                                customField.isUserCustom = true;
                                helper.AddField(ref custom_fields, ref customField);
                                PluginLogger.LogInfoNormal(string.Format("Added custom field DatabaseName: {0}", filecabinetfield.DatabaseName));
                            }
                        }
                        return 1;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                PluginLogger.LogUserErrorMessage("GetCustomUploadFields Error: {0}", ex.Message);
                PluginLogger.LogException(ex);
                return -1;
            }
        }

        /// <summary>
        /// Upload the document with given index info
        /// </summary>
        /// <returns>true - upload succeeded
        ///          false - upload failed</returns>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool isSuccess = false;
            try
            {
                // retrieve the system fields that we want to use
                string fileCabinet = "";
                // -1 means a new document. Any Parent Document value that converts to 0 or more
                // switches to uploading a version.
                long documentID = -1;
                List<FieldValue_Struct> fieldValues = new List<FieldValue_Struct>();

                for (int i = 0; i < upload_fields.Length; i++)
                {
                    UploadTargetField field = upload_fields[i];

                    switch (field.FieldName)
                    {
                        case UPLOAD_FIELD_FILECABINET:
                            fileCabinet = field.Value;
                            break;
                        case PARENT_DOCUMENT_FIELD_NAME:
                            documentID = StringConverter.ForceConvertToInteger(field.Value, -1);
                            break;
                        // if we've reached here then we should treat the found field as a potential 'custom field'
                        default:
                            // if we have text in the field then send it on the upload
                            if (!String.IsNullOrEmpty(field.Value))
                            {
                                object value = null;
                                string valueString = field.Value;
                                string customErrorInformation = "";

                                PluginLogger.LogInfoNormal(String.Format("Processing field - Name:'{0}' Value:'{1}', Type:'{2}'", field.FieldName, field.Value, field.SelectedType));

                                // check the upload fields list for the fields type
                                switch (field.SelectedType)
                                {
                                    case FIELD_TYPE_KEYWORD:
                                        PluginLogger.LogWarnNormal("Keyword fields are currently not supported!");
                                        break;
                                    case FIELD_TYPE_DATE:
                                        try
                                        {
                                            // Parsed with the current culture, so the same text
                                            // can mean different dates on different machines. A
                                            // failure aborts the whole upload through the outer
                                            // catch.
                                            value = DateTime.Parse(valueString);
                                        }
                                        catch
                                        {
                                            // error handling
                                            customErrorInformation += string.Format("Field '{0}' value of '{1}' is invalid.", field.FieldName, valueString);
                                            customErrorInformation += string.Format("\nThe date/time value should be in the format '{0}'", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                                            throw new Exception(customErrorInformation);
                                        }
                                        break;
                                    case FIELD_TYPE_NUMBER:
                                        try
                                        {
                                            // parse with the current culture so group separators and a fractional part are both accepted
                                            value = Decimal.Parse(valueString, NumberStyles.Number, CultureInfo.CurrentCulture);
                                        }
                                        catch
                                        {
                                            customErrorInformation += string.Format("Field '{0}' value of '{1}' can't be converted to a number!", field.FieldName, valueString);
                                            throw new Exception(customErrorInformation);
                                        }
                                        break;
                                    case FIELD_TYPE_TEXT:
                                        value = valueString;
                                        break;
                                }

                                // as we reach here we have the value converted properly
                                // add this field into the array of field values
                                FieldValue_Struct fv = new FieldValue_Struct();
                                fv.FieldName = field.FieldName;
                                fv.FieldValue = value;
                                fieldValues.Add(fv);
                            }
                            break;
                    }
                }

                // if we're uploading a new version to parent document
                if (documentID > -1)
                {
                    string errorMessage = "";

                    PluginLogger.LogInfoNormal("Uploading version to DocuWare server");
                    // A new version sends only the file. The index values collected above are not
                    // passed.
                    isSuccess = _connection.DWProxy.UploadNewVersion(document_path, fileCabinet, documentID, out errorMessage);

                    // see if the upload was successful
                    if (isSuccess)
                    {
                        // if so then save lastDocID
                        PluginLogger.LogInfoNormal("Upload version successful");
                        // last document id has been uploaded (so we can upload forward if needed)
                        _connection.LastDocumentID = documentID;
                    }
                    else
                    {
                        // if not then issue log info
                        PluginLogger.LogWarnNormal("Upload version failed");
                        PluginLogger.LogUserErrorMessage("Upload version failed - {0}", errorMessage);
                    }
                }
                else
                {
                    // uploading a new document
                    string errorMessage = "";
                    long newDocumentID = 0;

                    PluginLogger.LogInfoNormal("Uploading document to DocuWare server");
                    isSuccess = _connection.DWProxy.StoreDocument(document_path, fileCabinet, fieldValues.ToArray(), out newDocumentID, out errorMessage);

                    // see if the upload was successful
                    if (isSuccess)
                    {
                        // if so then save lastDocID
                        PluginLogger.LogInfoNormal("Upload document successful");
                        // set the last document id uploaded (so we can upload forward if needed)
                        _connection.LastDocumentID = newDocumentID;
                    }
                    else
                    {
                        // if not then issue log info
                        PluginLogger.LogWarnNormal("Upload document failed");
                        PluginLogger.LogUserErrorMessage("Upload document failed - {0}", errorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage("Upload document failed: {0}", ex.Message);
                isSuccess = false;
            }

            // Conversion errors and proxy exceptions both end here as false, after being logged
            // and shown to the user.
            return isSuccess;
        }

        /// <summary>
        /// Retrieve UploadParameters
        /// </summary>
        /// <returns>Returns array of UserConfigurableParameter, null if unused</returns>
        public UserConfigurableParameter[] UploadParameters
        {
            get { return null; }
        }

        /// <summary>
        /// Return a list of UploadTargetField field types supported for user defined custom fields
        /// </summary>
        /// <param name="upload_field_types"></param>
        /// <returns>1 - success, 0 - failed</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Returns the shared array itself, so a caller that changes its entries changes this
            // instance's list.
            upload_field_types = FIELD_TYPES;
            return 1;
        }
    }
}
