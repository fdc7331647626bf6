/*
 * Implements a SharePoint upload plugin: it publishes a fixed set of built-in target fields and
 * one checkbox parameter, lets the user browse for field values through dialogs, and uploads a
 * document with its metadata. UploadDocument sorts the incoming fields into standard fields, ACL
 * permission text and custom metadata. It then resolves the destination against the connection's
 * server URL, finds the document library, and creates missing folders or a document set when
 * allowed. Finally it formats custom fields (dates through the connection), uploads, starts any
 * workflows and records the document URL on the connection. The browse methods and
 * GetCustomUploadFields read the Folder and ContentType values from the caller's field array, so
 * those fields must be filled before content types or custom columns can be browsed. The
 * connection must be set, through the internal constructor or the Connection property, before any
 * browse or upload call, because those methods use it directly.
 */
using SharePoint.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using PriraTor.Interfaces;
using System.Windows.Forms;
using SharePoint.Taxonomy;
using PriraTor.Plugins.Common;

namespace PriraTor.Plugins.SharePoint
{
    internal class Upload : IUpload
    {
        #region Constants

        /// <summary>
        /// Field names matched exactly by the switch statements in UploadDocument and
        /// BrowseStaticFieldValue.
        /// </summary>
        private const string FIELD_NAME_TITLE              = "Title";
        private const string FIELD_NAME_FOLDER             = "Folder";
        private const string FIELD_NAME_DOCUMENT_TO_REPLACE = "DocumentToReplace";
        private const string FIELD_NAME_DOCUMENT_SET       = "DocumentSet";
        private const string FIELD_NAME_CONTENT_TYPE       = "ContentType";
        /// <summary>
        /// Matched by prefix in UploadDocument, so any field whose name starts with this text, such
        /// as "Document ACL 2", is parsed as permission data.
        /// </summary>
        private const string FIELD_NAME_DOCUMENT_ACL       = "Document ACL";
        private const string FIELD_NAME_RUN_WORKFLOW       = "RunWorkflow";

        /// <summary>
        /// Id of the checkbox parameter that UploadDocument reads to decide whether missing folders
        /// may be created.
        /// </summary>
        private const string PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";

        /// <summary>
        /// Only a parameter value exactly equal to CHECKED_VALUE counts as checked; any other value
        /// means missing folders are not created.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        #endregion Constants

        #region Private Members

        /// <summary>
        /// Concrete connection type; assigning an IConnection of another class throws
        /// InvalidCastException at the cast.
        /// </summary>
        private Connection                  _connection;
        private UserConfigurableParameter[] _uploadParameters;
        /// <summary>
        /// Built-in field list, filled once by initFields and handed out by GetBuiltinUploadFields.
        /// </summary>
        private UploadTargetField[]         _upload_fields;
        /// <summary>
        /// Options for the Create Missing Folders checkbox, passed by reference to
        /// CreateLookupParameter.
        /// </summary>
        private string[] CHECKBOX_OPTIONS = { CHECKED_VALUE, UNCHECKED_VALUE };

        /// <summary>
        /// Shared by initFields and initParams to build and append fields and parameters.
        /// </summary>
        private Helper _helper = new Helper();

        #endregion Private Members

        /// <summary>
        /// Leaves _connection null, so Connection must be assigned before browsing or uploading.
        /// </summary>
        public Upload()
        {
            initFields();
            initParams();
        }

        internal Upload(IConnection connection)
        {
            initFields();
            initParams();

            // A null connection passes the cast and stays null; a non-Connection implementation
            // throws here.
            _connection = (Connection)connection;
            PluginLogger.LogInfoDetail("SPUpload initialized");
        }

        #region Public members

        public IConnection Connection
        {
            get
            {
                return _connection;
            }

            set
            {
                _connection = (Connection)value;
            }
        }

        #endregion Public members

        #region IUpload methods

