/*
 * Uploads a scanned document, or a new revision of one, into a SharePoint document library, and
 * supplies the upload field definitions a user maps values into. GetBuiltinUploadFieldsAsync
 * declares the fixed fields. GetCustomUploadFieldsAsync reads content type columns from the server
 * and adds them as extra fields. UploadDocumentAsync runs in this order: it sorts the mapped
 * fields into routing, permission, workflow, document set and metadata groups, resolves the target
 * URL and library, ensures folders and document sets, uploads, then starts any requested
 * workflows. Settings, field formatting and workflow parsing are private helpers used only within
 * this flow, and every field is matched by the name constants below.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2013.Client.Model;
using PriraTor.Connectors.SharePoint2013.Client.Utility;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Library.Workflow;

namespace PriraTor.Connectors.SharePoint2013.Service.Actions
{
    /// <summary>
    /// Registers the upload action under the key "UploadDocument". The IUpload members below are
    /// called separately with their own settings and field sets, and no state is kept between calls
    /// apart from the connector.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocumentProvider : IUpload
    {
        #region Constants & Fields

        /// <summary>
        /// Names of the built-in upload fields. UploadDocumentAsync matches these exact strings in
        /// its switch, so renaming one breaks the routing of values that are already mapped.
        /// </summary>
        private const string FOLDER = "Folder";
        /// <summary>
        /// A value in this field overrides FOLDER when it comes later in the field order. It makes
        /// the upload a replacement of the document at that URL.
        /// </summary>
        private const string DOCUMENT_TO_REPLACE = "DocumentToReplace";
        /// <summary>
        /// When this field has a non-blank value, a document set with that name is created under
        /// the target folder and the document is placed inside it.
        /// </summary>
        private const string DOCUMENT_SET = "DocumentSet";
        private const string DOCUMENT_SET_CONTENT_TYPE = "Document Set Content Type";
        private const string CONTENT_TYPE = "ContentType";
        private const string TITLE = "Title";
        /// <summary>
        /// Matched with StartsWith rather than equality, so any field whose name begins with this
        /// text is parsed as a permission list.
        /// </summary>
        private const string DOCUMENT_ACL = "Document ACL";
        /// <summary>
        /// Older single-field workflow syntax, parsed by ParseRunWorkflowFieldValue. It is kept
        /// alongside the structured "Workflow[n]:..." fields, and workflows from both are added to
        /// the same list.
        /// </summary>
        private const string RUN_WORKFLOW = "RunWorkflow";
        /// <summary>
        /// Separates the parts of a structured field name, for example "Workflow[1]" and a property
        /// name. ParseWorkflowFields splits on it to group values into workflows.
        /// </summary>
        private const char FIELD_NAME_DELIMITER = ':';
        /// <summary>
        /// Prefix marking a custom field as document set metadata rather than document metadata.
        /// FormatUploadTargetFields strips it again before the value is sent to SharePoint.
        /// </summary>
        private const string DOCUMENT_SET_FIELD_PREFIX = "DocumentSet:Fields:";

        /// <summary>
        /// Used only to open a new SharePointClient connection per call. Each action method
        /// disposes its connection before returning.
        /// </summary>
        private readonly Connector _connector;

        #endregion

        #region Constructors

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Delegates to the nested Settings class, so the setting keys declared there and the ones
        /// read by Settings.Load stay in one place.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Declares the fixed upload fields. Every field is optional and text-typed except the
        /// initiation parameter value, which may take any SharePoint data type. Only one
        /// "Workflow[1]" template is added, and further workflows or parameters are entered by the
        /// user as arbitrary field names.
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings,
            IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
            // Lets users type SharePoint column names that are not listed. Such names fall through
            // to the default branch in UploadDocumentAsync and are sent as document metadata.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AddField(FOLDER, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(DOCUMENT_TO_REPLACE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(DOCUMENT_SET, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(DOCUMENT_SET_CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(TITLE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(DOCUMENT_ACL, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(RUN_WORKFLOW, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.None);
            // Produces names such as "Workflow[1]:" followed by the description of the Name
            // property. ParseWorkflowFields later splits these names back apart on the same
            // delimiter.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Name.GetDescription()), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Type.GetDescription()), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", WorkflowFields.Version.GetDescription()), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            // Three-part name: workflow, parameter index, then property. After grouping by
            // workflow, the remaining two keys are handed on to Workflow.Parse.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Name.GetDescription()), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Value.GetDescription()), "", false, ALL_FIELD_TYPES, "Text", 0, 0, ValueRequiredTypes.None);

            return new ActionResult();
        }

        /// <summary>
        /// Joins the parts with ':'. With no parts it returns an empty string.
        /// </summary>
        private static string BuildUploadFieldName(params string[] parts)
        {
            return String.Join(FIELD_NAME_DELIMITER.ToString(), parts);
        }

        /// <summary>
        /// Instance fields are initialised before any method runs, so they can be used in
        /// GetBuiltinUploadFieldsAsync even though they are declared after it.
        /// </summary>
        private readonly string[] ALL_FIELD_TYPES = SPHelper.AllDataTypes;
        private readonly string[] TEXT_FIELD_TYPES = new[] { "Text" };
        /// <summary>
        /// Columns never offered as custom fields, because the upload itself sets them or
        /// SharePoint maintains them. They are compared without regard to case.
        /// </summary>
        private readonly string[] RESERVED_COLUMNS = new[]
        {
            "ContentType", "SelectFilename", "FileLeafRef", "Title", "Created", "Modified", "Created By", "Modified By",
            "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId"
        };

        /// <summary>
        /// Adds one field for each usable column of the chosen content type, and one for each
        /// usable column of the chosen document set content type under the "DocumentSet:Fields:"
        /// prefix. Fields that already exist are left untouched, so user edits survive a
        /// repopulate. Connection failures keep their own status code, while any other exception is
        /// logged and returned as an error.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings,
            IFieldSet current_field_set,
            ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                using (var connection = _connector.CreateConnection(context, connection_settings))
                {
                    // Only static values entered at design time are available here, which is why
                    // both fields must be filled in before columns can be looked up.
                    var folder_url = current_field_set.Fields[FOLDER].Value;
                    var content_type = current_field_set.Fields[CONTENT_TYPE].Value;

                    if (string.IsNullOrWhiteSpace(folder_url) || string.IsNullOrWhiteSpace(content_type))
                    {
                        context.LogDebugMessage(LogLevel.Warning,
                            "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                        return new ActionResult(StatusCodes.Error,
                            "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                    }

                    // Content types are looked up on the folder's URL, so a relative folder path
                    // must first be made absolute against the site URL.
                    folder_url = CompletePartialSharePointFolderUrl(context, connection, folder_url);
                    var content_types = connection.GetContentTypes(folder_url);
                    // A name that is not found makes Find return null, which is handled next as an
                    // error.
                    var selected_content_type = content_types.Find(content_type);

                    if (selected_content_type == null)
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Could not find content type '{content_type}'.");
                        return new ActionResult(StatusCodes.Error, $"Could not find content type '{content_type}'.");
                    }

                    // Each column passes three filters in order: reserved name, hidden,
                    // unsupported type. Only columns that pass all three become fields.
                    foreach (var column in selected_content_type.Columns)
                    {
                        if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                        {
                            context.LogDebugMessage(LogLevel.Trace,
                                $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                            continue;
                        }

                        if (column.IsHidden)
                        {
                            context.LogDebugMessage(LogLevel.Trace,
                                $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                            continue;
                        }

                        if (column.IsUnsupportedType)
                        {
                            context.LogDebugMessage(LogLevel.Trace,
                                $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                            continue;
                        }

                        context.LogDebugMessage(LogLevel.Trace, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");

                        var selectable = new[] { column.PluginType };
                        var required = column.Required ? ValueRequiredTypes.None : ValueRequiredTypes.None;
                        
                        // Contains prevents a duplicate AddField when the same column is already
                        // present, for example after a second auto-populate.
                        if (!custom_fields.Contains(column.Name))
                        {
                            custom_fields.AddField(column.Name, column.DefaultValue, column.HasDefaultValue, selectable, column.PluginType, column.MaxLength, column.MaxLength, required);
                        }
                    }

                    // This field is optional. If no matching document set content type is found,
                    // the lookup yields null and the loop below is skipped.
                    var doc_set_content_type = current_field_set.Fields[DOCUMENT_SET_CONTENT_TYPE].Value;
                    var selected_doc_set_content_type = content_types.Find(doc_set_content_type);

                    // add any custom columns from the document set content type selected
                    if (selected_doc_set_content_type != null)
                    {
                        // Applies the same three filters as the document content type loop above.
                        foreach (var column in selected_doc_set_content_type.Columns)
                        {
                            if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                            {
                                context.LogDebugMessage(LogLevel.Trace,
                                    $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                                continue;
                            }

                            if (column.IsHidden)
                            {
                                context.LogDebugMessage(LogLevel.Trace,
                                    $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                                continue;
                            }

                            if (column.IsUnsupportedType)
                            {
                                context.LogDebugMessage(LogLevel.Trace,
                                    $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                                continue;
                            }

                            context.LogDebugMessage(LogLevel.Trace, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");

                            var selectable = new[] { column.PluginType };
                            var required = column.Required ? ValueRequiredTypes.None : ValueRequiredTypes.None;

                            // For example, a column named "Project" becomes
                            // "DocumentSet:Fields:Project". UploadDocumentAsync uses this prefix
                            // to send the value to the document set rather than to the document.
                            var field_name = $"{DOCUMENT_SET_FIELD_PREFIX}{column.Name}";
                            
                            if (!custom_fields.Contains(field_name))
                            {
                                custom_fields.AddField(field_name, column.DefaultValue, column.HasDefaultValue, selectable, column.PluginType, column.MaxLength, column.MaxLength, required);
                            }
                        }
                    }

                    return new ActionResult();
                }
            }
            catch (ConnectionException iex)
            {
                // Returns the status code carried by the connection exception instead of a generic
                // error.
                return new ActionResult(iex.StatusCode, iex.Message);
            }
            catch (Exception ex)
            {
                // The message is prefixed with the method name so the source of a general failure
                // can be seen in the result.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"GetCustomUploadFieldsAsync Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Performs the upload. It sorts the fields, resolves an absolute target URL and its
        /// library, decides whether the target is a folder or an existing document, and ensures
        /// folders and any document set. Unless BypassDocumentUpload is set, it then names, uploads
        /// and tags the document and runs workflows one by one. Success adds a "DOCID" reference.
        /// On failure it returns every collected error in one result, after an attempted delete of
        /// the uploaded document when perform_cleanup is false.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings,
            IFieldSet upload_field_set,
            string document_path, string index_file_path, IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token)
        {
            try
            {
                using (var connection = _connector.CreateConnection(context, connection_settings))
                {
                    // Load throws ArgumentException for an unrecognised naming conflict action.
                    // The general catch below turns that into an error result.
                    var settings = new Settings();
                    settings.Load(upload_settings);

                    string target_url = "";
                    string content_type = "";
                    string document_set = "";
                    string document_set_content_type = "";
                    bool is_document_set = false;
                    var document_permissions = new List<DocumentPermission>();
                    var custom_fields = new List<ITargetField>();
                    var document_set_fields = new List<ITargetField>();
                    var upload_method = DocumentUploadMethods.NewDocument;
                    var workflow_fields = new List<ITargetField>();
                    var workflows = new List<Workflow>();

                    // Fields with blank values are skipped entirely, so an empty Folder never
                    // clears a non-blank DocumentToReplace. The field order decides which routing
                    // value is applied last.
                    foreach (var field in upload_field_set.Fields.Where(field => !string.IsNullOrWhiteSpace(field.Value)))
                    {
                        switch (field.Name)
                        {
                            // Uploading into a folder. If a DocumentToReplace value is processed
                            // later, it overwrites both variables.
                            case FOLDER:
                                target_url = field.Value;
                                upload_method = DocumentUploadMethods.NewDocument;
                                break;

                            case DOCUMENT_TO_REPLACE:
                                target_url = field.Value;
                                upload_method = DocumentUploadMethods.ReplaceDocument;
                                break;

                            // is_document_set is set only by a non-blank name, so an empty value
                            // never creates a document set.
                            case DOCUMENT_SET:
                                document_set = field.Value;
                                is_document_set = true;
                                break;

                            case DOCUMENT_SET_CONTENT_TYPE:
                                document_set_content_type = field.Value;
                                break;

                            case CONTENT_TYPE:
                                content_type = field.Value;
                                break;
                            
                            // Several workflows may be listed in this one value. They are added
                            // ahead of the structured Workflow[n] workflows and therefore start
                            // first.
                            case RUN_WORKFLOW:
                                context.LogDebugMessage(LogLevel.Trace, "Parsing legacy workflow field");
                                workflows.AddRange(ParseRunWorkflowFieldValue(field.Value, context));
                                break;
                            
                            // The prefix checks run in this order: workflow, ACL, document set. A
                            // custom column whose name starts with "Workflow[" would be treated as
                            // a workflow field and not as metadata.
                            default:
                                
                                // Workflow fields
                                if (field.Name.StartsWith("Workflow[", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // These are collected here and parsed together after the loop,
                                    // because a workflow's properties arrive as separate fields.
                                    workflow_fields.Add(field);
                                }
                                
                                // Permission items
                                else if (field.Name.StartsWith(DOCUMENT_ACL))
                                {
                                    // Values from several ACL fields are combined into one
                                    // permission list for the upload.
                                    context.LogDebugMessage(LogLevel.Trace, $"Extracting permission items from field: {field.Name}");
                                    var items = ExtractDocumentPermissionsFromString(field.Value);
                                    document_permissions.AddRange(items);
                                }
                                
                                // Document Set fields
                                else if (field.Name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                                { 
                                    // These are applied only when a new document set is created,
                                    // inside EnsureDocumentSet.
                                    document_set_fields.Add(field);
                                }
                                
                                // custom fields
                                else
                                {
                                    // Any remaining mapped field becomes a metadata column of the
                                    // uploaded document, using the field name as the column name.
                                    custom_fields.Add(field);
                                }
                                
                                break;
                        }
                    }
                    
                    context.LogDebugMessage(LogLevel.Trace, "Parsing workflow upload fields");
                    // Structured workflows are appended after any legacy RunWorkflow entries,
                    // which sets the order in which they are started.
                    workflows.AddRange(ParseWorkflowFields(workflow_fields, context));

                    if (!Regex.IsMatch(target_url.ToLower(), @"^https?://"))
                    {
                        target_url = SPHelper.UrlJoin(connection.SiteUrl, target_url);
                    }

                    // new Uri throws on a malformed URL, and the general catch turns that into an
                    // error result.
                    var source_uri = new Uri(target_url);
                    // A null result means the URL is not inside any document library known to the
                    // connection.
                    var file_library = connection.DocumentLibraryFromURL(source_uri.AbsoluteUri);
                    
                    if (file_library == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Could not find a document library containing folder '{target_url}'");
                        return new ActionResult(StatusCodes.Error, $"Could not find a document library containing folder '{target_url}'");
                    }
                    
                    context.LogDebugMessage(LogLevel.Trace, $"Document library ID is '{file_library.Id}'");

                    string action_target_url;
                    bool target_is_valid_document_folder;
                    bool valid_document_exists;

                    // Three values decide the later steps. action_target_url is the folder that
                    // holds the document, target_is_valid_document_folder means target_url already
                    // names a document, and valid_document_exists records whether that document is
                    // present.
                    if (upload_method == DocumentUploadMethods.ReplaceDocument)
                    {
                        // Takes the parent of the document URL. For example
                        // ".../Docs/Sub/report.pdf" gives ".../Docs/Sub", which is the folder that
                        // must exist for the replacement.
                        action_target_url = target_url.Substring(0, target_url.LastIndexOf('/'));
                        target_is_valid_document_folder = true;
                        valid_document_exists = connection.TryGetDocumentInfo(file_library.Id, target_url, out _);
                    }
                    else
                    {
                        // A Folder value that actually points to an existing document is handled
                        // like a replacement target. upload_method stays NewDocument, and the
                        // document keeps its existing name.
                        if (connection.TryGetDocumentInfo(file_library.Id, target_url, out _))
                        {
                            action_target_url = target_url.Substring(0, target_url.LastIndexOf('/'));
                            target_is_valid_document_folder = true;
                            valid_document_exists = true;
                        }
                        else
                        {
                            // The target is treated as a folder. The file name is appended further
                            // down, after any document set has been added to the path.
                            action_target_url = target_url;
                            target_is_valid_document_folder = false;
                            valid_document_exists = false;
                        }
                    }

                    // Folders and document sets are only ensured when the target is not an
                    // existing document. The containing folder in action_target_url is the path
                    // that gets ensured here.
                    if (!(target_is_valid_document_folder && valid_document_exists))
                    {
                        // Runs for a new folder upload and for a replacement whose document does
                        // not exist yet. In both cases the containing folder is created if it is
                        // missing and CreateMissingFolders allows it.
                        var folder_ensure_result = EnsureDocumentFolder(context, connection, action_target_url, settings.CreateMissingFolders);
                        if (folder_ensure_result.Status == StatusCodes.Success)
                        {
                            // In bypass mode no document is uploaded, so the folder URL is
                            // returned as the reference instead.
                            if (settings.BypassDocumentUpload)
                            {
                                document_references.Add("DOCFOLDERID", "Document Folder URL", target_url,
                                    target_url, target_url, DocumentReferenceTypes.DocumentUri);
                            }
                        }
                        else
                        {
                            return folder_ensure_result;
                        }

                        // A document set is only created when uploading into a folder. When
                        // target_url names a document, the document set value is ignored.
                        if (is_document_set && !target_is_valid_document_folder)
                        {
                            // The document set becomes a subfolder of the target folder. The file
                            // name is later joined onto this path, so the document lands inside
                            // the set.
                            action_target_url = SPHelper.UrlJoin(action_target_url, document_set);
                            var document_set_ensure_result = EnsureDocumentSet(context, connection, action_target_url, document_set, document_set_content_type, document_set_fields);
                            if (document_set_ensure_result.Status == StatusCodes.Success)
                            {
                                if (settings.BypassDocumentUpload)
                                {
                                    document_references.Add("DOCSETID", "Document Set URL", action_target_url,
                                        action_target_url, action_target_url, DocumentReferenceTypes.DocumentUri);
                                }
                            }
                            else
                            {
                                return document_set_ensure_result;
                            }
                        }
                    }

                    // In bypass mode the action ends after the folder and document set steps and
                    // returns Success without uploading anything.
                    if (!settings.BypassDocumentUpload)
                    {
                        // Set document name
                        if (!target_is_valid_document_folder)
                        {
                            // In this branch action_target_url is a folder or document set, so the
                            // scanned file's own name becomes the document name inside it.
                            var document_name = Path.GetFileName(document_path);

                            // The name is checked before any server call. An invalid name returns
                            // an error, and no document is created.
                            if (!SPHelper.IsDocumentNameValid(document_name))
                            {
                                context.LogDebugMessage(LogLevel.Error,
                                    @"Unable to upload document. The name must not include characters: # % & * : < > ? \ / { | } ~");
                                return new ActionResult(StatusCodes.Error,
                                    @"Unable to upload document. The name must not include characters: # % & * : < > ? \ / { | } ~");
                            }

                            // For example, folder ".../Docs/Sub" and file "scan.pdf" give
                            // ".../Docs/Sub/scan.pdf".
                            target_url = SPHelper.UrlJoin(action_target_url, document_name);
                            context.LogDebugMessage(LogLevel.Trace, $"Using document url '{target_url}'");
                        }

                        // Abort on naming conflicts (if configured)
                        if (settings.NamingConflictAction == NamingConflictActions.AbortUpload)
                        {
                            // With NewVersion, nothing is checked here, and a name clash is passed
                            // on to UploadDocument as a new version of the existing document.
                            if (connection.TryGetDocumentInfo(file_library.Id, target_url, out _))
                            {
                                context.LogDebugMessage(LogLevel.Warning,
                                    $"Cannot upload to {target_url}, a document already exists with the same name");
                                return new ActionResult(StatusCodes.Error, $"Cannot upload to {target_url}, a document already exists with the same name");
                            }
                        }

                        // Format field values
                        if (!FormatUploadTargetFields(context, custom_fields, out var metadata_fields,
                            out var error_message))
                        {
                            context.LogDebugMessage(LogLevel.Error,
                                "Unable to format upload fields. Exiting upload");
                            return new ActionResult(StatusCodes.Error, error_message);
                        }

                        // Collects the upload error and the first workflow error, plus a delete
                        // error if the later delete fails, so all of them are returned together.
                        var errors = new List<string>();

                        // Upload
                        var status = connection.UploadDocument(document_path, target_url, content_type,
                            "", metadata_fields, document_permissions, upload_method,
                            out var document_info, out var perform_cleanup, out var error);

                        // process any workflows after upload
                        if (status)
                        {
                            // Workflows start in list order and stop at the first failure. Later
                            // workflows are not attempted, and the document counts as failed.
                            for (int i = 0; status && i < workflows.Count; i++)
                            {
                                status = StartWorkflow(context, connection, workflows[i], document_info,
                                    content_type, out error_message);

                                if (!status)
                                {
                                    errors.Add(error_message);
                                }
                            }
                        }
                        else
                        {
                            // The upload failed, so no workflows are started.
                            errors.Add(error);
                        }

                        // All ok
                        if (status)
                        {
                            // The reference uses the URL reported back by the upload, which may
                            // differ from target_url.
                            document_references.Add("DOCID", "Document URL", document_info.Url,
                                document_info.Url, document_info.Url, DocumentReferenceTypes.DocumentUri);
                            return new ActionResult(StatusCodes.Success);
                        }

                        // When perform_cleanup is false, a delete of target_url is attempted. The
                        // delete error is added only if that delete fails.
                        if (!perform_cleanup && !connection.DeleteDocument(target_url, out var delete_error))
                        {
                            // Delete failed, add error to other errors
                            errors.Add(delete_error);
                        }

                        // Return the combined errors
                        return new ActionResult(StatusCodes.Error, errors);
                    }
                    
                    // Reached only when BypassDocumentUpload is set, after folder and document set
                    // creation have succeeded.
                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch (ConnectionException iex)
            {
                // Returns the status code carried by the connection exception instead of a generic
                // error.
                return new ActionResult(iex.StatusCode, iex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"UploadDocumentAsync Ex: {ex.Message}");
            }
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Parsed from the display strings in Settings by NamingConflictActionFromName.
        /// </summary>
        private enum NamingConflictActions
        {
            NewVersion,
            AbortUpload
        }

        /// <summary>
        /// Declares and reads the three per-action upload settings. SettingDefinitions registers
        /// the keys, and Load reads them back into typed properties for each upload.
        /// </summary>
        private class Settings
        {
            private const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";
            private const string NAMING_CONFLICT_ACTION = "NamingConflictAction";
            private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
            private const string NAMING_CONFLICT_ACTION_NEW_VERSION = "New Version";
            private const string NAMING_CONFLICT_ACTION_ABORT_UPLOAD = "Abort Upload";

            private static readonly string[] NAMING_CONFLICT_ACTIONS = new[]
            {
                NAMING_CONFLICT_ACTION_NEW_VERSION,
                NAMING_CONFLICT_ACTION_ABORT_UPLOAD,
            };

            public bool CreateMissingFolders { get; private set; }
            public NamingConflictActions NamingConflictAction { get; private set; }
            public bool BypassDocumentUpload { get; private set; }

            public void Load(ISettings action_settings)
            {
                CreateMissingFolders = action_settings[CREATE_MISSING_FOLDERS].Checked;
                // Any text other than the two listed display strings makes the parse throw.
                NamingConflictAction = NamingConflictActionFromName(action_settings[NAMING_CONFLICT_ACTION].Value);
                BypassDocumentUpload = action_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
            }

            /// <summary>
            /// Always returns true after registering the settings. Its defaults are: create folders
            /// on, NewVersion on naming conflicts, bypass off.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddCheckBoxSetting(
                    key: CREATE_MISSING_FOLDERS,
                    prompt: "Create Missing Folders",
                    tooltip: "Uncheck this option to prevent upload from creating missing sub folders",
                    checked_value: "true",
                    unchecked_value: "false",
                    is_check_state: true);
                
                // The list items are the exact strings matched in NamingConflictActionFromName, so
                // the two must change together.
                upload_settings.AddListSetting(
                    key: NAMING_CONFLICT_ACTION,
                    prompt: "Naming Conflict Action",
                    tooltip: $"Select the action to use for document naming conflicts. Use {NAMING_CONFLICT_ACTION_NEW_VERSION} to upload a new version to the existing document, or {NAMING_CONFLICT_ACTION_ABORT_UPLOAD} to abort the upload and show an error",
                    default_value: NAMING_CONFLICT_ACTION_NEW_VERSION,
                    list_items: NAMING_CONFLICT_ACTIONS);
                
                // When checked, only folders and the document set, with its metadata, are created
                // and referenced, and the document file is not sent.
                upload_settings.AddCheckBoxSetting(
                    key: BYPASS_DOCUMENT_UPLOAD,
                    prompt: "Bypass Document Upload",
                    tooltip: "Check this option to only upload Document Set Metadata only",
                    checked_value: "true",
                    unchecked_value: "false",
                    is_check_state: false);

                return true;
            }

            /// <summary>
            /// The match is exact and case-sensitive. For example "Abort Upload" gives AbortUpload,
            /// while "abort upload" throws.
            /// </summary>
            private static NamingConflictActions NamingConflictActionFromName(string naming_conflict_action)
            {
                switch (naming_conflict_action)
                {
                    case NAMING_CONFLICT_ACTION_ABORT_UPLOAD:
                        return NamingConflictActions.AbortUpload;
                    case NAMING_CONFLICT_ACTION_NEW_VERSION:
                        return NamingConflictActions.NewVersion;
                    default:
                        throw new ArgumentException($"Naming conflict action name '{naming_conflict_action}' is not valid");
                }
            }
        }

        /// <summary>
        /// Creates the document set with its formatted metadata only when no folder exists at
        /// document_set_url. An existing set is reused as is, and its metadata is not updated.
        /// Formatting errors and creation failures come back as error results.
        /// </summary>
        private ActionResult EnsureDocumentSet(IContext context, SharePointClient connection,
            string document_set_url,
            string document_set, string document_set_content_type,
            List<ITargetField> document_set_metadata_fields)
        {
            // The document set is checked with the same folder test used for ordinary folders.
            if (!connection.DocumentFolderExists(document_set_url))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Creating DocumentSet: Url='{document_set_url}', ContentType='{document_set_content_type}'");

                // The document set fields are formatted here and passed on to
                // CreateDocumentSet as its metadata.
                if (!FormatUploadTargetFields(context, document_set_metadata_fields, out var formatted_fields, out var error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
                    return new ActionResult(StatusCodes.Error, error_message);
                }
                
                // A false return gives an error result. The caller then returns it at once, and
                // nothing is uploaded.
                if (!connection.CreateDocumentSet(document_set_url, document_set_content_type, formatted_fields))
                {
                    context.LogDebugMessage(LogLevel.Error,
                        $"Could not create/verify the destination documentset: '{document_set_url}'");
                    return new ActionResult(StatusCodes.Error, $"Could not create/verify the destination documentset: '{document_set_url}'");
                }

                context.LogDebugMessage(LogLevel.Trace, $"DocumentSet creation succeeded.");
            }

            return new ActionResult(StatusCodes.Success);
        }
        
        /// <summary>
        /// Succeeds at once if the folder exists. Otherwise it fails when creation is disabled, or
        /// calls CreateFolders to build the missing path.
        /// </summary>
        private ActionResult EnsureDocumentFolder(IContext context, SharePointClient connection, string target_url,
            bool create_missing_folders)
        {
            // Create destination folder if it doesn't exist
            if (!connection.DocumentFolderExists(target_url))
            {
                // This is the CreateMissingFolders setting. When it is off, a missing folder stops
                // the upload.
                if (!create_missing_folders)
                {
                    context.LogDebugMessage(LogLevel.Error, $"SharePoint folder does not exist: '{target_url}'");
                    return new ActionResult(StatusCodes.Error, $"SharePoint folder does not exist: '{target_url}'");
                }

                context.LogDebugMessage(LogLevel.Trace, $"Creating folder '{target_url}'");
                // The whole path goes to CreateFolders, so several missing levels can be created
                // in one call.
                if (!connection.CreateFolders(target_url))
                {
                    context.LogDebugMessage(LogLevel.Error,
                        $"Could not create/verify the destination folder: '{target_url}'");
                    return new ActionResult(StatusCodes.Error, $"Could not create/verify the destination folder: '{target_url}'");
                }

                context.LogDebugMessage(LogLevel.Trace, $"Folder creation succeeded.");
            }

            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// Starts one workflow on the uploaded document. It returns true when the workflow started
        /// or had no name to start. It returns false with error_message set for a failed start or
        /// any exception.
        /// </summary>
        private bool StartWorkflow(IContext context, SharePointClient connection, Workflow workflow, SPFile document_info, string content_type, out string error_message)
        {
            string workflow_name = "";
            error_message = null;

            try
            {
                // FieldValues may lack a key entirely, so each property is read only after a
                // ContainsKey check.
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Name))
                {
                    workflow_name = (string) workflow.FieldValues[WorkflowFields.Name];
                }

                // A workflow without a name counts as success, so an empty template entry does not
                // fail the upload.
                if (string.IsNullOrEmpty(workflow_name))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Skipping workflow, no name was supplied");
                    return true;
                }

                // Parse the type, default to List.
                WorkflowAssociationTypes association_type = WorkflowAssociationTypes.List;
                bool version_2010 = true;

                // The type is optional. A missing or empty value keeps List, and an unparsable
                // value logs a warning and also falls back to List.
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Type))
                {
                    var type_name = (string)workflow.FieldValues[WorkflowFields.Type];

                    if (!string.IsNullOrEmpty(type_name))
                    {
                        if (!type_name.TryGetValue(out association_type))
                        {
                            context.LogDebugMessage(LogLevel.Warning, $"Unable to parse workflow type '{type_name}', defaulting to 'List'");
                            association_type = WorkflowAssociationTypes.List;
                        }
                    }
                }

                // Check Workflow 2010 header
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Version))
                {
                    // Only the text "2013", compared without regard to case, selects the 2013
                    // engine. Any other value, including an empty one, starts a 2010 workflow.
                    version_2010 = !string.Equals(((string) workflow.FieldValues[WorkflowFields.Version]).NonNull(), "2013", StringComparison.CurrentCultureIgnoreCase);
                }

                // Start workflow
                var parameters = new Dictionary<string, object>();

                // Collects initiation parameters into a name-to-value dictionary for the start
                // call.
                if (workflow.InitiationParameters != null)
                {
                    foreach (var parameter in workflow.InitiationParameters)
                    {
                        var parameter_name = "";
                        object parameter_value = null;

                        if (parameter.FieldValues.ContainsKey(InitiationParameterFields.Name))
                        {
                            parameter_name = (string) parameter.FieldValues[InitiationParameterFields.Name];
                        }
                        if (parameter.FieldValues.ContainsKey(InitiationParameterFields.Value))
                        {
                            parameter_value = parameter.FieldValues[InitiationParameterFields.Value];
                        }
                        // A parameter is skipped when its name is blank or its value is null.
                        if (!string.IsNullOrWhiteSpace(parameter_name) && parameter_value != null)
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Adding workflow initiation parameter '{parameter_name}' = '{parameter_value}'");
                            // Dictionary.Add throws on a repeated parameter name. The catch below
                            // reports that as a failed start.
                            parameters.Add(parameter_name, parameter_value);
                        }
                    }
                }

                // Execute workflow.
                if (version_2010)
                {
                    // 2010 and 2013 workflows are started through different client calls. Both get
                    // the same association type, name, content type and parameters.
                    context.LogDebugMessage(LogLevel.Trace, $"Attempting start SP 2010 workflow: {workflow_name}");

                    if (!connection.StartSP2010Workflow(document_info, association_type, workflow_name, content_type, parameters, out var error))
                    {
                        error_message = $"Start 2010 workflow '{workflow_name}' failed.\n\nError = {error}";
                        return false;
                    }
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Attempting start SP 2013 workflow: {workflow_name}");

                    // The 2013 path mirrors the 2010 one and differs only in the client call and
                    // the error text.
                    if (!connection.StartSP2013Workflow(document_info, association_type, workflow_name, content_type, parameters, out var error))
                    {
                        error_message = $"Start 2013 workflow '{workflow_name}' failed.\n\nError = {error}";
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // workflow_name stays empty if the exception was thrown before the name was read.
                context.LogException(LogLevel.Error, ex);
                error_message = $"Start workflow '{workflow_name}' failed. Error = {ex.Message}";
                return false;
            }
        }

        /// <summary>
        /// Turns target fields into MetadataField entries. It skips ignored fields, strips the
        /// document set prefix and normalises dates. It stops at the first field that fails and
        /// returns false with that message, leaving formatted_fields only partly filled.
        /// </summary>
        private bool FormatUploadTargetFields(IContext context, IEnumerable<ITargetField> upload_fields,
            out List<MetadataField> formatted_fields, out string error_message)
        {
            // The list is assigned before the loop, so callers get an empty list even when there
            // are no fields.
            formatted_fields = new List<MetadataField>();

            foreach (var field in upload_fields)
            {
                // Fields marked as ignored are not sent to SharePoint at all.
                if (field.IsIgnored) continue;
                
                try
                {
                    var field_name = field.Name;
                
                    // For example "DocumentSet:Fields:Project" is sent as the column "Project".
                    if (field_name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                    {
                        field_name = field_name.Replace(DOCUMENT_SET_FIELD_PREFIX, "");
                    }

                    // This can throw for an unparsable date, and the catch below turns that into a
                    // false return.
                    var formatted_value = FormatUploadFieldValue(field);
                    context.LogDebugMessage(LogLevel.Trace, $"Adding metadata field: Name='{field_name}'; FormattedValue='{formatted_value}'");

                    formatted_fields.Add(new MetadataField(field_name, field.SelectedType, formatted_value));
                }
                catch (Exception ex)
                {
                    // Any single field error aborts formatting of all fields.
                    context.LogException(LogLevel.Error, ex);
                    error_message = ex.Message;
                    return false;
                }
            }

            error_message = null;
            return true;
        }

        /// <summary>
        /// Returns the value unchanged unless the selected type is "Date" or "Date &amp; Time".
        /// Those values are reformatted, and an unparsable date throws.
        /// </summary>
        private static string FormatUploadFieldValue(ITargetField upload_field)
        {
            var field_value = upload_field.Value;

            if (!string.IsNullOrEmpty(field_value))
            {
                // Only these two type names are converted. Empty or null values are returned as
                // they are, without parsing.
                if (upload_field.SelectedType == "Date" || upload_field.SelectedType == "Date & Time")
                {
                    if (DateTime.TryParse(field_value, out var date_val))
                    {
                        // DateTime.TryParse uses the current culture. The "s" format writes the
                        // sortable yyyy-MM-ddTHH:mm:ss pattern with no time zone.
                        field_value = date_val.ToString("s");
                    }
                    else
                    {
                        // The exception message is what appears in the upload error result.
                        throw new Exception("Unable to parse date value. Please ensure the date value is correctly formatted");
                    }
                }
            }

            return field_value;
        }

        /// <summary>
        /// Parses the legacy RunWorkflow value. Entries are separated by " || ", with the spaces,
        /// and each entry is either a name or a type and a name joined by "::". Workflows are
        /// numbered from 0 in the order written.
        /// </summary>
        private static List<Workflow> ParseRunWorkflowFieldValue(string upload_field_value, IContextBase logger)
        {
            var workflows = new List<Workflow>();

            // The workflow items are delimited by || double pipe
            var items = upload_field_value.NonNull().Split(new[] { " || " }, StringSplitOptions.RemoveEmptyEntries);

            // For example "List::Approval || Review" gives two workflows. Workflow 0 has type List
            // and name Approval, and workflow 1 has only the name Review.
            for (int i = 0; i < items.Length; i++)
            {
                // The workflow is added first, so workflows[i] below refers to it.
                workflows.Add(new Workflow(i, logger));

                // The item type and workflow name are delimited by ::
                var item_parts = items[i].Split(new[] { "::" }, 2, StringSplitOptions.RemoveEmptyEntries);

                // item name, no item type
                if (item_parts.Length == 1)
                {
                    // Because empty parts are removed, "::Approval" also ends up here, with
                    // Approval as the name and no type.
                    workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, item_parts[0], item_parts[0]);
                }

                // item has type and name
                if (item_parts.Length > 1)
                {
                    // Split is limited to two parts, so a name that itself contains "::" stays
                    // whole in item_parts[1].
                    workflows[i].AddFieldValue(WorkflowFields.Type, RUN_WORKFLOW, item_parts[0], item_parts[0]);
                    workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, item_parts[1], item_parts[1]);
                }
            }

            return workflows;
        }

        /// <summary>
        /// Groups structured workflow fields by their first name segment, for example
        /// "Workflow[1]". It then builds one Workflow per group from the remaining segments.
        /// </summary>
        private static List<Workflow> ParseWorkflowFields(IEnumerable<ITargetField> upload_fields, IContextBase logger)
        {
            // flatten workflow and initiation parameter definitions.
            var formatted_values = new List<FieldValue>();

            // Each field keeps its raw value and its formatted value. Its name is split on ':'
            // into a queue that is consumed one segment at a time.
            foreach (var upload_field in upload_fields)
            {
                // For "Workflow[1]:Initiation Parameter[1]:" plus a property, the queue holds
                // three keys. One is dequeued here for grouping, and the other two are left for
                // Workflow.Parse.
                formatted_values.Add(new FieldValue
                {
                    FieldName = upload_field.Name,
                    Keys = new Queue<string>(upload_field.Name.Split(FIELD_NAME_DELIMITER)),
                    RawValue = upload_field.Value,
                    Value = FormatUploadFieldValue(upload_field)
                });
            }

            // group workflow fields together
            var field_groups = formatted_values.GroupBy(field =>
            {
                // The key selector removes the first segment from each field's queue. ToList makes
                // this happen exactly once per field, before Workflow.Parse reads the rest.
                return field.Keys.Dequeue();
            }).ToList();

            var workflows = new List<Workflow>();

            foreach (var field_group in field_groups)
            {
                // The id comes from the group key text through FieldValueUtility.NumberFromKey.
                var id = FieldValueUtility.NumberFromKey(field_group.Key);

                // Groups are handled in the order their first field appeared, and that order
                // decides which workflow starts first.
                workflows.Add(Workflow.Parse(id, field_group.ToList(), logger));
            }

            return workflows;
        }

        /// <summary>
        /// Reads a permission list in which principals and permission lists alternate, separated by
        /// "||". Each permission list is itself comma-separated. A blank input gives an empty list.
        /// </summary>
        private static IEnumerable<DocumentPermission> ExtractDocumentPermissionsFromString(string input_value)
        {
            var document_permissions = new List<DocumentPermission>();

            if (!string.IsNullOrWhiteSpace(input_value))
            {
                // For example "GroupA||Read,Contribute||GroupB||Read" splits into four items,
                // which make two permissions.
                var raw_permissions = input_value.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                int principal_index = 0;

                // i walks the permission items at odd positions, and principal_index walks the
                // principals at even positions. A trailing principal with no permissions, as in an
                // odd item count, is dropped.
                for (int i = 1; i < raw_permissions.Length; i += 2)
                {
                    var permission_parts = raw_permissions[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Empty segments were removed by the splits, so "Read,,Write" gives two
                    // permission names.
                    document_permissions.Add(new DocumentPermission(raw_permissions[principal_index], permission_parts));
                    principal_index += 2;
                }
            }

            return document_permissions;
        }

        /// <summary>
        /// Makes a folder URL absolute. A blank value gives the site URL, an http or https URL is
        /// returned as is, and any other value is joined onto the site URL.
        /// </summary>
        private static string CompletePartialSharePointFolderUrl(IContext context, SharePointClient connection,
            string partial_folder_url)
        {
            if (string.IsNullOrWhiteSpace(partial_folder_url))
            {
                context.LogDebugMessage(LogLevel.Trace, "Using SharePoint Server URL, partial folder URL is blank");
                return connection.SiteUrl;
            }

            if (!Regex.IsMatch(partial_folder_url, @"^https?://", RegexOptions.IgnoreCase))
            {
                context.LogDebugMessage(LogLevel.Trace, "Completing partial SharePoint folder URL: " + partial_folder_url);
                return SPHelper.UrlJoin(connection.SiteUrl, partial_folder_url);
            }

            return partial_folder_url;
        }

        #endregion
    }
}
