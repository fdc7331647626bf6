/*
 * Provides a connector upload action in three steps. GetBuiltinUploadFieldsAsync declares the
 * fixed upload fields. GetCustomUploadFieldsAsync reads the chosen property set from the server
 * and adds one custom field per property-set field. UploadDocumentAsync reads the filled-in values
 * back, builds UploadDocumentProperties and property-set values, and then either adds a new
 * version to a parent document or creates a document in a folder. The field names are the state
 * shared between these steps: custom fields are named "field::propertySet::0", and the upload
 * splits them on "::" to recover the field and set names. Each method opens its own connection
 * through the connector and disposes it before returning.
 */
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.MelriDex.Service.Actions
{
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocument : IUpload
    {
        /// <summary>
        /// Supplies the connections used by both async methods; the constructor rejects null.
        /// </summary>
        private readonly ConnectorBase _connector;

        /// <summary>
        /// Offered as the choice of types for most fields and for the whole field set. The
        /// one-entry arrays below restrict date, number and boolean fields to their single type.
        /// </summary>
        private readonly string[] FIELD_TYPES = new[] { FIELD_TYPE_BOOLEAN, FIELD_TYPE_CHAR, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER };

        private readonly string[] BOOLEAN_FIELD_TYPES = new[] {FIELD_TYPE_BOOLEAN};
        private readonly string[] DATE_FIELD_TYPES = new[] {FIELD_TYPE_DATE};
        private readonly string[] NUMBER_FIELD_TYPES = new[] {FIELD_TYPE_NUMBER};

        /// <summary>
        /// Each name below is both the builtin field declared in GetBuiltinUploadFieldsAsync and
        /// the case label matched in UploadDocumentAsync, so renaming one changes both ends
        /// together.
        /// </summary>
        private const string FOLDER = "Folder";

        private const string AUTHOR = "Author";
        private const string IMPORTANCE = "Importance";
        private const string DOCUMENT_TYPE = "Document Type";
        private const string PERCENT_COMPLETE = "Percent Complete";
        private const string VERSION_COMMENTS = "Version Comments";
        private const string PROPERTY_SET = "Property Set";
        private const string COMPLETION_DATE = "Completion Date";
        private const string RETENTION_DATE = "Retention Date";
        private const string RETENTION_STATUS = "Retention Status";
        private const string DOCUMENT_NAME = "Document Name";
        private const string DESCRIPTION = "Description";
        private const string UPDATE_INSTRUCTIONS = "Update Instructions";
        private const string DOCUMENT_SOURCE = "Document Source";
        private const string DOCUMENT_LANGUAGE = "Document Language";
        private const string OWNER = "Owner";
        private const string KEYWORDS = "Keywords";
        private const string COMMENTS = "Comments";
        private const string RUN_WORKFLOW = "Run Workflow";
        private const string ALLOW_VERSION_CONTROL = "Allow Version Control";
        private const string PUBLISH = "Publish";
        private const string PARENT_DOCUMENT = "Parent Document";
        private const string PARENT_DOCUMENT_ID = "Parent Document ID";
        private const string ASSOCIATIONS = "Document Associations";

        private const string FIELD_TYPE_CHAR = "CHAR";
        private const string FIELD_TYPE_DATE = "DATE";
        private const string FIELD_TYPE_NUMBER = "NUMBER";
        private const string FIELD_TYPE_BOOLEAN = "BOOLEAN";



        /// <summary>
        /// Reserved field-name piece for a property set's lookup data. Its field is named "[Lookup
        /// Data]::set::0", and the upload recognises it by comparing the piece before the first
        /// "::".
        /// </summary>
        private const string LOOKUP_DATA_FIELD_NAME = "[Lookup Data]";



        public UploadDocument(ConnectorBase connector)
        {
            // A null connector fails at construction rather than on the first upload.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Settings definitions.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="setting_definitions">Setting definitions.</param>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Declares no upload settings and always reports success.
            return true;
        }

        /// <summary>
        /// Adds any builtin fields to the field set.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="connection_settings">Connection settings.</param>
        /// <param name="client_authorisation">Client authorisation.</param>
        /// <param name="upload_settings">Upload settings.</param>
        /// <param name="upload_field_set">Upload field set.</param>
        /// <param name="cancellation_token">Cancellation Token.</param>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            // Folder is the only builtin field shown by default. It and Document Name are the only
            // builtin fields marked required.
            upload_field_set.AddField(name: FOLDER, value: "", visible: true, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR, value_required: ValueRequiredTypes.Required);

            upload_field_set.AddField(name: DOCUMENT_TYPE, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: DOCUMENT_NAME, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR, value_required: ValueRequiredTypes.Required);

            upload_field_set.AddField(name: RUN_WORKFLOW, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: PROPERTY_SET, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);

            upload_field_set.AddField(name: AUTHOR, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            // Date and number fields get single-type arrays, so their type cannot be switched to
            // CHAR the way the other fields can.
            upload_field_set.AddField(name: COMPLETION_DATE, value: "", visible: false, available_types: DATE_FIELD_TYPES, type: FIELD_TYPE_DATE);
            upload_field_set.AddField(name: DESCRIPTION, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: DOCUMENT_LANGUAGE, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: DOCUMENT_SOURCE, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: IMPORTANCE, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: PERCENT_COMPLETE, value: "", visible: false, available_types: NUMBER_FIELD_TYPES, type: FIELD_TYPE_NUMBER);
            upload_field_set.AddField(name: RETENTION_DATE, value: "", visible: false, available_types: DATE_FIELD_TYPES, type: FIELD_TYPE_DATE);
            upload_field_set.AddField(name: RETENTION_STATUS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: UPDATE_INSTRUCTIONS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: VERSION_COMMENTS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: OWNER, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: KEYWORDS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            upload_field_set.AddField(name: COMMENTS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);

            // Both boolean fields are read with ConvertToBoolean in UploadDocumentAsync. Leaving
            // either empty keeps version control off and the publishing mode at Default.
            upload_field_set.AddField(name: ALLOW_VERSION_CONTROL, value: "", visible: false, available_types: BOOLEAN_FIELD_TYPES, type: FIELD_TYPE_BOOLEAN, max_length: 255, min_length: 255);
            upload_field_set.AddField(name: PUBLISH, value: "", visible: false, available_types: BOOLEAN_FIELD_TYPES, type: FIELD_TYPE_BOOLEAN, max_length: 255, min_length: 255);
            
            // this can be overriden if parent document id is set
            upload_field_set.AddField(name: PARENT_DOCUMENT, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
            // Setting either parent field makes UploadDocumentAsync add a new version instead of
            // creating a document. Each parent case overwrites parent_info, so if both are filled,
            // the one that comes later in BuiltinFields decides the parent.
            upload_field_set.AddField(name: PARENT_DOCUMENT_ID, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);

            // The value must use the AssociateDocumentSerialiser format, because the upload passes
            // it straight to DeserialiseMany.
            upload_field_set.AddField(name: ASSOCIATIONS, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);

            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = FIELD_TYPES;
            // Nothing here waits, so an already-completed task is returned.
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        
        /// <summary>
        /// Needs the Property Set builtin field to be filled in first. It fetches that set's
        /// definition and adds a hidden lookup-data field plus one field per set field. Fields
        /// already present are left untouched, so calling this again does not duplicate them or
        /// reset their values.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                // A failed connection returns the connector's own status and error, and no fields
                // are added.
                var (connStatus, connection, connError) = _connector.GetOrCreateConnection(context, connection_settings);
                if (connStatus != StatusCodes.Success)
                    return new ActionResult(connStatus, connError);

                // Disposing inside using also covers the early error returns below.
                using (connection)
                {
                    var property_set_name = current_field_set.BuiltinFields[PROPERTY_SET].Value;
                    // Without a property set name there is nothing to look up, so the method stops
                    // with Error before calling the server.
                    if (string.IsNullOrEmpty(property_set_name))
                    {
                        context.LogDebugMessage(LogLevel.Trace, "A valid property set is required to auto populate upload fields.");
                        return new ActionResult(StatusCodes.Error, "A valid property set is required to auto populate upload fields.");
                    }

                    // A failed definition lookup is turned into an Error result rather than an
                    // exception.
                    var ps_result = await connection.Instance.GetPropertySetDefinitionAsync(property_set_name).ConfigureAwait(false);
                    if (!ps_result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Get property set definition failed. Error = {ps_result.ErrorMessage}");
                        return new ActionResult(StatusCodes.Error, $"Get property set definition failed. Error = {ps_result.ErrorMessage}.");
                    }

                    // For set "Contract" this gives "[Lookup Data]::Contract::0". The trailing
                    // "::0" is a third piece that the upload never reads; it uses only pieces 0
                    // and 1.
                    string lookup_field_name = $"{LOOKUP_DATA_FIELD_NAME}::{property_set_name}::0";
                    if (!custom_fields.Contains(lookup_field_name))
                    {
                        custom_fields.AddField(name: lookup_field_name, value: "", visible: false, available_types: FIELD_TYPES, type: FIELD_TYPE_CHAR);
                    }

                    foreach (var f in ps_result.Value.Fields)
                    {
                        // A set field "Amount" in "Contract" becomes "Amount::Contract::0",
                        // matching the split done in UploadDocumentAsync.
                        var field = $"{f.FieldName}::{property_set_name}::0";
                        if (!custom_fields.Contains(field))
                        {
                            // The type comes from the server's DataType, and both min and max
                            // length are set to DataLength. Only fields the server flags as
                            // required are marked required.
                            var value_required = f.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.None;
                            custom_fields.AddField(name: field,
                                                   value: "",
                                                   visible: false,
                                                   available_types: FIELD_TYPES,
                                                   type: f.DataType,
                                                   min_length: f.DataLength,
                                                   max_length: f.DataLength,
                                                   value_required: value_required);
                        }
                    }
                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing builtin field, is logged at Warning and
                // returned as Error with the exception message.
                context.LogException(LogLevel.Warning, ex, false);
                return new ActionResult(StatusCodes.Error, $"Browse static field value failed. Error = {ex.Message}");
            }
        }

        /// <summary>
        /// Upload document.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="connection_settings">Connection settings.</param>
        /// <param name="client_authorisation">Client authorisation.</param>
        /// <param name="upload_settings">Upload settings.</param>
        /// <param name="upload_field_set">Upload field set.</param>
        /// <param name="document_path">Document path.</param>
        /// <param name="index_file_path">Index file path.</param>
        /// <param name="document_references">Document references.</param>
        /// <param name="cancellation_token">Cancellation Token.</param>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            try
            {
                // Unlike the custom-fields method, a connection failure is reported as Error
                // whatever status the connector returned.
                var (connStatus, connection, connError) = _connector.GetOrCreateConnection(context, connection_settings);
                if (connStatus != StatusCodes.Success)
                    return new ActionResult(StatusCodes.Error, connError);

                using (connection)
                {
                    // Collects the document properties to send. Folder and allow_version_control
                    // are kept apart because only the new-document path uses them.
                    var property = new UploadDocumentProperties();

                    var folder = string.Empty;

                    var builder = new FieldValuesBuilder();

                    // Stays null unless a parent field resolves. When set, it later selects a
                    // version upload over a new document.
                    DocumentInfo parent_info = null;

                    var allow_version_control = false;

                    // Kept as Default unless a non-empty Publish field overrides it.
                    property.Publish = PublishingMode.Default;

                    foreach (var nvp in upload_field_set.BuiltinFields)
                    {
                        // A blank field is skipped, so the matching property keeps its default.
                        if (string.IsNullOrEmpty(nvp.Value))
                            continue;

                        context.LogDebugMessage(Sdk.Core.LogLevel.Trace, $"Setting '{nvp.Name}' = '{nvp.Value}'");

                        // Builtin names that match no case, such as Property Set or any name
                        // outside this list, are ignored here.
                        switch (nvp.Name)
                        {
                            case DOCUMENT_TYPE:
                                // Values starting with "generic" in any case leave DocumentTypeID
                                // unset. Here continue simply moves on to the next field.
                                if (nvp.Value.StartsWith("generic", StringComparison.CurrentCultureIgnoreCase))
                                    continue; // skip this 

                                // Expects the "name::id" form produced by
                                // DocumentTypeSelection.Serialise, so "Invoice::12" sets the id
                                // 12. A value without "::" throws IndexOutOfRangeException, and
                                // text that is not a number throws FormatException; both end in
                                // the catch below as Error.
                                var id = nvp.Value.Split(new[] { "::" }, StringSplitOptions.None)[1];
                                property.DocumentTypeID = int.Parse(id);
                                break;
                            case FOLDER:
                                folder = nvp.Value;
                                break;
                            case VERSION_COMMENTS:
                                property.VersionComments = nvp.Value;
                                break;
                            case DOCUMENT_NAME:
                                property.DocumentName = nvp.Value;
                                break;
                            case AUTHOR:
                                property.Author = nvp.Value;
                                break;
                            case DESCRIPTION:
                                property.Description = nvp.Value;
                                break;
                            case UPDATE_INSTRUCTIONS:
                                property.UpdateInstructions = nvp.Value;
                                break;
                            case DOCUMENT_SOURCE:
                                property.Source = nvp.Value;
                                break;
                            case DOCUMENT_LANGUAGE:
                                property.Language = nvp.Value;
                                break;
                            case IMPORTANCE:
                                // short.Parse, int.Parse and DateTime.Parse throw on text they
                                // cannot read, which aborts the whole upload through the catch.
                                // The date parses use the current culture.
                                property.Importance = short.Parse(nvp.Value);
                                break;
                            case PERCENT_COMPLETE:
                                property.PercentComplete = int.Parse(nvp.Value);
                                break;
                            case COMPLETION_DATE:
                                property.CompletionDate = DateTime.Parse(nvp.Value);
                                break;
                            case RETENTION_STATUS:
                                // Accepts either the numeric code or the phrase, compared with
                                // exact case, so "Forever" matches nothing. Any unmatched value
                                // leaves RetentionStatus unset.
                                switch (nvp.Value)
                                {
                                    case "0":
                                    case "no retention":
                                        property.RetentionStatus = 0;
                                        break;
                                    case "1":
                                    case "forever":
                                        property.RetentionStatus = 1;
                                        break;
                                    case "2":
                                    case "until the specified date":
                                        property.RetentionStatus = 2;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case RETENTION_DATE:
                                property.RetentionDate = DateTime.Parse(nvp.Value);
                                break;
                            case OWNER:
                                property.Owner = nvp.Value;
                                break;
                            case KEYWORDS:
                                property.Keywords = nvp.Value;
                                break;
                            case COMMENTS:
                                property.Comments = nvp.Value;
                                break;
                            case RUN_WORKFLOW:
                                // The workflow field holds text in the form that
                                // FlowStartPropertiesSerialiser.Deserialise reads.
                                property.StartWorkflow = FlowStartPropertiesSerialiser.Deserialise(nvp.Value);
                                break;
                            case ALLOW_VERSION_CONTROL:
                                allow_version_control = nvp.Value.ConvertToBoolean();
                                break;
                            case PUBLISH:
                                // true gives Publish and false gives Draft. Only an empty field
                                // keeps Default.
                                property.Publish = nvp.Value.ConvertToBoolean()
                                    ? PublishingMode.Publish
                                    : PublishingMode.Draft;
                                break;
                            case ASSOCIATIONS:
                                // An association value of "a || 1 ||| b || 0" yields two
                                // associated documents.
                                property.DocumentAssociations = AssociateDocumentSerialiser.DeserialiseMany(nvp.Value);
                                break;
                            case PARENT_DOCUMENT_ID:
                                // A non-numeric id stops the upload with Error before any document
                                // is sent.
                                if (!int.TryParse(nvp.Value, out var parent_document_id))
                                {
                                    context.LogDebugMessage(LogLevel.Trace, $"Parent document id '{nvp.Value}' is not valid number.");
                                    return new ActionResult(StatusCodes.Error, $"Parent document id '{nvp.Value}' is not valid number.");
                                }
                                context.LogDebugMessage(LogLevel.Trace, string.Format("Getting parent document by id '{0}'", parent_document_id));
                                // The parent is looked up during the field loop, so a lookup
                                // failure ends the action before any custom field is processed or
                                // any upload starts.
                                var parent_result_by_id = await connection.Instance.GetDocumentByIdAsync(parent_document_id);
                                if (!parent_result_by_id.Success)
                                {
                                    context.LogDebugMessage(LogLevel.Trace, $"Get parent document failed. Error = {parent_result_by_id.ErrorMessage}");
                                    return new ActionResult(StatusCodes.Error, $"Get parent document failed. Error = {parent_result_by_id.ErrorMessage}");
                                }
                                parent_info = parent_result_by_id.Value;
                                break;
                            case PARENT_DOCUMENT:
                                context.LogDebugMessage(LogLevel.Trace, $"Getting parent document by path '{nvp.Value}'");
                                // Here the value is a path in the repository, not an id. A failed
                                // lookup ends the action with Error.
                                var parent_result_path = await connection.Instance.GetDocumentAsync(nvp.Value);
                                if (!parent_result_path.Success)
                                {
                                    context.LogDebugMessage(LogLevel.Trace, $"Get parent document failed. Error = {parent_result_path.ErrorMessage}");
                                    return new ActionResult(StatusCodes.Error, $"Get parent document failed. Error = {parent_result_path.ErrorMessage}");
                                }
                                parent_info = parent_result_path.Value;
                                break;
                        }
                    }

                    // Custom field names must contain "::" with the set name after it. A name
                    // without it throws on the split and ends in the catch as Error.
                    foreach (var nvp in upload_field_set.CustomFields)
                    {
                        if (string.IsNullOrEmpty(nvp.Value))
                            continue;

                        context.LogDebugMessage(Sdk.Core.LogLevel.Trace, $"Setting '{nvp.Name}' = '{nvp.Value}'");

                        // "Amount::Contract::0" gives the set "Contract" and, on the next line,
                        // the field "Amount"; any third piece is ignored.
                        var property_set_name = nvp.Name.Split(new[] { "::" }, StringSplitOptions.None)[1];
                        var field_name = nvp.Name.Split(new[] { "::" }, StringSplitOptions.None)[0];

                        // When the helper finds a version in the set name, the same text in
                        // parentheses is removed and the rest trimmed, so the set is matched by
                        // its bare name. The version is still passed to AddPropertySetField.
                        if (UploadDocumentHelper.TryExtractVersionFromPropertySetName(context, property_set_name, out var version))
                        {
                            property_set_name = property_set_name.Replace($"({version})", "").Trim();
                        }

                        // Compared case-insensitively. The whole value is handed to the helper,
                        // and the property-set requests it returns are appended to the builder as
                        // they are.
                        if (field_name.Equals(LOOKUP_DATA_FIELD_NAME, StringComparison.CurrentCultureIgnoreCase))
                        {
                            var requests = UploadDocumentHelper.ParsePropertySetLookupData(context, property_set_name, nvp.Value);
                            builder.PropertySets.AddRange(requests);
                        }
                        else if (property_set_name == "NAPIER_KEYWORDS")
                        {
                            var keywords = nvp.Value.Split(',');
                            foreach (var keyword in keywords)
                            {
                                builder.AddPropertySetField(propertySetName: property_set_name,
                                                            propertySetVersion: version,
                                                            fieldName: field_name,
                                                            fieldValue: keyword.Trim());
                            }
                        }
                        else
                        {
                            // Every other field adds its value as one entry, untrimmed.
                            builder.AddPropertySetField(propertySetName: property_set_name,
                                                        propertySetVersion: version,
                                                        fieldName: field_name,
                                                        fieldValue: nvp.Value);
                        }
                    }

                    // Assigned only after both loops, so it includes every custom field and lookup
                    // request gathered above.
                    property.PropertySets = builder.PropertySets;

                    ClientResult result;

                    // A resolved parent takes precedence: the folder and allow_version_control are
                    // not used for a version upload.
                    if (parent_info != null)
                    {
                        result = await UploadDocumentHelper.UploadNewVersion(context: context,
                                                                             session: connection.Instance,
                                                                             document_path: document_path,
                                                                             replaced_document: parent_info,
                                                                             properties: property,
                                                                             document_references: document_references).ConfigureAwait(false);

                        // The client result is mapped to Success or to Error carrying its message.
                        if (result.Success)
                            return new ActionResult(StatusCodes.Success);

                        return new ActionResult(StatusCodes.Error, result.ErrorMessage);
                    }

                    // This path is reached only when no parent was given. It creates a new
                    // document in the named folder.
                    if (!string.IsNullOrEmpty(folder))
                    {
                        result = await UploadDocumentHelper.UploadNewDocument(context: context,
                                                                              session: connection.Instance,
                                                                              document_path: document_path,
                                                                              folder_path: folder,
                                                                              properties: property,
                                                                              allow_version_control: allow_version_control,
                                                                              document_references: document_references).ConfigureAwait(false);

                        if (result.Success)
                            return new ActionResult(StatusCodes.Success);

                        return new ActionResult(StatusCodes.Error, result.ErrorMessage);
                    }

                    // Neither a parent nor a folder was given, so there is no target for the file.
                    context.LogDebugMessage(LogLevel.Trace, "A valid folder path or parent document is required for upload.");

                    return new ActionResult(StatusCodes.Error, "A valid folder path or parent document is required for upload.");
                }
            }
            catch (Exception ex)
            {
                // Parse errors, bad splits and failures from the helpers all land here. They are
                // logged at Warning and returned as Error with the exception message.
                context.LogException(Sdk.Core.LogLevel.Warning, ex, false);

                return new ActionResult(StatusCodes.Error, $"Upload document failed. Error = {ex.Message}");
            }
        }
    }
}