        /// <summary>
        /// Always returns true and ignores the parameters, so users may type any field name.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        #region BrowseUploadFieldValue

        private string CompletePartialSharePointFolderUrl(string partial_folder_url)
        {
            if (string.IsNullOrWhiteSpace(partial_folder_url))
            {
                // Blank, simply use SharePoint Server URL
                PluginLogger.LogInfoNormal("Using SharePoint Server URL, partial folder URL is blank");

                return _connection.SharePointURL;
            }
            else if (!Regex.IsMatch(partial_folder_url, "^https?://", RegexOptions.IgnoreCase))
            {
                // Partial, use SharePoint Server URL as root
                PluginLogger.LogInfoNormal("Completing partial SharePoint folder URL: " + partial_folder_url);

                return SPHelper.UrlJoin(_connection.SharePointURL, partial_folder_url);
            }
            else
            {
                // URL, mustn't alter
                return partial_folder_url;
            }
        }

        /// <summary>
        /// Returns 2 when not connected, 1 when the user picks a folder, and 0 on cancel;
        /// upload_fields is not used.
        /// </summary>
        private int BrowseFolderField(ref string field_value, ref UploadTargetField[] upload_fields)
        {
            if (!_connection.Connected)
            {
                return 2;
            }

            // The completed URL is written back through the ref parameter before the dialog opens,
            // so it stays in field_value even if the user cancels.
            field_value = CompletePartialSharePointFolderUrl(field_value);

            using (var ChooseFileDialog = new SPChooseFileDialog(_connection, SPChooseFileDialog.FileOrFolder.FOLDER))
            {
                // Opens the folder tree at the current folder so the user starts from the existing
                // value.
                ChooseFileDialog.DisplaySubNodes(field_value);

                if (ChooseFileDialog.ShowDialog() == DialogResult.OK)
                {
                    field_value = ChooseFileDialog.ChosenUrl;

                    return 1;   // success
                }
            }

            return 0;   // cancel
        }

        /// <summary>
        /// Same return codes as BrowseFolderField, but the dialog selects a file and opens at the
        /// folder that contains the current value.
        /// </summary>
        private int BrowseDocumentField(ref string field_value, ref UploadTargetField[] upload_fields)
        {
            if (!_connection.Connected)
            {
                return 2;
            }

            field_value = CompletePartialSharePointFolderUrl(field_value);

            using (var ChooseFileDialog = new SPChooseFileDialog(_connection, SPChooseFileDialog.FileOrFolder.FILE))
            {
                Uri uri = new Uri(field_value);

                ChooseFileDialog.DisplaySubNodes(uri.AbsoluteUri.Remove(uri.AbsoluteUri.Length - uri.Segments.Last().Length));

                if (ChooseFileDialog.ShowDialog() == DialogResult.OK)
                {
                    field_value = ChooseFileDialog.ChosenUrl;

                    return 1;   // success
                }
            }

            return 0;   // cancel
        }

        /// <summary>
        /// Needs the Folder field from the same form, because content types are listed for that
        /// folder; the current field_value is passed to the dialog along with it.
        /// </summary>
        private int BrowseContentTypeField(ref string field_value, ref UploadTargetField[] upload_fields)
        {
            // Check for connection
            if (!_connection.Connected)
            {
                return 2;
            }

            // Check that Folder field is not empty
            var document_url = SPHelper.GetUploadFieldValue(upload_fields, FIELD_NAME_FOLDER);

            // A blank Folder returns 0 after warning the user, the same code as a cancel.
            if (string.IsNullOrWhiteSpace(document_url))
            {
                PluginLogger.LogWarnNormal("Cannot browse for content types before the SharePoint destination folder is set");

                Dialog_Code.DisplayBasicUserWarning("The Folder field must be populated with a static document folder path\r\nbefore browsing for a content type.");

                return 0;
            }

            document_url = this.CompletePartialSharePointFolderUrl(document_url);

            // User interface
            using (var ChooseContentTypeDialog = new SPChooseContentTypeDialog(_connection, document_url, field_value))
            {
                if (ChooseContentTypeDialog.ShowDialog() == DialogResult.OK)
                {
                    field_value = ChooseContentTypeDialog.ContentType;

                    return 1;   // success
                }
            }

            return 0;   // exit
        }

