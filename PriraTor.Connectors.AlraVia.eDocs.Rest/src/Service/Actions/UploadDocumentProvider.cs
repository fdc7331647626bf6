/*
 * Implements an upload action that sends a local file to a document library over a REST client and
 * hands back the resulting document number. GetBuiltinUploadFieldsAsync declares the fixed fields,
 * and GetCustomUploadFieldsAsync adds one field for each column of the selected profile form.
 * UploadDocumentAsync then turns the filled-in fields into a profile and takes exactly one of
 * three paths: add a version to a parent document, overwrite the latest version of a document, or
 * create a new document in a folder. After any of these paths it can attach associations, and it
 * records the document and version references. Both async actions get a client from the shared
 * connector and dispose of it when they finish.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
    /// <summary>
    /// Registers the action under the id "UploadDocument". Every failure inside the async members
    /// is caught and returned as an ActionResult with StatusCodes.Error, so exceptions do not
    /// escape to the caller.
    /// </summary>
    [ActionDescriptorAttribute("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    class UploadDocumentProvider : IUpload
    {
        /// <summary>
        /// Source of the REST client; each async action asks it for a client and disposes of that
        /// client at the end.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Names of builtin fields. The DOCNAME, APP_ID and AUTHOR_ID values also go straight into
        /// the profile, while the other names here are read only by this class.
        /// </summary>
        const string DOCUMENT_NAME = "DOCNAME";
        const string APPLICATION_ID = "APP_ID";
        const string AUTHOR_ID = "AUTHOR_ID";
        const string DOCUMENT_TRUSTEES = "Document Trustees";
        const string PARENT_DOCUMENT_NUMBER = "Parent Document Number";
        const string REPLACE_DOCUMENT = "Replace Parent Document Number";
        const string PARENT_FOLDER_NUMBER = "Parent Folder Number";
        const string DOCUMENT_IS_RELATED_TO = "Document Is Related To";

        /// <summary>
        /// Builtin field names that are also matched by name in the UploadDocumentAsync switch.
        /// </summary>
        const string PROFILE_FORM = "PROFILE_FORM";
        const string STORAGE = "STORAGE";
        const string TYPIST_ID = "TYPIST_ID";
        const string TYPE_ID = "TYPE_ID";
        const string VERSION_COMMENT = "VERSION_COMMENT";
        /// <summary>
        /// Not a field name: if the trustees field holds this text (compared case-insensitively),
        /// no explicit security list is sent.
        /// </summary>
        const string INHERIT_FROM_DEFAULTS = "INHERIT_FROM_DEFAULTS";

        const string FIELD_TYPE_STRING = "String";
        const string FIELD_TYPE_BOOLEAN = "Boolean";
        const string FIELD_TYPE_CURRENCY = "Currency";
        const string FIELD_TYPE_DATE = "Date";
        const string FIELD_TYPE_DECIMAL = "Decimal";
        const string FIELD_TYPE_INTEGER = "Integer";
        const string FIELD_TYPE_TEXT = "Text";
        /// <summary>
        /// Builtin fields are limited to the String type, while fields taken from the form or
        /// entered by hand may pick any of the seven types below.
        /// </summary>
        readonly string[] STRING_ONLY = new string[] { FIELD_TYPE_STRING };
        readonly string[] UPLOAD_FIELD_TYPES = new string[] { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_DECIMAL, FIELD_TYPE_INTEGER, FIELD_TYPE_TEXT };

        public UploadDocumentProvider(Connector connector) : base()
        {
            // The connector is required; a null argument fails construction straight away.
            this._connector = connector ?? throw new ArgumentNullException("connector");
        }

        #region IUpload Methods

        /// <summary>
        /// Define action settings to allow the UI to customise the action when selected
        /// </summary>
        /// <param name="setting_definitions">Blank collection to define the setting ids, types and values</param>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The action defines no settings of its own, so the collection is left empty.
            return true;
        }

        /// <summary>
        /// Return the selected action with the specified upload field set populated. Allow the UI to render the action's upload field values before upload.
        /// </summary>
        /// <param name="upload_field_set">Upload fields to return</param>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // DOCNAME is the only field passed as ValueRequiredTypes.Required. APP_ID is passed
            // ValueRequiredTypes.None explicitly, and the remaining fields rely on the overload's
            // default.
            upload_field_set.AddField(DOCUMENT_NAME, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required);
            upload_field_set.AddField(APPLICATION_ID, "ACROBAT", true, STRING_ONLY, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(AUTHOR_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(DOCUMENT_TRUSTEES, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(PARENT_DOCUMENT_NUMBER, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(REPLACE_DOCUMENT, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(PARENT_FOLDER_NUMBER, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(PROFILE_FORM, "DEF_PROF", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(STORAGE, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(TYPIST_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(TYPE_ID, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(VERSION_COMMENT, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            upload_field_set.AddField(DOCUMENT_IS_RELATED_TO, "", false, STRING_ONLY, FIELD_TYPE_STRING, 0, 0);
            // Lets users type field names that are not declared here. Such fields reach the
            // default branch of the UploadDocumentAsync switch and are sent as extra profile
            // columns only if their definition is marked IsUserCustom.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = UPLOAD_FIELD_TYPES;
            return Task.FromResult(new ActionResult(StatusCodes.Success, null));
        }

        /// <summary>
        /// Allow the connector to populate additional fields dynamically before rendering in the UI
        /// </summary>
        /// <param name="current_field_set">Upload fields populated with process and document values</param>
        /// <param name="custom_fields">Additional fields to return</param>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                // A failed client lookup is passed back with its own status and message, and no
                // request is sent.
                var (status, client, status_message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
                if (status != StatusCodes.Success)
                    return new ActionResult(status, status_message);
                using (client)
                {
                    // The form is whatever the PROFILE_FORM builtin field currently holds. The
                    // APP_ID value is read here but not used further in this method.
                    string form = current_field_set.BuiltinFields[PROFILE_FORM].Value;
                    string ApplicationId = current_field_set.BuiltinFields[APPLICATION_ID].Value;

                    context.LogDebugMessage(LogLevel.Debug, $"Get profile column details for form '{form}'", Array.Empty<object>());
                    // Returns the form's columns keyed by column name, and each value carries a
                    // column type.
                    var fields = await client.FormsColumnsByIdGetAsync(form, client.ConnectionInfo.Library);
                    foreach (var pair in fields)
                    {
                        //Field not already present, add it to be rendered in the UI.
                        string field_name = pair.Key;

                        string field_type;
                        // Only Date and Integer columns keep their own type; every other column
                        // type starts as String, though the field still offers all upload types to
                        // choose from.
                        switch (pair.Value.Type)
                        {
                            case ColumnTypes.Date:
                                field_type = FIELD_TYPE_DATE;
                                break;
                            case ColumnTypes.Integer:
                                field_type = FIELD_TYPE_INTEGER;
                                break;
                            default:
                                field_type = FIELD_TYPE_STRING;
                                break;
                        }

                        // Skips names already present as builtin or current fields, or already
                        // added as custom fields, so a column that shares a builtin name such as
                        // DOCNAME is not added twice.
                        if (!current_field_set.Contains(field_name) && !custom_fields.Contains(field_name))
                            custom_fields.AddField(field_name, "", false, UPLOAD_FIELD_TYPES, field_type, 0, 0, ValueRequiredTypes.None);
                    }

                    return new ActionResult(StatusCodes.Success, null);
                }                
            }
            catch (Exception ex)
            {
                // Logs the exception and turns it into an error result whose message carries the
                // exception text.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, $"Get Custom Fields Error = {ex.Message}");
            }
        }

        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            try
            {
                var (status, client, status_message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
                if (status != StatusCodes.Success)
                    return new ActionResult(status, status_message);
                using (client)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Gathering system and user defined field values.");
                    // FormName starts as "DEFAULT" and is replaced only if PROFILE_FORM has a
                    // non-empty value. AdditionalProperties holds the extra profile columns sent
                    // with a new document.
                    var document_profile = new DocumentProfile();
                    document_profile.AdditionalProperties = new Dictionary<string, object>();
                    document_profile.NewProfileData = new NewProfileData() { FormName = "DEFAULT" };
                    // Gathered while scanning the fields, but the associations are posted only
                    // after the document exists, because the request needs the new document
                    // number.
                    List<string> document_associations = new List<string>();
                    foreach (ITargetField field in upload_field_set.Fields)
                    {
                        // Fields with an empty value are skipped entirely, so they never overwrite
                        // a profile property or add a column.
                        if (!string.IsNullOrEmpty(field.Value))
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Setting '{field.Name}' = '{field.Value}'");
                            // PARENT_DOCUMENT_NUMBER, REPLACE_DOCUMENT, PARENT_FOLDER_NUMBER and
                            // VERSION_COMMENT have no case here. They fall to the default branch
                            // and are read later directly from BuiltinFields to choose the upload
                            // path.
                            switch (field.Name)
                            {
                                case APPLICATION_ID:
                                    document_profile.ApplicationId = field.Value;
                                    break;
                                case AUTHOR_ID:
                                    document_profile.AuthorId = field.Value;
                                    break;
                                case DOCUMENT_NAME:
                                    document_profile.DocumentName = field.Value;
                                    break;
                                case DOCUMENT_IS_RELATED_TO:
                                    // Entries are separated by "|||", and empty entries are
                                    // dropped. Each entry is prefixed with the library; for
                                    // example "A|||B" in library L gives "L:A" and "L:B".
                                    string[] document_is_related_to_parameters = field.Value.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

                                    for (int index = 0; index < document_is_related_to_parameters.Length; index++)
                                    {
                                        var association = document_is_related_to_parameters[index];
                                        document_associations.Add($"{client.ConnectionInfo.Library}:{association}");
                                    }
                                    break;
                                case DOCUMENT_TRUSTEES:
                                    // Both branches add DEFAULT_RIGHTS = "1", and only the else
                                    // branch also sets an explicit trustee list. Dictionary.Add
                                    // throws if a custom field named DEFAULT_RIGHTS was added
                                    // first, and the outer catch then reports it.
                                    if (field.Value.Equals(INHERIT_FROM_DEFAULTS, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        context.LogDebugMessage(LogLevel.Debug, "Setting 'DEFAULT_RIGHTS' = '1'");
                                        document_profile.AdditionalProperties.Add("DEFAULT_RIGHTS", "1");
                                    }
                                    else
                                    {
                                        context.LogDebugMessage(LogLevel.Debug, "Setting 'DEFAULT_RIGHTS' = '1'");
                                        document_profile.AdditionalProperties.Add("DEFAULT_RIGHTS", "1");
                                        document_profile.NewProfileData.Security = ParseDocumentTrustees(context, field.Value);
                                    }
                                    break;
                                case PROFILE_FORM:
                                    document_profile.NewProfileData.FormName = field.Value;
                                    break;
                                case STORAGE:
                                    document_profile.StorageId = field.Value;
                                    break;
                                case TYPE_ID:
                                    document_profile.TypeId = field.Value;
                                    break;
                                case TYPIST_ID:
                                    document_profile.TypistId = field.Value;
                                    break;
                                default:
                                    // Other hand-entered or form-column fields are formatted for
                                    // their chosen type and sent as extra columns. Builtin names
                                    // without a case above are ignored here.
                                    if (field.Definition.IsUserCustom)
                                    {
                                        string formatted_value = FormatProfileColumnValue(context, field.Value, field.SelectedType);
                                        document_profile.AdditionalProperties.Add(field.Name, formatted_value);
                                    }
                                    break;
                            }
                        }
                    }

                    // The paths are checked in priority order: a parent document number wins over
                    // a replace number, and the folder upload runs only when both are empty.
                    ListResponse<Item> upload_response;
                    if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[PARENT_DOCUMENT_NUMBER].Value))
                    {
                        string parent_document_number = upload_field_set.BuiltinFields[PARENT_DOCUMENT_NUMBER].Value;
                        // A new version carries only the name, author and typist, which stay null
                        // when those fields were empty. Form, storage, type, security and extra
                        // columns are not sent on this path.
                        VersionProfile version_profile = new VersionProfile();
                        version_profile.DocumentName = document_profile.DocumentName;
                        version_profile.AuthorId = document_profile.AuthorId;
                        version_profile.TypistId = document_profile.TypistId;

                        if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[VERSION_COMMENT].Value))
                        {
                            version_profile.Comment = upload_field_set.BuiltinFields[VERSION_COMMENT].Value;
                            context.LogDebugMessage(LogLevel.Debug, $"Setting 'VERSION_COMMENT' = '{version_profile.Comment}'");
                        }

                        context.LogDebugMessage(LogLevel.Debug, $"Upload new version: DOCNUMBER={parent_document_number}");
                        // The file is opened read-only while still allowing other readers. A
                        // missing file throws here, outside the inner try, and is reported by the
                        // outer catch as "Upload Document Error".
                        using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))                        
                        {
                            try
                            {
                                string file_name = Path.GetFileName(document_path);
                                // The version argument is passed as the fixed string "0". The
                                // stream stays open until the awaited call completes, because the
                                // await sits inside the using block.
                                upload_response = await Task.Run(() => client.DocumentsVersionsByIdAndVersionPostAsync(parent_document_number, "0", client.ConnectionInfo.Library, file_stream, file_name, version_profile));
                            }
                            catch (Exception ex)
                            {
                                context.LogException(LogLevel.Error, ex);
                                return new ActionResult(StatusCodes.Error, $"Upload new version failed. Error = {ex.Message}");
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(upload_field_set.BuiltinFields[REPLACE_DOCUMENT].Value))
                    {
                        string parent_document_number = upload_field_set.BuiltinFields[REPLACE_DOCUMENT].Value;
                        string version_label;
                        string version_id;
                        Item document;

                        try
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Getting document info: DOCNUMBER={parent_document_number}");
                            // The profile is read first, because its Status and TypistId decide
                            // below whether a lock request is needed.
                            document = await client.DocumentsProfileByIdGetAsync(parent_document_number, client.ConnectionInfo.Library);

                            context.LogDebugMessage(LogLevel.Debug, "Getting latest version info");
                            var version_response = await client.DocumentsVersionsByIdGetAsync(parent_document_number, client.ConnectionInfo.Library, orderby: "VERSION_ID");
                            // Takes the version with the highest Version value. An empty version
                            // list makes Last throw, and that is reported as a replace failure.
                            var latest_version = version_response.List.OrderBy(version => version.Version).Last();
                            // A missing VERSION_ID or VERSION_LABEL key throws
                            // KeyNotFoundException, which the catch below reports. The label
                            // chooses which version's content is replaced, and the id is used for
                            // the lock.
                            version_id = Convert.ToString(latest_version.AdditionalProperties["VERSION_ID"]);
                            version_label = Convert.ToString(latest_version.AdditionalProperties["VERSION_LABEL"]);
                            var version_status = latest_version.Status;
                            context.LogDebugMessage(LogLevel.Debug, $"Latest Version: Id={version_id} Label={version_label}");
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            return new ActionResult(StatusCodes.Error, $"Replace version contents failed. Error = {ex.Message}");
                        }

                        try
                        {
                            // If Status is "3" and the typist matches the connection's user,
                            // case-insensitively, no lock is sent; otherwise the document is
                            // locked at the latest version id before its content is written.
                            if ((document.Status == "3" && string.Equals(document.TypistId, client.ConnectionInfo.UserId, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Document is already checked out to {client.ConnectionInfo.UserId}");
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Locking document");
                                DocumentOperation operation = new DocumentOperation
                                {
                                    Status = "%LOCK",
                                    VersionId = version_id
                                };
                                await client.DocumentsProfileByIdPutAsync(parent_document_number, client.ConnectionInfo.Library, operation);
                            }
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            return new ActionResult(StatusCodes.Error, $"Replace version contents failed. Error = {ex.Message}");
                        }

                        using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            try
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Replacing version contents: DOCNUMBER={parent_document_number}");
                                string file_name = Path.GetFileName(document_path);
                                // Only the file content of the latest version is replaced. Profile
                                // values gathered above, such as DOCNAME, are not sent on this
                                // path, though associations are still added afterwards.
                                upload_response = await Task.Run(() => client.DocumentsVersionsByIdAndVersionPutAsync(parent_document_number, version_label, client.ConnectionInfo.Library, file_stream, file_name));
                            }
                            catch (Exception ex)
                            {
                                context.LogException(LogLevel.Error, ex);
                                return new ActionResult(StatusCodes.Error, $"Replace version contents failed. Error = {ex.Message}");
                            }
                        }
                    }
                    else
                    {
                        string folder_id = upload_field_set.BuiltinFields[PARENT_FOLDER_NUMBER].Value;
                        // With no folder number given, the document is filed under the folder id
                        // "public".
                        if (string.IsNullOrEmpty(folder_id))
                            folder_id = "public";
                        document_profile.NewProfileData.Reference = new Reference() { Library = client.ConnectionInfo.Library, Type = "folders", Id = folder_id};
                        
                        context.LogDebugMessage(LogLevel.Debug, $"Uploading new document to folder '{folder_id}'");
                        using (FileStream file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            try
                            {
                                string file_name = Path.GetFileName(document_path);
                                // Only this path sends the full profile, including form name,
                                // security, DEFAULT_RIGHTS and the extra columns.
                                upload_response = await client.DocumentsPostAsync(client.ConnectionInfo.Library, file_stream, file_name, document_profile);
                            }
                            catch (Exception ex)
                            {
                                context.LogException(LogLevel.Error, ex);
                                return new ActionResult(StatusCodes.Error, $"Upload new document failed. Error = {ex.Message}");
                            }
                        }
                    }

                    // Whichever path ran, the first item of the response is taken as the stored
                    // document, and its Id becomes the document number. An empty list throws, and
                    // the outer catch reports it.
                    Item profiled_document = upload_response.List[0];
                    string profiled_document_number = profiled_document.Id;

                    if (document_associations.Any())
                    {
                        try
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Adding associations to profiled document {profiled_document_number}");
                            // The prefixed entries are joined with a single "|", so "L:A" and
                            // "L:B" are sent as "L:A|L:B".
                            string parameter_value = string.Join("|", document_associations);
                            await Task.Run(() => client.DocumentsAssociationsByIdPostAsync(profiled_document_number, client.ConnectionInfo.Library, parameter_value));
                        }
                        catch (AggregateException ex)
                        {
                            // A flattened AggregateException is reduced to its first inner
                            // exception, so the log and message show the underlying error.
                            Exception inner_exception = ex?.Flatten().InnerException;
                            context.LogException(LogLevel.Error, inner_exception);
                            return new ActionResult(StatusCodes.Error, $"Add references to document failed. Error = {inner_exception.Message}");
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex);
                            return new ActionResult(StatusCodes.Error, $"Add references to document failed. Error = {ex.Message}");
                        }
                    }

                    // The document number is supplied for all three value arguments and marked as
                    // a DocumentUri reference.
                    document_references.Add("DocumentId", "Document Number", profiled_document_number, profiled_document_number, profiled_document_number, DocumentReferenceTypes.DocumentUri);

                    // A VersionId reference is added only when the response item carries
                    // VERSION_ID, and it uses the enum's default reference type.
                    if (profiled_document.AdditionalProperties.ContainsKey("VERSION_ID"))
                    {
                        string version_id = Convert.ToString(profiled_document.AdditionalProperties["VERSION_ID"]);
                        document_references.Add("VersionId", "Version ID", version_id, version_id, version_id, default(DocumentReferenceTypes));
                    }

                    return new ActionResult(StatusCodes.Success, null);
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                // Catches anything not handled by the inner catches, such as a failed file open, a
                // bad trustee rights value, a date that cannot be parsed or a duplicate column
                // key.
                return new ActionResult(StatusCodes.Error, $"Upload Document Error = {ex.Message}");
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Turns a trustee string into Trustee objects. Entries are split on "|||" with empty
        /// entries dropped, and each entry is split on "||" into user id, flag and rights. For
        /// example, "DMADMIN||P||1|||TEST GROUP||G||3" gives two trustees with rights 1 and 3.
        /// </summary>
        private static List<Trustee> ParseDocumentTrustees(ILogger logger, string field_value)
        {
            logger.LogDebugMessage(LogLevel.Debug, "Parsing document security values");
            string[] document_trustees = field_value.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

            List<Trustee> result = new List<Trustee>();
            for (int index = 0; index < document_trustees.Length; index++)
            {
                logger.LogDebugMessage(LogLevel.Debug, $"Trustee index = {index + 1}");
                // Splitting on "||" keeps empty tokens, so an entry with a blank part still counts
                // toward the required three tokens.
                string[] trustees_tokens = document_trustees[index].Split(new string[] { "||" }, StringSplitOptions.None);
                if (trustees_tokens.Length == 3)
                {
                    Trustee trustee = new Trustee();
                    trustee.UserId = trustees_tokens[0];
                    // Rights must be an integer; int.Parse throws on other text, and the exception
                    // ends the whole upload through the caller's outer catch.
                    trustee.Rights = int.Parse(trustees_tokens[2]);
                    // Person ("P") and group ("G") trustees are added in the same way, and the
                    // flag is used only in the log. Any other flag is logged as a warning and the
                    // entry is dropped.
                    switch (trustees_tokens[1])
                    {
                        case "P":
                            logger.LogDebugMessage(LogLevel.Debug, $"Applying person trustee name = {trustee.UserId}, rights = {trustee.Rights}");
                            result.Add(trustee);
                            break;
                        case "G":
                            logger.LogDebugMessage(LogLevel.Debug, $"Applying group trustee name = {trustee.UserId}, rights = {trustee.Rights}");
                            result.Add(trustee);
                            break;
                        default:
                            logger.LogDebugMessage(LogLevel.Warning, $"Unknown trustee flag '{trustees_tokens[1]}'");
                            break;
                    }
                }
                else
                    logger.LogDebugMessage(LogLevel.Warning, "Invalid document security parameters, should be in format DMADMIN||P||1|||TEST GROUP||G|3");
            }

            return result;
        }

        /// <summary>
        /// Format profile column values for uploading
        /// </summary>
        private static string FormatProfileColumnValue(ILogger logger, string field_value, string field_type)
        {
            // Empty input, and any type other than Boolean or Date such as Integer, Decimal or
            // Currency, is returned unchanged.
            if (!string.IsNullOrEmpty(field_value))
            {
                if (string.Equals(field_type, FIELD_TYPE_BOOLEAN, StringComparison.OrdinalIgnoreCase))
                {
                    // Convert.ToBoolean accepts only "True" or "False" (in any case), so a value
                    // such as "1" or "yes" throws FormatException. A valid value is sent as "1" or
                    // "0".
                    if (Convert.ToBoolean(field_value))
                        return "1";
                    else
                        return "0";
                }
                else if (string.Equals(field_type, FIELD_TYPE_DATE, StringComparison.OrdinalIgnoreCase))
                {
                    logger.LogDebugMessage(LogLevel.Debug, $"Date before formatting: {field_value}");
                    // A value shaped like aa/bb/cccc or aa/bb/cc is rearranged to cccc-bb-aa, so
                    // the first group is read as the day. It is then parsed and written in the
                    // round-trip "o" format, and text that cannot be parsed throws.
                    if(CommonFunctions.StringContainsRegex(field_value, @"^\d{2}/\d{2}/(\d{4}|\d{2})$", true))
                        field_value = CommonFunctions.ReplaceRegEx(field_value, @"^(\d{2})/(\d{2})/(\d{4}|\d{2})$", "$3-$2-$1", true);
                    return Convert.ToDateTime(field_value).ToString("o");
                }
            }
            return field_value;
        }
        #endregion
    }
}
