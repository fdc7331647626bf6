/*
 * Turns the job's upload fields into a CreateDocInfo and sends it to the ECM connector, either as
 * a new document or as a revision of an existing one. UploadDocument looks up each value by field
 * name and runs it through the connection's placeholder replacement. It fills both the fixed
 * fields and any fields that the ECM settings file defines. After a successful upload, the
 * document ID and set ID go to the connection's RecentDocumentReference; any failure resets that
 * reference and returns false. The other IUpload members describe the field list to the host and
 * let Class and Indexes be picked from the server.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Uploads a document to the ECM server from the job's upload fields: the document's own
    /// fields (precis, author, date, class), the ECM settings file's document fields, the indexes
    /// it is filed under, a note, a parent compound document and a lock. With "Revision Of
    /// Document ID" set, the file becomes a new revision of that document instead.
    /// </summary>
    class Upload_Class : IUpload
    {
        internal const string FIELD_PRECIS = "Precis";
        internal const string FIELD_AUTHOR = "Author";
        internal const string FIELD_DOCUMENT_DATE = "Document Date";
        internal const string FIELD_CLASS = "Class";
        internal const string FIELD_INDEXES = "Indexes";
        internal const string FIELD_NOTE_TITLE = "Note Title";
        internal const string FIELD_NOTE_TEXT = "Note Text";
        internal const string FIELD_PARENT_DOCUMENT_ID = "Parent Document ID";
        internal const string FIELD_LOCK_DOCUMENT = "Lock Document";
        internal const string FIELD_REVISION_OF_DOCUMENT_ID = "Revision Of Document ID";

        /// <summary>
        /// These ten names are what GetBuiltinUploadFields returns, in this order.
        /// </summary>
        private static readonly string[] BUILTIN_FIELDS = { FIELD_PRECIS, FIELD_AUTHOR, FIELD_DOCUMENT_DATE, FIELD_CLASS, FIELD_INDEXES,
            FIELD_NOTE_TITLE, FIELD_NOTE_TEXT, FIELD_PARENT_DOCUMENT_ID, FIELD_LOCK_DOCUMENT, FIELD_REVISION_OF_DOCUMENT_ID };

        private readonly Connection _connection;
        private readonly UserConfigurableParameter[] _parameters;

        internal Upload_Class(Connection connection)
        {
            _connection = connection;
            // Only the shared reference-type parameter is offered, and the upload parameters are
            // passed to RecentDocumentReference.Update after an upload.
            _parameters = new[] { DocumentReference.CreateReferenceTypeParameter() };
        }

        UserConfigurableParameter[] IUpload.UploadParameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Fields are matched by name ignoring case; a document field is matched by its caption in
        /// the ECM settings file.
        /// </summary>
        bool IUpload.UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            try
            {
                // Throwing here lands in the catch below. A disconnected call therefore resets the
                // stored reference and returns false; unlike BrowseStaticFieldValue, it does not
                // return 2.
                if (!_connection.IsConnected)
                    throw new Exception("Not connected to the ECM server");

                var fields = upload_fields ?? new UploadTargetField[0];
                // Takes the first field whose name matches, ignoring case, and runs its value
                // through placeholder replacement. A null value becomes "" first, and no match
                // gives "". Each call scans and replaces again, so a field used twice below is
                // looked up twice.
                Func<string, string> value_of = name => fields.Where(f => string.Equals(f.FieldName, name, StringComparison.CurrentCultureIgnoreCase))
                    .Select(f => _connection.ReplacePlaceholders(f.Value ?? "")).FirstOrDefault() ?? "";

                // Indexes are split into entries and each entry is reduced to its ID; a null split
                // result becomes an empty array. Lock Document is true when its value starts with
                // T, Y or 1. The parent ID is converted with 0 passed as the fallback.
                var create_info = new CreateDocInfo
                {
                    Precis = value_of(FIELD_PRECIS),
                    Author = value_of(FIELD_AUTHOR),
                    Indexes = (PluginHelper_Class.SplitDocumentIndexesString(value_of(FIELD_INDEXES)) ?? new string[0])
                        .Select(PluginHelper_Class.GetIdFromDocumentIndexString).ToArray(),
                    LockDocument = Regex_IsTrue(value_of(FIELD_LOCK_DOCUMENT)),
                    ParentCompoundDocumentID = PluginHelper_Class.ForceConvertToInt32(value_of(FIELD_PARENT_DOCUMENT_ID), 0),
                };
                // DateTime.Parse uses the current culture. Text it cannot read throws, which fails
                // the whole upload through the catch.
                if (value_of(FIELD_DOCUMENT_DATE).Length > 0)
                    create_info.DocumentDate = DateTime.Parse(value_of(FIELD_DOCUMENT_DATE));
                if (value_of(FIELD_CLASS).Length > 0)
                    create_info.ClassID = PluginHelper_Class.GetIdFromObjectReference(value_of(FIELD_CLASS));
                // A note is added only when it has a title. Note text without a title is ignored.
                if (value_of(FIELD_NOTE_TITLE).Length > 0)
                    create_info.Notes.Add(new DocumentNote { Title = value_of(FIELD_NOTE_TITLE), Text = value_of(FIELD_NOTE_TEXT) });

                // Each settings-file field is matched by its FieldCaption, which is the same name
                // GetCustomUploadFields offered the host. Empty values are left out, and with no
                // settings file the loop runs zero times.
                foreach (var field in _connection.EcmSettingsFile?.Fields ?? new FieldProperties[0])
                {
                    string caption = FieldCaption(field);
                    string value = value_of(caption);
                    if (value.Length > 0)
                        create_info.Fields.Add(new FieldValue { Caption = caption, Value = value, Properties = field });
                }

                string error_message = "";
                int document_id;
                int document_set_id = 0;
                bool uploaded;
                // A value that converts to 0 or less, such as "" or "0", takes the CreateDocument
                // branch instead of making a revision.
                int revision_of = PluginHelper_Class.ForceConvertToInt32(value_of(FIELD_REVISION_OF_DOCUMENT_ID), 0);
                upload_status?.SetStatus("Uploading to VelviNix ECM");
                if (revision_of > 0)
                {
                    // document_id starts as the revision target and is passed by ref, so after the
                    // call it holds whatever ID the connector writes back.
                    document_id = revision_of;
                    uploaded = _connection.EcmConnector.UploadRevision(ref document_id, create_info, ref document_set_id, document_path, ref error_message);
                }
                else
                {
                    uploaded = _connection.EcmConnector.CreateDocument(document_path, true, create_info, ref error_message, out document_id, out document_set_id);
                }

                // The connector reports failure through its return value and error_message rather
                // than by throwing. This path therefore logs only the user message, not the severe
                // warning that the catch writes.
                if (!uploaded)
                {
                    _connection.RecentDocumentReference.Reset();
                    Connection.Logger.LogUserErrorMessage("UploadDocument failed - " + error_message);
                    return false;
                }

                Connection.Logger.LogInfoNormal(string.Format("Uploaded. DocID={0}, DocSetID={1}", document_id, document_set_id));
                _connection.RecentDocumentReference.Update(upload_parameters, document_id, document_set_id);
                return true;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("UploadDocument Exception: " + ex.Message);
                Connection.Logger.LogUserErrorMessage("UploadDocument failed - " + ex.Message);
                _connection.RecentDocumentReference.Reset();
                return false;
            }
        }

        /// <summary>
        /// Checks only the first character. "Yes", "true" and "1" all lock, while "No", "" and " Y"
        /// (with a leading space) do not.
        /// </summary>
        private static bool Regex_IsTrue(string value) =>
            System.Text.RegularExpressions.Regex.IsMatch(value ?? "", "^[TY1]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        /// <summary>
        /// A non-empty override wins. Otherwise the default caption is used, and the raw field name
        /// only when the default caption is null, so an empty default caption is returned as it is.
        /// </summary>
        private static string FieldCaption(FieldProperties field) =>
            !string.IsNullOrEmpty(field.CapOverride) ? field.CapOverride : (field.DefaultCaption ?? field.FieldName);

        int IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = new[] { "String" };
            return 1;
        }

        int IUpload.GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // Every built-in field is offered with the single type String, matching
            // GetUploadFieldTypes.
            upload_fields = BUILTIN_FIELDS.Select(name => new UploadTargetField { FieldName = name, FieldTypes = new[] { "String" }, SelectedType = "String" }).ToArray();
            return 1;
        }

        /// <summary>
        /// The ECM settings file's document fields; 0 when no settings file is loaded.
        /// </summary>
        int IUpload.GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Settings-file fields are marked as user-custom and carry that file's length limit
            // and mandatory flag.
            var fields = _connection.EcmSettingsFile?.Fields;
            if (fields == null)
                return 0;
            custom_fields = fields.Select(f => new UploadTargetField
            {
                FieldName = FieldCaption(f), FieldTypes = new[] { "String" }, SelectedType = "String",
                SystemMaxLength = f.FieldLength, isSystemMandatory = f.Mandatory, isUserCustom = true
            }).ToArray();
            return 1;
        }

        bool IUpload.AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // UploadDocument reads only the built-in names and the settings-file captions, so a
            // free-typed field name would match nothing.
            return false;
        }

        /// <summary>
        /// Class and Indexes are browsed on the server; 1 when a value was picked, 0 otherwise, 2 to
        /// ask for a connection.
        /// </summary>
        int IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Returning 2 asks the host for a connection before any server browsing.
            if (!_connection.IsConnected)
                return 2;

            if (string.Equals(field_name, FIELD_CLASS, StringComparison.CurrentCultureIgnoreCase))
                return PluginHelper_Class.BrowseClassifications(_connection, "Select Classification", ref field_value) ? 1 : 0;

            if (string.Equals(field_name, FIELD_INDEXES, StringComparison.CurrentCultureIgnoreCase))
            {
                using (var dlg = new SearchIndexes_Form(_connection))
                {
                    dlg.AllowMultiSelect = true;
                    // The selection is used only on OK with at least one index picked. Otherwise
                    // field_value is left unchanged and 0 is returned.
                    if (dlg.ShowDialog(null, null, false, _connection.EcmSettingsFile) == DialogResult.OK && dlg.SelectedIndexes != null && dlg.SelectedIndexes.Length > 0)
                    {
                        // Joined into the string form that UploadDocument later splits back into
                        // IDs.
                        field_value = PluginHelper_Class.JoinDocumentIndexStrings(dlg.SelectedIndexes);
                        return 1;
                    }
                }
            }
            return 0;
        }

        int IUpload.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // No upload parameter has custom editing, so this always returns 0.
            return 0;
        }
    }
}