        /// <summary>
        /// Unlike the content type browser, a blank Folder is not rejected here; it completes to
        /// the server URL and the workflow dialog's own return code is passed back.
        /// </summary>
        private int BrowseRunWorkflowField(ref string field_value, ref UploadTargetField[] upload_fields)
        {
            // Check for connection
            if (!_connection.Connected)
            {
                return 2;
            }

            var document_url = CompletePartialSharePointFolderUrl(SPHelper.GetUploadFieldValue(upload_fields, FIELD_NAME_FOLDER));

            return Dialog_Code.BrowseWorkflowTemplates(_connection, document_url, ref field_value);
        }

        /// <summary>
        /// Fallback for any field not handled by name: it resolves the column with that name on the
        /// content type named in the ContentType field. Only taxonomy columns offer a browser, so
        /// every other column type ends with 0.
        /// </summary>
        private int BrowseCustomField(string field_name, ref string field_value, ref UploadTargetField[] upload_fields)
        {
            // Check for connection
            if (!_connection.Connected)
            {
                return 2;
            }

            // Locals
            var document_url = SPHelper.GetUploadFieldValue(upload_fields, FIELD_NAME_FOLDER);
            var content_type = SPHelper.GetUploadFieldValue(upload_fields, FIELD_NAME_CONTENT_TYPE);

            if (string.IsNullOrWhiteSpace(document_url))
            {
                PluginLogger.LogWarnNormal("Cannot browse custom field before the SharePoint destination folder is set");

                Dialog_Code.DisplayBasicUserWarning("The Folder field must be populated with a static document folder path\r\nbefore browsing the current field.");

                return 0;
            }

            // Both Folder and ContentType must be non-blank; each missing value is reported
            // separately and returns 0.
            if (string.IsNullOrWhiteSpace(content_type))
            {
                PluginLogger.LogWarnNormal("Cannot browse custom field before the SharePoint content type is set");

                Dialog_Code.DisplayBasicUserWarning("The ContentType field must be populated with a static content type name\r\nbefore browsing the current field.");

                return 0;
            }

            document_url = CompletePartialSharePointFolderUrl(document_url);

            // Validation

            // Content types
            var sp_content_types = _connection.SharePoint.GetContentTypes(document_url);

            // Content types are looked up by name in the folder's list; a null result means the
            // name from the ContentType field does not exist there.
            var sp_content_type = sp_content_types.Find(content_type);

            if (sp_content_type == null)
            {
                PluginLogger.LogWarnNormal("Unable to find the specified content type name: " + content_type);

                Dialog_Code.DisplayBasicUserWarning("A valid content type must be specified before browsing the current field.");

                return 0;
            }

            // The content type is fetched again by its ID, and the column is searched on that copy
            // rather than on the list entry.
            sp_content_type = _connection.SharePoint.GetContentType(document_url, sp_content_type.ID);

            var column = sp_content_type.GetColumnByName(field_name);

            if (column == null)
            {
                PluginLogger.LogWarnNormal("Unable to find the specified column name: " + field_name);

                Dialog_Code.DisplayBasicUserWarning("The current field could not be matched on the specified content type.");

                return 0;
            }

            string tax_id = "";
            string tax_value = "";

            // Both single and multi-value taxonomy columns share one browser; only the chosen
            // display value in tax_value is stored, and tax_id is discarded.
            switch (column.SharePointType)
            {
                case "TaxonomyFieldType":
                case "TaxonomyFieldTypeMulti":
                    {
                        if (Dialog_Code.BrowseTaxonomyColumn(_connection, column, document_url, ref tax_id, ref tax_value) == 1)
                        {
                            field_value = tax_value;
                            return 1;   // success
                        }

                        break;
                    }
            }

            return 0;   // exit
        }

