/*
 * Implements a SharePoint document upload action. It declares the action's settings and built-in
 * upload fields. It discovers extra fields from a library content type and from an optional
 * document set content type. UploadDocumentAsync sorts the incoming field values into folder,
 * document set, permission, metadata and workflow buckets. It then resolves the library and
 * target, ensures the folder and document set exist, uploads, and starts workflows in list order.
 * If a step fails and the document did not exist before, it tries to delete the uploaded file.
 * Each public call opens its own SharePointClient through the connector, and exceptions are turned
 * into an ActionResult instead of escaping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.SharePoint2016.Client.Utility;
using System.Threading.Tasks;
using System.Threading;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Client.Model;
using PriraTor.Connectors.Sdk.Common;
using System.IO;
using Workflow = PriraTor.Connectors.SharePoint2016.Client.Model.Workflow;
using WorkflowAssociationTypes = PriraTor.Connectors.SharePoint2016.Library.Workflow.WorkflowAssociationTypes;

namespace PriraTor.Connectors.SharePoint2016.Service.Actions
{
    /// <summary>
    /// The upload action for this connector. Its only instance state is the connector and read-only
    /// name arrays, which no method writes, so separate calls share no mutable data.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    class UploadDocumentProvider : IUpload
    {
        //
        // Built-in upload field names
        const string FOLDER = "Folder";
        /// <summary>
        /// Its value is a full document URL. When non-blank, it replaces the target and switches
        /// the upload method to OverwriteExisting.
        /// </summary>
        const string DOCUMENT_TO_REPLACE = "DocumentToReplace";
        /// <summary>
        /// Any non-blank value turns on document set creation, with this value used as the set's
        /// name under the target folder.
        /// </summary>
        const string DOCUMENT_SET = "DocumentSet";
        /// <summary>
        /// Names the content type used both to list document set columns and to create the set.
        /// </summary>
        const string DOCUMENT_SET_CONTENT_TYPE = "Document Set Content Type";
        const string CONTENT_TYPE = "ContentType";
        const string TITLE = "Title";
        /// <summary>
        /// UploadDocumentAsync matches this with a case-sensitive StartsWith, so a field such as
        /// "Document ACL 2" is also parsed as permissions.
        /// </summary>
        const string DOCUMENT_ACL = "Document ACL";
        //
        const string RUN_WORKFLOW = "RunWorkflow"; // legacy field for starting workflows. Deprecated.
        //
        const char FIELD_NAME_DELIMITER = ':';
        /// <summary>
        /// Document set columns are offered under this prefix so the upload can route them to the
        /// document set. FormatUploadTargetFields strips it again before sending, e.g.
        /// "DocumentSet:Fields:Project" becomes "Project".
        /// </summary>
        const string DOCUMENT_SET_FIELD_PREFIX = "DocumentSet:Fields:";
        //
        readonly Connector _connector;

        /// <summary>
        /// Offered as the field set's selectable types, and as the allowed types of the workflow
        /// initiation parameter value field.
        /// </summary>
        readonly string[] ALL_FIELD_TYPES = SPHelper.AllDataTypes;
        /// <summary>
        /// Built-in text fields allow only this type, and its single element is also their selected
        /// type.
        /// </summary>
        readonly string[] TEXT_FIELD_TYPES = new string[] { "Text" };
        /// <summary>
        /// Compared case-insensitively with each column's internal Name, not its display name, so
        /// these columns are never offered as custom fields.
        /// </summary>
        readonly string[] RESERVED_COLUMNS = new string[] { "ContentType", "SelectFilename", "FileLeafRef", "Title", "Created", "Modified", "Created By", "Modified By", "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId" };

        /// <summary>
        /// Holds the three action settings. The setters are private, so an instance has defaults
        /// until Load is called with the settings registered by SettingDefinitions.
        /// </summary>
        class Settings
        {
            public bool CreateMissingFolders
            {
                get;
                private set;
            }

            public NamingConflictActions NamingConflictAction
            {
                get;
                private set;
            }

            public bool BypassDocumentUpload
            {
                get;
                private set;
            }

            const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";
            const string NAMING_CONFLICT_ACTION = "NamingConflictAction";
            const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";

            const string NAMING_CONFLICT_ACTION_NEW_VERSION = "New Version";
            const string NAMING_CONFLICT_ACTION_ABORT_UPLOAD = "Abort Upload";

            static readonly string[] NAMING_CONFLICT_ACTIONS = new string[] { NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTION_ABORT_UPLOAD };

            public void Load(ISettings action_settings)
            {
                // Each key must match one registered in SettingDefinitions. An unrecognised
                // naming-conflict text throws ArgumentException, which UploadDocumentAsync's
                // general catch reports as an error result.
                CreateMissingFolders = action_settings[CREATE_MISSING_FOLDERS].Checked;
                //
                NamingConflictAction = NamingConflictActionFromName(action_settings[NAMING_CONFLICT_ACTION].Value);
                //
                BypassDocumentUpload = action_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
            }

            /// <summary>
            /// Defaults: Create Missing Folders is checked, Naming Conflict Action is New Version,
            /// and Bypass Document Upload is unchecked. The method returns true unconditionally.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddCheckBoxSetting(CREATE_MISSING_FOLDERS, "Create Missing Folders", "Uncheck this option to prevent upload from creating missing sub folders", "true", "false", true);
                upload_settings.AddListSetting(NAMING_CONFLICT_ACTION, "Naming Conflict Action", "Select the action to use for document naming conflicts. Use New Version to upload a new version to the existing document, or Abort Upload to abort the upload and show an error", NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTIONS);
                upload_settings.AddCheckBoxSetting(BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload", "Check this option to only upload Document Set Metadata only", "true", "false", false);
                return true;
            }

            /// <summary>
            /// The switch compares exactly and case-sensitively against the two list entries. Any
            /// other text, including null, reaches the default branch and throws.
            /// </summary>
            static NamingConflictActions NamingConflictActionFromName(string naming_conflict_action)
            {
                switch (naming_conflict_action)
                {
                    case NAMING_CONFLICT_ACTION_ABORT_UPLOAD:
                        return NamingConflictActions.AbortUpload;

                    case NAMING_CONFLICT_ACTION_NEW_VERSION:
                        return NamingConflictActions.NewVersion;

                    default:
                        throw new System.ArgumentException($"Naming conflict action name '{naming_conflict_action}' is not valid");
                }
            }
        }

        /// <summary>
        /// NewVersion lets the upload proceed onto an existing document. AbortUpload makes
        /// UploadDocumentAsync fail before uploading when the final URL already holds a document.
        /// </summary>
        enum NamingConflictActions
        {
            NewVersion,
            AbortUpload
        }

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Delegates to the nested Settings class so setting keys and defaults are defined in one
        /// place.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Contains no await and completes synchronously. Arbitrary field names are allowed, and
        /// UploadDocumentAsync sends any name that is not a built-in case to workflow, ACL or
        /// metadata handling.
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // General
            upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            //
            upload_field_set.AddField(FOLDER, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.Required);
            // Folder is the only required built-in field. DocumentToReplace is optional and, when
            // filled, targets a document instead of a folder.
            upload_field_set.AddField(DOCUMENT_TO_REPLACE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.None);
            // Document Set
            upload_field_set.AddField(DOCUMENT_SET, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(DOCUMENT_SET_CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            // Sys Meta Data
            upload_field_set.AddField(CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            // Title is declared here but has no case in UploadDocumentAsync's switch, so its value
            // is uploaded as an ordinary metadata field.
            upload_field_set.AddField(TITLE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            // Security
            upload_field_set.AddField(DOCUMENT_ACL, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.None);
            // Workflow
            upload_field_set.AddField(RUN_WORKFLOW, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            // Template fields for the first workflow, named as "Workflow[1]:" plus the description
            // text of each WorkflowFields member. Further workflows follow the same pattern with
            // other indexes and are parsed by ParseWorkflowFields.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Name)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Type)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Version)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            // Initiation parameter fields have three delimiter-separated segments. After
            // ParseWorkflowFields removes the workflow segment, the rest is left for
            // Workflow.Parse.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Name)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            // The parameter value can take any data type, and FormatUploadFieldValue later
            // normalises it if a date type is selected.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Value)), "", false, ALL_FIELD_TYPES, "Text", 0, 0, ValueRequiredTypes.None);
            return new ActionResult(StatusCodes.Success, null);
        }

        /// <summary>
        /// Joins segments with ':', e.g. ("Workflow[1]", "Type") gives "Workflow[1]:Type".
        /// ParseWorkflowFields splits on the same delimiter, so the two must stay in step.
        /// </summary>
        static string BuildUploadFieldName(params string[] parts)
        {
            return string.Join(FIELD_NAME_DELIMITER.ToString(), parts);
        }

        /// <summary>
        /// Reads the static Folder and ContentType values and adds one custom field for each usable
        /// column of that content type. It then adds prefixed fields for the columns of the
        /// document set content type when that type is found.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                //
                using (SharePointClient connection = _connector.CreateConnection(context, connection_settings))
                {
                    var library = current_field_set.Fields[FOLDER].Value;
                    var originalContentType = current_field_set.Fields[CONTENT_TYPE].Value;

                    // The lookup needs both a library location and a content type name, so a blank
                    // value in either stops the method with an error result.
                    if (string.IsNullOrWhiteSpace(library) || string.IsNullOrWhiteSpace(originalContentType))
                    {
                        context.LogDebugMessage(LogLevel.Warning, "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                        return new ActionResult(StatusCodes.Error, "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                    }

                    // A relative folder is joined to the site URL so GetContentTypes receives an
                    // absolute address.
                    library = CompletePartialSharePointFolderUrl(context, connection, library);
                    var contentTypes = connection.GetContentTypes(library);

                    // Find returns null when no content type matches, and the check below turns
                    // that into an error result.
                    SPContentType contentType = contentTypes.Find(originalContentType);

                    if (contentType == null)
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Could not find content type '{originalContentType}'.");
                        return new ActionResult(StatusCodes.Error, $"Could not find content type '{originalContentType}'.");
                    }

                    foreach (SPColumn column in contentType.Columns)
                    {

                        // The filters are checked in order: reserved, hidden, then unsupported.
                        // Only a column that passes all three becomes a field.
                        if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else if (column.IsHidden)
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else if (column.IsUnsupportedType)
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");
                            // Each field allows only the column's own plugin type. MaxLength is
                            // passed for both length arguments.
                            var allTypes = new string[] { column.PluginType };
                            var required = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.None;
                            // Existing custom fields are left untouched, so repeated calls do not
                            // duplicate or overwrite fields a user has already set up.
                            if (!custom_fields.Contains(column.Name))
                            {
                                custom_fields.AddField(column.Name, column.DefaultValue, column.HasDefaultValue, allTypes, column.PluginType, column.MaxLength, column.MaxLength, required);
                            }
                        }
                    }

                    // The document set content type is optional. When Find returns null, no
                    // document set fields are added and the call still succeeds.
                    var documentSetContentTypeName = current_field_set.Fields[DOCUMENT_SET_CONTENT_TYPE].Value;

                    var documentSetContentType = contentTypes.Find(documentSetContentTypeName);

                    if (documentSetContentType != null)
                    {
                        foreach (SPColumn column in documentSetContentType.Columns)
                        {

                            if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else if (column.IsHidden)
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else if (column.IsUnsupportedType)
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");
                                var allTypes = new string[] { column.PluginType };
                                var required = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.None;
                                // E.g. a column named "Project" becomes
                                // "DocumentSet:Fields:Project". This keeps it apart from a
                                // same-named column of the document's own content type.
                                var fieldName = DOCUMENT_SET_FIELD_PREFIX + column.Name;

                                if (!custom_fields.Contains(fieldName))
                                {
                                    custom_fields.AddField(fieldName, column.DefaultValue, column.HasDefaultValue, allTypes, column.PluginType, column.MaxLength, column.MaxLength, required);
                                }
                            }
                        }
                    }
                }
                return new ActionResult(StatusCodes.Success, null);
            }
            catch (ConnectionException ex)
            {
                // A ConnectionException keeps its own status code. Any other exception is logged
                // and reported as a generic error that carries its message.
                return new ActionResult(ex.StatusCode, ex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"GetCustomUploadFieldsAsync Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// The overall order is: parse fields, resolve the library and target, ensure the folder
        /// and document set, then (unless bypassed) check conflicts, format metadata, upload, start
        /// workflows, and clean up on failure. Each early failure returns immediately with its own
        /// result.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            try
            {
                using (SharePointClient connection = _connector.CreateConnection(context, connection_settings))
                {
                    //
                    var settings = new Settings();
                    // Loading is inside the try, so an invalid naming-conflict setting becomes an
                    // error result instead of an exception.
                    settings.Load(upload_settings);
                    // Parse upload fields
                    var document_set = "";
                    var target_folder = "";
                    var document_set_content_type = "";
                    var content_type = "";
                    var create_document_set = false;
                    var permissions = new List<DocumentPermission>();
                    var metadata_fields = new List<ITargetField>();
                    var document_set_metadata_fields = new List<ITargetField>();
                    // SaveAs is the default. Only a non-blank DocumentToReplace switches the
                    // method to OverwriteExisting.
                    DocumentUploadMethods upload_method = DocumentUploadMethods.SaveAs;
                    //
                    // Workflow fields
                    //
                    var workflow_fields = new List<ITargetField>();
                    var workflows = new List<Workflow>();
                    //
                    foreach (var target_field in upload_field_set.Fields)
                    {
                        // Fields with blank values are skipped entirely, so a blank built-in field
                        // never clears a value set by another field.
                        if (!string.IsNullOrWhiteSpace(target_field.Value))
                        {
                            // Matched built-in cases end with continue and go to the next field.
                            // Names without a case fall through to the workflow, ACL and metadata
                            // checks below.
                            switch (target_field.Name)
                            {
                                case FOLDER:
                                    target_folder = target_field.Value;
                                    upload_method = DocumentUploadMethods.SaveAs;
                                    continue;

                                // Folder and DocumentToReplace both write target_folder and
                                // upload_method. When both are filled, whichever comes later in
                                // Fields decides the target and method.
                                case DOCUMENT_TO_REPLACE:
                                    target_folder = target_field.Value;
                                    upload_method = DocumentUploadMethods.OverwriteExisting;
                                    continue;

                                case DOCUMENT_SET:
                                    document_set = target_field.Value;
                                    create_document_set = true;
                                    continue;

                                case DOCUMENT_SET_CONTENT_TYPE:
                                    document_set_content_type = target_field.Value;
                                    continue;

                                case CONTENT_TYPE:
                                    content_type = target_field.Value;
                                    continue;

                                ///
                                /// Process legacy workflow field
                                /// 
                                case RUN_WORKFLOW:
                                    // Legacy workflows are added during the field loop, and
                                    // indexed workflows only after it, so legacy workflows are
                                    // started first.
                                    context.LogDebugMessage(LogLevel.Info, "Parsing legacy workflow field");
                                    workflows.AddRange(ParseRunWorkflowFieldValue(target_field.Value, context));
                                    continue;
                            }

                            ///
                            /// Process workflow fields
                            /// 
                            if (target_field.Name.StartsWith("Workflow[", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // The "Workflow[" prefix check ignores case. The field is held
                                // back so ParseWorkflowFields can group it with other fields of
                                // the same workflow.
                                workflow_fields.Add(target_field);
                                continue;
                            }

                            if (target_field.Name.StartsWith(DOCUMENT_ACL))
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Extracting permission items from field: {target_field.Name}");

                                // One ACL field can carry several permission entries, and entries
                                // from every ACL field are combined in one list.
                                var permissions_collection = ExtractDocumentPermissionsFromString(target_field.Value);

                                permissions.AddRange(permissions_collection);
                            }
                            else
                            {
                                // Prefixed fields only apply when a document set is created. All
                                // other names go to the document's metadata.
                                if (target_field.Name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    document_set_metadata_fields.Add(target_field);
                                }
                                else
                                {
                                    metadata_fields.Add(target_field);
                                }
                            }
                        }
                    }
                    //
                    // Parse workflow fields
                    //
                    context.LogDebugMessage(LogLevel.Info, "Parsing workflow upload fields");
                    // Indexed workflow fields are grouped per workflow only after every field has
                    // been collected, because one workflow's values come from several fields.
                    workflows.AddRange(ParseWorkflowFields(workflow_fields, context));
                    //
                    // Make sure library is absolute
                    //
                    if (!Regex.IsMatch(target_folder.ToLower(), "^https?://"))
                    {
                        target_folder = SPHelper.UrlJoin(connection.SiteUrl, target_folder);
                    }
                    //
                    // Find document library
                    //
                    Uri library_uri = new Uri(target_folder);
                    // The URL may point to a folder or to a file. In both cases the lookup finds
                    // the library that contains it.
                    SPList library = connection.DocumentLibraryFromURL(library_uri.AbsoluteUri);
                    if (library == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Could not find a document library containing folder '{target_folder}'");
                        return new ActionResult(StatusCodes.Error, $"Could not find a document library containing folder '{target_folder}'");
                    }
                    context.LogDebugMessage(LogLevel.Debug, $"Document library ID is '{library.Id}'");
                    //
                    // Check if specified folder is actually a file. If it is, use it's parent folder and the file to select the upload method
                    //
                    string target_url;
                    bool target_is_document;
                    bool document_exists;
                    SPFile existing_document;
                    //
                    // Work out whether the target exists and how it should be uploaded
                    //
                    if (upload_method == DocumentUploadMethods.OverwriteExisting)
                    {
                        // The target is a document URL, so its parent is the folder, e.g.
                        // ".../Docs/a.pdf" gives ".../Docs". document_exists records whether that
                        // file is there now.
                        target_url = target_folder.Substring(0, target_folder.LastIndexOf('/'));
                        target_is_document = true;
                        document_exists = connection.TryGetDocumentInfo(library.Id, target_folder, out existing_document);
                    }
                    else
                    {
                        // In SaveAs mode, a Folder value that names an existing document is also
                        // treated as a document target. upload_method stays SaveAs.
                        if (connection.TryGetDocumentInfo(library.Id, target_folder, out existing_document))
                        {
                            target_url = target_folder.Substring(0, target_folder.LastIndexOf('/'));
                            target_is_document = true;
                            document_exists = true;
                        }
                        else
                        {
                            // No document at the URL, so the value is taken as a folder that may
                            // still need creating.
                            target_url = target_folder;
                            target_is_document = false;
                            document_exists = false;
                        }
                    }
                    //
                    // Create missing folders
                    //
                    if (!(target_is_document && document_exists))
                    {
                        // Folders and document sets are ensured unless the target is an existing
                        // document. A DocumentToReplace URL whose file is missing still gets its
                        // parent folder ensured.
                        var folder_result = EnsureDocumentFolder(context, connection, target_url, settings.CreateMissingFolders);
                        //
                        if (folder_result.Status == StatusCodes.Success)
                        {
                            //
                            // Update document reference with folder if we're bypassing the document's upload
                            //
                            if (settings.BypassDocumentUpload)
                            {
                                // In bypass mode no document reference is produced, so the folder
                                // URL is reported instead.
                                document_references.Add("DOCFOLDERID", "Document Folder URL", target_folder, target_folder, target_folder, DocumentReferenceTypes.DocumentUri);
                            }
                        }
                        else
                        {
                            // The folder result already carries its message, so it is returned
                            // unchanged.
                            return folder_result;
                        }
                        //
                        // Do we need to create a document set?
                        //
                        if (create_document_set && !target_is_document)
                        {
                            // target_url and target_folder are both updated to the document set
                            // URL, so the file name below is joined to the document set.
                            target_url = SPHelper.UrlJoin(target_url, document_set);
                            target_folder = target_url;
                            // Only reached when the target is a folder. Document set metadata is
                            // formatted and sent only if the set has to be created.
                            var document_set_result = EnsureDocumentSet(context, connection, target_url, document_set, document_set_content_type, document_set_metadata_fields);
                            //
                            if (document_set_result.Status == StatusCodes.Success)
                            {
                                //
                                // Update document reference with document set if we're bypassing the document's upload
                                //
                                if (settings.BypassDocumentUpload)
                                {
                                    // In bypass mode the document set URL becomes the reported
                                    // reference.
                                    document_references.Add("DOCSETID", "Document Set URL", target_url, target_url, target_url, DocumentReferenceTypes.DocumentUri);
                                }
                            }
                            else
                            {
                                // A failure to format metadata or create the set stops the upload
                                // before any file is sent.
                                return document_set_result;
                            }
                        }
                    }
                    //
                    // Skip document upload?
                    //
                    if (!settings.BypassDocumentUpload)
                    {
                        //
                        // Add file name to target folder name to create final document name
                        //
                        if (!target_is_document)
                        {
                            // Takes the local file name, e.g. "C:\in\report.pdf" gives
                            // "report.pdf", and rejects names with characters SharePoint does not
                            // accept.
                            var file_name = Path.GetFileName(document_path);
                            if (!SPHelper.IsDocumentNameValid(file_name))
                            {
                                context.LogDebugMessage(LogLevel.Error, "Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~");
                                return new ActionResult(StatusCodes.Error, "Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~");
                            }
                            // Only folder targets get the local file name appended. A document
                            // target already holds the file URL, so the upload goes to that name,
                            // not the local one.
                            target_folder = SPHelper.UrlJoin(target_folder, file_name);
                            context.LogDebugMessage(LogLevel.Debug, $"Using document url '{target_folder}'");
                        }
                        //
                        // Refuse to overwrite existing file if naming conflict action is Abort Upload
                        //
                        if (settings.NamingConflictAction == NamingConflictActions.AbortUpload)
                        {
                            // With AbortUpload, an existing document at the final URL stops the
                            // upload. This includes a URL given through DocumentToReplace.
                            if (connection.TryGetDocumentInfo(library.Id, target_folder, out existing_document))
                            {
                                context.LogDebugMessage(LogLevel.Warning, $"Cannot upload to {target_folder}, a document already exists with the same name");
                                return new ActionResult(StatusCodes.Error, $"Cannot upload to {target_folder}, a document already exists with the same name");
                            }
                        }
                        //
                        // Format upload fields
                        //
                        if (!FormatUploadTargetFields(context, metadata_fields, out List<MetadataField> formatted_fields, out string error_message))
                        {
                            // The first field that fails to format, such as an unparseable date,
                            // ends the upload and returns that field's error message.
                            context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
                            return new ActionResult(StatusCodes.Error, error_message);
                        }
                        //
                        // On failure, returns a list of errors
                        //
                        List<string> errors = new List<string>();
                        // document_existed reports whether the file was already there, and the
                        // cleanup below relies on it.
                        bool upload_success = connection.UploadDocument(document_path, target_folder, content_type, "", formatted_fields, permissions, upload_method, out SPFile document_info, out bool document_existed, out string upload_error_message);
                        if (upload_success)
                        {
                            // Workflows start in list order and stop at the first failure. A
                            // workflow with no name counts as a success and is skipped.
                            for (int index = 0; upload_success && index < workflows.Count; index++)
                            {
                                upload_success = StartWorkflow(context, connection, workflows[index], document_info, content_type, out string workflow_error_message);
                                //
                                if (!upload_success)
                                {
                                    errors.Add(workflow_error_message);
                                }
                            }
                        }
                        else
                        {
                            errors.Add(upload_error_message);
                        }

                        if (upload_success)
                        {
                            // The uploaded file's URL is reported as the document reference only
                            // when the upload and every workflow start succeeded.
                            document_references.Add("DOCID", "Document URL", document_info.Url, document_info.Url, document_info.Url, DocumentReferenceTypes.DocumentUri);
                            return new ActionResult(StatusCodes.Success, null);
                        }
                        else
                        {
                            // A file that did not exist before is deleted when the upload or a
                            // workflow failed. A file that already existed is not deleted. A
                            // failed delete adds its message to the returned errors.
                            if (!document_existed)
                            {
                                string delete_error_message;
                                if (connection.DeleteDocument(target_folder, out delete_error_message) == false)
                                {
                                    errors.Add(delete_error_message);
                                }
                            }
                            // Multiple Errors Returned
                            return new ActionResult(StatusCodes.Error, errors);
                        }
                    }
                    // Only reached in bypass mode, after the folder and any document set were
                    // ensured without uploading a file.
                    return new ActionResult(StatusCodes.Success, null);
                }                
            }
            catch (ConnectionException ex)
            {
                return new ActionResult(ex.StatusCode, ex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"UploadDocumentAsync Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Creates the document set only when no folder exists at its URL. An existing set is left
        /// as is, and its metadata is not updated.
        /// </summary>
        ActionResult EnsureDocumentSet(IContext context, SharePointClient connection, string document_set_url, string document_set, string document_set_content_type, List<ITargetField> document_set_metadata_fields)
        {
            //
            // Create document set if it doesn't exist.
            // The client application must handle upload concurrency issues.
            // Trying to add existing folder/documentset returns success
            //
            if (!connection.DocumentFolderExists(document_set_url))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Creating DocumentSet: Url='{document_set_url}', ContentType='{document_set_content_type}'");
                //
                if (!FormatUploadTargetFields(context, document_set_metadata_fields, out List<MetadataField> formatted_fields, out string error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
                    return new ActionResult(StatusCodes.Error, error_message);
                }
                // A false return is reported with the set's URL, and UploadDocumentAsync then
                // stops before uploading.
                if (!connection.CreateDocumentSet(document_set_url, document_set_content_type, formatted_fields))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Could not create/verify the destination documentset: '{document_set_url}'");
                    return new ActionResult(StatusCodes.Error, $"Could not create/verify the destination documentset: '{document_set_url}'");
                }
                context.LogDebugMessage(LogLevel.Trace, "DocumentSet creation succeeded.");
            }
            return new ActionResult(StatusCodes.Success, null);
        }

        /// <summary>
        /// Succeeds at once when the folder exists. Otherwise it creates the folder only if
        /// create_missing_folders allows it.
        /// </summary>
        ActionResult EnsureDocumentFolder(IContext context, SharePointClient connection, string target_url, bool create_missing_folders)
        {
            //
            // Create folder if it doesn't exist.
            // The client application must handle upload concurrency issues.
            // Trying to add existing folder returns success
            //
            if (!connection.DocumentFolderExists(target_url))
            {
                // With folder creation turned off, a missing folder is an error.
                if (!create_missing_folders)
                {
                    context.LogDebugMessage(LogLevel.Error, $"SharePoint folder does not exist: '{target_url}'");
                    return new ActionResult(StatusCodes.Error, $"SharePoint folder does not exist: '{target_url}'");
                }
                context.LogDebugMessage(LogLevel.Trace, $"Creating folder '{target_url}'");
                //
                if (!connection.CreateFolders(target_url))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Could not create/verify the destination folder: '{target_url}'");
                    return new ActionResult(StatusCodes.Error, $"Could not create/verify the destination folder: '{target_url}'");
                }
                context.LogDebugMessage(LogLevel.Trace, "Folder creation succeeded.");
            }
            return new ActionResult(StatusCodes.Success, null);
        }

        /// <summary>
        /// Returns true when the workflow started or was skipped for lack of a name. It returns
        /// false with error_message set on any failure, including exceptions, so
        /// UploadDocumentAsync can collect the message.
        /// </summary>
        bool StartWorkflow(IContext context, SharePointClient connection, Workflow workflow, SPFile document_info, string content_type, out string error_message)
        {
            error_message = null;
            string name = string.Empty;
            try
            {
                // The name is optional in the field values. A missing or empty name makes the
                // workflow a no-op success.
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Name))
                    name = (string)workflow.FieldValues[WorkflowFields.Name];

                if (string.IsNullOrEmpty(name))
                {
                    context.LogDebugMessage(LogLevel.Debug, string.Format("Skipping workflow, no name was supplied"));
                    return true;
                }

                // The type defaults to List when absent, blank or unparseable. Only an unparseable
                // value logs a warning.
                WorkflowAssociationTypes type = WorkflowAssociationTypes.List; // default WorkflowAssociationTypes.List
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Type))
                {
                    string workflow_type = (string)workflow.FieldValues[WorkflowFields.Type];

                    if (!string.IsNullOrEmpty(workflow_type) && !EnumUtil.TryGetValue(workflow_type, out type))
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Unable to parse workflow type '{workflow_type}', defaulting to 'List'");
                        type = WorkflowAssociationTypes.List;
                    }
                }

                // Only the version text "2013", in any case, selects the 2013 start call. A
                // missing Version entry or any other text runs the 2010 call.
                bool execute_2010 = true;
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Version))
                    execute_2010 = !((string)workflow.FieldValues[WorkflowFields.Version]).NonNull().Equals("2013", StringComparison.CurrentCultureIgnoreCase);

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                if (workflow.InitiationParameters != null)
                {
                    foreach (var initiation_parameter in workflow.InitiationParameters)
                    {
                        string param_name = "";
                        if (initiation_parameter.FieldValues.ContainsKey(InitiationParameterFields.Name))
                            param_name = (string)initiation_parameter.FieldValues[InitiationParameterFields.Name];

                        object param_value = null;
                        if (initiation_parameter.FieldValues.ContainsKey(InitiationParameterFields.Value))
                            param_value = initiation_parameter.FieldValues[InitiationParameterFields.Value];

                        // Parameters with a blank name or null value are dropped. A repeated name
                        // makes Dictionary.Add throw, which the catch below reports as a failed
                        // start.
                        if (!string.IsNullOrWhiteSpace(param_name) && param_value != null)
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Adding workflow initiation parameter '{param_name}' = '{param_value}'");
                            parameters.Add(param_name, param_value);
                        }
                    }
                }

                // Passed by ref so the client can return failure details, which are put into
                // error_message.
                string detail = null;
                if (execute_2010)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Attempting start SP 2010 workflow: {name}");
                    if (!connection.StartSP2010Workflow(document_info, type, name, content_type, parameters, ref detail))
                    {
                        error_message = $"Start 2010 workflow '{name}' failed.\n\nError = {detail}";
                        return false;
                    }
                    return true;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Attempting start SP 2013 workflow: {name}");
                    if (!connection.StartSP2013Workflow(document_info, type, name, content_type, parameters, ref detail))
                    {
                        error_message = $"Start 2013 workflow '{name}' failed.\n\nError = {detail}";
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from casts or client calls become a failed start naming the workflow,
                // instead of escaping the upload loop.
                context.LogException(LogLevel.Error, ex);
                error_message = $"Start workflow '{name}' failed. Error = {ex.Message}";
                return false;
            }
        }

        /// <summary>
        /// Skips fields marked ignored. It stops at the first formatting exception and returns
        /// false with its message, leaving formatted_fields partly filled.
        /// </summary>
        bool FormatUploadTargetFields(IContext context, IEnumerable<ITargetField> upload_fields, out List<MetadataField> formatted_fields, out string error_message)
        {
            formatted_fields = new List<MetadataField>();
            foreach (var upload_field in upload_fields)
            {
                if (!upload_field.IsIgnored)
                {
                    try
                    {
                        string field_name = upload_field.Name;
                        if (field_name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Removes the document set prefix, e.g. "DocumentSet:Fields:Project"
                            // becomes "Project", so SharePoint gets the plain column name.
                            field_name = field_name.Replace(DOCUMENT_SET_FIELD_PREFIX, "");
                        }
                        string formatted_value = FormatUploadFieldValue(upload_field);
                        context.LogDebugMessage(LogLevel.Debug, $"Adding metadata field: Name='{field_name}'; FormattedValue='{formatted_value}'");
                        // The selected type is sent along with the formatted value.
                        formatted_fields.Add(new MetadataField(field_name, upload_field.SelectedType, formatted_value));
                    }
                    catch (Exception ex)
                    {
                        context.LogException(LogLevel.Error, ex);
                        error_message = ex.Message;
                        return false;
                    }
                }
            }
            // On success error_message is null.
            error_message = null;
            return true;
        }

        /// <summary>
        /// Formats an upload filed value according to its type.
        /// </summary>
        /// <param name="upload_field">The target field.</param>
        /// <returns>A string containing the updated upload field value</returns>
        static string FormatUploadFieldValue(ITargetField upload_field)
        {
            //
            string output = upload_field.Value;
            // Null or empty values are returned unchanged, so blank dates never reach the parser.
            if (string.IsNullOrEmpty(output))
            {
                return output;
            }
            //
            // Format Date and DateTime values into sortable date/time format
            if (upload_field.SelectedType == "Date" || upload_field.SelectedType == "Date & Time")
            {
                //
                // Try and parse date
                if (DateTime.TryParse(output, out DateTime date_value))
                {
                    // The "s" format gives the sortable pattern yyyy-MM-ddTHH:mm:ss, whatever
                    // culture was used to parse the input.
                    output = date_value.ToString("s");
                }
                else
                {
                    // FormatUploadTargetFields catches this. Through ParseWorkflowFields it
                    // instead reaches UploadDocumentAsync's general catch.
                    throw new Exception($"Unable to parse date value. Please ensure the date value is correctly formatted");
                }
            }
            return output;
        }

        /// <summary>
        /// Parse a "RunWorkflow" field value into multiple Workflows. This format is deprecated in honour of Workflow[n][Name,Type] fields.
        /// </summary>
        /// <param name="upload_field_value"></param>
        /// <returns></returns>
        static List<Workflow> ParseRunWorkflowFieldValue(string upload_field_value, IContextBase logger)
        {
            // E.g. "List::Approval || Review" gives two workflows: the first with Type "List" and
            // Name "Approval", the second with only Name "Review". Entries are separated by " || "
            // with spaces.
            List<Workflow> workflows = new List<Workflow>();
            //
            // Split workflows by column delimiter
            //
            var workflow_strings = upload_field_value.NonNull().Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
            // The position in the split list becomes the workflow's index, starting at 0.
            for (int index = 0; index < workflow_strings.Length; index++)
            {
                //
                // Create a workflow object per workflow entry
                //
                workflows.Add(new Workflow(index, logger));
                var workflow = workflow_strings[index];
                // At most two parts are taken, so "A::B::C" gives Type "A" and Name "B::C". Empty
                // parts are dropped, so "::Review" becomes a name-only entry.
                var workflow_values = workflow.Split(new string[] { "::" }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (workflow_values.Length == 1)
                {
                    // No type
                    workflows[index].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, workflow_values[0], workflow_values[0]);
                }
                if (workflow_values.Length > 1)
                {
                    // type defined
                    workflows[index].AddFieldValue(WorkflowFields.Type, RUN_WORKFLOW, workflow_values[0], workflow_values[0]);
                    workflows[index].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, workflow_values[1], workflow_values[1]);
                }
            }
            return workflows;
        }

        /// <summary>
        /// E.g. "Workflow[1]:Name", "Workflow[1]:Type" and "Workflow[2]:Name" form two groups. Each
        /// field's Keys queue is left holding its remaining segments for Workflow.Parse.
        /// </summary>
        static List<Workflow> ParseWorkflowFields(IEnumerable<ITargetField> upload_fields, IContextBase logger)
        {
            // Convert raw fields to FieldValue objects
            List<FieldValue> workflowFieldValues = new List<FieldValue>();
            foreach (var field in upload_fields)
            {
                workflowFieldValues.Add(new FieldValue
                {
                    FieldName = field.Name,
                    Keys = new Queue<string>(field.Name.Split(FIELD_NAME_DELIMITER)),
                    RawValue = field.Value,
                    Value = FormatUploadFieldValue(field)
                });
            }
            //
            List<IGrouping<string, FieldValue>> grouped_workflowFieldValues =
                workflowFieldValues.GroupBy(field =>
                {
                    // Dequeue changes the queue. ToList runs the grouping once, right here, so
                    // each field loses exactly its first segment. Grouping uses the exact segment
                    // text as the key.
                    return field.Keys.Dequeue();
                }).ToList();
            //
            List<Workflow> workflows = new List<Workflow>();
            foreach (var group in grouped_workflowFieldValues)
            {
                // The workflow index comes from the group key through
                // FieldValueUtility.NumberFromKey.
                int workFlow_index = FieldValueUtility.NumberFromKey(group.Key);
                workflows.Add(Workflow.Parse(workFlow_index, group.ToList(), logger));
            }
            return workflows;
        }

        /// <summary>
        /// Reads alternating entries separated by "||": a permission name, then its comma-separated
        /// users. E.g. "Read||u1,u2||Edit||u3" gives (Read: u1, u2) and (Edit: u3). A trailing
        /// entry without users is ignored.
        /// </summary>
        static IEnumerable<DocumentPermission> ExtractDocumentPermissionsFromString(string input_value)
        {
            var document_permissions = new List<DocumentPermission>();
            if (!string.IsNullOrWhiteSpace(input_value))
            {
                // Empty entries are removed before pairing, so "Read||||u1" pairs Read with u1.
                // Blank or null input gives an empty list.
                var permissions = input_value.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                int index = 0;
                for (int permission_index = 1; permission_index < permissions.Length; permission_index += 2)
                {
                    var users = permissions[permission_index].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    document_permissions.Add(new DocumentPermission(permissions[index], users));
                    index = index + 2;
                }
            }
            return document_permissions;
        }

        static string CompletePartialSharePointFolderUrl(IContext context, SharePointClient connection, string partial_folder_url)
        {
            //
            // If partial folder url is empty, use the SharePoint server url
            if (string.IsNullOrWhiteSpace(partial_folder_url))
            {
                context.LogDebugMessage(LogLevel.Trace, "Using SharePoint Server URL, partial folder URL is blank");
                return connection.SiteUrl;
            }
            //
            // Join partial folder name with SharePoint site URL if necessary
            if (!Regex.IsMatch(partial_folder_url, "^https?://", RegexOptions.IgnoreCase))
            {
                context.LogDebugMessage(LogLevel.Trace, "Completing partial SharePoint folder URL: " + partial_folder_url);
                return SPHelper.UrlJoin(connection.SiteUrl, partial_folder_url);
            }
            //
            // Partial folder URL is complete
            return partial_folder_url;
        }
    }
}
