/*
 * Implements the upload-document action for an ECM connector: it declares the action's settings
 * and the upload fields a user can map, opens browse dialogs for some field values, and at run
 * time turns a filled field set into a new document or a revision. UploadDocument loads the action
 * settings, creates an ECM client through the connector and passes the fields to
 * UploadFieldsParser. The parser builds a CreateDocInfo, an optional parent document link and a
 * task list. A parent link selects UploadRevision, otherwise CreateDocument runs; the new IDs fill
 * the document references before any tasks are created against the returned document ID. The
 * field-name constants are shared by every method, so a built-in field declared in
 * GetBuiltinUploadFields is matched by the same name in the parser and in BrowseStaticFieldValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.Utils;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
    [ActionDescriptor("UploadDocument",
        "Upload Document",
        Description = "Upload a new document or revision.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Connector that creates the ECM client and supplies its settings file for every action
        /// call; its concrete type also decides whether the Related Document Sets field is offered.
        /// </summary>
        private readonly BaseConnector _connector;

        /// <summary>
        /// Holds the three action settings: SettingDefinitions declares them through
        /// AddSettingDefinitions, and each upload call reads them back with Load into a fresh
        /// instance, so no values persist between uploads.
        /// </summary>
        private class Settings
        {
            private const string ATTACH_FILE_TO_DOCUMENT = "AttachFileToDocument";
            private const string UPLOAD_CHUNK_SIZE = "UploadChunkSize";
            private const string RETURN_ID = "ReturnId";

            /// <summary>
            /// Choices offered for the chunk size list; Load passes the chosen text to Converters
            /// to get the integer handed to both upload calls, so any new entry here must be text
            /// that converter accepts.
            /// </summary>
            private static readonly string[] UPLOAD_CHUNK_SIZES = { "256 KB", "512 KB", "1 MB", "2 MB" };

            public bool AttachFileToDocument { get; set; }

            public int UploadChunkSize { get; set; }

            public string ReturnDocumentReferenceType { get; set; }

            /// <summary>
            /// Always returns true; the setting keys used here must match the keys Load reads, or
            /// the indexer lookups in Load will not find them.
            /// </summary>
            public static bool AddSettingDefinitions(ISettings upload_settings)
            {
                upload_settings.AddCheckBoxSetting(ATTACH_FILE_TO_DOCUMENT,
                    "Attach File To Document",
                    "Uncheck this option to create a new document in ECM without attaching the upload file.", "true", "false", true, "", "");
                upload_settings.AddListSetting(UPLOAD_CHUNK_SIZE, "Upload Chunk Size", "The upload chunk size to use when uploading files to ECM using the CMIS connector.", ConnectorEditModes.SupportReadOnly, "512 KB", UPLOAD_CHUNK_SIZES, "", "");
                // Defaults to the Document reference type, and the stored value is later passed
                // unchanged to document_references.Populate to pick which returned ID fills the
                // placeholder.
                upload_settings.AddListSetting(RETURN_ID, "Return ID", "Specify the type of ID that should be used to populate the <<DOCID>> placeholder.", ConnectorEditModes.SupportReadOnly, FIELD_NAME_DOCUMENT, DocumentReferenceTypeNames.All(), "", "");

                return true;
            }

            /// <summary>
            /// Reads values by the same keys AddSettingDefinitions registered.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                AttachFileToDocument = action_settings[ATTACH_FILE_TO_DOCUMENT].Checked;
                UploadChunkSize = Converters.GetUploadChunkSizeFromParameters(action_settings[UPLOAD_CHUNK_SIZE].Value);
                ReturnDocumentReferenceType = action_settings[RETURN_ID].Value;
            }
        }

        /// <summary>
        /// Stateless helper that turns the mapped upload fields into the arguments for creating a
        /// document or revision; it returns a failed result instead of throwing for ECM lookup
        /// failures, but parse errors on field values throw and are caught by UploadDocument.
        /// </summary>
        private static class UploadFieldsParser
        {
            public static UploadFieldsParserResult Parse(ILogger logger,
                IFieldSet field_set,
                IEcmClient client,
                EcmSettings ecm_settings)
            {
                // Stays null unless a Document or Document Set field has a value; UploadDocument
                // uses null to choose CreateDocument over UploadRevision.
                DocumentLink parentDocument = null;
                var createInfo = new CreateDocInfo();
                // Collects tasks from the exact Create Task field and from every field whose name
                // starts with Create Task, in field order.
                var createTasks = new List<CreateTaskOptions>();

                logger.LogDebugMessage(LogLevel.Trace, "Getting ECM user info");
                MemberInfo userInfo = client.CurrentUser;

                // Definitions are fetched once per parse and reused for every generic field; if
                // the fetch fails, no field is read and the client's error message is returned.
                EcmClientResult<IList<DocumentFieldDefinition>> fieldDefsResult = client.GetDocumentFieldDefinitions(ecm_settings);
                if (!fieldDefsResult.Success)
                {
                    return new UploadFieldsParserResult {Success = false, ErrorMessage = fieldDefsResult.ErrorMessage};
                }

                IList<DocumentFieldDefinition> fieldDefs = fieldDefsResult.Value;

                foreach (ITargetField field in field_set.Fields)
                {
                    // Empty fields are skipped entirely, so an unmapped field leaves the
                    // CreateDocInfo default in place and never starts a revision.
                    if (string.IsNullOrEmpty(field.Value))
                        continue;

                    // Placeholders are replaced with the current user's details before any
                    // parsing, so the Parse calls below see the substituted text.
                    string fieldValue = Utilities.ReplacePlaceholders(field.Value, userInfo);

                    // Case labels compare names exactly and case-sensitively; a name that matches
                    // no case, including different capitalisation of a built-in name, reaches the
                    // default branch.
                    switch (field.Name)
                    {
                        case FIELD_NAME_PRECIS:
                            createInfo.Precis = fieldValue;
                            break;
                        case FIELD_NAME_CLASS_NAME:
                            createInfo.ClassID = Utilities.GetIdFromObjectReferenceOrNull(fieldValue);
                            break;
                        case FIELD_NAME_AUTHOR:
                            createInfo.Author = fieldValue;
                            break;
                        case FIELD_NAME_DOCDATE:
                            logger.LogDebugMessage(LogLevel.Debug, "Parsing Document Date value");
                            // DateTime.Parse uses the current culture and throws on text it cannot
                            // read, which aborts the whole upload through UploadDocument's catch
                            // block.
                            createInfo.DocumentDate = DateTime.Parse(fieldValue);
                            break;
                        case FIELD_NAME_CREATE_TASK:
                            logger.LogDebugMessage(LogLevel.Debug, "Parsing Create Task value(s)");
                            List<CreateTaskOptions> createTaskOpt = Utilities.GetCreateTaskOptionsFromString(fieldValue);
                            if (createTaskOpt != null && createTaskOpt.Any())
                            {
                                createTasks.AddRange(createTaskOpt);
                            }
                            break;
                        case FIELD_NAME_LOCK_DOCUMENT:
                            // Only the start of the value is anchored and case is ignored, so
                            // "true", "Y", "yes" and "1" give true while "No", "0" and "false"
                            // give false; "1abc" also gives true because only the prefix is
                            // tested.
                            createInfo.LockDocument = Regex.IsMatch(fieldValue, "^(T(rue)?|Y(es)?|1)", RegexOptions.IgnoreCase);
                            break;
                        case FIELD_NAME_DOCUMENT:
                            // Document and Document Set share one link object, so either field
                            // alone is enough to turn the upload into a revision; a non-integer
                            // value makes int.Parse throw.
                            if (parentDocument == null) parentDocument = new DocumentLink();
                            parentDocument.DocumentId = int.Parse(fieldValue);
                            break;
                        case FIELD_NAME_DOCUMENT_SET:
                            if (parentDocument == null) parentDocument = new DocumentLink();
                            parentDocument.DocumentSetId = int.Parse(fieldValue);
                            break;
                        // Parent compound document IDs are kept on the CreateDocInfo rather than
                        // on the revision link, so they do not switch the upload into revision
                        // mode.
                        case FIELD_NAME_PARENT_COMPOUND_DOC:
                            if (createInfo.ParentCompoundDocument == null)
                                createInfo.ParentCompoundDocument = new DocumentLink();
                            createInfo.ParentCompoundDocument.DocumentId = int.Parse(fieldValue);
                            break;
                        case FIELD_NAME_PARENT_COMPOUND_DOC_SET:
                            if (createInfo.ParentCompoundDocument == null)
                                createInfo.ParentCompoundDocument = new DocumentLink();
                            createInfo.ParentCompoundDocument.DocumentSetId = int.Parse(fieldValue);
                            break;
                        case FIELD_NAME_NOTE_TITLE:
                            // Splits on a double pipe with at most one space on each side, so
                            // "Draft || Final||Old" yields Draft, Final and Old.
                            string[] titles = Regex.Split(fieldValue, " ?[|]{2} ?");
                            for(int i = 0; i < ArrayUtil.Length(titles); i++)
                            {
                                // Notes grow on demand, so Note Title and Note Text pair by
                                // position whichever field comes first; three titles with two
                                // texts give a third note with a title only.
                                if(i >= createInfo.Notes.Count)
                                {
                                    createInfo.Notes.Add(new DocumentNote());
                                }

                                createInfo.Notes[i].Title = titles[i];
                            }
                            break;
                        case FIELD_NAME_NOTE_TEXT:

                            // Same separator as the titles, so the Nth text joins the Nth title.
                            string[] noteText = Regex.Split(fieldValue, " ?[|]{2} ?");
                            for(int i = 0; i < ArrayUtil.Length(noteText); i++)
                            {
                                if(i >= createInfo.Notes.Count)
                                {
                                    createInfo.Notes.Add(new DocumentNote());
                                }

                                createInfo.Notes[i].Text = noteText[i];
                            }

                            break;
                        case RELATED_DOCUMENT_SETS:
                            logger.LogDebugMessage(LogLevel.Debug, "Splitting related document set entries");
                            var relatedDocSetIndexes = Utilities.SplitDocumentIndexesString(fieldValue);
                            // continue moves to the next field, so a value that yields no entries
                            // is ignored instead of failing.
                            if (relatedDocSetIndexes == null) continue;
                            foreach (string relatedDocSetIndex in relatedDocSetIndexes)
                            {
                                string getRelatedDocSetIndex = Utilities.GetIdFromDocumentIndexString(relatedDocSetIndex);

                                logger.LogDebugMessage(LogLevel.Trace, "Getting related document id for index '" + getRelatedDocSetIndex + "'");
                                // Each related set needs a round trip to the ECM server; the first
                                // failed lookup abandons the parse and returns that error, so no
                                // document is created.
                                EcmClientResult<int> clientResult = client.DocumentIdFromIndexString(getRelatedDocSetIndex);

                                if(!clientResult.Success)
                                {
                                    return new UploadFieldsParserResult{Success = false, ErrorMessage = clientResult.ErrorMessage};
                                }

                                createInfo.RelatedDocuments.Add(clientResult.Value);

                            }
                            break;
                        default:
                            // Document Indexes has no case label, so it is handled here by a
                            // case-insensitive prefix test; names such as "Document Indexes 2"
                            // also qualify and this check runs before the Create Task prefix test.
                            if (IsDocumentIndexesUploadField(field))
                            {
                                logger.LogDebugMessage(LogLevel.Debug, String.Format("Extracting indexes from field: {0}", field.Name));
                                var indexStrings = Utilities.SplitDocumentIndexesString(fieldValue);
                                // Each entry in the split string is reduced to its ID and
                                // appended, so several index fields accumulate into one list.
                                for (int i = 0; i < ArrayUtil.Length(indexStrings); i++)
                                {
                                    var indexStr = indexStrings[i];
                                    logger.LogDebugMessage(LogLevel.Trace, String.Format("Processing index string: {0}", indexStr));
                                    var index = Utilities.GetIdFromDocumentIndexString(indexStr);
                                    logger.LogDebugMessage(LogLevel.Debug, String.Format("Appending document index: {0}", index));
                                    createInfo.Indexes.Add(index);
                                }
                            }
                            else if (IsCreateTaskUploadField(field))
                            {
                                logger.LogDebugMessage(LogLevel.Debug, "Extracting tasks from field: " + field.Name);
                                var fieldTaskOpts = Utilities.GetCreateTaskOptionsFromString(fieldValue);
                                if (fieldTaskOpts != null && fieldTaskOpts.Any())
                                {
                                    createTasks.AddRange(fieldTaskOpts);      
                                }
                            }
                            else
                            {
                                // Any other name, including arbitrary names the field set allows
                                // and custom fields from GetCustomUploadFields, is treated as an
                                // ECM document field.
                                logger.LogDebugMessage(LogLevel.Debug, "Parsing " + field.Name + " value as type " + field.SelectedType);
                                var newField = new FieldValue();
                                newField.Caption = field.Name;

                                // The loop does not stop at the first hit, so when several
                                // definitions match by Name or DisplayName (case-insensitive), the
                                // last one is attached; with no match the definition is left
                                // unset.
                                foreach (DocumentFieldDefinition fieldDef in fieldDefs)
                                {
                                    if (string.Equals(field.Name, fieldDef.Name, StringComparison.CurrentCultureIgnoreCase) ||
                                        string.Equals(field.Name, fieldDef.DisplayName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        logger.LogDebugMessage(LogLevel.Trace, "Located field defintion for upload field: " + field.Name);
                                        newField.Defintion = fieldDef;
                                    }
                                }

                                // Boolean has no case of its own and falls to default, so Boolean
                                // fields are sent as the substituted text; Number uses long.Parse
                                // and throws on non-numeric text.
                                switch (field.SelectedType)
                                {
                                    case FIELD_TYPE_STRING:
                                        newField.Value = fieldValue;
                                        break;
                                    case FIELD_TYPE_NUMBER:
                                        newField.Value = long.Parse(fieldValue);
                                        break;
                                    case FIELD_TYPE_DATE:
                                        newField.Value = DateTime.Parse(fieldValue);
                                        break;
                                    case FIELD_TYPE_CUSTOM:
                                        // Custom is the type given to lookup fields, so the value
                                        // is an object reference reduced to its ID here.
                                        newField.Value = Utilities.GetIdFromObjectReference(fieldValue);
                                        break;
                                    default:
                                        newField.Value = fieldValue;
                                        break;
                                }
                                createInfo.Fields.Add(newField);
                            }
                            break;
                    }
                }

                // Success is reported even when every field was empty; the resulting CreateInfo
                // then has only its defaults.
                return new UploadFieldsParserResult
                {
                    Success = true,
                    ParentDocument = parentDocument,
                    CreateInfo = createInfo,
                    CreateTasks = createTasks
                };
            }


            /// <summary>
            /// Comparison lowercases both sides, so the prefix test ignores case, unlike the switch
            /// labels in Parse.
            /// </summary>
            private static bool IsDocumentIndexesUploadField(ITargetField field)
            {
                return field.Name.ToLower().StartsWith(FIELD_NAME_DOCUMENT_INDEXES.ToLower());
            }

            private static bool IsCreateTaskUploadField(ITargetField field)
            {
                return field.Name.ToLower().StartsWith(FIELD_NAME_CREATE_TASK.ToLower());
            }
        }

        /// <summary>
        /// Each name is both the caption declared in GetBuiltinUploadFields and the exact key the
        /// parser and browse switch match on, so renaming one changes all three.
        /// </summary>
        private const string FIELD_NAME_PRECIS = "Precis";
        private const string FIELD_NAME_CLASS_NAME = "Class Name";
        private const string FIELD_NAME_DOCUMENT_INDEXES = "Document Indexes";
        private const string RELATED_DOCUMENT_SETS = "Related Document Sets";
        private const string FIELD_NAME_DOCDATE = "Document Date";
        private const string FIELD_NAME_AUTHOR = "Author";
        private const string FIELD_NAME_CREATE_TASK = "Create Task";
        private const string FIELD_NAME_LOCK_DOCUMENT = "Lock Document";
        private const string FIELD_NAME_DOCUMENT = "Document";
        private const string FIELD_NAME_DOCUMENT_SET = "Document Set";
        private const string FIELD_NAME_NOTE_TITLE = "Note Title";
        private const string FIELD_NAME_NOTE_TEXT = "Note Text";
        private const string FIELD_NAME_PARENT_COMPOUND_DOC = "Parent Compound Document";
        private const string FIELD_NAME_PARENT_COMPOUND_DOC_SET = "Parent Compound Document Set";

        /// <summary>
        /// Type names shared by the field declarations and the SelectedType switch in the parser.
        /// </summary>
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_NUMBER = "Number";
        private const string FIELD_TYPE_BOOLEAN = "Boolean";
        private const string FIELD_TYPE_CUSTOM = "Custom";

        /// <summary>
        /// The full list is offered for arbitrary and custom fields; the single-entry arrays
        /// restrict built-in fields to one type.
        /// </summary>
        private readonly string[] UPLOAD_FIELD_TYPES = { FIELD_TYPE_STRING, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CUSTOM };
        private readonly string[] STRING_FIELD_TYPES = { FIELD_TYPE_STRING };
        private readonly string[] DATE_FIELD_TYPES = { FIELD_TYPE_DATE };
        private readonly string[] BOOLEAN_FIELD_TYPES = { FIELD_TYPE_BOOLEAN };

        public UploadDocumentProvider(BaseConnector connector)
        {
            _connector = connector;
        }

        #region IUploadDocument Members

        /// <summary>
        /// Declares the action's settings; the values are read back per upload through
        /// Settings.Load.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.AddSettingDefinitions(upload_settings);
        }

        /// <summary>
        /// Declares the fixed fields every upload mapping starts with, and the types allowed for
        /// fields added by hand.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context,
            ISettings connection_settings,
            ISettings upload_settings, 
            IFieldSetDefinition upload_field_set)
        {
            upload_field_set.AvailableFieldTypes = UPLOAD_FIELD_TYPES;
            // Hand-entered names reach the parser's default branch and are matched against ECM
            // field definitions by Name or DisplayName.
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // The final argument is true for Class Name, Document Indexes, Create Task and Related
            // Document Sets, exactly the names BrowseStaticFieldValue has a dedicated case for.
            upload_field_set.AddField(FIELD_NAME_PRECIS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING,255,255,ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_CLASS_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.Required, true);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_INDEXES, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required, true);
            upload_field_set.AddField(FIELD_NAME_DOCDATE, "", false, DATE_FIELD_TYPES, FIELD_TYPE_DATE, 255, 255, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_CREATE_TASK, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0,0, ValueRequiredTypes.NotRequired, true);
            upload_field_set.AddField(FIELD_NAME_LOCK_DOCUMENT, "", false, BOOLEAN_FIELD_TYPES, FIELD_TYPE_BOOLEAN, 255, 255, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_DOCUMENT_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 255, 255, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_NOTE_TITLE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_NOTE_TEXT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.NotRequired, false);
            upload_field_set.AddField(FIELD_NAME_PARENT_COMPOUND_DOC_SET, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.NotRequired, false);

            // Related Document Sets is offered only when the connector is a CmisConnector, though
            // the parser handles the name for any connector if it appears.
            if (_connector is CmisConnector)
            {
                upload_field_set.AddField(RELATED_DOCUMENT_SETS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.NotRequired, true);
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Adds one custom field per ECM document field definition not already present; needs a
        /// live client, so any connection failure returns Failure.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context,
            ISettings connection_settings,
            ISettings upload_settings,
            IFieldSet current_field_set, 
            ICustomFields custom_fields)
        {
            // Maps the ECM data type to this action's type names; any unlisted type becomes
            // String, which the parser stores as plain text.
            string SetFieldType(DocumentFieldTypes document_field_types)
            {
                switch (document_field_types)
                {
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

            try
            {
                IEcmClient ecm_client;
                if (!_connector.CreateClient(context, connection_settings, true, out ecm_client))
                    return ActionResult.Failure;

                EcmClientResult<IList<DocumentFieldDefinition>> defResult = ecm_client.GetDocumentFieldDefinitions(_connector.EcmSettingsFile);

                // These system fields already exist as built-in fields (Precis, Class Name,
                // Document Date, Author), so they are skipped to avoid mapping one value twice.
                var skipFieldList = new List<SystemDocumentFields> 
                {
                    SystemDocumentFields.Precis,
                    SystemDocumentFields.Class,
                    SystemDocumentFields.DocumentDate,
                    SystemDocumentFields.Author
                };

                if (defResult.Success)
                {
                    foreach (DocumentFieldDefinition fieldDef in defResult.Value)
                    {
                        ValueRequiredTypes required = fieldDef.IsMandatory ? ValueRequiredTypes.Required : ValueRequiredTypes.NotRequired;
                        // Lookup fields become Custom regardless of data type, so the parser
                        // resolves their values as object references.
                        string setType = fieldDef.IsLookup ? FIELD_TYPE_CUSTOM : SetFieldType(fieldDef.DataType);

                        // The display-name check keeps repeated calls from adding the same field
                        // again.
                        if (!skipFieldList.Contains(fieldDef.Field) && !custom_fields.Contains(fieldDef.DisplayName))
                        {
                            custom_fields.AddField(fieldDef.DisplayName, "", 
                                false, UPLOAD_FIELD_TYPES, 
                                setType,
                                0,fieldDef.MaxLength, 
                                required, 
                                fieldDef.IsLookup);

                            context.LogDebugMessage(LogLevel.Debug,$"Added custom field: {fieldDef.DisplayName}");
                        }
                    }

                    // Count covers every custom field in the collection, including ones present
                    // before this call.
                    context.LogDebugMessage(LogLevel.Debug, $"Processed {custom_fields.Count} document fields");

                    return ActionResult.Success;
                }

                // Reached only when definitions could not be fetched; the client's message is
                // shown to the user.
                context.LogUserErrorMessage(defResult.ErrorMessage);

                return ActionResult.Failure;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("GetCustomUploadFields Ex: " + ex.Message); ;
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Opens a picker for a field and writes the choice back through field_value; the value
        /// changes only on success, and a dismissed dialog gives Cancel rather than Failure.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context,
            ISettings connection_settings,
            ISettings upload_settings,
            IFieldSet current_field_set, 
            string field_name,
            ref string field_value)
        {
            try
            {
                IEcmClient ecm_client;
                if (!_connector.CreateClient(context, connection_settings, true, out ecm_client))
                    return ActionResult.Failure;

                // Matches the built-in names exactly; anything else is looked up among ECM field
                // definitions in the default branch.
                switch (field_name)
                {
                    case FIELD_NAME_DOCUMENT_INDEXES:
                        // The current value is split into entries so the dialog can preselect
                        // them.
                        var validDocumentIndexes = Utilities.SplitDocumentIndexesString(field_value);
                        using (var form = new UI.Forms.SearchIndexes_Form(ecm_client, context))
                        {
                            form.DefaultViewName = "";
                            // Document indexes may come from any view, so the view combo stays
                            // enabled with no default view.
                            form.AllowMultiSelect = true; 
                            form.DisableViewCombo = false;
                            if (form.ShowDialog(validDocumentIndexes, null, false, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                            {
                                field_value = Utilities.JoinDocumentIndexStrings(form.SelectedIndexes);
                                return ActionResult.Success;
                            }
                        }
                        return ActionResult.Cancel;
                    case RELATED_DOCUMENT_SETS:
                        var validDocSetIndexes = Utilities.SplitDocumentIndexesString(field_value);
                        using (var form = new UI.Forms.SearchIndexes_Form(ecm_client, context))
                        {
                            // Related sets are locked to the client's document view, keeping
                            // selections to items the parser can resolve with
                            // DocumentIdFromIndexString.
                            form.DefaultViewName = ecm_client.DocumentViewName;
                            form.AllowMultiSelect = true;
                            form.DisableViewCombo = true;
                            if (form.ShowDialog(validDocSetIndexes, null, false, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                            {
                                field_value = Utilities.JoinDocumentIndexStrings(form.SelectedIndexes);
                                return ActionResult.Success;
                            }
                        }
                        return ActionResult.Cancel;
                    case FIELD_NAME_CLASS_NAME:
                        context.LogDebugMessage(LogLevel.Debug, "Calling BrowseClassifications");
                        // The prompt text is built from the field name.
                        string message = "Choose " + field_name + " From List";
                        var clientResult = Utilities.BrowseClassifications(context, ecm_client, message, context.OwnerWindow);
                        if (clientResult.Success)
                        {
                            field_value = clientResult.Value;
                        }

                        return clientResult.Success ? ActionResult.Success : ActionResult.Cancel;
                    case FIELD_NAME_CREATE_TASK:
                        context.LogDebugMessage(LogLevel.Debug, "Calling ShowCreateTaskForm");
                        var taskResult = Utilities.ShowCreateTaskForm(context, ecm_client, field_value, context.OwnerWindow);
                        if (taskResult.Success)
                        {
                            field_value = taskResult.Value;
                        }

                        return taskResult.Success ? ActionResult.Success : ActionResult.Cancel;
                    default:
                        context.LogDebugMessage(LogLevel.Debug, "Getting document field definitions");
                        // Matching uses Name or DisplayName case-insensitively, as in the parser,
                        // so custom fields registered by DisplayName are found here.
                        foreach (DocumentFieldDefinition fieldDef in ecm_client.GetDocumentFieldDefinitions(_connector.EcmSettingsFile).Value)
                        {
                            if (string.Equals(field_name, fieldDef.Name, StringComparison.CurrentCultureIgnoreCase) ||
                                string.Equals(field_name, fieldDef.DisplayName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                string fieldPrompt = "Choose " + field_name + " From List";
                                EcmClientResult<string> browseResult = null;
                                
                                // Only Class, ResponsibleOfficer, CallSite, CallType and
                                // QuickAddProfile fields have pickers; other matches return Cancel
                                // at once.
                                switch (fieldDef.Field)
                                {
                                    case SystemDocumentFields.Class:
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseClassifications");
                                        browseResult = Utilities.BrowseClassifications(context, ecm_client, fieldPrompt, context.OwnerWindow);
                                        break;
                                    case SystemDocumentFields.ResponsibleOfficer:
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseUserGroups");
                                        browseResult = Utilities.BrowseMembers(context, ecm_client, fieldPrompt, null, context.OwnerWindow);
                                        break;
                                    case SystemDocumentFields.CallSite:
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseCallSites");
                                        browseResult = Utilities.BrowseCallSites(context, ecm_client, fieldPrompt, context.OwnerWindow);
                                        break;
                                    case SystemDocumentFields.CallType:
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseCallTypes");
                                        browseResult = Utilities.BrowseCallTypes(context, ecm_client, fieldPrompt, context.OwnerWindow);
                                        break;
                                    case SystemDocumentFields.QuickAddProfile:
                                        context.LogDebugMessage(LogLevel.Debug, "Executing BrowseQuickAddProfiles");
                                        browseResult = Utilities.BrowseQuickAddProfiles(context, ecm_client, fieldPrompt, context.OwnerWindow);
                                        break;
                                    default:
                                        return ActionResult.Cancel;
                                }
                                
                                if(browseResult.Success)
                                    field_value = browseResult.Value;

                                return browseResult.Success ? ActionResult.Success : ActionResult.Cancel;
                            }
                        }
                        // No definition matched the field name, so there is nothing to browse.
                        return ActionResult.Cancel;
                }

                
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Runs one upload: settings, client, field parsing, then create or revise, then tasks; any
        /// exception, including parse errors on field values, is logged and returns Failure.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings,
            IFieldSet upload_field_set, string document_path, string index_file_path,
            IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                // Settings are loaded first, so a missing setting key throws before any connection
                // is made.
                var actionSettings = new Settings();
                actionSettings.Load(upload_settings);

                IEcmClient ecm_client;
                if (!_connector.CreateClient(context, connection_settings, true, out ecm_client))
                {
                    return ActionResult.Failure;
                }

                // Parsing needs the live client, since it reads the current user, field
                // definitions and related document IDs from the server.
                UploadFieldsParserResult parserResult = UploadFieldsParser.Parse(context, upload_field_set, ecm_client, _connector.EcmSettingsFile);

                if (!parserResult.Success)
                {
                    context.LogUserErrorMessage(parserResult.ErrorMessage);
                    return ActionResult.Failure;
                }

                EcmClientResult<DocumentLink> uploadResult = null;

                // Any non-empty Document or Document Set field selects a revision.
                if (parserResult.ParentDocument != null)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Executing UploadRevision");

                    // A missing ID becomes 0, so with only Document Set = "57" the call gets
                    // document 0 and set 57.
                    int docId = parserResult.ParentDocument.DocumentId.GetValueOrDefault(0);
                    int docSetId = parserResult.ParentDocument.DocumentSetId.GetValueOrDefault(0);

                    // AttachFileToDocument is not used on this path; the revision always receives
                    // document_path.
                    uploadResult = ecm_client.UploadRevision(
                        docId,
                        actionSettings.UploadChunkSize,
                        parserResult.CreateInfo,
                        docSetId,
                        document_path);

                    if (uploadResult.Success)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "UploadRevision was successful");

                        context.LogDebugMessage(LogLevel.Debug,
                            $"Updating document reference. DocID={uploadResult.Value.DocumentId}, DocSetID={uploadResult.Value.DocumentSetId}");
                        // The reference type chosen in the Return ID setting picks which of the
                        // two returned IDs fills the reference.
                        document_references.Populate(actionSettings.ReturnDocumentReferenceType,
                            uploadResult.Value.DocumentId.ToString(),
                            uploadResult.Value.DocumentSetId.ToString());
                    }
                    else
                    {
                        context.LogUserErrorMessage("Upload revision failed - " + uploadResult.ErrorMessage);
                        return ActionResult.Failure;
                    }
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, "Executing CreateDocument");

                    // Here the attach setting decides whether the file at document_path is
                    // uploaded or only the document record is created.
                    uploadResult = ecm_client.CreateDocument(
                        document_path,
                        actionSettings.AttachFileToDocument,
                        actionSettings.UploadChunkSize,
                        parserResult.CreateInfo);

                    if (uploadResult.Success)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "CreateDocument was successful");

                        context.LogDebugMessage(LogLevel.Debug, $"Updating document reference. DocID={uploadResult.Value.DocumentId}, DocSetID={uploadResult.Value.DocumentSetId}");
                        document_references.Populate(actionSettings.ReturnDocumentReferenceType,
                            uploadResult.Value.DocumentId.ToString(),
                            uploadResult.Value.DocumentSetId.ToString());
                    }
                    else
                    {
                        context.LogUserErrorMessage("Create document failed - " + uploadResult.ErrorMessage);
                        return ActionResult.Failure;
                    }
                }

                // Tasks run only after the document exists and its references are populated,
                // because each task needs the returned document ID; the first failed task stops
                // the rest and returns Failure, though the document and references stay in place.
                foreach (CreateTaskOptions opt in parserResult.CreateTasks)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Executing CreateTask");

                    EcmClientResult createTaskResult = ecm_client.CreateTask(uploadResult.Value.DocumentId.Value, opt);

                    context.LogDebugMessage(LogLevel.Debug, $"CreateTask Success = {createTaskResult.Success}");

                    if (!createTaskResult.Success)
                    {
                        context.LogUserErrorMessage(createTaskResult.ErrorMessage);
                        return ActionResult.Failure;
                    }
                }

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }


        #endregion
    }
}
