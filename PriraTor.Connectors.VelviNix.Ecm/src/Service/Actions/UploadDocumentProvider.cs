/*
 * Turns one uploaded file and its mapped field values into a new ECM document or a new revision of
 * an existing one, then creates any follow-up tasks. GetBuiltinUploadFieldsAsync and
 * GetCustomUploadFieldsAsync fill the field lists a user maps values onto. UploadDocumentAsync
 * reads the Settings, opens a pooled connection through the connector, and hands the mapped fields
 * to UploadFieldsParser. The parser turns them into a CreateDocInfo, an optional parent
 * DocumentLink and a task list. If a parent link was produced, the upload becomes a revision;
 * otherwise a new document is created, and in both cases document references are recorded before
 * tasks run.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Utils;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using CreateTaskOptions = PriraTor.Connectors.VelviNix.Ecm.Library.Models.CreateTaskOptions;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    /// <summary>
    /// Implements IUpload: the two field-list methods describe what can be mapped, and
    /// UploadDocumentAsync consumes the values mapped onto those same names.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a document.")]
    class UploadDocumentProvider : IUpload
    {
        /// <summary>
        /// Each public method opens its own pooled connection from this connector and disposes it
        /// in a finally block before returning.
        /// </summary>
        private readonly CmisConnector _connector;

        public UploadDocumentProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        // Field name standard constants...
        const string FIELD_NAME_PRECIS = "Precis";
        /// <summary>
        /// These names are matched exactly and case-sensitively by the switch in
        /// UploadFieldsParser.Parse; Document Indexes and Create Task are also matched by prefix
        /// there, so names such as "Create Task 2" work too.
        /// </summary>
        const string FIELD_NAME_CLASS_NAME = "Class Name";
        const string FIELD_NAME_DOCUMENT_INDEXES = "Document Indexes";
        const string FIELD_NAME_DOCDATE = "Document Date";
        const string FIELD_NAME_AUTHOR = "Author";
        const string FIELD_NAME_CREATE_TASK = "Create Task";
        const string FIELD_NAME_LOCK_DOCUMENT = "Lock Document";
        const string FIELD_NAME_DOCUMENT = "Document";
        const string FIELD_NAME_DOCUMENT_SET = "Document Set";
        const string FIELD_NAME_NOTE_TITLE = "Note Title";
        const string FIELD_NAME_NOTE_TEXT = "Note Text";
        const string FIELD_NAME_PARENT_COMPOUND_DOC = "Parent Compound Document";
        const string FIELD_NAME_PARENT_COMPOUND_DOC_SET = "Parent Compound Document Set";

        // Field type constants...
        const string FIELD_TYPE_STRING = "String";
        /// <summary>
        /// The same type strings label field definitions and drive the switch on a field's
        /// SelectedType when parsing values.
        /// </summary>
        const string FIELD_TYPE_DATE = "Date";
        const string FIELD_TYPE_NUMBER = "Number";
        const string FIELD_TYPE_BOOLEAN = "Boolean";
        const string FIELD_TYPE_CUSTOM = "Custom";
        // — Field type groups...
        readonly string[] UPLOAD_FIELD_TYPES = { FIELD_TYPE_STRING, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CUSTOM };
        /// <summary>
        /// The single-element arrays pin each built-in field to one type, while UPLOAD_FIELD_TYPES
        /// lets custom fields take any of the five types.
        /// </summary>
        readonly string[] STRING_FIELD_TYPES = { FIELD_TYPE_STRING };
        readonly string[] DATE_FIELD_TYPES = { FIELD_TYPE_DATE };
        readonly string[] BOOLEAN_FIELD_TYPES = { FIELD_TYPE_BOOLEAN };

        #region [class: Settings]
        // ////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Load Settings from Upload Provider. 
        // Logic: load all setting parameters as properties
        // Define: AddSettingDefinitions method to initialize Upload Provider settings
        // ////////////////////////////////////////////////////////////////////////////////////////////////////////
        class Settings
        {
            /// <summary>
            /// Each setting is registered and read back under its key constant, so the key, not the
            /// label, ties AddSettingDefinitions to Load.
            /// </summary>
            const string ATTACH_FILE_TO_DOCUMENT = "AttachFileToDocument";
            public bool AttachFileToDocument { get; set; }

            const string UPLOAD_CHUNK_SIZE = "UploadChunkSize";
            public int UploadChunkSize { get; set; }
            /// <summary>
            /// These labels are the list choices shown to the user; Load passes the chosen label to
            /// Converters to get the integer passed to the upload calls.
            /// </summary>
            static readonly string[] UPLOAD_CHUNK_SIZES = { "256 KB", "512 KB", "1 MB", "2 MB" };

            /// <summary>
            /// Returns true unconditionally once both settings are registered.
            /// </summary>
            public static bool AddSettingDefinitions(ISettings upload_settings)
            {
                upload_settings.AddCheckBoxSetting(
                    ATTACH_FILE_TO_DOCUMENT,
                    "Attach File To Document",
                    "Uncheck this option to create a new document in ECM without attaching the upload file.",
                    "true",  // true value...
                    "false", // false value...
                    @checked: true);

                upload_settings.AddListSetting(
                    UPLOAD_CHUNK_SIZE,
                    "Upload Chunk Size", 
                    "The upload chunk size to use when uploading files to ECM using the CMIS connector.",
                    "512 KB",
                    items: UPLOAD_CHUNK_SIZES);
                
                return true;
            }

            /// <summary>
            /// Load must run before either property is read; until then AttachFileToDocument is
            /// false and UploadChunkSize is 0.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                AttachFileToDocument = action_settings[ATTACH_FILE_TO_DOCUMENT].Checked;
                // AttachFileToDocument only affects CreateDocument, since UploadRevision is not
                // passed it; the chunk size is used by both.
                UploadChunkSize = Converters.GetUploadChunkSizeFromParameters(action_settings[UPLOAD_CHUNK_SIZE].Value);
            }
        }
        #endregion

        #region [interface: IActionProvider]

        // Define Upload Action Settings
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.AddSettingDefinitions(upload_settings);
        }
        #endregion

        #region [interface: IUpload]

        /// <summary>
        /// Get builtin fields from ECM...
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // We are using hard-coded fields from the CMIS specification that we force to be of a particular type...
            upload_field_set.AvailableFieldTypes = UPLOAD_FIELD_TYPES;
            // Arbitrary names let users add custom fields or extra prefixed fields such as
            // "Document Indexes 2", which the parser routes by prefix rather than exact match.
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // Only Class Name and Document Indexes are marked Required; every other built-in is
            // optional and skipped by the parser when its value is empty.
            upload_field_set.AddField(FIELD_NAME_PRECIS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_CLASS_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Required);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_INDEXES, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required);
            upload_field_set.AddField(FIELD_NAME_DOCDATE, "", false, DATE_FIELD_TYPES, FIELD_TYPE_DATE, 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.None);
            
            // Create Task takes a string that Utilities.GetCreateTaskOptionsFromString turns into
            // zero or more task options.
            upload_field_set.AddField(FIELD_NAME_CREATE_TASK, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_LOCK_DOCUMENT, "", false, BOOLEAN_FIELD_TYPES, FIELD_TYPE_BOOLEAN, 255, 255, ValueRequiredTypes.None);
            
            // Document and Document Set select an existing document to revise; setting either one
            // switches the upload from CreateDocument to UploadRevision.
            upload_field_set.AddField(FIELD_NAME_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.None);
            // Note Title and Note Text accept several values separated by "||", paired by position
            // into notes.
            upload_field_set.AddField(FIELD_NAME_NOTE_TITLE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_NOTE_TEXT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);

            // The method has no await, so it runs synchronously and returns an already completed
            // task.
            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// Retrieve custom ECM fields...
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            // Stays null if CreateConnection throws before assigning it, which is why the finally
            // block uses a null-conditional dispose.
            IPooledConnection pooled_connection = null;
            try
            {
                // Create TO ECM connection...
                var status = _connector.CreateConnection(context, connection_settings, out pooled_connection);
                if (status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new ActionResult(StatusCodes.Error, "Error logging on");
                }

                // Retrieve cusotom attributes...
                EcmClientResult<IList<DocumentFieldDefinition>> doc_definitions = pooled_connection.Instance.GetDocumentFieldDefinitions(null);
                
                // Build up a list of the systemt fields, we dont need to add these...
                List<SystemDocumentFields> builtin_list = new List<SystemDocumentFields>();
                // These system fields are already offered as the built-in Precis, Class Name,
                // Document Date and Author fields, so listing them again as custom fields would
                // duplicate them.
                builtin_list.Add(SystemDocumentFields.Precis);
                builtin_list.Add(SystemDocumentFields.Class);
                builtin_list.Add(SystemDocumentFields.DocumentDate);
                builtin_list.Add(SystemDocumentFields.Author);
                
                // Parse out the attribute definitions...
                if (doc_definitions.Success)
                {
                    // Definitions are added in the order the client returns them.
                    foreach (var dd in doc_definitions.Value)
                    {
                        // Mandatory ECM fields become Required so the mapping demands a value for
                        // them.
                        var value_required = dd.IsMandatory ? ValueRequiredTypes.Required : ValueRequiredTypes.None;
                        // Lookup fields get the Custom type whatever their data type, so the
                        // parser later resolves an id from an object reference for them.
                        var field_type = dd.IsLookup ? FIELD_TYPE_CUSTOM : ToFieldType(dd.DataType);

                        // Checking custom_fields by display name keeps a field already in the set
                        // from being added twice.
                        if (!builtin_list.Contains(dd.Field) && !custom_fields.Contains(dd.DisplayName))
                        {
                            custom_fields.AddField(dd.DisplayName, "", false, UPLOAD_FIELD_TYPES, field_type, 0, dd.MaxLength, value_required);
                            context.LogDebugMessage(LogLevel.Trace, "Added custom field: " + dd.DisplayName);
                        }
                    }

                    // Result OK...
                    context.LogDebugMessage(LogLevel.Trace, $"Processed {custom_fields.Count} document fields");
                    return new ActionResult(StatusCodes.Success);
                }
                else
                {
                    // A failed definitions request becomes an error result with the library's
                    // message; the finally block still disposes the connection.
                    return new ActionResult(StatusCodes.Error, doc_definitions.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as unhandled but turned into an error result instead of
                // propagating to the caller.
                context.LogException(LogLevel.Error, ex, handled: false);
                return new ActionResult(StatusCodes.Error, "GetCustomUploadFieldsAsync Ex: " + ex.Message);
            }
            finally
            {
                pooled_connection?.Dispose();
            }
        }

        /// <summary>
        /// Maps the library's data type onto the upload field type strings; any value not listed
        /// falls back to String.
        /// </summary>
        internal static string ToFieldType(DocumentFieldTypes document_field_types)
        {
            switch (document_field_types)
            {
                // Boolean is listed for completeness, though the parser has no Boolean branch and
                // keeps such values as the raw string.
                case DocumentFieldTypes.Boolean:
                    return FIELD_TYPE_BOOLEAN;

                case DocumentFieldTypes.Custom:
                    return FIELD_TYPE_CUSTOM;

                case DocumentFieldTypes.Date:
                    return FIELD_TYPE_DATE;

                case DocumentFieldTypes.Number:
                    return FIELD_TYPE_NUMBER;

                case DocumentFieldTypes.String:
                    return FIELD_TYPE_STRING;

                default:
                    return FIELD_TYPE_STRING;
            }
        }

        /// <summary>
        /// Runs the full upload in order: load settings, connect, parse fields, create or revise
        /// the document, record references, then create tasks. Any step that fails returns an error
        /// result at once, leaving earlier steps in place.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings upload_settings,
            IFieldSet upload_field_set,
            string document_path,
            string index_file_path,
            IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token)
        {
            IPooledConnection pooled_connection = null;
            try
            {
                Settings settings = new Settings();
                // Settings are read from upload_settings, the action's own settings, not from the
                // connection settings.
                settings.Load(upload_settings);

                // Create TO ECM connection...
                var status = _connector.CreateConnection(context, connection_settings, out pooled_connection);
                // A failed logon returns early, so no parsing or upload happens without a live
                // client.
                if (status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new ActionResult(StatusCodes.Error, "Error logging on");
                }

                // Get underlying ECM client instance...
                var ecm_client = pooled_connection.Instance;

                // Parse the client fields...
                UploadFieldsParserResult parse_result = UploadFieldsParser.Parse(context, upload_field_set, ecm_client);
                // Only a failed definitions request reaches this branch; malformed numbers or
                // dates make Parse throw instead, and the catch below turns that into an error
                // result.
                if (!parse_result.Success)
                {
                    return new ActionResult(StatusCodes.Error, parse_result.ErrorMessage);
                }

                // Result...
                EcmClientResult<DocumentLink> result = null;

                // New version...
                if (parse_result.ParentDocument != null)
                {
                    context.LogDebugMessage(LogLevel.Trace, "Executing UploadRevision");
                    // A missing part defaults to 0: mapping only Document Set = 42 gives a
                    // revision call with document id 0 and set id 42.
                    var parent_document_id = parse_result.ParentDocument.DocumentId.GetValueOrDefault(0);
                    var parent_document_set_id = parse_result.ParentDocument.DocumentSetId.GetValueOrDefault(0);

                    // The file at document_path becomes the new revision's content, sent in chunks
                    // of the configured size.
                    result = ecm_client.UploadRevision(parent_document_id, settings.UploadChunkSize, parse_result.CreateInfo, parent_document_set_id, document_path);

                    if (result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "UploadRevision was successful");
                        context.LogDebugMessage(LogLevel.Trace, $"Updating document reference. DocID={result.Value.DocumentId}, DocSetID={result.Value.DocumentSetId}");
                        // References are recorded before any task runs, so they stay recorded even
                        // if a later task fails.
                        AddDocumentReferences(result.Value.DocumentId.ToString(), result.Value.DocumentSetId.ToString(), document_references: document_references);
                    }
                    else
                    {
                        return new ActionResult(StatusCodes.Error, result.ErrorMessage);
                    }
                }
                // New document...
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Executing CreateDocument");
                    // With AttachFileToDocument unchecked, a document is created from the metadata
                    // without attaching the uploaded file.
                    result = ecm_client.CreateDocument(document_path, settings.AttachFileToDocument, settings.UploadChunkSize, parse_result.CreateInfo);
                    if (result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "CreateDocument was successful");
                        context.LogDebugMessage(LogLevel.Trace, $"Updating document reference. DocID={result.Value.DocumentId}, DocSetID={result.Value.DocumentSetId}");
                        AddDocumentReferences(result.Value.DocumentId.ToString(), result.Value.DocumentSetId.ToString(), document_references: document_references);
                    }
                    else
                    {
                        return new ActionResult(StatusCodes.Error, result.ErrorMessage);
                    }
                }

                // Handle CreateTask..
                foreach (CreateTaskOptions task in parse_result.CreateTasks)
                {
                    // Every task attaches to the id of the document just created or revised; the
                    // loop stops at the first failed task, and tasks already created stay in
                    // place.
                    context.LogDebugMessage(LogLevel.Trace, "Executing CreateTask");
                    var task_result = ecm_client.CreateTask(result.Value.DocumentId.Value, task);
                    context.LogDebugMessage(LogLevel.Trace, $"CreateTask Success = {task_result.Success}");
                    if (!task_result.Success)
                    {
                        return new ActionResult(StatusCodes.Error, task_result.ErrorMessage);
                    }
                }
                
                // Successful result...
                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, handled: false);
                // Parse errors from int.Parse, long.Parse and DateTime.Parse land here, and their
                // message becomes the error text.
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // Disposal returns the connection to the connector's pool whatever path the method
                // took.
                pooled_connection?.Dispose();
            }
        }

        /// <summary>
        /// Each reference repeats the same id string as value, id and tag; the document id uses the
        /// DocumentId reference type, while the set id is recorded as Custom.
        /// </summary>
        static void AddDocumentReferences(string document_id, string document_set_id, IDocumentReferenceCollection document_references)
        {
            document_references.Add(name: "DocumentId", label: "Document ID", val: document_id, id: document_id, tag: document_id, type: DocumentReferenceTypes.DocumentId);
            document_references.Add(name: "DocumentSetId", label: "Document Set ID", val: document_set_id, id: document_set_id, tag: document_set_id, type: DocumentReferenceTypes.Custom);
        }
        
        /// <summary>
        /// Converts the mapped field set into the library's CreateDocInfo, an optional parent link
        /// and a task list, without uploading anything itself.
        /// </summary>
        private static class UploadFieldsParser
        {
            /// <summary>
            /// The logger parameter receives the IContext passed in by UploadDocumentAsync, so
            /// trace messages go to the same log.
            /// </summary>
            public static UploadFieldsParserResult Parse(ILogger logger, IFieldSet field_set, IEcmClient client)
            {
                var parent_doc = (DocumentLink) null;
                var create_doc_info = new CreateDocInfo();
                var create_tasks = new List<PriraTor.Connectors.VelviNix.Ecm.Library.Models.CreateTaskOptions>();

                // Lookup upload user info...
                logger.LogDebugMessage(LogLevel.Debug, "Getting ECM user info");

                // Other context variables...
                var upload_user = client.CurrentUser;

                // We need the doc attribute definitions later...
                EcmClientResult<IList<DocumentFieldDefinition>> field_definitions_request = client.GetDocumentFieldDefinitions(null);
                // Definitions are fetched before any field is read, so a failed request returns
                // before any field value is processed.
                if (!field_definitions_request.Success)
                {
                    return new UploadFieldsParserResult()
                    {
                        Success = false,
                        ErrorMessage = field_definitions_request.ErrorMessage
                    };    
                }

                // Results...
                var field_definitions = field_definitions_request.Value;

                // Iterate the defined fields in Eze...
                foreach (var @field in field_set.Fields)
                {
                    // Skip empty values...
                    if (string.IsNullOrEmpty(@field.Value))
                        continue;

                    // Perform any placholder replacement...
                    var value = PriraTor.Connectors.VelviNix.Ecm.Common.Utilities.ReplacePlaceholders(@field.Value, upload_user);

                    // An exact, case-sensitive match on the field name; names that match no case,
                    // such as "precis" in lower case, fall through to the default branch.
                    switch (@field.Name)
                    {

                        case FIELD_NAME_PRECIS:
                            // This is a CMIS string field so we can set this directly...
                            create_doc_info.Precis = value;
                            break;

                        case FIELD_NAME_CLASS_NAME:
                            // Class Name holds an object reference from which only the id is kept;
                            // the helper's name shows it can yield null instead of an id.
                            create_doc_info.ClassID = PriraTor.Connectors.VelviNix.Ecm.Common.Utilities.GetIdFromObjectReferenceOrNull(value);
                            break;

                        case FIELD_NAME_AUTHOR:
                            // This is a CMIS string field so we can set this directly...
                            create_doc_info.Author = value;
                            break;

                        case FIELD_NAME_DOCDATE:
                            logger.LogDebugMessage(LogLevel.Trace, "Parsing Document Date value");
                            // DateTime.Parse uses the current culture and throws on text it cannot
                            // read, ending the whole parse.
                            create_doc_info.DocumentDate = DateTime.Parse(value);
                            break;

                        case FIELD_NAME_CREATE_TASK:
                            // The create task from string...
                            logger.LogDebugMessage(LogLevel.Trace, "Parsing Create Task value(s)");
                            // A null or empty result adds nothing; values from this field and any
                            // prefixed Create Task fields are collected into one list.
                            var task_options = Utilities.GetCreateTaskOptionsFromString(value);
                            if (task_options != null && task_options.Any()) create_tasks.AddRange(task_options);
                            break;

                        case FIELD_NAME_LOCK_DOCUMENT:
                            // Case-insensitive and anchored only at the start: "true", "Yes", "y"
                            // and "1" set LockDocument, while "false", "no" and "0" leave it
                            // false.
                            create_doc_info.LockDocument = Regex.IsMatch(value, "^(T(rue)?|Y(es)?|1)", RegexOptions.IgnoreCase);
                            break;

                        case FIELD_NAME_DOCUMENT:
                            // Whichever of Document or Document Set comes first creates the parent
                            // link, and the other fills in the same instance.
                            if (parent_doc == null) parent_doc = new DocumentLink();
                            parent_doc.DocumentId = int.Parse(value);
                            break;

                        case FIELD_NAME_DOCUMENT_SET:
                            if (parent_doc == null) parent_doc = new DocumentLink();
                            parent_doc.DocumentSetId = int.Parse(value);
                            break;

                        case FIELD_NAME_PARENT_COMPOUND_DOC:
                            // The parent compound link is built the same way, but it travels
                            // inside CreateDocInfo and does not switch the upload to a revision.
                            if (create_doc_info.ParentCompoundDocument == null) create_doc_info.ParentCompoundDocument = new DocumentLink();
                            create_doc_info.ParentCompoundDocument.DocumentId = int.Parse(value);
                            break;

                        case FIELD_NAME_PARENT_COMPOUND_DOC_SET:
                            if (create_doc_info.ParentCompoundDocument == null) create_doc_info.ParentCompoundDocument = new DocumentLink();
                            create_doc_info.ParentCompoundDocument.DocumentSetId = int.Parse(value);
                            break;

                        case FIELD_NAME_NOTE_TITLE:
                            // Multiple values are supported, split on "||"...
                            string[] note_titles = Regex.Split(value, " ?[|]{2} ?");
                            // The pattern eats one optional space on each side of "||", so "Call
                            // back || Sent copy" gives "Call back" and "Sent copy".
                            for (int i = 0; i < note_titles.Length; i++)
                            {
                                // Notes grow to fit the longer of the two lists: titles "A || B"
                                // with text "x" give two notes, the second with a title but no
                                // text set.
                                if (i >= create_doc_info.Notes.Count)
                                {
                                    create_doc_info.Notes.Add(new DocumentNote());
                                }
                                create_doc_info.Notes[i].Title = note_titles[i];
                            }
                            break;

                        case FIELD_NAME_NOTE_TEXT:
                            // Multiple values are supported, split on "||"...
                            string[] note_texts = Regex.Split(value, " ?[|]{2} ?");
                            for (int i = 0; i < note_texts.Length; i++)
                            {
                                if (i >= create_doc_info.Notes.Count)
                                {
                                    create_doc_info.Notes.Add(new DocumentNote());
                                }
                                create_doc_info.Notes[i].Text = note_texts[i];
                            }
                            break;


                        // Fields that match no fixed name are checked for the indexes prefix
                        // first, then the task prefix, and otherwise treated as ECM metadata
                        // fields.
                        default:
                            // Document Indexes first...
                            if (IsDocumentIndexesUploadField(@field))
                            {
                                // We treat all custom indexes the same...
                                logger.LogDebugMessage(LogLevel.Trace, $"Extracting indexes from field: {@field.Name}");

                                // Split the indexes...
                                var indexes = Utilities.SplitDocumentIndexesString(value);
                                // Each split index string contributes only its id to
                                // CreateDocInfo.Indexes, in the order it appears.
                                for (int i = 0; i < indexes.Length; i++)
                                {
                                    logger.LogDebugMessage(LogLevel.Debug, $"Processing index string: {indexes[i]}");

                                    // Now split the name=value pair, we really only need the id value...
                                    string id = Utilities.GetIdFromDocumentIndexString(indexes[i]);

                                    logger.LogDebugMessage(LogLevel.Trace, $"Appending document index: {id}");
                                    create_doc_info.Indexes.Add(id);
                                }
                            }
                            // Create Task Uploadfield... 
                            else if (IsCreateTaskUploadField(@field))
                            {
                                // Prefixed task fields are handled like the exact Create Task
                                // field, adding to the same task list.
                                logger.LogDebugMessage(LogLevel.Trace, "Extracting tasks from field: " + @field.Name);

                                // Convert the string to useful objects...
                                var field_task_options = Utilities.GetCreateTaskOptionsFromString(value);
                                if (field_task_options != null && field_task_options.Any()) create_tasks.AddRange(field_task_options);
                            }
                            else
                            {
                                // Any other field becomes a FieldValue captioned with the upload
                                // field name and converted according to its SelectedType.
                                logger.LogDebugMessage(LogLevel.Trace, "Parsing " + @field.Name + " value as type " + @field.SelectedType);

                                // Basic field...
                                var field_value = new FieldValue { Caption = @field.Name };

                                // Locate the definition...
                                foreach (var field_definition in field_definitions)
                                {
                                    // Matches on either Name or DisplayName, ignoring case, and
                                    // does not stop at the first hit, so the last matching
                                    // definition wins; with no match, Defintion stays unset.
                                    if (string.Equals(@field.Name, field_definition.Name, StringComparison.CurrentCultureIgnoreCase) ||
                                        string.Equals(@field.Name, field_definition.DisplayName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        logger.LogDebugMessage(LogLevel.Debug, "Located field defintion for upload field: " + @field.Name);
                                        field_value.Defintion = field_definition;
                                    }
                                }

                                // Boolean and any unlisted type fall to the default branch and
                                // keep the string after placeholder replacement.
                                switch (@field.SelectedType)
                                {
                                    case FIELD_TYPE_STRING:
                                        field_value.Value = value;
                                        break;

                                    case FIELD_TYPE_NUMBER:
                                        // long.Parse throws on text such as "12.5" or "", ending
                                        // the parse with an exception.
                                        field_value.Value = long.Parse(value);
                                        break;

                                    case FIELD_TYPE_DATE:
                                        field_value.Value = DateTime.Parse(value);
                                        break;

                                    case FIELD_TYPE_CUSTOM:
                                        // Custom values, including all lookup fields from
                                        // GetCustomUploadFieldsAsync, keep only the id taken from
                                        // the object reference.
                                        field_value.Value = Utilities.GetIdFromObjectReference(value);
                                        break;

                                    default:
                                        field_value.Value = value;
                                        break;
                                }

                                // Add field value to the createDocInfo object...
                                create_doc_info.Fields.Add(field_value);
                            }
                            // Each metadata field is added once per upload field, so two upload
                            // fields that map to one definition both reach CreateDocInfo.Fields.
                            break;
                    }
                }
                
                // Finally...
                return new UploadFieldsParserResult()
                {
                    Success = true,
                    ParentDocument = parent_doc,
                    CreateInfo = create_doc_info,
                    CreateTasks = create_tasks
                };
            }

            /// <summary>
            /// A case-insensitive prefix test, so "Document Indexes", "document indexes 2" and
            /// "Document Indexes (extra)" all count as index fields.
            /// </summary>
            static bool IsDocumentIndexesUploadField(ITargetField field)
            {
                return field.Name.ToLower().StartsWith(FIELD_NAME_DOCUMENT_INDEXES.ToLower());
            }

            /// <summary>
            /// The same prefix rule for tasks; the exact name "Create Task" is caught earlier by
            /// the switch, so only longer names reach this test.
            /// </summary>
            static bool IsCreateTaskUploadField(ITargetField field)
            {
                return field.Name.ToLower().StartsWith(FIELD_NAME_CREATE_TASK.ToLower());
            }
        }
        #endregion
    }
}
