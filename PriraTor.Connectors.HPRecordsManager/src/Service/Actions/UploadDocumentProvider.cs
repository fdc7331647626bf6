/*
 * Runs an upload action against a records-management system: it publishes the fields and settings
 * an upload mapping may use, then sends a document to the system through a client proxy that the
 * connector hands out. UploadDocumentAsync takes a connection, reads the upload settings and turns
 * the target fields into the proxy's field dictionary. It then either only finds or creates a
 * container (bypass mode), or picks an upload path from the first filled parent-record field:
 * replace, append, new version, rendition, or a new record when none is filled. Each path finds
 * its parent record through GetUploadParentRecord, calls the proxy, and copies the proxy's log
 * messages into the context. It then fills the document references and creates and links any
 * records described in "Create Related Records". Once GetConnection succeeds, the connection is
 * given back in a finally block whichever way the upload ends.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.HPRecordsManager.Service.Actions
{
    /// <summary>
    /// The attribute sets the action's id, display name and description.
    /// </summary>
    [ActionDescriptor(id: "UploadDocument", name: "Upload Document", Description = "Upload a new record or revision.")]
    internal class UploadDocumentProvider : IUpload
    {
        /// <summary>
        /// Setting keys. SettingDefinitions creates settings under these keys and
        /// UploadDocumentAsync reads them back by the same keys, so both sides must keep using the
        /// same strings.
        /// </summary>
        const string CONTAINER_RECORD_TYPE = "ContainerRecordTypeName";
        const string CREATE_MISSING_CONTAINERS = "CreateMissingContainers";
        const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        const string ATTACH_DOCUMENT_TO_RECORD = "AttachDocumentToRecord";
        const string LATEST_FILE_PART_WHEN_CLOSED = "LatestFilePartWhenClosed";

        /// <summary>
        /// Delimiters for the "Create Related Records" value that CreateRelatedRecords parses. "##"
        /// separates records. "||" separates a record's title, record type, container and field
        /// list. "::" separates a field's name, value and optional type. For example,
        /// "Memo||Document||F1||Ref::42" gives title "Memo", type "Document", container "F1" and
        /// one String field Ref = 42.
        /// </summary>
        const string RECORD_DELIMITER = "##";
        const string RECORD_PART_DELIMITER = "||";
        const string FIELD_DELIMITER = "::";

        /// <summary>
        /// Source of connections for every call. It is set once in the constructor and cannot be
        /// null after that.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// The full list of upload type names. It is offered as the field set's available types and
        /// as the allowed types of built-in fields that are not tied to a narrower list.
        /// </summary>
        private readonly string[] FIELD_TYPES = UploadFieldTypeNames.GetAllTypes();
        /// <summary>
        /// Narrow type lists used by the built-in fields. A field given one of these only offers
        /// those types, while fields given FIELD_TYPES offer every type.
        /// </summary>
        private readonly string[] STRING_UPLOAD_FIELD_TYPES = new string[] { "String" };
        private readonly string[] INTEGER_UPLOAD_FIELD_TYPES = new string[] { "Integer" };
        /// <summary>
        /// Date fields may be entered as a date or a date-and-time; the built-in date fields select
        /// "Date/Time".
        /// </summary>
        private readonly string[] DATE_UPLOAD_FIELD_TYPES = new string[] { "Date", "Date/Time" };
        /// <summary>
        /// Location-style fields (names ending in "Loc") use this list and select "Location".
        /// </summary>
        private readonly string[] LOCATION_UPLOAD_FIELD_TYPES = new string[] { "Location", "Location Barcode" };

        /// <summary>
        /// Initializes a new instance of the <see cref="UploadDocumentProvider" /> class.
        /// </summary>
        /// <param name="connector"></param>
        public UploadDocumentProvider( Connector connector )
        {
            // A null connector fails here, so later calls can use _connector without checking it.
            _connector = connector ?? throw new ArgumentNullException( nameof( connector ) );
        }

        /// <summary>
        /// Gets the built-in upload fields.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection_settings.</param>
        /// <param name="client_authorisation">The client authorisation.</param>
        /// <param name="upload_settings">The upload_settings.</param>
        /// <param name="upload_field_set">The upload_field_set.</param>
        /// <param name="cancellation_token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token )
        {
            // Fills the field set with a fixed list of built-in fields. It contacts no server and
            // always returns Success. Allowing arbitrary field names lets a mapping also target
            // names not listed here, such as the user fields that GetCustomUploadFieldsAsync adds.
            upload_field_set.AvailableFieldTypes = FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // Trim system fields - allow user option to overwrite default type and length
            // https://reference.hpe.com/search?keyword=recordlocation
            upload_field_set.AddField( "Title", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.System );
            upload_field_set.AddField( "Title (Structured Part)", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Type", "Document", true, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.System );
            // The location fields below all share the location type list and select "Location" by
            // default.
            upload_field_set.AddField( "AddresseeLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Alternative Container", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "AuthorLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "AutoLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            // Fields from here on mostly offer the full type list but select "String". The value
            // goes to the proxy unchanged inside the field dictionary.
            upload_field_set.AddField( "Classification", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "ClientLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            // This combined barcode field is also a parent-record field. When it resolves to a
            // container, UploadNewVersion does not add a revision and creates a new record
            // instead.
            upload_field_set.AddField( "Container Barcode/Record Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container New", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container New Access Controls", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container New Classification", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container New Field", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Container New Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            // Its value is the delimited list that CreateRelatedRecords parses after a successful
            // upload; an empty value creates nothing.
            upload_field_set.AddField( "Create Related Records", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "CurrentLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom1Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom2Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom3Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom4Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom5Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom6Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom7Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom8Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom9Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Custom10Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            // Both date fields select "Date/Time" from the two date types.
            upload_field_set.AddField( "Date Created", "", false, DATE_UPLOAD_FIELD_TYPES, "Date/Time", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Date Due", "", false, DATE_UPLOAD_FIELD_TYPES, "Date/Time", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "External ID", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            // Enclosed is the only built-in field that selects "Boolean" by default.
            upload_field_set.AddField( "Enclosed", "", false, FIELD_TYPES, "Boolean", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Finalise Record", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "HomeLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Notes", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Notes With User Stamp", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "OwnerLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "OtherLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "PrimaryContactLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.None );
            // "Record", the "Record Barcode" fields and the "Record To ..." fields form the
            // parent-record group. GetUploadParentRecordField looks for these names, and
            // UploadDocumentAsync chooses its upload path from them.
            upload_field_set.AddField( "Record", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Number Pattern", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Access Controls", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Action", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode To Append To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode To Prepend To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode Is Redaction Of", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode Is Related To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Barcode To Replace", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Is Attached To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Is Redaction Of", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record Is Related To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record To Append To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record To Prepend To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record To Replace", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Record To Rendition", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            // When non-empty, it replaces the default revision text used by UploadRendition.
            upload_field_set.AddField( "Rendition Description", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Security Caveat", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Security Level", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "TR5 File Name", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "TR5 Output Path", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Workflow Template", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Attach To Workflow", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );
            upload_field_set.AddField( "Mail Message ID", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.None );

            // No field is checked for duplicates here, so the result is Success regardless of what
            // the set already held.
            return new ActionResult( StatusCodes.Success );
        }

        /// <summary>
        /// Gets the custom upload fields.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection_settings.</param>
        /// <param name="client_authorisation">The client authorisation.</param>
        /// <param name="upload_settings">The upload_settings.</param>
        /// <param name="current_field_set">The current_field_set.</param>
        /// <param name="custom_fields">The custom fields.</param>
        /// <param name="cancellation_token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<ActionResult> GetCustomUploadFieldsAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token )
        {
            // The record type chosen in this mapping decides which user fields are fetched. A
            // blank value ends the call with Error before any connection is taken, so nothing
            // needs to be released on that path.
            string strYE_RecordType = current_field_set.Fields["Record Type"].Value;

            if (string.IsNullOrWhiteSpace(strYE_RecordType))
            {
                context.LogDebugMessage( LogLevel.Warning, "Record Type is required to auto populate custom fields" );
                return new ActionResult( StatusCodes.Error, "Record Type is required to auto populate custom fields" );
            }
            Connection conExist;
            string strConnErr;
            // If no connection can be had, the connector's message is returned with Unauthorised.
            // The try block is not entered, so ReleaseConnection is not called.
            if ( !_connector.GetConnection( context, connection_settings, out conExist, out strConnErr ) )
            {
                context.LogDebugMessage( LogLevel.Warning, "Connect failed - " + strConnErr );
                return new ActionResult( StatusCodes.Unauthorised, strConnErr );
            }

            try
            {
                IRecordsManagerClient client = conExist.ClientProxy;
                IEnumerable<FieldDefinitionInfo> fieldInfos = null;

                // The inner finally copies the proxy's log messages into the context even when
                // GetRecordTypeUserFields throws. The outer catch then turns that exception into
                // an Error result.
                try
                {
                    fieldInfos = client.GetRecordTypeUserFields( strYE_RecordType );
                }
                finally
                {
                    ProxyUtil.ProcessLogMessages( context, client );
                }
                // A null result adds no fields but still returns Success.
                if( fieldInfos != null )
                {
                    foreach( FieldDefinitionInfo fieldInfo in fieldInfos )
                    {
                        // Maps the server's user-field type to an upload type name. Any type not
                        // listed in the switch keeps "String". For example, Number becomes
                        // "Integer" and Object becomes "Location".
                        string strTYPE = "String";
                        switch( fieldInfo.FieldType )
                        {
                            case UserFieldTypes.String:
                                strTYPE = "String";
                                break;
                            case UserFieldTypes.Number:
                                strTYPE = "Integer";
                                break;
                            case UserFieldTypes.Boolean:
                                strTYPE = "Boolean";
                                break;
                            case UserFieldTypes.Date:
                                strTYPE = "Date";
                                break;
                            case UserFieldTypes.DateTime:
                                strTYPE = "Date/Time";
                                break;
                            case UserFieldTypes.Decimal:
                                strTYPE = "Decimal";
                                break;
                            case UserFieldTypes.Text:
                                strTYPE = "Text";
                                break;
                            case UserFieldTypes.Currency:
                                strTYPE = "Currency";
                                break;
                            case UserFieldTypes.Object:
                                strTYPE = "Location";
                                break;
                        }

                        // Names already present are skipped with a debug message. Repeated calls
                        // therefore add no duplicates and keep any earlier definition of the field
                        // unchanged.
                        if ( custom_fields.Contains( fieldInfo.Name ) )
                        {
                            context.LogDebugMessage( LogLevel.Debug, "Skipping field '" + fieldInfo.Name + "', field already exists" );
                            continue;
                        }

                        // Each new field is optional and offers the full type list. It passes the
                        // server's fieldInfo.Length in the position where the built-in fields pass
                        // 0.
                        custom_fields.AddField(
                             fieldInfo.Name,
                             "",
                             false,
                             UploadFieldTypeNames.GetAllTypes(),
                             strTYPE,
                             0,
                             fieldInfo.Length,
                             ValueRequiredTypes.None
                         );
                    }
                }
                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // Runs after success, error and exception alike, so the connection is always
                // released once it has been taken.
                _connector.ReleaseConnection( context, conExist );
            }
        }

        /// <summary>
        /// Uploads the document asynchronous.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection_settings.</param>
        /// <param name="client_authorisation">The client authorisation.</param>
        /// <param name="upload_settings">The upload_settings.</param>
        /// <param name="upload_field_set">The upload_field_set.</param>
        /// <param name="document_path">The document_path.</param>
        /// <param name="index_file_path">The index_file_path.</param>
        /// <param name="document_references">The document_references.</param>
        /// <param name="cancellation_token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<ActionResult> UploadDocumentAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings upload_settings,
            IFieldSet upload_field_set,
            string document_path,
            string index_file_path,
            IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token )
        {
            {
                // The extra block only scopes these locals. The connection is taken first because
                // every path below, including bypass mode, needs the client proxy.
                Connection conTRIM;
                string strConnErr;

                if ( !_connector.GetConnection( context, connection_settings, out conTRIM, out strConnErr ) )
                {
                    context.LogDebugMessage( LogLevel.Warning, "Connect failed - " + strConnErr );
                    // Connection failure is reported as Unauthorised with the connector's message;
                    // nothing is released because the try block was never entered.
                    return new ActionResult( StatusCodes.Unauthorised, strConnErr );
                }

                try
                {
                    IRecordsManagerClient client = conTRIM.ClientProxy;

                    // The four settings are read once and passed unchanged to every path that
                    // needs them. The rendition path uses none of them.
                    string CONTAINER_RECORD_TYPE_NAME = upload_settings[CONTAINER_RECORD_TYPE].Value;
                    bool create_missing_containers = upload_settings[CREATE_MISSING_CONTAINERS].Checked;
                    bool attach_document_to_record = upload_settings[ATTACH_DOCUMENT_TO_RECORD].Checked;
                    bool latest_file_part_when_closed = upload_settings[LATEST_FILE_PART_WHEN_CLOSED].Checked;

                    // Convert to client model
                    IUploadFieldDictionary field_dictionary = ConvertUploadFields( upload_field_set.Fields );

                    // Unchecked bypass means a document is uploaded; checked bypass only creates
                    // or finds a container and ignores document_path.
                    if (!upload_settings[BYPASS_DOCUMENT_UPLOAD].Checked)
                    {
                        // Consider Append/Prepend/Replace action
                        ITargetField parent_field = GetUploadParentRecordField(context, upload_field_set);

                        // Only the first filled parent-record field decides the path. Null means
                        // no such field is filled, so the document becomes a new record.
                        if (parent_field != null)
                        {
                            // Every case listed returns. The case names match exactly the names
                            // GetUploadParentRecordField can return, so a found parent field never
                            // falls through to UploadNewRecord.
                            switch (parent_field.Name)
                            {
                                case "Record To Replace":
                                case "Record Barcode To Replace":
                                    // Replace and append receive the same settings and flags as a
                                    // new record. Their parent is resolved inside each method from
                                    // parent_field.
                                    return UploadReplaceRecord(context, client, field_dictionary, parent_field, document_path, CONTAINER_RECORD_TYPE_NAME, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, document_references);
                                case "Record To Append To":
                                case "Record Barcode To Append To":
                                    return UploadAppendRecord(context, client, field_dictionary, parent_field, document_path, CONTAINER_RECORD_TYPE_NAME, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, document_references);
                                case "Record To Prepend To":
                                case "Record Barcode To Prepend To":
							// We will treat Prepend Record as New Version.
							case "Record":
                                case "Record Barcode":
                                case "Container Barcode/Record Barcode": // This case should only be given to exist containers
                                    // Both prepend names, "Record", "Record Barcode" and the
                                    // combined barcode field all add a plain new revision, with no
                                    // page merging.
                                    return UploadNewVersion(context, client, field_dictionary, parent_field, document_path, CONTAINER_RECORD_TYPE_NAME, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, document_references);
                                case "Record To Rendition":
                                    // Rendition gets no container type or flags; it only needs the
                                    // parent and the file.
                                    return UploadRendition(context, client, field_dictionary, parent_field, document_path, document_references);
                            }
                        }
                        // New Record action
                        return UploadNewRecord(context, client, field_dictionary, document_path, CONTAINER_RECORD_TYPE_NAME, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, document_references);
                    }
                    else
                    {
                        // Create a View or Container
                        string error_message = "";
                        // Bypass mode: the proxy receives the whole field dictionary and reports
                        // failure through error_message, which is passed by ref.
                        context.LogDebugMessage(LogLevel.Trace, "Calling ApplyContainer");
                        bool Success = client.GetOrCreateUploadContainer(field_dictionary, CONTAINER_RECORD_TYPE_NAME, create_missing_containers, ref error_message);
                        // Log messages are drained before Success is checked, so they reach the
                        // context whether or not the call succeeded.
                        ProxyUtil.ProcessLogMessages(context, client);

                        if (Success)
                            return new ActionResult(StatusCodes.Success);
                        else
                        {
                            context.LogDebugMessage(LogLevel.Error, error_message);
                            return new ActionResult(StatusCodes.Error, error_message);
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Any exception from the settings lookup, field conversion or the upload paths
                    // ends here as an Error result carrying the exception's message.
                    context.LogException( LogLevel.Error, ex );
                    return new ActionResult( StatusCodes.Error, ex.Message );
                }
                finally
                {
                    // Released on every path after a successful GetConnection, including the early
                    // returns inside the switch.
                    _connector.ReleaseConnection( context, conTRIM );
                }
            }
        }

        // REVISION: Attaches uploaded document to the MAIN document of the nominated Record
        private ActionResult UploadRendition(IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, ITargetField parent_field, string document_path, IDocumentReferenceCollection document_references)
        {
            // Attaches document_path as a rendition of an existing record. The parent is resolved
            // first, so a missing or invalid path is only reported after the parent lookup
            // succeeds.
            IRecordInfo parent_record;
            string error_message;

            if (!GetUploadParentRecord(context, client_proxy, parent_field, out parent_record, out error_message))
            {
                context.LogDebugMessage(LogLevel.Error, error_message);
                return new ActionResult(StatusCodes.Error, error_message);
            }
            // Default revision text, used unless "Rendition Description" has a non-empty value.
            string Revisions = "Rendition attached by PriraTor";
            if (!string.IsNullOrEmpty(field_dictionary["Rendition Description"].Value))
                Revisions = field_dictionary["Rendition Description"].Value;

            var RecordNotesOptions = new ApplyRecordNotesOptions();

            context.LogDebugMessage(LogLevel.Debug, "Preforming output method: Rendition");

            // Empty or null paths are rejected before File.Exists is checked, so the two cases
            // give different messages.
            if (string.IsNullOrEmpty(document_path))
            {
                context.LogDebugMessage(LogLevel.Error, "Upload Rendition Document Path was not provided");
                return new ActionResult(StatusCodes.Error, "Upload Rendition Document Path was not provided");
            }

            if (!File.Exists(document_path))
            {
                context.LogDebugMessage(LogLevel.Error, "Upload Rendition Document Path was not valid");
                return new ActionResult(StatusCodes.Error, "Upload Rendition Document Path was not valid");                
            }

            IRecordInfo NewRendition;
            // AttachRendition is given IntPtr.Zero and the parent's Uri. The rendition record it
            // returns is not used afterwards.
            bool Success = client_proxy.AttachRendition(IntPtr.Zero, document_path, parent_record.Uri, RecordNotesOptions, Revisions,  ref error_message, out NewRendition);

            ProxyUtil.ProcessLogMessages(context, client_proxy);

            if (Success)
            {
                context.LogDebugMessage(LogLevel.Debug, "Attach rendition completed");

				// References are filled from the parent record's number and Uri, not from the new
				// rendition.
				SettingsUtil.PopulateDocumentReferences(parent_record.Number, parent_record.Uri, client_proxy, document_references);

                // Create child records
                CreateRelatedRecords(context, client_proxy, field_dictionary["Create Related Records"].Value, "", parent_record.Number);

                // The result of CreateRelatedRecords is not checked, so a failure there is only
                // logged and the rendition still reports Success.
                return new ActionResult(StatusCodes.Success);
            }
            else
            {
                context.LogDebugMessage(LogLevel.Error, error_message);
                return new ActionResult(StatusCodes.Error, error_message);
            }
        }

        // REVISION: Primary value lookup field look for container 
        private ActionResult UploadNewVersion(IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, ITargetField parent_field, string document_path, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, IDocumentReferenceCollection document_references )
        {
            // Adds document_path as a new revision of the record named by parent_field, unless the
            // combined barcode field points at a container.
            IRecordInfo parent_record;
            string error_message;

            if ( !GetUploadParentRecord( context, client_proxy, parent_field, out parent_record, out error_message ) )
            {
                context.LogDebugMessage( LogLevel.Error, error_message );
                return new ActionResult( StatusCodes.Error, error_message );
            }

            // Check if it is a Folder/Container
            if ( ( parent_field.Name == "Container Barcode/Record Barcode") && ( parent_record.IsContainer ) )
            {
                // Scanning into a Folder should result in a New Record scenario
                return UploadNewRecord( context, client_proxy, field_dictionary, document_path, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, document_references );
            }
            else
            {
                // The fourth argument, false, is what separates this from UploadReplaceRecord,
                // which passes true. Otherwise the call is the same.
                context.LogDebugMessage( LogLevel.Trace, "Calling UploadRevision" );

                // parent_record is overwritten by the proxy's out value, so references and related
                // records use the record the proxy returns.
                bool success = client_proxy.UploadRevision( document_path, field_dictionary, parent_record.Uri, false, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, out error_message, out parent_record );
                
                ProxyUtil.ProcessLogMessages( context, client_proxy );

                if ( success )
                {
                    context.LogDebugMessage( LogLevel.Debug, "New version completed" );
					// References are filled only on success; on failure document_references are
					// left as they were.
					SettingsUtil.PopulateDocumentReferences( parent_record.Number, parent_record.Uri, client_proxy, document_references );

                    // Create child records
                    CreateRelatedRecords( context, client_proxy, field_dictionary[ "Create Related Records" ].Value, "", parent_record.Number );

                    // As in the other paths, a failure in CreateRelatedRecords does not change
                    // this Success.
                    return new ActionResult( StatusCodes.Success );
                }
                else
                {
                    context.LogDebugMessage( LogLevel.Error, error_message );
                    return new ActionResult( StatusCodes.Error, error_message );
                }                
            }
        }

        /// <summary>
        /// Adds pages to the end of the parent's document. An electronic parent's document is
        /// checked out to a local file, the incoming pages are merged into that copy, and the
        /// merged file is uploaded as a revision. A parent with no electronic document simply
        /// receives document_path as its revision.
        /// </summary>
        private ActionResult UploadAppendRecord(IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, ITargetField parent_field, string document_path, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, IDocumentReferenceCollection document_references)
        {
            IRecordInfo parent_record;
            string error_message;

            // CheckOutDocument fills checkout_path by ref. delete_temp_file starts true so that
            // the checked-out copy is removed in the finally block on every exit.
            string checkout_path = "";
            bool delete_temp_file = true;

            try
            {
                if (!GetUploadParentRecord(context, client_proxy, parent_field, out parent_record, out error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, error_message);
                    return new ActionResult(StatusCodes.Error, error_message);
                }

                // Check if document can be  checked-out for appending
                if (!parent_record.IsElectronic)
                {
                    // A non-electronic record has nothing to check out, so the incoming file is
                    // uploaded as it is. It must not be deleted because it belongs to the caller.
                    checkout_path = document_path;
                    delete_temp_file = false; // Do not delete as we need to passs this through to the upload
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Calling CheckOutDocument");

                    // On success checkout_path holds the local copy of the parent's current
                    // document, which is the file AppendPagesToDocument modifies.
                    bool checked_out = client_proxy.CheckOutDocument(parent_record.Uri, ref checkout_path, ref error_message);
                    ProxyUtil.ProcessLogMessages(context, client_proxy);

                    if (!checked_out)
                    {
                        context.LogDebugMessage(LogLevel.Error, error_message);
                        return new ActionResult(StatusCodes.Error, error_message);
                    }

                    // Append pages to existing document
                    context.LogDebugMessage(LogLevel.Trace, "Calling AppendPagesToDocument");

                    // prepend_pages false adds the new pages after the existing ones, in place in
                    // checkout_path. A format mismatch or a non-TIF/PDF copy stops the upload
                    // here.
                    if (!AppendPagesToDocument(context, document_path, checkout_path, false, ref error_message))
                    {
                        context.LogDebugMessage(LogLevel.Error, error_message);
                        return new ActionResult(StatusCodes.Error, error_message);
                    }
                }
                    // Upload the new revision
                context.LogDebugMessage( LogLevel.Trace, "Calling UploadRevision" );

                // Uploads checkout_path, which is either the merged copy or, for a non-electronic
                // parent, the original document_path.
                bool success = client_proxy.UploadRevision(checkout_path, field_dictionary, parent_record.Uri, false, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, out error_message, out parent_record);
                
                ProxyUtil.ProcessLogMessages( context, client_proxy );

                if ( success )
                {
                    context.LogDebugMessage( LogLevel.Debug, "Upload revision completed" );
					SettingsUtil.PopulateDocumentReferences( parent_record.Number, parent_record.Uri, client_proxy, document_references );

                    // Create child records
                    CreateRelatedRecords( context, client_proxy, field_dictionary[ "Create Related Records" ].Value, "", parent_record.Number );

                    return new ActionResult( StatusCodes.Success );
                }
                else
                {
                    context.LogDebugMessage( LogLevel.Error, error_message );
                    return new ActionResult( StatusCodes.Error, error_message );
                }
            }
            finally
            {
                // Deletes the checked-out copy after success or failure. It is skipped when
                // checkout_path is the caller's own document.
                if ( delete_temp_file )
                    FileSystemUtil.SafeDeleteFile( checkout_path, context );
            }
        }

        /// <summary>
        /// Works like UploadAppendRecord, except the new pages are merged before the existing ones,
        /// through AppendPagesToDocument with prepend_pages true.
        /// </summary>
        private ActionResult UploadPrependRecord( IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, ITargetField parent_field, string document_path, string container_record_type, bool attach_document_to_record, bool create_missing_containers, bool latest_file_part_when_closed, IDocumentReferenceCollection document_references )
        {
            IRecordInfo parent_record;
            string error_message;

            string checkout_path = "";
            bool delete_temp_file = true;

            try
            {
                if ( !GetUploadParentRecord( context, client_proxy, parent_field, out parent_record, out error_message ) )
                {
                    context.LogDebugMessage( LogLevel.Error, error_message );
                    return new ActionResult( StatusCodes.Error, error_message );
                }

                // Check if document can be checked-out
                if ( !parent_record.IsElectronic )
                {
                    // Same rule as in append: without an electronic document the incoming file is
                    // uploaded unchanged and kept.
                    checkout_path = document_path;
                    delete_temp_file = false; // Do not delete as we need to passs this through to the upload
                }
                else
                {
                    context.LogDebugMessage( LogLevel.Trace, "Calling CheckOutDocument" );

                    bool checked_out = client_proxy.CheckOutDocument( parent_record.Uri, ref checkout_path, ref error_message );
                    ProxyUtil.ProcessLogMessages( context, client_proxy );

                    if ( !checked_out )
                    {
                        context.LogDebugMessage( LogLevel.Error, error_message );
                        return new ActionResult( StatusCodes.Error, error_message );
                    }

                    // Append pages to existing document
                    context.LogDebugMessage( LogLevel.Trace, "Calling AppendPagesToDocument" );

                    // prepend_pages true puts document_path's pages in front of the checked-out
                    // document.
                    if ( !AppendPagesToDocument( context, document_path, checkout_path, true, ref error_message ) )
                    {
                        context.LogDebugMessage( LogLevel.Error, error_message );
                        return new ActionResult( StatusCodes.Error, error_message );
                    }
                }
                // Upload the new revision
                context.LogDebugMessage( LogLevel.Trace, "Calling UploadRevision" );

                // The merged copy becomes the new revision; the replace flag stays false, as in
                // append.
                bool success = client_proxy.UploadRevision( checkout_path, field_dictionary, parent_record.Uri, false, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, out error_message, out parent_record );

                ProxyUtil.ProcessLogMessages( context, client_proxy );

                if ( success )
                {
                    context.LogDebugMessage( LogLevel.Debug, "Upload revision completed" );

					SettingsUtil.PopulateDocumentReferences( parent_record.Number, parent_record.Uri, client_proxy, document_references );

                    // Create child records
                    CreateRelatedRecords( context, client_proxy, field_dictionary[ "Create Related Records" ].Value, "", parent_record.Number );

                    return new ActionResult( StatusCodes.Success );
                }
                else
                {
                    context.LogDebugMessage( LogLevel.Error, error_message );
                    return new ActionResult( StatusCodes.Error, error_message );
                }
            }
            finally
            {
                // Same cleanup as in append: only checked-out copies are deleted.
                if ( delete_temp_file )
                    FileSystemUtil.SafeDeleteFile( checkout_path, context );
            }
        }

        /// <summary>
        /// Replaces the parent's document outright with document_path. Unlike append and prepend,
        /// nothing is checked out or merged; the only difference from UploadNewVersion is the
        /// replace flag, passed as true.
        /// </summary>
        private ActionResult UploadReplaceRecord( IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, ITargetField parent_field, string document_path, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, IDocumentReferenceCollection document_references )
        {
            IRecordInfo parent_record;
            string error_message;

            if ( !GetUploadParentRecord( context, client_proxy, parent_field, out parent_record, out error_message ) )
            {
                context.LogDebugMessage( LogLevel.Error, error_message );
                return new ActionResult( StatusCodes.Error, error_message );
            }

            context.LogDebugMessage( LogLevel.Trace, "Calling UploadRevision" );

            // true as the fourth argument asks the proxy to replace the document; parent_record is
            // again overwritten by the returned record.
            bool success = client_proxy.UploadRevision( document_path, field_dictionary, parent_record.Uri, true, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, out error_message, out parent_record );

            ProxyUtil.ProcessLogMessages( context, client_proxy );

            if ( success )
            {
                context.LogDebugMessage( LogLevel.Debug, "Replace version completed" );
				SettingsUtil.PopulateDocumentReferences( parent_record.Number, parent_record.Uri, client_proxy, document_references );

                // Create child records
                CreateRelatedRecords( context, client_proxy, field_dictionary[ "Create Related Records" ].Value, "", parent_record.Number );

                return new ActionResult( StatusCodes.Success );
            }
            else
            {
                context.LogDebugMessage( LogLevel.Error, error_message );
                return new ActionResult( StatusCodes.Error, error_message );
            }
        }

        /// <summary>
        /// Creates a new record from the field dictionary alone, with no parent lookup. The
        /// container type name and the three flags are handed to UploadDocument.
        /// </summary>
        private ActionResult UploadNewRecord( IContext context, IRecordsManagerClient client_proxy, IUploadFieldDictionary field_dictionary, string document_path, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, IDocumentReferenceCollection document_references )
        {
            context.LogDebugMessage( LogLevel.Trace, "Calling UploadDocument" );
            
            IRecordInfo record_info;
            string error_message;            

            // On success record_info holds the new record, whose number and Uri feed the
            // references and related records below.
            bool success = client_proxy.UploadDocument( document_path, field_dictionary, container_record_type, create_missing_containers, attach_document_to_record, latest_file_part_when_closed, out error_message, out record_info );

            ProxyUtil.ProcessLogMessages( context, client_proxy );

            if ( success )
            {
                context.LogDebugMessage( LogLevel.Debug, "Upload document completed" );
				SettingsUtil.PopulateDocumentReferences( record_info.Number, record_info.Uri, client_proxy, document_references );

                // Create child records
                CreateRelatedRecords( context, client_proxy, field_dictionary[ "Create Related Records" ].Value, "", record_info.Number );

                return new ActionResult( StatusCodes.Success );
            }
            else
            {
                context.LogDebugMessage( LogLevel.Error, error_message );
                return new ActionResult( StatusCodes.Error, error_message );
            }            
        }

        /// <summary>
        /// delegate determine the setting definitions.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="upload_settings">The upload_settings.</param>
        /// <returns></returns>
        public bool SettingDefinitions( IContext context, ISettings upload_settings )
        {
            // Declares the five settings read by UploadDocumentAsync, with defaults "Folder",
            // create missing containers on, bypass off, attach document on and latest file part
            // on. It always returns true.
            upload_settings.AddTextSetting( CONTAINER_RECORD_TYPE, "Container Record Type Name",
                "The name of the Container Record Type used on this system (usually Folder unless its using a custom name). Only applies to Container Barocde mappings", TextBoxValidations.None, "Folder");
            upload_settings.AddCheckBoxSetting( CREATE_MISSING_CONTAINERS, "Create Missing Containers",
                "Set this to Yes to allow upload to create a new container when the New Container search finds no matched", "True", "False", true );
            upload_settings.AddCheckBoxSetting( BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload",
                "Set this to Yes to ignore the document upload. This is used to create sub folders, without requiring a document to be uploaded", "True", "False", false );
            upload_settings.AddCheckBoxSetting( ATTACH_DOCUMENT_TO_RECORD, "Attach Document To Record",
                "Set this to Yes to attach the document when uploading to a new record, or No to not attach the document", "True", "False", true );
            upload_settings.AddCheckBoxSetting( LATEST_FILE_PART_WHEN_CLOSED, "Use latest file part when part closed",
                "Set this to use latest file part when part closed", "True", "False", true );
            return true;
        }

        /// <summary>
        /// Scans fields in the set's order and returns the first one that is not ignored, has a
        /// non-blank value and carries a parent-record name. For example, if both "Record" and
        /// "Record To Replace" are filled, whichever comes first in the set decides the upload
        /// path. It returns null when none qualifies.
        /// </summary>
        private ITargetField GetUploadParentRecordField( IContext context, IFieldSet upload_field_set )
        {
            foreach ( ITargetField field in upload_field_set.Fields )
            {
                // ignore fields that are not used
                if ( field.IsIgnored )
                    continue;

                if ( string.IsNullOrWhiteSpace( field.Value ) ) // Missing value
                    continue;

                switch ( field.Name )
                {
                    case "Record":
                    case "Record Barcode":
                    case "Container Barcode/Record Barcode":
                    case "Record To Replace":
                    case "Record Barcode To Replace":
                    case "Record To Append To":
                    case "Record Barcode To Append To":
                    case "Record To Prepend To":
                    case "Record Barcode To Prepend To":
                    case "Record To Rendition":
                        context.LogDebugMessage( LogLevel.Debug, "Detected parent record field: " + field.Name );
                        return field;
                }
            }

            return null;            
        }

        /// <summary>
        /// Turns a parent-record field's value into a record. Plain record fields may hold a Uri or
        /// a record number; barcode fields must pass barcode validation and give a Uri. Failures,
        /// including exceptions, come back as false with error_message set, so callers only need to
        /// check the return value.
        /// </summary>
        bool GetUploadParentRecord( IContext context, IRecordsManagerClient client_proxy, ITargetField upload_field, out IRecordInfo parent_record, out string error_message )
        {
            bool success = true;

            parent_record = null;
            error_message = "";

            try
            {
                string record_key = "";
                bool is_uri = false;

                switch ( upload_field.Name )
                {
                    case "Record":
                    case "Record To Append To":
                    case "Record To Prepend To":
                    case "Record To Replace":
                    case "Record To Rendition":
                    {
                        // CalculateIfFieldValueIsNumericURI sets is_uri through ref and returns
                        // the key to look up, whether that key is a Uri or a number.
                        context.LogDebugMessage(LogLevel.Debug, string.Format("Extracting record uri from field = {0}, value = {1}", upload_field.Name, upload_field.Value));
                        // Determine if field contains a record uri or number
                        record_key = CommonFunctions.CalculateIfFieldValueIsNumericURI( upload_field.Value, ref is_uri );
                        break;
                    }
                    case "Container Barcode/Record Barcode":
                    case "Record Barcode":
                    case "Record Barcode To Append To":
                    case "Record Barcode To Prepend To":
                    case "Record Barcode To Replace":
                    {
                        string error = "";
                        // The barcode must be a record barcode ("R") for the proxy's current
                        // database. Only then is the Uri extracted, and is_uri set so the lookup
                        // goes by Uri.
                        if ( BarcodeUtil.Validate( upload_field.Value, "R", client_proxy.CurrentDatabaseID, ref error ) )
                        {
                            context.LogDebugMessage(LogLevel.Debug, string.Format("Extracting record uri from barcode field = {0}, value = {1}", upload_field.Name, upload_field.Value));

                            record_key = BarcodeUtil.ExtractUri( upload_field.Value ).ToString();
                            is_uri = true;                            
                        }
                        else
                        {
                            error_message = "TRIM barcode validation failed - " + error;
                            success = false;
                        }
                        break;
                    }
                    // Reached only for a field name outside both groups; the lookup below is then
                    // skipped.
                    default:
                    {
                        error_message = "GetUploadParentRecord Error: field is not supported";
                        success = false;
                        break;
                    }
                }

                if ( success )
                {
                    // Lookup record
                    if ( is_uri )
                    {
                        context.LogDebugMessage( LogLevel.Debug, "Getting record info. Uri=" + record_key );
                        // int.Parse throws on a key that is not an integer. The catch below
                        // reports that as a GetUploadParentRecord exception instead of letting it
                        // escape.
                        parent_record = client_proxy.GetRecordInfoByUri( int.Parse( record_key ) );
                    }
                    else
                    {
                        context.LogDebugMessage( LogLevel.Debug, "Getting record info. Number=" + record_key );
                        parent_record = client_proxy.GetRecordInfoByNumber( record_key );
                    }

                    // A lookup that finds nothing gives false with an error message; parent_record
                    // stays null.
                    if ( parent_record != null )
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Found record");                        
                        success = true;
                    }
                    else
                    {
                        error_message = "Invalid TRIM Record Type Format, missing URI";
                        success = false;
                    }
                }
            }
            catch ( Exception ex )
            {
                error_message = "GetUploadParentRecord Exception: " + ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Merges source_file's pages into target_file in place. target_file must end in TIF or
        /// PDF, and source_file must share its extension. For example, target "a.pdf" gives "pdf",
        /// so a source "b.tif" is refused before any merge. Every failure, including an exception,
        /// returns false with error_message set.
        /// </summary>
        private bool AppendPagesToDocument(IContext context, string source_file, string target_file, bool prepend_pages, ref string error_message)
        {
            try
            {
                // Check existing TRIM record's file format
                if (!FileSystemUtil.FileHasExtension(target_file, new string[] { "TIF", "PDF" }))
                {
                    error_message = "Append/Prepend functionality only supports TIF and PDF files.";
                    return false;
                }

                // GetExtension returns the extension with its dot, such as ".pdf", and TrimStart
                // removes the dot, leaving "pdf" to compare against source_file.
                string existing_file_type = Path.GetExtension(target_file).TrimStart(new char[] { '.' });
                context.LogDebugMessage(LogLevel.Debug, "Existing document file type is " + existing_file_type.ToUpper());

                if (!FileSystemUtil.FileHasExtension(source_file, existing_file_type))
                {
                    error_message = "Unable to Append/Prepend pages to existing document - file format does not match.";
                    return false;
                }

                if (prepend_pages)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Prepending pages to existing document");

                    // MergeActions.Prepend and Append decide whether source pages go before or
                    // after the target's pages; a false result from the merge is reported as
                    // failure.
                    if (!context.DocumentTools.MergeDocuments(source_file, target_file, MergeActions.Prepend))
                    {
                        error_message = "Prepend pages to existing document failed";
                        return false;
                    }
                }
                else  // Append  
                {
                    context.LogDebugMessage(LogLevel.Debug, "Appending pages to existing document");

                    if (!context.DocumentTools.MergeDocuments(source_file, target_file, MergeActions.Append))
                    {
                        error_message = "Append pages to existing document failed";
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the extension checks or the merge become a false result, so the
                // caller's checkout cleanup still runs.
                error_message = "AppendPagesToDocument Exception: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Parses records_string and, for each record, looks for an existing match by title, type
        /// and first custom field. It creates the record with its fields when there is no match,
        /// then links it to parent_document_number. It returns false at the first malformed record
        /// or failed create or field update; records handled before that keep their changes. A null
        /// or empty string does nothing and returns true.
        /// </summary>
        private bool CreateRelatedRecords(IContext context, IRecordsManagerClient client_proxy, string records_string, string relationship_type, string parent_document_number )
        {
            if ( !string.IsNullOrEmpty( records_string ) )
            {
                // StringSplitOptions.None keeps empty entries, so a trailing "##" gives an empty
                // record. That record has one part and stops processing with an error.
                string[] related_records = records_string.Split( new string[] { RECORD_DELIMITER }, StringSplitOptions.None );

                if ( related_records != null )
                {
                    foreach ( var record in related_records )
                    {
                        // The limit of 4 keeps every later "||" inside the fourth element. For
                        // example, "T||Doc||C||A::1||B::2" leaves parts[3] = "A::1||B::2", which
                        // is split again below.
                        var parts = record.Split( new string[] { RECORD_PART_DELIMITER }, 4, StringSplitOptions.None );
                        string new_document_number = "";

                        context.LogDebugMessage( LogLevel.Debug, "Record Part count: " + parts.Length );

                        // Fewer than four parts, such as "T||Doc||C", fails the whole call. No
                        // relationship is added for that record.
                        if ( parts.Length > 3 )
                        {
                            string title = parts[ 0 ];
                            string record_type = parts[ 1 ];
                            string container = parts[ 2 ];
                            // The fourth part always produces at least one element, but one
                            // without a "::" is skipped, so fields may end up empty.
                            string[] field_parts = parts[ 3 ].Split( new string[] { RECORD_PART_DELIMITER }, StringSplitOptions.None );

                            // extract fields
                            List<CustomField> fields = new List<CustomField>();

                            foreach ( var field in field_parts )
                            {
                                // The limit of 3 lets a type contain "::". For example,
                                // "Ref::42::Integer" gives name Ref, value 42 and type Integer,
                                // while "Ref::42" falls back to type String below.
                                var part = field.Split( new string[] { FIELD_DELIMITER }, 3, StringSplitOptions.None );
                                if ( part.Length < 2 )
                                    continue;

                                CustomField f = new CustomField();
                                f.Name = part[ 0 ];
                                f.Value = part[ 1 ];

                                if ( part.Length > 2 ) // with type information
                                {
                                    f.Type = part[ 2 ];
                                }

                                if ( string.IsNullOrEmpty( f.Type ) )
                                    f.Type = "String";

                                fields.Add( f );
                            }

                            {
                                // With no parsed fields this is an empty array, so the match
                                // depends only on title and record type.
                                CustomField[] query_fields = fields.Take( 1 ).ToArray(); // only required when relation does not support multiple custom fields

                                // On a match, new_document_number receives the existing record's
                                // number, which is then used for the relationship without creating
                                // anything.
                                bool alreadyExists = client_proxy.RecordExists( title, record_type, null, query_fields, out new_document_number );
                                ProxyUtil.ProcessLogMessages( context, client_proxy );

                                // create if it does not already exist
                                if ( !alreadyExists )
                                {
                                    context.LogDebugMessage( LogLevel.Debug, "Record not found - creating new record" );

                                    var new_record = new CreateRecordOptions();
                                    new_record.DefaultContainer = container;
                                    new_record.DefaultTitle = title;
                                    new_record.RecordType = record_type;
                                    new_record.RecordNotesOptions = new ApplyRecordNotesOptions();
                                    string strError = "";
                                    IRecordInfo OutputInfo;
                                    // The new record gets the parsed title, type and container;
                                    // the custom fields are written in a separate call only after
                                    // creation succeeds.
                                    if ( client_proxy.CreateRecord( IntPtr.Zero, "", new_record, false, ref strError, out OutputInfo ) == TrimActionResult.Success )
                                    {
                                        ProxyUtil.ProcessLogMessages( context, client_proxy );

                                        // The new record's number is needed both for setting its
                                        // fields and for the relationship added after this block.
                                        new_document_number = OutputInfo.Number;

                                        // add custom fields
                                        bool fields_set = client_proxy.SetRecordCustomFields( fields.ToArray(), new_document_number, ref strError );
                                        // If the fields cannot be set, the record already exists
                                        // but is not linked, because the method returns before
                                        // AddRelationship.
                                        ProxyUtil.ProcessLogMessages( context, client_proxy );

                                        if ( !fields_set )
                                        {
                                            context.LogDebugMessage( LogLevel.Error, "An error occurred while setting related record fields: " + strError );
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        ProxyUtil.ProcessLogMessages( context, client_proxy );

                                        context.LogDebugMessage( LogLevel.Error, "An error occurred while creating related record(s): " + strError );
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            context.LogDebugMessage( LogLevel.Error, "Invalid number of record parts in related records string" );
                            return false;
                        }

                        // Create relationship
                        context.LogDebugMessage( LogLevel.Debug, string.Format( "Adding relationship: Parent: {0}, Relation: {1}", parent_document_number, new_document_number ) );

                        // The link is added for both found and newly created records. Its result
                        // is not checked, so the loop goes on to the next record either way.
                        client_proxy.AddRelationship( parent_document_number, new_document_number );
                    }
                }
            }            

            return true;
        }

        /// <summary>
        /// Copies one target field into the proxy's field model. FieldTypes stays null when the
        /// definition has none, because of the null-conditional ToArray.
        /// </summary>
        private static UploadFieldInfo ConvertUploadTargetField(ITargetField field)
        {
            UploadFieldInfo upload_info = new UploadFieldInfo();

            upload_info.FieldName = field.Name;

            upload_info.FieldTypes = field.Definition.FieldTypes?.ToArray();
            upload_info.SelectedType = field.SelectedType;
            upload_info.isUserCustom = field.Definition.IsUserCustom;
            upload_info.isIgnored = field.IsIgnored;

            upload_info.Value = field.Value;
            upload_info.SystemMaxLength = field.Definition.SystemMaxLength;
            upload_info.UserMaxLengthDefault = field.Definition.UserMaxLengthDefault;


            return upload_info;
        }

        /// <summary>
        /// Converts the upload fields.
        /// </summary>
        /// <param name="upload_fields">The upload fields.</param>
        /// <returns></returns>
        private static IUploadFieldDictionary ConvertUploadFields(IEnumerable<ITargetField> upload_fields)
        {
            // A null field list gives an empty dictionary. Otherwise every field, ignored ones
            // included, is converted and added in the order given, with isIgnored carried along.
            UploadFieldDictionary fields = new UploadFieldDictionary();

            if (upload_fields != null)
            {
                foreach (ITargetField field in upload_fields)
                {
                    UploadFieldInfo FieldInfo = ConvertUploadTargetField(field);
                    fields.Add(FieldInfo);
                }
            }

            return fields;
        }
    }
}