        /// <summary>
        /// Dispatches on the exact field name; every other name, including Title and Document ACL,
        /// goes to the custom column browser.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            switch (field_name)
            {
                case FIELD_NAME_FOLDER:
                    return this.BrowseFolderField(ref field_value, ref upload_fields);

                case FIELD_NAME_DOCUMENT_TO_REPLACE:
                    return this.BrowseDocumentField(ref field_value, ref upload_fields);

                case FIELD_NAME_CONTENT_TYPE:
                    return this.BrowseContentTypeField(ref field_value, ref upload_fields);

                case FIELD_NAME_RUN_WORKFLOW:
                    return this.BrowseRunWorkflowField(ref field_value, ref upload_fields);

                default:
                    return this.BrowseCustomField(field_name, ref field_value, ref upload_fields);
            }
        }

        #endregion BrowseUploadFieldValue

        #region EditCustomParameter

        /// <summary>
        /// No custom parameter editors exist; always returns 0 and leaves value_out untouched.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        #endregion EditCustomParameter

        /// <summary>
        /// Parses alternating name and permission entries separated by "||", with permissions
        /// separated by commas. For example, "Editors||Read,Write||Viewers||Read" splits into four
        /// parts and gives two entries: Editors with Read and Write, and Viewers with Read. Blank
        /// input returns null rather than an empty array.
        /// </summary>
        private static DocumentPermission[] ExtractDocumentPermissionsFromString(string input_value)
        {
            DocumentPermission[] result = null;

            if (!string.IsNullOrWhiteSpace(input_value))
            {
                string[] delimiters = { "||" };

                // RemoveEmptyEntries drops empty parts, so "A||||B" becomes two parts and the
                // name/permission pairing is based on the remaining parts only.
                string[] pair_values = input_value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                int name_index = 0;

                // Starts at the first permission part and steps by two, so a trailing name with no
                // permission part after it is ignored.
                for (int permission_index = 1; permission_index < pair_values.Length; permission_index += 2)
                {
                    char[] split_char = { ',' };

                    string[] permissions = pair_values[permission_index].Split(split_char, StringSplitOptions.RemoveEmptyEntries);

                    DocumentPermission document_permission_entry = new DocumentPermission(pair_values[name_index], permissions);

                    ArrayCode.Append(ref result, document_permission_entry);

                    name_index = name_index + 2;
                }
            }

            return result;
        }

