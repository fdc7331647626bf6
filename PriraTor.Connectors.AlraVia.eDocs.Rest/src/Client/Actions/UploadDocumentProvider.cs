/*
 * Runs the connector's Upload Document action against an eDocs REST client obtained from the
 * shared Connector. GetBuiltinUploadFields declares the fixed upload fields. GetCustomUploadFields
 * adds the columns of the chosen profile form, and BrowseStaticFieldValue opens pickers that fill
 * single field values. UploadDocument reads the filled field set, builds a profile, and takes one
 * of three paths: add a version to a parent document, replace the latest version's content, or
 * create a new document in a folder. It can then add associations and records the document number,
 * and the version id when present, as references; every server call is async but is waited on
 * synchronously.
 */
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions
{
    /// <summary>
    /// The attribute supplies the action id, display name and description for this provider.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        #region Private Fields

        /// <summary>
        /// Built-in field names; the same strings are matched in the switch statements of
        /// BrowseStaticFieldValue and UploadDocument, so changing one changes which case a field
        /// reaches.
        /// </summary>
        private const string DOCUMENT_NAME                      = "DOCNAME";
        private const string APPLICATION_ID                    = "APP_ID";
        private const string AUTHOR_ID                         = "AUTHOR_ID";
        private const string DOCUMENT_TRUSTEES                 = "Document Trustees";
        private const string PARENT_DOCUMENT_NUMBER            = "Parent Document Number";
        private const string REPLACE_DOCUMENT                  = "Replace Parent Document Number";
        private const string PARENT_FOLDER_NUMBER              = "Parent Folder Number";
        private const string DOCUMENT_IS_RELATED_TO            = "Document Is Related To";
        private const string PROFILE_FORM                      = "PROFILE_FORM";
        private const string STORAGE                           = "STORAGE";
        private const string TYPIST_ID                         = "TYPIST_ID";
        private const string TYPE_ID                           = "TYPE_ID";
        private const string VERSION_COMMENT                   = "VERSION_COMMENT";
        /// <summary>
        /// Trustees value that, matched ignoring case, sets only DEFAULT_RIGHTS and sends no
        /// explicit trustee list.
        /// </summary>
        private const string INHERIT_FROM_DEFAULTS             = "INHERIT_FROM_DEFAULTS";

        /// <summary>
        /// Type names offered for fields; FormatProfileColumnValue compares only Boolean and Date,
        /// ignoring case, and passes values of the other types through unchanged.
        /// </summary>
        private const string FIELD_TYPE_STRING                 = "String";
        private const string FIELD_TYPE_BOOLEAN                = "Boolean";
        private const string FIELD_TYPE_CURRENCY               = "Currency";
        private const string FIELD_TYPE_DATE                   = "Date";
        private const string FIELD_TYPE_DECIMAL                = "Decimal";
        private const string FIELD_TYPE_INTEGER                = "Integer";
        private const string FIELD_TYPE_TEXT                   = "Text";

        /// <summary>
        /// Source of the REST client for every action method; set once in the constructor.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// Allowed-type list for the built-in fields, which keeps all of them typed as String.
        /// </summary>
        private readonly string[] STRING_ONLY = new string[] { FIELD_TYPE_STRING };
        /// <summary>
        /// All seven types, offered for arbitrary and profile-form fields so the user can choose
        /// how a value is formatted on upload.
        /// </summary>
        private readonly string[] UPLOAD_FIELD_TYPES = new[] {  FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY,
            FIELD_TYPE_DATE, FIELD_TYPE_DECIMAL, FIELD_TYPE_INTEGER, FIELD_TYPE_TEXT
        };
        #endregion

        #region Public Constructors

        public UploadDocumentProvider(Connector connector)
        {
            // A null connector is rejected here, so the GetOrCreateClient calls in later methods
            // always have an instance.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Adds nothing to setting_definitions and returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        /// <summary>
        /// Declares the fixed fields the upload form starts with. DOCNAME is the only one marked
        /// Required, APP_ID defaults to ACROBAT, PROFILE_FORM defaults to DEF_PROF, and every other
        /// default is empty.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            upload_field_set.AddField(DOCUMENT_NAME, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required, false);
            upload_field_set.AddField(APPLICATION_ID, "ACROBAT", true, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(AUTHOR_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(DOCUMENT_TRUSTEES, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(PARENT_DOCUMENT_NUMBER, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(REPLACE_DOCUMENT, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(PARENT_FOLDER_NUMBER, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(PROFILE_FORM, "DEF_PROF", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(STORAGE, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(TYPIST_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(TYPE_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            upload_field_set.AddField(VERSION_COMMENT, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(DOCUMENT_IS_RELATED_TO, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
            // Lets the user type field names not declared here; UploadDocument sends those as
            // profile columns when their definition is marked user-custom.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = UPLOAD_FIELD_TYPES;
            return ActionResult.Success;
        }

        /// <summary>
        /// Asks the server for the columns of the profile form chosen in the current field set and
        /// offers each as a custom field. Returns Failure when no client is available or any call
        /// throws; the exception is logged and its message shown to the user.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, 
            IFieldSet current_field_set, ICustomFields custom_fields)
        {
            try
            {
                if(!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                    return ActionResult.Failure;

                var profile_form = current_field_set.BuiltinFields[PROFILE_FORM].Value;
                var app_id = current_field_set.BuiltinFields[APPLICATION_ID].Value;

                context.LogDebugMessage(LogLevel.Info, $"Get profile column details for form '{profile_form}'");
                // Task.Run starts the async call on a thread-pool thread, and
                // GetAwaiter().GetResult() blocks until it finishes, rethrowing its exception into
                // the catch below. Every server call in this class uses the same pattern.
                var response = Task.Run(() => client.FormsColumnsByIdGetAsync(profile_form, client.ConnectionInfo.Library)).GetAwaiter().GetResult();

                foreach (var prop in response)
                {
                    var prop_name = prop.Key;
                    // Maps server column types: Date to Date, Integer to Integer, and any other or
                    // missing type to String. E.g. a Date column becomes a Date field, which
                    // FormatProfileColumnValue later turns into an ISO 8601 string.
                    var prop_type = prop.Value.Type.HasValue ? prop.Value.Type switch
                    {
                            ColumnTypes.Date => FIELD_TYPE_DATE,
                            ColumnTypes.Integer => FIELD_TYPE_INTEGER,
                            _ => FIELD_TYPE_STRING,
                    }
                    : FIELD_TYPE_STRING;

                    // Names already present as built-ins or custom fields are skipped, so built-in
                    // definitions win and a repeated call adds no duplicates.
                    if (current_field_set.Contains(prop_name) || custom_fields.Contains(prop_name))
                        continue;

                    // Custom fields allow every upload type; the server's column type is only the
                    // starting selection.
                    custom_fields.AddField(prop_name, "", false, UPLOAD_FIELD_TYPES, prop_type, 0, 0, ValueRequiredTypes.None, true);
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Get Custom Fields Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Fills one field value from a dialog chosen by field name. The document and folder cases
        /// change field_value only when the dialog succeeds, while the profile-form and lookup
        /// cases always assign it through their out parameter.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                if (!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                    return ActionResult.Failure;

                switch (field_name)
                {
                    // Trustee browsing first checks that a profile form is set, then fails in
                    // either case with a not-supported message. Trustee text must be entered in
                    // the format ParseDocumentTrustees reads.
                    case DOCUMENT_TRUSTEES:
                        if (string.IsNullOrEmpty(current_field_set.BuiltinFields[PROFILE_FORM].Value))
                        {
                            context.LogUserErrorMessage($"{PROFILE_FORM} is required to display lookup for " + field_name);
                            return ActionResult.Failure;
                        }

                        context.LogDebugMessage(LogLevel.Warning, "Select Trustees is currently not supported");
                        context.LogUserErrorMessage($"Select Trustees is currently not supported");
                        return ActionResult.Failure;
                    // All three document-number fields share one document browser and store the
                    // selected item's Id as text.
                    case DOCUMENT_IS_RELATED_TO:
                    case PARENT_DOCUMENT_NUMBER:
                    case REPLACE_DOCUMENT:
                        {
                            var dialog_result = DialogUtil.SelectDocumentOrFolder(context, client, null, context.OwnerWindow, out Item selected_item, BrowseTypes.DOCUMENT);
                            if (dialog_result == ActionResult.Success)
                            {
                                field_value = selected_item.Id.ToString();
                            }
                            return dialog_result;
                        }
                    case PARENT_FOLDER_NUMBER:
                        {
                            // Same browser restricted to folders; the chosen folder Id becomes the
                            // upload target in UploadDocument's new-document path.
                            var dialog_result = DialogUtil.SelectDocumentOrFolder(context, client, null, context.OwnerWindow, out Item selected_item, BrowseTypes.FOLDER);
                            if (dialog_result == ActionResult.Success)
                            {
                                field_value = selected_item.Id.ToString();
                            }
                            return dialog_result;
                        }
                    case PROFILE_FORM:
                        // The current value is passed in as the starting selection and replaced by
                        // the dialog's out value.
                        return DialogUtil.SelectProfileForm(context, client, field_value, context.OwnerWindow, out field_value);
                    default:
                        {
                            // Any other field is looked up as a column of the chosen profile form,
                            // so its lookup depends on PROFILE_FORM already holding a form name.
                            var profile_form = current_field_set.BuiltinFields[PROFILE_FORM].Value;
                            return DialogUtil.SelectFieldLookupValue(context, client, null, profile_form, field_name, context.OwnerWindow, out field_value);
                        }
                }

            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("Browse Static Field Error = " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Sends the file at document_path to the server and records the resulting references.
        /// Field values are collected into a DocumentProfile first. Then PARENT_DOCUMENT_NUMBER,
        /// else REPLACE_DOCUMENT, else the folder path decides the upload call, so a filled parent
        /// number wins even when a replace number is also set.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, 
            string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                if (!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                    return ActionResult.Failure;

                context.LogDebugMessage(LogLevel.Info, "Gathering system and user defined field values.");

                // FormName starts as DEFAULT and is replaced only if PROFILE_FORM has a value.
                // AdditionalProperties collects column values that the typed profile has no
                // property for.
                DocumentProfile profile_data = new DocumentProfile();
                profile_data.AdditionalProperties = new Dictionary<string, object>();
                profile_data.NewProfileData = new NewProfileData();
                profile_data.NewProfileData.FormName = "DEFAULT";

                // Association targets are queued here and sent only after an upload has returned a
                // document number.
                List<string> relation_queue = new List<string>();
                foreach (var field in upload_field_set.Fields)
                {
                    // Empty fields are skipped entirely, so no property, security setting or
                    // association is created for them.
                    if (string.IsNullOrEmpty(field.Value))
                        continue;

                    context.LogDebugMessage(LogLevel.Info, $"Setting '{field.Name}' = '{field.Value}'");
                    switch (field.Name)
                    {
                        case APPLICATION_ID:
                            profile_data.ApplicationId = field.Value;
                            break;
                        case AUTHOR_ID:
                            profile_data.AuthorId = field.Value;
                            break;
                        case DOCUMENT_NAME:
                            profile_data.DocumentName = field.Value;
                            break;
                        case DOCUMENT_IS_RELATED_TO:
                            // A related-to value may list several document numbers separated by
                            // '|||', and each is prefixed with the library. E.g. with library L,
                            // '12|||34' queues 'L:12' and 'L:34'.
                            var relation_queue_split = field.Value.Split(new[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var queue_item in relation_queue_split)
                            {
                                relation_queue.Add(client.ConnectionInfo.Library + ":" + queue_item);
                            }
                            break;
                        case DOCUMENT_TRUSTEES:

                            // INHERIT_FROM_DEFAULTS, matched ignoring case, sets only
                            // DEFAULT_RIGHTS. Any other value also sets DEFAULT_RIGHTS and adds
                            // the trustees parsed from the text as the new profile's security
                            // list.
                            if (field.Value.Equals(INHERIT_FROM_DEFAULTS, StringComparison.CurrentCultureIgnoreCase))
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Setting 'DEFAULT_RIGHTS' = '1'");
                                // Dictionary.Add throws if DEFAULT_RIGHTS is already a key, for
                                // example from a custom field of that name added earlier in the
                                // loop. The outer catch then fails the upload.
                                profile_data.AdditionalProperties.Add("DEFAULT_RIGHTS", "1");
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Setting 'DEFAULT_RIGHTS' = '1'");
                                profile_data.AdditionalProperties.Add("DEFAULT_RIGHTS", "1");
                                profile_data.NewProfileData.Security = ParseDocumentTrustees(context, field.Value);
                            }
                            break;

                        case PROFILE_FORM:
                            profile_data.NewProfileData.FormName = field.Value;
                            break;
                        case STORAGE:
                            profile_data.StorageId = field.Value;
                            break;
                        case TYPE_ID:
                            profile_data.TypeId = field.Value;
                            break;
                        case TYPIST_ID:
                            profile_data.TypistId = field.Value;
                            break;

                        default:
                            // Every other name, including the parent, replace, folder and
                            // version-comment built-ins, lands here and is sent only when its
                            // definition is user-custom. Placeholders are replaced before the
                            // value is formatted for its selected type.
                            if (field.Definition.IsUserCustom)
                            {
                                var field_value = FormatProfileColumnValue(context, context.ReplacePlaceholders(field.Value), field.SelectedType);
                                profile_data.AdditionalProperties.Add(field.Name, field_value);
                            }
                            break;

                    }
                }

                // Exactly one of the three branches below assigns this. Each branch returns
                // Failure before reaching the code that reads it if its call fails.
                ListResponse<Item> result;

                // New-version path: only name, author and typist from the profile, plus the
                // version comment, go with the new version. Columns, security and the form name
                // are not part of this request.
                if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[PARENT_DOCUMENT_NUMBER].Value))
                {
                    string parent_document_number = upload_field_set.BuiltinFields[PARENT_DOCUMENT_NUMBER].Value;

                    VersionProfile version_profile = new VersionProfile()
                    {
                        DocumentName = profile_data.DocumentName,
                        AuthorId = profile_data.AuthorId,
                        TypistId = profile_data.TypistId,
                    };

                    if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[VERSION_COMMENT].Value))
                    {
                        version_profile.Comment = upload_field_set.BuiltinFields[VERSION_COMMENT].Value;
                        context.LogDebugMessage(LogLevel.Info, $"Setting 'VERSION_COMMENT' = '{version_profile.Comment}'");
                    }

                    context.LogDebugMessage(LogLevel.Info, $"Upload new version: DOCNUMBER={parent_document_number}");

                    // The file is opened read-only with FileShare.Read. A missing or locked file
                    // throws here, outside the inner try, and is handled by the outer catch.
                    using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        try
                        {
                            string filename = Path.GetFileName(document_path);
                            result = Task.Run(() => client.DocumentsVersionsByIdAndVersionPostAsync(parent_document_number, "0", client.ConnectionInfo.Library, file_stream, filename, version_profile)).GetAwaiter().GetResult();

                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            context.LogUserErrorMessage($"Upload new version failed. Error = {ex.Message}");
                            return ActionResult.Failure;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[REPLACE_DOCUMENT].Value))
                {
                    // Replace path: overwrites the content of the document's latest version
                    // instead of adding a new version.
                    string parent_document_number = upload_field_set.BuiltinFields[REPLACE_DOCUMENT].Value;

                    string latest_version_id;
                    string latest_version_label;

                    Item document_profile;

                    try
                    {
                        context.LogDebugMessage(LogLevel.Info, $"Getting document info: DOCNUMBER={parent_document_number}");
                        document_profile = Task.Run(() => client.DocumentsProfileByIdGetAsync(parent_document_number, client.ConnectionInfo.Library)).GetAwaiter().GetResult();

                        context.LogDebugMessage(LogLevel.Info, "Getting latest version info");
                        // Versions are sorted by Version and the last, highest one is taken. Last
                        // throws on an empty list, which the catch below reports as a replace
                        // failure.
                        Item latest_version = Task.Run(() => client.DocumentsVersionsByIdGetAsync(parent_document_number, client.ConnectionInfo.Library, Convert.ToDouble(0), Convert.ToDouble(100), null, "VERSION_ID"))
                            .GetAwaiter().GetResult().List.OrderBy(version => version.Version).Last();

                        // VERSION_ID goes into the lock request, and VERSION_LABEL addresses the
                        // content replacement.
                        latest_version_id = Convert.ToString(latest_version.AdditionalProperties["VERSION_ID"]);
                        latest_version_label = Convert.ToString(latest_version.AdditionalProperties["VERSION_LABEL"]);
                        var latest_version_status = latest_version.Status;
                        context.LogDebugMessage(LogLevel.Info, $"Latest Version: Id={latest_version_id} Label={latest_version_label}");
                    }
                    catch (Exception ex)
                    {
                        context.LogException(LogLevel.Error, ex);
                        context.LogUserErrorMessage($"Replace version contents failed. Error = {ex.Message}");
                        return ActionResult.Failure;
                    }


                    try
                    {
                        // Status "3" with the typist equal to the connected user is taken, as the
                        // log says, to mean the document is already checked out to this user, so
                        // no lock is sent. In every other case the document is locked on the
                        // latest version id before its content is replaced.
                        if (document_profile.Status == "3" && string.Equals(document_profile.TypistId, client.ConnectionInfo.UserId, StringComparison.CurrentCultureIgnoreCase))
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Document is already checked out to {client.ConnectionInfo.UserId}");
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Info, "Locking document");
                            var operation = new DocumentOperation() { Status = @"%LOCK", VersionId = latest_version_id };
                            Task.Run(() => client.DocumentsProfileByIdPutAsync(parent_document_number, client.ConnectionInfo.Library, operation)).GetAwaiter().GetResult();
                        }
                    }
                    catch (Exception ex)
                    {
                        context.LogException(LogLevel.Error, ex);
                        context.LogUserErrorMessage($"Replace version contents failed. Error = {ex.Message}");
                        return ActionResult.Failure;
                    }

                    using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        try
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Replacing version contents: DOCNUMBER={parent_document_number}");
                            var filename = Path.GetFileName(document_path);
                            // The content is put to the latest version's label with the file and
                            // its name only; none of the gathered profile data is passed.
                            result = Task.Run(() => client.DocumentsVersionsByIdAndVersionPutAsync(parent_document_number, latest_version_label, client.ConnectionInfo.Library, file_stream, filename)).GetAwaiter().GetResult();
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            context.LogUserErrorMessage($"Replace version contents failed. Error = {ex.Message}");
                            return ActionResult.Failure;
                        }
                    }
                }
                else
                {
                    string folder_id = upload_field_set.BuiltinFields[PARENT_FOLDER_NUMBER].Value;

                    // Documents need to target somewhere or they default to public folder.
                    if (string.IsNullOrEmpty(folder_id))
                    {
                        folder_id = "public";
                    }

                    // The folder reference combines the connection's library, type 'folders' and
                    // the folder id. All collected profile data, columns and security go with this
                    // POST.
                    profile_data.NewProfileData.Reference = new Reference()
                    {
                        Library = client.ConnectionInfo.Library,
                        Type = "folders",
                        Id = folder_id
                    };
                    context.LogDebugMessage(LogLevel.Info, $"Uploading new document to folder '{folder_id}'");
                    using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        try
                        {
                            var filename = Path.GetFileName(document_path);
                            result = Task.Run(() => client.DocumentsPostAsync(client.ConnectionInfo.Library, file_stream, filename, profile_data)).GetAwaiter().GetResult();

                        }
                        catch (Exception ex)
                        {
                            // An AggregateException is flattened and its first inner exception is
                            // used, so the user sees the underlying message.
                            if (ex is AggregateException ae)
                                ex = ae.Flatten().InnerException;
                            context.LogException(LogLevel.Error, ex);
                            context.LogUserErrorMessage($"Upload new document failed. Error = {ex.Message}");
                            return ActionResult.Failure;
                        }
                    }
                }

                // The first item of whichever response came back is taken as the profiled
                // document. Its Id is the document number used for associations and references.
                Item profiled_document = result.List[0];
                string profiled_document_number = profiled_document.Id;

                if (relation_queue.Any())
                {
                    try
                    {
                        context.LogDebugMessage(LogLevel.Info, $"Adding associations to profiled document {profiled_document_number}");
                        // Queued targets are joined with '|', e.g. 'L:12|L:34', and sent in one
                        // request. A failure here fails the action even though the file has
                        // already been uploaded.
                        var query_parameter_value = string.Join("|", relation_queue);
                        Task.Run(() => client.DocumentsAssociationsByIdPostAsync(profiled_document_number, client.ConnectionInfo.Library, query_parameter_value)).GetAwaiter().GetResult();
                    }
                    catch (Exception ex)
                    {
                        if (ex is AggregateException ae)
                            ex = ae.Flatten().InnerException;
                        context.LogException(LogLevel.Error, ex);
                        context.LogUserErrorMessage($"Add references to document failed. Error = {ex.Message}");
                        return ActionResult.Failure;
                    }
                }
                // The document number is always reported, with the same value in all three value
                // arguments.
                document_references.Add("DocumentId", "Document Number", profiled_document_number, profiled_document_number, profiled_document_number,
                    DocumentReferenceTypes.DocumentId);
                // A VersionId reference is added only when the response item carries VERSION_ID.
                if (profiled_document.AdditionalProperties.ContainsKey("VERSION_ID"))
                {
                    string version_id = Convert.ToString(profiled_document.AdditionalProperties["VERSION_ID"]);
                    document_references.Add("VersionId", "Version ID", version_id, version_id, version_id, DocumentReferenceTypes.Custom);
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("Upload Document Error = " + ex.Message);
                return ActionResult.Failure;
            }

        }



        #endregion

        /// <summary>
        /// Turns trustee text into Trustee objects. Entries are separated by '|||', and each entry
        /// is 'user||flag||rights', with flag P for a person or G for a group. E.g.
        /// 'ABC||P||255|||TEAM||G||2' yields ABC with rights 255 and TEAM with rights 2. Entries
        /// without exactly three parts, or with any other flag, are skipped with a warning.
        /// </summary>
        private static List<Trustee> ParseDocumentTrustees(ILogger logger, string field_value)
        {
            logger.LogDebugMessage(LogLevel.Info, "Parsing document security values");
            // The '|||' split must come first, because splitting on '||' first would also cut the
            // entry separator apart.
            var trustee_field_data = field_value.Split(new[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

            List<Trustee> trustees = new List<Trustee>();
            for (int i = 0; i < trustee_field_data.Length; i++)
            {
                logger.LogDebugMessage(LogLevel.Info, $"Trustee index = {i + 1}");
                var trustee_values = trustee_field_data[i].Split(new[] { @"||" }, StringSplitOptions.None);
                if (trustee_values.Length == 3)
                {
                    Trustee new_trustee = new Trustee();
                    new_trustee.UserId = trustee_values[0];
                    // Rights are parsed before the flag is checked, so non-numeric rights make
                    // int.Parse throw to the caller even for an entry that would be skipped.
                    new_trustee.Rights = int.Parse(trustee_values[2]);

                    // P and G are handled alike: the flag only picks the log text, and the Trustee
                    // gets just UserId and Rights.
                    switch (trustee_values[1])
                    {
                        case "P":
                            logger.LogDebugMessage(LogLevel.Info, $"Applying person trustee name = {new_trustee.UserId}, rights = {new_trustee.Rights}");
                            trustees.Add(new_trustee);
                            break;
                        case "G":
                            logger.LogDebugMessage(LogLevel.Info, $"Applying group trustee name = {new_trustee.UserId}, rights = {new_trustee.Rights}");
                            trustees.Add(new_trustee);
                            break;
                        default:
                            logger.LogDebugMessage(LogLevel.Warning, $"Unknown trustee flag '{trustee_values[1]}'");
                            break;
                    }
                }
                else
                {
                    logger.LogDebugMessage(LogLevel.Warning, "Invalid document security parameters, should be in format DMADMIN||P||1|||TEST GROUP||G|3");
                }
            }
            return trustees;
        }

        /// <summary>
        /// Converts a custom field value to the text the server receives for its selected type.
        /// Empty values, and values of types other than Boolean and Date, are returned unchanged.
        /// </summary>
        private static string FormatProfileColumnValue(ILogger logger, string field_value, string field_type)
        {
            if (!string.IsNullOrEmpty(field_value))
            {
                switch (field_type)
                {
                    case var bool_type when string.Equals(bool_type, FIELD_TYPE_BOOLEAN, StringComparison.OrdinalIgnoreCase):

                        // Boolean becomes '1' or '0'. Convert.ToBoolean accepts only true or false
                        // text, ignoring case, and throws FormatException otherwise, e.g. for
                        // 'yes'.
                        return Convert.ToBoolean(field_value) ? "1" : "0";
                    case var date_type when string.Equals(date_type, FIELD_TYPE_DATE, StringComparison.OrdinalIgnoreCase):

                        logger.LogDebugMessage(LogLevel.Info, "Date before formatting: " + field_value);
                        // A value shaped like two digits/two digits/year is reordered to
                        // year-second-first, treating the first group as the day. E.g.
                        // '31/12/2024' becomes '2024-12-31', which then parses the same under any
                        // culture.
                        if (Sdk.Common.CommonFunctions.StringContainsRegex(field_value, @"^\d{2}/\d{2}/(\d{4}|\d{2})$", true))
                        {
                            field_value = Sdk.Common.CommonFunctions.ReplaceRegEx(field_value, @"^(\d{2})/(\d{2})/(\d{4}|\d{2})$", "$3-$2-$1", true);
                        }

                        // Convert.ToDateTime parses other shapes with the current culture and
                        // throws if it can't. The result is written in the round-trip 'o' format,
                        // e.g. '2024-12-31T00:00:00.0000000'.
                        return Convert.ToDateTime(field_value).ToString("o");
                    default:

                        return field_value;
                }

            }
            return field_value;
        }

    }
}
