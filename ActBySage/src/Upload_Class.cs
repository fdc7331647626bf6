/*
 * Uploads a document with its field values to the database through the connection's handler. The
 * constructor defines a single field type, "String", and five built-in fields that
 * GetBuiltinUploadFields hands to the caller. UploadDocument later receives fields by name, maps
 * their values onto the handler's UploadDocument arguments and reports progress in two steps.
 * BrowseStaticFieldValue offers a picker for the attachment tab only, and no custom fields are
 * provided.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
    public class Upload_Class : IUpload
    {
        public Connection_Class Connection
        {
            get => parentConnection_;

            set => parentConnection_ = value;
        }


        /// <summary>
        /// Returns false whatever parameters are passed.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return false;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters,
            ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Returns the stored one-element array itself, so the caller and this object share the
        /// same instance.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = uploadFieldTypes_;
            return 1;
        }

        /// <summary>
        /// Returns the handler's upload result, or false after an exception, which is logged as a
        /// user error. There is no IsConnected check here; with no handler, before the first
        /// Connect or after a full Disconnect, the call throws and the catch block returns false.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path,
            ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters,
            ref IStatusProvider upload_status)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            string entityGuidValue;
            string tabValue;
            string titleValue;
            string regardingValue;
            string detailsValue;
            bool uploaded;
            bool result;

            try
            {
                entityGuidValue = "";
                tabValue = "";
                titleValue = "";
                regardingValue = "";
                detailsValue = "";
                // Two increments match the two IncrementStatus calls, one before the upload and
                // one for success or failure; an exception skips the second.
                upload_status.ProgessIncrements = 2;
                upload_status.IncrementStatus("Uploading document to database");
                foreach (var uploadTargetField in upload_fields)
                {
                    var field = uploadTargetField.FieldName;
                    // Field names are matched exactly by the switch; unknown names are ignored, a
                    // repeated name keeps the last value, and an absent field leaves an empty
                    // string.
                    switch (field)
                    {
                        case FIELD_NAME_ENTITY_GUID:
                            entityGuidValue = uploadTargetField.Value;
                            break;
                        case FIELD_NAME_ATTACHMENT_TAB:
                            tabValue = uploadTargetField.Value;
                            break;
                        case FIELD_NAME_TITLE:
                            titleValue = uploadTargetField.Value;
                            break;
                        case FIELD_NAME_REGARDING:
                            regardingValue = uploadTargetField.Value;
                            break;
                        case FIELD_NAME_DETAILS:
                            detailsValue = uploadTargetField.Value;
                            break;
                    }
                }
                // Arguments follow the handler's order, which differs from the field order: path,
                // entity GUID, title, regarding, details, then tab.
                uploaded = Connection.ActConnector.UploadDocument(document_path, entityGuidValue, titleValue, regardingValue, detailsValue, tabValue);
                if (uploaded)
                {
                    upload_status.IncrementStatus("Upload success");
                }
                else
                {
                    upload_status.IncrementStatus("Upload failed");
                }
                result = uploaded;
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.Connection.PluginLog.LogUserErrorMessage(
                    "Upload_Class Plugin Error: " + global::Microsoft.VisualBasic.Information.Err().Description);
                result = false;
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return result;
        }

        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return uploadParameters_;
            }
        }

        private const string MODULE_NAME = "Upload_Class";

        /// <summary>
        /// Field names shared by the constructor, which declares the fields, and the switch in
        /// UploadDocument; BrowseStaticFieldValue also matches the attachment tab name.
        /// </summary>
        private const string FIELD_NAME_ENTITY_GUID = "EntityGuid";

        private const string FIELD_NAME_ATTACHMENT_TAB = "AttachmentTab";

        private const string FIELD_NAME_TITLE = "Title";

        private const string FIELD_NAME_REGARDING = "Regarding";

        private const string FIELD_NAME_DETAILS = "Details";

        private UploadTargetField[] customFields_;

        private Connection_Class parentConnection_;

        private UploadTargetField[] uploadFields_;

        private string[] uploadFieldTypes_;

        private UserConfigurableParameter[] uploadParameters_;

        public Upload_Class(ref Connection_Class parent_connection)
        {
            try
            {
                Connection = parent_connection;
                // Every field is declared with this single type, and the same array is passed by
                // ref to CreateField for each one.
                uploadFieldTypes_ = new[] {"String"};
                var field = Connection.pluginHelper_.CreateField(FIELD_NAME_ENTITY_GUID, "", false, ref uploadFieldTypes_,
                        uploadFieldTypes_[0], true, true, 36, 36, false);
                Connection.pluginHelper_.AddField(ref uploadFields_, ref field);
                // AttachmentTab is the only field with a non-empty default, "Document", and the
                // only one BrowseStaticFieldValue can fill.
                field = Connection.pluginHelper_.CreateField(FIELD_NAME_ATTACHMENT_TAB, "Document", true, ref uploadFieldTypes_,
                        uploadFieldTypes_[0], true, true, 8, 8, true);
                Connection.pluginHelper_.AddField(ref uploadFields_, ref field);
                field = Connection.pluginHelper_.CreateField(FIELD_NAME_TITLE, "", false, ref uploadFieldTypes_,
                        uploadFieldTypes_[0], true, true, 255, 255, false);
                Connection.pluginHelper_.AddField(ref uploadFields_, ref field);
                field = Connection.pluginHelper_.CreateField(FIELD_NAME_REGARDING, "", false, ref uploadFieldTypes_,
                        uploadFieldTypes_[0], false, false, 255, 255, false);
                Connection.pluginHelper_.AddField(ref uploadFields_, ref field);
                field = Connection.pluginHelper_.CreateField(FIELD_NAME_DETAILS, "", false, ref uploadFieldTypes_,
                        uploadFieldTypes_[0], false, false, 255, 255, false);
                Connection.pluginHelper_.AddField(ref uploadFields_, ref field);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Connection.PluginLog.LogPluginMessage("Upload_Class Error: " + ex.Message, PluginDebugLevel.Normal);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Hands out the array built in the constructor, not a copy, so changes made to its
        /// elements remain for later calls.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = uploadFields_;
            return 1;
        }

        /// <summary>
        /// Returns 0 and leaves all three arrays untouched.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            return 0;
        }

        /// <summary>
        /// Only the AttachmentTab field has a browser; any other name, or a dialog not closed with
        /// OK, returns 0 and leaves field_value unchanged. The selection is read before Dispose,
        /// which runs after either dialog result. There is no catch block, so a failure reaches the
        /// caller.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            var result = 0;
            if (Operators.CompareString(field_name, FIELD_NAME_ATTACHMENT_TAB, false) == 0)
            {
                var frmStaticFieldBrowser = new StaticFieldBrowser_Form();
                var dialogResult = frmStaticFieldBrowser.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    field_value = frmStaticFieldBrowser.GetSelectedItem;
                    result = 1;
                }
                frmStaticFieldBrowser.Dispose();
            }

            return result;
        }
    }
}