        //upload returned TRUE if succesful
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider status_provider)
        {
            // Set only by formatting, the upload and the workflow calls; every early validation
            // exit returns false directly.
            bool result = false;

            // Extract standard fields
            string destination_url = "";
            string content_type = "";
            string document_set = "";
            bool is_document_set = false;
            string[] workflow_templates = null;
            DocumentPermission[] _temp_document_permissions = null;//Use as a temporary holder for the permissions
            UploadTargetField[] custom_fields = new UploadTargetField[0];
            // Defaults to a new document unless a non-blank DocumentToReplace field is processed
            // after any Folder field.
            DocumentUploadMethods upload_method = DocumentUploadMethods.NewDocument;

            try
            {
                #region Standard fields

                // Blank values are skipped entirely. When both Folder and DocumentToReplace are
                // filled, whichever comes later in the array sets both destination_url and
                // upload_method.
                foreach (UploadTargetField upload_field in upload_fields)
                {
                    if (!string.IsNullOrWhiteSpace(upload_field.Value))
                    {
                        switch (upload_field.FieldName)
                        {
                            case FIELD_NAME_FOLDER:
                                destination_url = upload_field.Value;
                                upload_method = DocumentUploadMethods.NewDocument;
                                break;

                            case FIELD_NAME_DOCUMENT_TO_REPLACE:
                                destination_url = upload_field.Value;
                                upload_method = DocumentUploadMethods.ReplaceDocument;
                                break;

                            case FIELD_NAME_DOCUMENT_SET:
                                document_set = upload_field.Value;
                                is_document_set = true;
                                break;

                            case FIELD_NAME_CONTENT_TYPE:
                                content_type = upload_field.Value;
                                break;

                            case FIELD_NAME_RUN_WORKFLOW:
                                // Workflow names use " || " with spaces as separator, unlike the
                                // "||" used for ACL text.
                                workflow_templates = upload_field.Value.Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
                                break;

                            default:

                                if (upload_field.FieldName.StartsWith(FIELD_NAME_DOCUMENT_ACL))
                                {
                                    PluginLogger.LogInfoNormal(String.Format("Extracting permission items from field: {0}", upload_field.FieldName));

                                    var document_permissions = ExtractDocumentPermissionsFromString(upload_field.Value);

                                    // Permissions from several ACL fields are merged into one
                                    // array for the upload call.
                                    _temp_document_permissions = ArrayCode.Combine(_temp_document_permissions, document_permissions);
                                }
                                else
                                {
                                    // Every other non-blank field, including Title, becomes custom
                                    // metadata.
                                    ArrayCode.Append(ref custom_fields, upload_field);
                                }

                                break;
                        }
                    }
                }

                #endregion Standard fields

                // Full URL validation
                if (!Regex.IsMatch(destination_url.ToLower(), @"^https?://"))
                {
                    destination_url = SPHelper.UrlJoin(_connection.SharePointURL, destination_url);                
                }

                //Get the document library ID
                string document_library_id;
                // An unparsable URL throws here and ends in the catch block, so the method returns
                // false.
                var dest_uri = new Uri(destination_url);
                var found_document_library = _connection.SharePoint.DocumentLibraryFromURL(dest_uri.AbsoluteUri);
                if (found_document_library == null)
                {
                    PluginLogger.LogWarnSevere(String.Format("Could not find a document library containing folder '{0}'", destination_url));
                    PluginLogger.LogUserErrorMessage(String.Format("Could not find a document library containing folder '{0}'", destination_url));
                    return false;
                }
                else
                {
                    document_library_id = found_document_library.ID;
                }
                PluginLogger.LogInfoDetail(String.Format("Document library ID is '{0}'", document_library_id));


                // Destination folder defaulted if missing
                bool document_exists = (_connection.SharePoint.GetDocumentInfo(document_library_id, destination_url) != null);

                if (!document_exists)
                {
                    // Create missing folder if selected
                    if (!_connection.SharePoint.DocumentFolderExists(destination_url))
                    {
                        // The parameter defaults to checked in initParams, so folders are created
                        // unless the user unchecks the option.
                        string create_missing_folders_value = SPHelper.GetParameterValueById(upload_parameters, PARAM_ID_CREATE_MISSING_FOLDERS);

                        bool create_missing_folders = create_missing_folders_value == CHECKED_VALUE;

                        if (!create_missing_folders)
                        {
                            PluginLogger.LogWarnSevere(String.Format("SharePoint folder does not exist: '{0}'", destination_url));
                            PluginLogger.LogUserErrorMessage(String.Format("SharePoint folder does not exist: '{0}'", destination_url));
                            return false;
                        }

                        // Create
                        PluginLogger.LogInfoNormal(String.Format("Creating folder '{0}'", destination_url));

                        if (!_connection.SharePoint.CreateFolders(destination_url))
                        {
                            PluginLogger.LogWarnSevere(String.Format("Could not create/verify the destination folder: '{0}'", destination_url));
                            PluginLogger.LogUserErrorMessage(String.Format("Could not create/verify the destination folder: '{0}'", destination_url));
                            return false;
                        }

                        PluginLogger.LogInfoNormal("Folder creation succeeded.");
                    }
                }
                
                // Document set creation only happens for a folder destination; the ContentType
                // value is passed as the set's content type.
                if (!document_exists)
                {
                    // Document set folder
                    if (is_document_set)
                    {
                        // The set name is joined onto the folder URL, so the set folder becomes
                        // the new destination and the file name is appended to it later.
                        destination_url = SPHelper.UrlJoin(destination_url, document_set);

                        if (!_connection.SharePoint.DocumentFolderExists(destination_url))
                        {
                            PluginLogger.LogInfoNormal(String.Format("Creating DocumentSet '{0}'", destination_url));

                            if (!_connection.SharePoint.CreateDocumentSet(destination_url, content_type))
                            {
                                PluginLogger.LogWarnSevere(String.Format("Could not create/verify the destination documentset: '{0}'", destination_url));
                                PluginLogger.LogUserErrorMessage(String.Format("Could not create/verify the destination documentset: '{0}'", destination_url));
                                return false;
                            }

                            PluginLogger.LogInfoNormal("DocumentSet creation succeeded.");
                        }
                    }
                }

                // Upload file name
                var file_name = Path.GetFileName(document_path);

                // Document name validation
                if (!SPHelper.IsDocumentNameValid(file_name))
                {
                    PluginLogger.LogWarnSevere("Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~");
                    PluginLogger.LogUserErrorMessage("Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~");
                    return false;
                }

                // Document URL
                if (!document_exists)
                {
                    // Appends the file name only for folder destinations; an existing document URL
                    // is kept as the target.
                    destination_url = SPHelper.UrlJoin(destination_url, file_name);
                    PluginLogger.LogInfoDetail(String.Format("Using document url '{0}'", destination_url));
                }

                // Custom fields
                List<MetadataField> formatted_custom_fields = new List<MetadataField>();

                // A date value that cannot be formatted makes this false, and the upload is
                // skipped.
                result = FormatUploadTargetFields(custom_fields, ref formatted_custom_fields);

                if (!result)
                {
                    PluginLogger.LogWarnSevere("Unable to format upload fields. Exiting upload");
                    return result;
                }

                // Upload
                result = _connection.SharePoint.UploadDocument(document_path, destination_url, document_library_id, content_type, "", formatted_custom_fields, _temp_document_permissions, true, upload_method);

                // Workflows are started only after a successful upload, and each one is started on
                // the final document URL.
                if (result && (workflow_templates != null))
                {// workflow_templates will be NULL if not set.
                    // Every workflow is started, and the return value is false if any of them
                    // failed to start.
                    for (int i = 0; i < workflow_templates.Length; i++)
                    {
                        PluginLogger.LogInfoDetail("Attempting start workflow");
                        result = _connection.SharePoint.StartWorkflow(destination_url, workflow_templates[i]) && result;
                    }
                }

                // Runs whenever no exception was thrown, so the URL is recorded even when the
                // upload or a workflow returned false.
                _connection.PreviousDocumentReference = destination_url;
            }
            catch (Exception ex)
            {
                // Any exception gives false; the user sees a generic message and the detail is
                // written only to the log.
                result = false;

                PluginLogger.LogWarnSevere("Upload failed unexpectedly: " + ex.Message);

                PluginLogger.LogUserErrorMessage("Upload failed.");
            }

            return result;
        }

        /// <summary>
        /// Hands out the list built by initFields; the array reference is returned, so changes to
        /// its elements affect later calls.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _upload_fields;
            return 1;
        }

        /// <summary>
        /// Builds custom fields from the columns of the content type named in ContentType, for the
        /// folder in Folder. It returns 1 on success and 0 with a message box when either value is
        /// missing or the lookup fails.
        /// </summary>
        public int GetCustomUploadFields(
            ref UploadTargetField[] upload_fields,
            ref UserConfigurableParameter[] upload_parameters,
            ref UploadTargetField[] custom_fields)
        {
            // Locals
            UploadTargetField FolderField = new UploadTargetField();
            UploadTargetField ContentTypeField = new UploadTargetField();
            // Counts matches of Folder and ContentType, and the scan stops once the count reaches
            // two.
            int arrayFound = 0;
            foreach (UploadTargetField entry in upload_fields)
            {
                if (entry.FieldName == "Folder")
                {
                    FolderField = entry;
                    arrayFound = arrayFound + 1;
                }
                if (entry.FieldName == "ContentType")
                {
                    ContentTypeField = entry;
                    arrayFound = arrayFound + 1;
                }
                if (arrayFound == 2)
                {
                    break;
                }
            }
            if (arrayFound == 2 && FolderField.Value != "" && ContentTypeField.Value != "")
            {
                //Get the Fields with help of FormOptions fields Folder and ContentType
                var field_helper = new Helper();
                try
                {
                    var folder_url = CompletePartialSharePointFolderUrl(FolderField.Value);
                    var sp_content_types = _connection.SharePoint.GetContentTypes(folder_url);
                    // Find returns null for an unknown name, so reading ID throws
                    // NullReferenceException, which the catch below reports as a missing content
                    // type.
                    string content_type_id = sp_content_types.Find(ContentTypeField.Value).ID;
                    //Now get the content types properly using the ID
                    SPContentTypeBase sp_content_type = _connection.SharePoint.GetContentType(folder_url, content_type_id);

                    // Hidden and unsupported columns are skipped. Every other column becomes a
                    // user-custom field whose only type option is its plugin type, and taxonomy
                    // columns are flagged as custom lookups.
                    foreach (SPColumnBase column in sp_content_type.Columns)
                    {
                        var ignoreField = false;
                        if (column.IsHidden)
                        {
                            PluginLogger.LogInfoNormal(String.Format("Skipping hidden field '{0}', type '{1}'", column.DisplayName, column.SharePointType));
                            ignoreField = true;
                        }
                        if (column.IsUnsupportedType)
                        {
                            PluginLogger.LogInfoNormal(String.Format("Skipping unsupported field '{0}', type '{1}'", column.DisplayName, column.SharePointType));
                            ignoreField = true;
                        }

                        if(!ignoreField)
                        {
                            PluginLogger.LogInfoNormal(String.Format("Adding field '{0}', type '{1}'", column.DisplayName, column.SharePointType));
                            var types = new[] { column.PluginType };
                            var uploadtargetfield = field_helper.CreateField(column.Name, column.DefaultValue, column.HasDefaultValue, ref types, column.PluginType, false, column.Required, column.MaxLength, column.MaxLength, false);
                            uploadtargetfield.isCustomLookup = column.SharePointType == "TaxonomyFieldType" || column.SharePointType == "TaxonomyFieldTypeMulti";
                            uploadtargetfield.isUserCustom = true;
                            field_helper.AddField(ref custom_fields, ref uploadtargetfield);
                        }
                    }
                }
                catch (SharePointProxyException e)
                {
                    // Only the inner exception's message is logged, and the method returns 0.
                    PluginLogger.LogWarnNormal(String.Format("GetCustomUploadFields: {0}", e.InnerException.Message));
                    return 0;
                }
                catch (NullReferenceException e)
                {
                    MessageBox.Show(String.Format("The content type '{0}' was not found.", ContentTypeField.Value));
                    PluginLogger.LogWarnNormal(String.Format("The content type '{0}' was not found: {1}", ContentTypeField.Value, e.Message));
                    return 0;
                }

                return 1;
            }
            else
            {
                MessageBox.Show("Both the Folder and ContentType fields must contain a static value before auto-populating fields will work.");
                PluginLogger.LogWarnNormal("Both the Folder and ContentType fields must contain a static value before auto-populating fields will work.");
                return 0;
            }
        }

        /// <summary>
        /// Offers every data type SPHelper knows and always returns 1.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_types)
        {
            upload_types = SPHelper.AllDataTypes;
            return 1;
        }

        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return _uploadParameters;
            }
        }

        /// <summary>
        /// Builds the seven built-in fields in a fixed order, all typed "Text"; per the inline
        /// notes, only Folder is required, and Title and Document ACL are not user-custom.
        /// </summary>
        private void initFields()
        {
            string[] type = new string[] { "Text" }; // use default type for parameter fields

            //add standard upload fields
            UploadTargetField field = _helper.CreateField(FIELD_NAME_FOLDER, "", false, ref type, type[0], false, true, 255, 0, true);       // isRequired = true | isUserCustom = true
            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_DOCUMENT_TO_REPLACE, "", false, ref type, type[0], false, false, 255, 0, true);               // isRequired = false | isUserCustom = true
            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_DOCUMENT_SET, "", false, ref type, type[0], false, false, 255, 0, true);                             // isRequired = false | isUserCustom = true
            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_CONTENT_TYPE, "", false, ref type, type[0], false, false, 255, 0, true);                             // isRequired = false | isUserCustom = true
            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_TITLE, "", false, ref type, type[0], false, false, 255, 0, false);                                  // isRequired = false | isUserCustom = false

            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_DOCUMENT_ACL, "", false, ref type, type[0], false, false, 0, 0, false);                                                  // isRequired = false | isUserCustom = false
            _helper.AddField(ref _upload_fields, ref field);
            field = _helper.CreateField(FIELD_NAME_RUN_WORKFLOW, "", false, ref type, type[0], false, false, 255, 0, true);                             // isRequired = false | isUserCustom = true
            _helper.AddField(ref _upload_fields, ref field);
        }

        private void initParams()
        {
            // Defaults to CHECKED_VALUE, so uploads create missing subfolders unless the user
            // unchecks the box.
            var parameter = _helper.CreateLookupParameter(PARAM_ID_CREATE_MISSING_FOLDERS, "Create Missing Folders", ParameterType.LOOK_CHECK, CHECKED_VALUE, "Uncheck this option to prevent upload from creating missing sub folders", ref CHECKBOX_OPTIONS, false);
            _helper.AddParameter(ref _uploadParameters, ref parameter);
        }

        /// <summary>
        /// Converts custom fields into metadata for the upload. Ignored fields are skipped, and
        /// fields with empty values are still added with that value. It returns false on the first
        /// date it cannot format, which stops the whole upload.
        /// </summary>
        private bool FormatUploadTargetFields(UploadTargetField[] upload_fields, ref List<MetadataField> formatted_fields)
        {
            formatted_fields = new List<MetadataField>();

            foreach (UploadTargetField upload_field in upload_fields)
            {
                if (!upload_field.isIgnored)
                {
                    string value = upload_field.Value;

                    if (!string.IsNullOrEmpty(upload_field.Value))
                    {
                        // Format date time, mustn't fail as 'SelectedType' can masquerade the underlying type
                        if (upload_field.SelectedType == "Date" || upload_field.SelectedType == "Date & Time")
                        {
                            if (!_connection.SharePoint.FormatDateTimeString(upload_field.Value, out value))
                            {
                                PluginLogger.LogWarnNormal("Unable to parse date value. Please ensure the date value is correctly formatted.");

                                PluginLogger.LogUserErrorMessage("Unable to parse date value. Please ensure the date value is correctly formatted.");

                                return false;
                            }

                            PluginLogger.LogInfoDetail("Formatted DateTime = " + value);
                        }
                    }

                    PluginLogger.LogInfoDetail("Adding metadata field: " + upload_field.FieldName);

                    formatted_fields.Add(new MetadataField(upload_field.FieldName, upload_field.SelectedType, value));
                }
            }

            return true;
        }

        #endregion IUpload methods


    }
}
