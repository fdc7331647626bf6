/*
 * Implements an upload-document action: it declares the upload fields and settings, fills field
 * values through browse dialogs, and sends a document to the records system through a connection's
 * client proxy. Each public entry point gets a connection from the shared Connector, calls
 * ProxyUtil.ProcessLogMessages after proxy calls, and releases the connection in a finally block.
 * UploadDocument first replaces placeholders in field values and converts the fields into an
 * upload dictionary. It then picks a path from the first filled parent-record field: replace,
 * append, prepend, new version, container check or rendition, or a plain upload when none applies.
 * Records listed in "Create Related Records" are created and linked only after a successful
 * upload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Forms;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// Apart from the injected Connector and fixed type-name arrays, the class holds no state:
    /// every action opens its own connection and releases it before returning, so nothing about
    /// proxies or records carries over between calls.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Setting IDs registered by SettingDefinitions and read back by the same key in
        /// UploadDocument and BrowsingUploadSettings; changing one side alone would stop the lookup
        /// from finding the registered setting.
        /// </summary>
        private const string CONTAINER_RECORD_TYPE = "ContainerRecordTypeName";
        private const string CREATE_MISSING_CONTAINERS = "CreateMissingContainers";
        private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        private const string ATTACH_DOCUMENT_TO_RECORD = "AttachDocumentToRecord";
        private const string LATEST_FILE_PART_WHEN_CLOSED = "LatestFilePartWhenClosed";

        /// <summary>
        /// Delimiters of the "Create Related Records" value parsed by CreateRelatedRecords: "##"
        /// separates records, "||" separates a record's title, type, container and fields and also
        /// separates its fields, and "::" separates a field's name, value and optional type.
        /// </summary>
        private const string RECORD_DELIMITER = "##";
        private const string RECORD_PART_DELIMITER = "||";
        private const string FIELD_DELIMITER = "::";

        /// <summary>
        /// Supplies and releases connections; set once in the constructor and never null after it.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Type-name lists handed to AddField: FIELD_TYPES is the full list from
        /// UploadFieldTypeNames, and the narrower arrays limit a field to string, integer, date or
        /// location types. Date fields list both "Date" and "Date/Time", so either can be selected.
        /// </summary>
        private readonly string[] FIELD_TYPES = UploadFieldTypeNames.GetAllTypes();
        private readonly string[] STRING_UPLOAD_FIELD_TYPES = { "String" };
        private readonly string[] INTEGER_UPLOAD_FIELD_TYPES = { "Integer" };
        private readonly string[] DATE_UPLOAD_FIELD_TYPES = { "Date", "Date/Time" };
        private readonly string[] LOCATION_UPLOAD_FIELD_TYPES = { "Location", "Location Barcode" };

        public UploadDocumentProvider(Connector connector)
        {
            // Fails fast, so every action can use _connector without a null check.
            _connector = connector ?? throw new ArgumentNullException("connector");
        }

        /// <summary>
        /// Sets field_value for the named field by showing the dialog that fits it, and returns
        /// Failure only when connecting fails or an exception escapes. The chosen value normally
        /// replaces field_value; for appendable fields (multi-location fields, Record Action,
        /// Security Caveat) an existing value triggers a prompt to append, overwrite or cancel.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            // The connection is acquired before the try, so the finally that releases it only runs
            // once a connection exists.
            if (!_connector.GetConnection(context, connection_settings, out var connection, out var error_message))
            {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Failure;
            }

            try
            {
                IRecordsManagerClient clientProxy = connection.ClientProxy;
                // bAppendValue and sAppendWarning are set only by cases whose value may hold
                // several entries, and they drive the prompt after the switch. sNewValue stays
                // empty when no case assigns it.
                bool bAppendValue = false;
                string sAppendWarning = "";
                string sNewValue = "";

                // The inner try/finally restores the owner window and calls ProcessLogMessages
                // even when a dialog throws; the exception then reaches the outer catch.
                try
                {
                    switch (field_name)
                    {
                        case "Alternative Container":
                        case "Container":
                        case "Container New":
                            // Each proxy dialog is preceded by ForceWindowIntoForeground and given
                            // the owner window handle. The null-conditional turns a null dialog
                            // result into a null sNewValue instead of throwing.
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseContainers(context.OwnerWindow.Handle)?.Number;
                            break;
                        case "Classification":
                        case "Container New Classification":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseClassifications(context.OwnerWindow.Handle)?.Title;
                            break;
                        // These location fields accept several locations, so they request the
                        // append prompt. When the dialog returns null, sNewValue stays empty, the
                        // prompt is skipped, and field_value is set to that empty string below.
                        case "AddresseeLoc":
                        case "AuthorLoc":
                        case "ClientLoc":
                        case "OtherLoc":
                        case "Custom1Loc":
                        case "Custom2Loc":
                        case "Custom3Loc":
                        case "Custom4Loc":
                        case "Custom5Loc":
                        case "Custom6Loc":
                        case "Custom7Loc":
                        case "Custom8Loc":
                        case "Custom9Loc":
                        case "Custom10Loc":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            var locationDialogOptionsMults = CreateDefaultLocationDialogOptions();
                            var locationInfo = clientProxy.BrowseLocations(locationDialogOptionsMults, context.OwnerWindow.Handle);
                            if (locationInfo != null)
                            {
                                sNewValue = CommonFunctions.GetLocationString(locationInfo);
                            }
                            sAppendWarning = "Existing Record Action Value Detected";
                            bAppendValue = true;
                            break;
                        // Single-valued location fields: a chosen location overwrites the field
                        // without a prompt; a null result breaks out with sNewValue still empty.
                        case "CurrentLoc":
                        case "HomeLoc":
                        case "OwnerLoc":
                        case "PrimaryContactLoc":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            var locationDialogOptions = CreateDefaultLocationDialogOptions();
                            var locationInfoSingle = clientProxy.BrowseLocations(locationDialogOptions, context.OwnerWindow.Handle);
                            if (locationInfoSingle == null)
                            {
                                break;
                            }
                            sNewValue = CommonFunctions.GetLocationString(locationInfoSingle);
                            break;
                        case "Record Action":
                            // Record Action uses a RecordAction_Form rather than a proxy dialog;
                            // its settings carry the same default location options as the location
                            // cases, the form writes its result into sNewValue through the out
                            // parameter, and the using block disposes it.
                            using (var form = new RecordAction_Form())
                            {
                                var settings = new RecordActionFormSettings
                                {
                                    LocationOptions = CreateDefaultLocationDialogOptions()
                                };
                                form.ShowDialog(context, clientProxy, settings, context.OwnerWindow, out sNewValue);
                            }
                            sAppendWarning = "Existing Record Action Value Detected";
                            bAppendValue = true;
                            break;
                        // Passes RecordTypeFilters.None, unlike the Container filter used by
                        // BrowsingUploadSettings for the container record type setting.
                        case "Record Type":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseRecordTypes(RecordTypeFilters.None, context.OwnerWindow.Handle)?.Name;
                            break;
                        case "Retention Schedule":
                        case "Container New Retention Schedule":
                        case "Container Retention Schedule":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseRetentionSchedules(context.OwnerWindow.Handle)?.Name;
                            break;
                        case "Security Caveat":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            // The caveats returned by the dialog are joined into one string by
                            // JoinSecurityCaveats, and an existing value triggers the append
                            // prompt.
                            sNewValue = CommonFunctions.JoinSecurityCaveats(clientProxy.BrowseSecurityCaveats(context.OwnerWindow.Handle));
                            sAppendWarning = "Existing Security Caveats Detected";
                            bAppendValue = true;
                            break;
                        case "Security Level":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseSecurityLevels(context.OwnerWindow.Handle)?.Name;
                            break;
                        // The folder is picked with the Windows Forms folder browser, shown
                        // without the owner window and without a foreground call; only an OK
                        // result sets the value.
                        case "TR5 Output Path":
                            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = "Select a destination folder" })
                            {
                                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    sNewValue = dialog.SelectedPath;
                                }
                            }
                            break;
                        case "Workflow Template":
                            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                            sNewValue = clientProxy.BrowseWorkflowTemplates(context.OwnerWindow.Handle)?.Name;
                            break;
                        // Any other name, including names typed freely because
                        // AllowArbitraryFieldNameEntry is set, is treated as a possible user field
                        // of the record type currently entered in the "Record Type" field.
                        default:
                            {
                                context.LogDebugMessage(LogLevel.Info,"Getting definition for field: " + field_name);
                                var recordTypeField = current_field_set.Fields["Record Type"];
                                // The record type comes from the value entered in the field set at
                                // browse time; a blank value is still passed to the user-field
                                // lookup.
                                var recordTypeName = recordTypeField.Value;

                                // Check if in user fields
                                var fieldInfo = GetRecordTypeUserField(context, clientProxy, field_name, recordTypeName);
                                // Only user fields with a lookup set get a dialog. A field without
                                // one, or a null from GetRecordTypeUserField because nothing
                                // matched or the lookup threw, logs a warning and leaves the value
                                // empty.
                                if (fieldInfo != null && ! string.IsNullOrEmpty(fieldInfo.LookupSet))
                                {
                                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                                    // Detected browse prompt for user field with lookup set
                                    sNewValue = clientProxy.BrowseLookupSetItems(fieldInfo.LookupSet, context.OwnerWindow.Handle);
                                    ProxyUtil.ProcessLogMessages(context, clientProxy);
                                }
                                else
                                {
                                    context.LogDebugMessage(LogLevel.Warning,"Unhandled custom property: " + field_name);
                                    sNewValue = "";
                                }

                                break;
                            }
                    }
                }
                finally
                {
                    // Runs after every case, including the Record Action form and the folder
                    // browser, which do not use the proxy.
                    ProxyUtil.ProcessLogMessages(context, clientProxy);
                    FormUtil.SetForegroundWindow(context.OwnerWindow.Handle);
                }

                // Prompt to retain existing value
                if (!string.IsNullOrEmpty(sNewValue) && !string.IsNullOrEmpty(field_value) && bAppendValue)
                {
                    // The prompt appears only when a dialog produced a value, the field already
                    // had one, and the case allows appending. The buttons are numbered 0, 1 and 2
                    // in the order they are added, and the switch below depends on that order.
                    var cmBoxB = new List<CustomMessageBoxButton>();
                    cmBoxB.Add(new CustomMessageBoxButton("&Append To", "", true));
                    cmBoxB.Add(new CustomMessageBoxButton("&Overwrite", "", true));
                    cmBoxB.Add(new CustomMessageBoxButton("&Cancel", "", true));

                    // Result 0 appends with "|||" as the separator, so an existing "X" plus a new
                    // "Y" gives "X|||Y"; 1 replaces the value; any other result, Cancel included,
                    // sets the field to an empty string.
                    switch (context.FormTools.ShowCustomMessageBox("", sAppendWarning, cmBoxB, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow))
                    {
                        case 0:
                            field_value = field_value + "|||" + sNewValue;
                            break;
                        case 1:
                            field_value = sNewValue;
                            break;
                        default:
                            field_value = "";
                            break;
                    }
                }
                else
                {
                    // Without the prompt the new value replaces the old one, so an empty or null
                    // dialog result clears the field.
                    field_value = sNewValue;
                }

                return ActionResult.Success;
            }
            catch (Exception exception)
            {
                // Any exception, including one passed on from a dialog, is logged and reported as
                // Failure; field_value is assigned only at the end of the try, so it then keeps
                // the value it had.
                context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage("Browse static field value exception - " + exception.Message);
                return ActionResult.Failure;
            }
            finally
            {
                // Runs after every return above, so the connection is released on success, failure
                // and exception.
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Options shared by every location browse and by the Record Action form: active, inactive,
        /// internal and external locations are all shown, starting from the default selection.
        /// </summary>
        private static LocationDialogOptions CreateDefaultLocationDialogOptions()
        {
            return new LocationDialogOptions
            {
                ShowActiveLocations = true,
                ShowInactiveLocations = true,
                ShowInternalLocations = true,
                ShowExternalLocations = true,
                InitialSelection = LocationSelections.Default
            };
        }

        /// <summary>
        /// Looks up a user field of the record type by name, comparing case-insensitively in the
        /// current culture, and returns the first match. Returns null when the proxy gives no
        /// definitions, nothing matches, or the proxy throws; the exception is logged and shown to
        /// the user but not rethrown, so BrowseStaticFieldValue falls back to its unhandled-field
        /// branch.
        /// </summary>
        private FieldDefinitionInfo GetRecordTypeUserField(IContext context, IRecordsManagerClient client_proxy, string field_name, string record_type_name)
        {
            try
            {
                // ProcessLogMessages runs straight after the call on success and again in the
                // catch on failure.
                var fieldDefinitions = client_proxy.GetRecordTypeUserFields(record_type_name);
                ProxyUtil.ProcessLogMessages(context, client_proxy);

                if (fieldDefinitions != null)
                {
                    foreach (var fieldDefinition in fieldDefinitions)
                    {
                       if(string.Equals(fieldDefinition.Name, field_name, StringComparison.CurrentCultureIgnoreCase))
                       {
                            return fieldDefinition;
                       }
                    }
                }
            }
            catch (Exception exception)
            {
                ProxyUtil.ProcessLogMessages(context, client_proxy);
                context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage("Get record type fields error - " + exception.Message);
            }

            return null;
        }

        /// <summary>
        /// Declares the fixed upload fields offered for mapping. Only "Record Type" has a default
        /// value ("Document"), a true third argument and ValueRequiredTypes.Preferred; "Title" is
        /// Optional and every other field is Never. These names must match the literal names in
        /// BrowseStaticFieldValue, GetUploadParentRecordField, GetUploadParentRecord and
        /// UploadDocument, which compare them as exact strings.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            // Allowing arbitrary names lets users map fields not declared below; such names reach
            // the default branch of BrowseStaticFieldValue and are converted by
            // ConvertUploadFields like any other field. The last AddField argument is true for
            // most fields that have a dedicated dialog in BrowseStaticFieldValue.
            upload_field_set.AvailableFieldTypes = FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // Common
            upload_field_set.AddField("Title", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Optional, false);

            // Title (Structured Part)
            upload_field_set.AddField("Title (Structured Part)", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Type
            upload_field_set.AddField("Record Type", "Document", true, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Preferred, true);

            // AddresseeLoc
            upload_field_set.AddField("AddresseeLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // Alternative Container
            upload_field_set.AddField("Alternative Container", "", false, STRING_UPLOAD_FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // AuthorLoc
            upload_field_set.AddField("AuthorLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // AutoLoc
            upload_field_set.AddField("AutoLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, false);

            // Classification
            upload_field_set.AddField("Classification", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // ClientLoc
            upload_field_set.AddField("ClientLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // Container Lookup
            upload_field_set.AddField("Container", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Container Barcode
            upload_field_set.AddField("Container Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Container Barcode/Record Barcode
            upload_field_set.AddField("Container Barcode/Record Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Container Retention Schedule
            upload_field_set.AddField("Container Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Container New
            upload_field_set.AddField("Container New", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Container New Access Controls
            upload_field_set.AddField("Container New Access Controls", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Container New Classification
            upload_field_set.AddField("Container New Classification", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Container New Field
            upload_field_set.AddField("Container New Field", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Container New Retention Schedule
            upload_field_set.AddField("Container New Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Create Related Records
            upload_field_set.AddField("Create Related Records", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // CurrentLoc
            upload_field_set.AddField("CurrentLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // Custom
            upload_field_set.AddField("Custom1Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            // Custom1Loc to Custom10Loc use the location type lists with "Location" selected,
            // matching the multi-location case in BrowseStaticFieldValue that offers appending.
            upload_field_set.AddField("Custom2Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom3Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom4Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom5Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom6Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom7Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom8Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom9Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);
            upload_field_set.AddField("Custom10Loc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // Date Created
            upload_field_set.AddField("Date Created", "", false, DATE_UPLOAD_FIELD_TYPES, "Date/Time", 0, 0, ValueRequiredTypes.Never, false);

            // Date Due
            upload_field_set.AddField("Date Due", "", false, DATE_UPLOAD_FIELD_TYPES, "Date/Time", 0, 0, ValueRequiredTypes.Never, false);

            // External ID
            upload_field_set.AddField("External ID", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Enclosed
            upload_field_set.AddField("Enclosed", "", false, FIELD_TYPES, "Boolean", 0, 0, ValueRequiredTypes.Never, false);

            // Finalise Record
            upload_field_set.AddField("Finalise Record", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // HomeLoc
            upload_field_set.AddField("HomeLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // Notes
            upload_field_set.AddField("Notes", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Notes With User Stamp
            upload_field_set.AddField("Notes With User Stamp", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // OwnerLoc
            upload_field_set.AddField("OwnerLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // OtherLoc
            upload_field_set.AddField("OtherLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, true);

            // PrimaryContactLoc
            upload_field_set.AddField("PrimaryContactLoc", "", false, LOCATION_UPLOAD_FIELD_TYPES, "Location", 0, 0, ValueRequiredTypes.Never, false);

            // Record
            upload_field_set.AddField("Record", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Number Pattern
            upload_field_set.AddField("Record Number Pattern", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Access Controls
            upload_field_set.AddField("Record Access Controls", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Action
            upload_field_set.AddField("Record Action", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Record Barcode
            upload_field_set.AddField("Record Barcode", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Barcode To Append To
            upload_field_set.AddField("Record Barcode To Append To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Barcode To Prepend To
            upload_field_set.AddField("Record Barcode To Prepend To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Barcode Is Redaction Of
            upload_field_set.AddField("Record Barcode Is Redaction Of", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Barcode Is Related To
            upload_field_set.AddField("Record Barcode Is Related To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Barcode To Replace
            upload_field_set.AddField("Record Barcode To Replace", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Is Attached To
            upload_field_set.AddField("Record Is Attached To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Is Redaction Of
            upload_field_set.AddField("Record Is Redaction Of", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record Is Related To
            upload_field_set.AddField("Record Is Related To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record To Append To
            upload_field_set.AddField("Record To Append To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record To Prepend To
            upload_field_set.AddField("Record To Prepend To", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record To Replace
            upload_field_set.AddField("Record To Replace", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Record To Rendition
            upload_field_set.AddField("Record To Rendition", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Rendition Description
            upload_field_set.AddField("Rendition Description", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Retention Schedule
            upload_field_set.AddField("Retention Schedule", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Security Caveat
            upload_field_set.AddField("Security Caveat", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Security Level
            upload_field_set.AddField("Security Level", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // TR5 File Name
            upload_field_set.AddField("TR5 File Name", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // TR5 Output Path
            upload_field_set.AddField("TR5 Output Path", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Workflow Template
            upload_field_set.AddField("Workflow Template", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, true);

            // Attach To Workflow
            upload_field_set.AddField("Attach To Workflow", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Mail Message ID
            upload_field_set.AddField("Mail Message ID", "", false, FIELD_TYPES, "String", 0, 0, ValueRequiredTypes.Never, false);

            // Always returns Success; the context and settings are not read, so every connection
            // gets the same field list.
            return ActionResult.Success;
        }

        /// <summary>
        /// Adds the user fields of the record type named in the "Record Type" field as custom
        /// upload fields. The record type is checked before connecting, so a blank or whitespace
        /// value fails without opening a connection. Names already present in custom_fields are
        /// skipped with a log message.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            var recordTypeName = current_field_set.Fields["Record Type"].Value;

            if (string.IsNullOrWhiteSpace(recordTypeName))
            {
                context.LogDebugMessage(LogLevel.Warning, "Record Type is required to auto populate custom fields");
                context.LogUserErrorMessage("Record Type is required to auto populate custom fields");
                return ActionResult.Failure;
            }

            if (!_connector.GetConnection(context, connection_settings, out var connection, out var error_message))
            {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Failure;
            }

            try
            {
                var clientProxy = connection.ClientProxy;

                IEnumerable<FieldDefinitionInfo> fields;
                // ProcessLogMessages runs even when GetRecordTypeUserFields throws; the exception
                // then goes to the outer catch.
                try
                {
                    fields = clientProxy.GetRecordTypeUserFields(recordTypeName);
                }
                finally
                {
                    ProxyUtil.ProcessLogMessages(context, clientProxy);
                }

                // A null result adds no fields and still returns Success.
                if(fields != null)
                {
                    foreach (var userField in fields)
                    {
                        // Maps each user field type to an upload type name. Types not listed keep
                        // the "String" default, and Object becomes "Location". For example, a
                        // Number field is added as "Integer" and a DateTime field as "Date/Time".
                        var fieldType = "String";
                        switch (userField.FieldType)
                        {
                            case UserFieldTypes.String:
                                fieldType = "String";
                                break;
                            case UserFieldTypes.Number:
                                fieldType = "Integer";
                                break;
                            case UserFieldTypes.Boolean:
                                fieldType = "Boolean";
                                break;
                            case UserFieldTypes.Date:
                                fieldType = "Date";
                                break;
                            case UserFieldTypes.DateTime:
                                fieldType = "Date/Time";
                                break;
                            case UserFieldTypes.Decimal: fieldType = "Decimal";
                                break;
                            case UserFieldTypes.Text: fieldType = "Text";
                                break;
                            case UserFieldTypes.Currency: fieldType = "Currency";
                                break;
                            case UserFieldTypes.Object:
                                fieldType = "Location";
                                break;
                        }

                        if (custom_fields.Contains(userField.Name))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Skipping field '" + userField.Name + "', field already exists");
                        }
                        else
                        {
                            // A field with a lookup set is flagged as a drop-down, and
                            // BrowseStaticFieldValue shows that set's items for it. Every type
                            // name is offered, with the mapped type selected and the user field's
                            // length passed with it.
                            var isDropDown = !string.IsNullOrEmpty(userField.LookupSet);
                            custom_fields.AddField(userField.Name, "", false, UploadFieldTypeNames.GetAllTypes(), fieldType, 0, userField.Length, ValueRequiredTypes.Never, isDropDown);
                        }
                    }
                }

                return ActionResult.Success;
            }
            catch (Exception exception)
            {
                context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage(exception.Message);
                return ActionResult.Failure;
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Uploads document_path according to the mapped fields and upload settings and, on
        /// success, fills document_references from the resulting record. Returns Success only when
        /// the chosen path completes and no exception occurs.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            if (!_connector.GetConnection(context, connection_settings, out var connection, out var error_message))
            {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Failure;
            }

            // Starts false, so a path that does not set it reports Failure once the connection is
            // released.
            var bResult_ActionSuccessful = false;
            try
            {
                var client_proxy = connection.ClientProxy;

                // Upload Parameters
                var container_record_type_name = upload_settings[CONTAINER_RECORD_TYPE].Value;
                // Settings are read with the IDs SettingDefinitions registered: the container
                // record type is a text value, and the other three are check boxes.
                var create_missing_containers = upload_settings[CREATE_MISSING_CONTAINERS].Checked;
                var attach_document_to_the_record = upload_settings[ATTACH_DOCUMENT_TO_RECORD].Checked;
                var use_latest_file_part_when_closed = upload_settings[LATEST_FILE_PART_WHEN_CLOSED].Checked;


                // Do field replacement
                var fields = upload_field_set.Fields; 
                // Placeholders of the form <<...>> with at least one character between the
                // brackets are replaced on the field set. This must happen before
                // ConvertUploadFields copies the values. For example, "<<X>>" matches, but "<<>>"
                // does not and is kept as typed.
                foreach (var field in fields)
                {
                    // Only do this if there is place holders in the field.
                    if (!string.IsNullOrEmpty(field.Value) && Regex.IsMatch(field.Value, @"<<[^>]+>>"))
                    {
                        context.LogDebugMessage(LogLevel.Debug,"Replacing placeholder on upload field '" + field.Name + "'");
                        // ReplacePlaceholders receives two empty strings and the proxy's current
                        // user ID along with the field value.
                        field.Value = SettingsUtil.ReplacePlaceholders(context, field.Value, "", "", client_proxy.CurrentUserID);
                    }
                }


                // Convert UploadFields
                var upload_fields = ConvertUploadFields(fields);

                // Convert and upload document - if this is not set to ignore
                if (!upload_settings[BYPASS_DOCUMENT_UPLOAD].Checked)
                {
                    // latestParentRecord first holds the resolved parent. It is then overwritten
                    // by the out parameter of UploadRevision or UploadDocument, so after a
                    // successful call it is the record used for references and related records.
                    IRecordInfo latestParentRecord = null;
                    bool bContinue = true;

                    // Only the first filled, non-ignored parent-record field selects the path.
                    // hasCreatedVersion records whether a branch handled the upload; while it is
                    // false, the plain UploadDocument call below runs.
                    ITargetField parentRecordField = GetUploadParentRecordField(context, upload_field_set);
                    bool hasCreatedVersion = false;
                    if (parentRecordField != null)
                    {
                        // Some kind of attach is enabled
                        if (parentRecordField.Name == "Record To Replace" || parentRecordField.Name == "Record Barcode To Replace")
                        {
                            // Replace path: resolve the target record, then upload document_path
                            // as its revision with true as the fourth argument; the append,
                            // prepend and plain version paths pass false there. Each step runs
                            // only while bContinue is still true.
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }


                            if(bContinue)
                            {
                                // Replace revision
                                context.LogDebugMessage(LogLevel.Debug, "Calling UploadRevision");
                                bContinue = client_proxy.UploadRevision(document_path, upload_fields, latestParentRecord.Uri, true, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }
                            }

                            if (bContinue)
                            {
                                // Report back the latest version and return success
                                context.LogDebugMessage(LogLevel.Info,"Replace version completed");
                                // References are taken from the record returned by UploadRevision,
                                // not from the one resolved before it.
                                SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                            }

                            // hasCreatedVersion is set even on failure, so the fallback upload
                            // does not run after a failed replace.
                            bResult_ActionSuccessful = bContinue;
                            hasCreatedVersion = true;
                        }
                        else if (parentRecordField.Name == "Record To Append To" || parentRecordField.Name == "Record Barcode To Append To")
                        {
                            // Append path: the parent's current electronic document is checked out
                            // to tempDocPath, the new pages are merged onto its end, and the
                            // merged file is uploaded as a revision. deleteDoc marks tempDocPath
                            // as a temporary copy to remove afterwards.
                            var tempDocPath = "";
                            var deleteDoc = true;
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }

                            // A parent without an electronic document has nothing to merge with,
                            // so document_path itself is uploaded, and deleteDoc is cleared so the
                            // caller's file is not deleted.
                            if (bContinue && !latestParentRecord.IsElectronic)
                            {
                                tempDocPath = document_path;
                                deleteDoc = false;
                            }
                            else if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Calling CheckOutDocument");
                                // CheckOutDocument receives an empty tempDocPath and sets it
                                // through ref; AppendPagesToDocument then merges document_path
                                // into that checked-out file with prepend set to false.
                                bContinue = client_proxy.CheckOutDocument(latestParentRecord.Uri, ref tempDocPath, ref error_message);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }

                                if (bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Debug, "Calling AppendPagesToDocument");
                                    bContinue = AppendPagesToDocument(context, document_path, tempDocPath, false, ref error_message);
                                    if (!bContinue)
                                    {
                                        context.LogDebugMessage(LogLevel.Error, error_message);
                                        context.LogUserErrorMessage(error_message);
                                    }
                                }
                            }


                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Calling UploadRevision");
                                bContinue = client_proxy.UploadRevision(tempDocPath, upload_fields, latestParentRecord.Uri, false, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }
                            }

                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Info,"Upload revision completed");
                                SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                            }

                            // Temp file clean up
                            if (deleteDoc && File.Exists(tempDocPath))
                            {
                                // Cleanup runs whether or not the upload succeeded. File.Exists is
                                // false for the empty path left by a failed checkout, and a failed
                                // delete is ignored, so it cannot change the result.
                                try
                                {
                                    context.LogDebugMessage(LogLevel.Info,"Deleting temp file: " + tempDocPath);
                                    File.Delete(tempDocPath);
                                }
                                catch (Exception)
                                {
                                }
                            }


                            bResult_ActionSuccessful = bContinue;
                            hasCreatedVersion = true;
                        }
                        else if (parentRecordField.Name == "Record To Prepend To" || parentRecordField.Name == "Record Barcode To Prepend To")
                        {
                            // Prepend path: the same steps as the append path, except that
                            // AppendPagesToDocument is called with prepend true, so the new pages
                            // go before the existing ones.
                            var tempDocPath = "";
                            var tempDocDelete = true;
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }

                            // Same non-electronic shortcut as the append path: the new document is
                            // uploaded unchanged and is not deleted.
                            if (bContinue && !latestParentRecord.IsElectronic)
                            {
                                tempDocPath = document_path;
                                tempDocDelete = false;
                            }
                            else if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Calling CheckOutDocument");
                                bContinue = client_proxy.CheckOutDocument(latestParentRecord.Uri, ref tempDocPath, ref error_message);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }

                                if (bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Debug, "Calling AppendPagesToDocument");
                                    bContinue = AppendPagesToDocument(context, document_path, tempDocPath, true, ref error_message);
                                    if (!bContinue)
                                    {
                                        context.LogDebugMessage(LogLevel.Error, error_message);
                                        context.LogUserErrorMessage(error_message);
                                    }
                                }
                            }

                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Calling UploadRevision");
                                bContinue = client_proxy.UploadRevision(tempDocPath, upload_fields, latestParentRecord.Uri, false, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }
                            }


                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Info,"Upload revision completed");
                                SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                            }

                            // Temp file clean up
                            if (tempDocDelete && File.Exists(tempDocPath))
                            {
                                try
                                {
                                    context.LogDebugMessage(LogLevel.Info,"Deleting temp file: " + tempDocPath);
                                    File.Delete(tempDocPath);
                                }
                                catch (Exception)
                                {
                                }
                            }


                            bResult_ActionSuccessful = bContinue;
                            hasCreatedVersion = true;
                        }
                        else if (parentRecordField.Name == "Record" || parentRecordField.Name == "Record Barcode")
                        {
                            // New-version path for a record given by number, URI or barcode:
                            // document_path is uploaded directly as a revision, with no checkout
                            // or merge.
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }

                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Calling UploadRevision");
                                bContinue = client_proxy.UploadRevision(document_path, upload_fields, latestParentRecord.Uri, false, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                                ProxyUtil.ProcessLogMessages(context, client_proxy);
                                if (!bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Error, error_message);
                                    context.LogUserErrorMessage(error_message);
                                }
                            }

                            if (bContinue)
                            {
                                context.LogDebugMessage(LogLevel.Info,"New version completed");
                                SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                            }

                            bResult_ActionSuccessful = bContinue;
                            hasCreatedVersion = true;
                        }
                        else if (parentRecordField.Name == "Container Barcode/Record Barcode")
                        {
                            // The combined barcode may identify either a container or a record, so
                            // the resolved record decides what happens next.
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }

                            // We don't do anything on containers barcodes unless they are created by the parametrs above - do a check here to make sure is container
                            if (bContinue && latestParentRecord.IsContainer)
                            {
                                // A container is not versioned here. Leaving hasCreatedVersion
                                // false hands the upload to the plain UploadDocument call below
                                // with the same upload_fields. If resolving failed, the else
                                // branch runs with bContinue false, which skips the upload and
                                // reports Failure.
                                hasCreatedVersion = false;
                            }
                            else
                            {
                                if (bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Debug, "Calling UploadRevision");
                                    // A record found through this barcode is revised with true as
                                    // the fourth argument, as in the replace path.
                                    bContinue = client_proxy.UploadRevision(document_path, upload_fields, latestParentRecord.Uri, true, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                                    ProxyUtil.ProcessLogMessages(context, client_proxy);
                                    if (!bContinue)
                                    {
                                        context.LogDebugMessage(LogLevel.Error, error_message);
                                        context.LogUserErrorMessage(error_message);
                                    }
                                }

                                if (bContinue)
                                {
                                    context.LogDebugMessage(LogLevel.Info,"New version completed");
                                    SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                                }

                                bResult_ActionSuccessful = bContinue;
                                hasCreatedVersion = true;
                            }

                        }


                        // Rendition has special logic
                        if (parentRecordField.Name == "Record To Rendition")
                        {
                            // Rendition is checked outside the else-if chain because "Record To
                            // Rendition" matches none of its branches. The document is attached to
                            // the parent as a rendition instead of being uploaded as a version,
                            // and document_references are not filled on this path.
                            if (!GetUploadParentRecord(context, client_proxy, parentRecordField, ref latestParentRecord, ref error_message))
                            {
                                context.LogDebugMessage(LogLevel.Error, error_message);
                                context.LogUserErrorMessage(error_message);
                                bContinue = false;
                            }

                            // Determine Definition. Must be provided. Due to Search Results, this cannot be static and has to be custom
                            var renditionDescription = "Rendition attached by PriraTor";
                            // The description comes from the "Rendition Description" field when
                            // that field has a value; otherwise the fixed default text above is
                            // used.
                            if (!string.IsNullOrEmpty(upload_field_set.Fields["Rendition Description"].Value))
                            {
                                renditionDescription = upload_field_set.Fields["Rendition Description"].Value;
                            }

                            // When resolving the parent failed, no rendition is attempted and that
                            // failure becomes the result.
                            if (bContinue)
                            {
                                // Override is the defaults
                                var notesOptions = new ApplyRecordNotesOptions();

                                context.LogDebugMessage(LogLevel.Info,"Preforming output method: Rendition");
                                // An empty or missing document path logs a debug error and fails.
                                // AttachRendition returning false fails after only a
                                // ProcessLogMessages call, with no message to the user.
                                if (!string.IsNullOrEmpty(document_path))
                                {
                                    if (File.Exists(document_path))
                                    {
                                        // IntPtr.Zero is passed as the window handle, and default
                                        // ApplyRecordNotesOptions are used.
                                        if (client_proxy.AttachRendition(IntPtr.Zero, document_path, latestParentRecord.Uri, notesOptions, renditionDescription, ref error_message, out var updatedRecordInfo))
                                        {
                                            ProxyUtil.ProcessLogMessages(context, client_proxy);
                                            context.LogDebugMessage(LogLevel.Info,"Attach rendition completed");
                                        }
                                        else
                                        {
                                            ProxyUtil.ProcessLogMessages(context, client_proxy);
                                            bContinue = false;
                                        }
                                    }
                                    else
                                    {
                                        context.LogDebugMessage(LogLevel.Error,"Upload Rendition Document Path was not valid");
                                        bContinue = false;
                                    }
                                }
                                else
                                {
                                    context.LogDebugMessage(LogLevel.Error,"Upload Rendition Document Path was not provided");
                                    bContinue = false;
                                }
                            }

                            // Set for every outcome, so the fallback UploadDocument never runs for
                            // a rendition request.
                            bResult_ActionSuccessful = bContinue;
                            hasCreatedVersion = true;
                        }

                    }

                    // Defaults to create or get record
                    if (!hasCreatedVersion)
                    {
                        // Reached when no parent-record field is filled or the combined barcode
                        // resolved to a container. The proxy's UploadDocument uploads
                        // document_path with the container settings and returns the record through
                        // latestParentRecord.
                        context.LogDebugMessage(LogLevel.Debug, "Calling UploadDocument");
                        bContinue = client_proxy.UploadDocument(document_path, upload_fields, container_record_type_name, create_missing_containers, attach_document_to_the_record, use_latest_file_part_when_closed, out error_message, out latestParentRecord);
                        ProxyUtil.ProcessLogMessages(context, client_proxy);
                        if (bContinue)
                        {
                            context.LogDebugMessage(LogLevel.Info,"Upload document completed");
                            SettingsUtil.PopulateDocumentReferences(latestParentRecord.Number, latestParentRecord.Uri, client_proxy, document_references);
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Error,error_message);
                            context.LogUserErrorMessage(error_message);
                        }

                        bResult_ActionSuccessful = bContinue;
                    }



                    // Create related records
                    if (bResult_ActionSuccessful)
                    {
                        // Runs only after a successful path and links to
                        // latestParentRecord.Number, which is the uploaded record or, after a
                        // rendition, the parent record.
                        this.CreateRelatedRecords(context, client_proxy, upload_fields["Create Related Records"].Value, "", latestParentRecord.Number);
                    }
                }
                else
                {
                    // In bypass mode no document is sent: only GetOrCreateUploadContainer is
                    // called with the upload fields and container settings, and its result becomes
                    // the action's result. No document references are filled and no related
                    // records are created.
                    error_message = "";
                    context.LogDebugMessage(LogLevel.Debug, "Calling ApplyContainer");
                    var bCreatedContainer = client_proxy.GetOrCreateUploadContainer(upload_fields, container_record_type_name, create_missing_containers, ref error_message);
                    ProxyUtil.ProcessLogMessages(context, client_proxy);
                    if (!bCreatedContainer)
                    {
                        context.LogDebugMessage(LogLevel.Error, error_message);
                        context.LogUserErrorMessage(error_message);
                    }

                    // Same structure
                    bResult_ActionSuccessful = bCreatedContainer;
                }
            }
            catch (Exception exception)
            {
                // An exception returns Failure directly; the finally still releases the connection
                // first.
                context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage("Upload document exception - " + exception.Message);
                return ActionResult.Failure;
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }

            // Reached only when no exception occurred, after the connection has already been
            // released.
            if (!bResult_ActionSuccessful)
            {
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Registers the five upload settings and subscribes BrowsingUploadSettings to the
        /// settings' browse event. Always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // The container record type is a browse setting with a drop-down edit mode and
            // "Folder" as its default; its browse button is served by BrowsingUploadSettings. Of
            // the check boxes, only Bypass Document Upload has false as its last argument.
            upload_settings.AddBrowseSetting(CONTAINER_RECORD_TYPE, "Container Record Type Name", "The name of the Container Record Type used on this system (usually Folder unless its using a custom name). Only applies to Container Barocde mappings", ConnectorBrowseButtons.Grid, ConnectorEditModes.DropDown, "Folder", "", "");
            upload_settings.AddCheckBoxSetting(CREATE_MISSING_CONTAINERS, "Create Missing Containers", "Set this to Yes to allow upload to create a new container when the New Container search finds no matched", "True", "False", true);
            upload_settings.AddCheckBoxSetting(BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload", "Set this to Yes to ignore the document upload. This is used to create sub folders, without requiring a document to be uploaded", "True", "False", false);
            upload_settings.AddCheckBoxSetting(ATTACH_DOCUMENT_TO_RECORD, "Attach Document To Record", "Set this to Yes to attach the document when uploading to a new record, or No to not attach the document", "True", "False", true);
            upload_settings.AddCheckBoxSetting(LATEST_FILE_PART_WHEN_CLOSED, "Use latest file part when part closed", "Set this to use latest file part when part closed", "True", "False", true);

            upload_settings.SettingBrowsing += BrowsingUploadSettings;

            return true;
        }

        /// <summary>
        /// Handles browse requests for upload settings. It sets Cancel when connecting fails, when
        /// the record type dialog returns null, or when an exception occurs.
        /// </summary>
        private void BrowsingUploadSettings(object sender, SettingBrowsingEventArgs e)
        {
            if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out var connection, out var error_message))
            {
                e.Context.LogUserErrorMessage("Connect failed - " + error_message);
                e.Cancel = true;
                return;
            }

            try
            {
                var client_proxy = connection.ClientProxy;

                // Other setting IDs fall through, so neither NewValue nor Cancel is set for them,
                // although a connection is still opened and released.
                if (e.CurrentSetting.Id == CONTAINER_RECORD_TYPE)
                {
                    try
                    {
                        //Show filter dialog
                        var recordTypeInfo = client_proxy.BrowseRecordTypes(RecordTypeFilters.Container, e.Context.OwnerWindow.Handle);
                        // Passes RecordTypeFilters.Container above, so this dialog is limited to
                        // that filter, unlike the Record Type field browse.
                        if (recordTypeInfo != null)
                        {
                            e.NewValue = recordTypeInfo.Name;
                        }
                        else
                        {
                            // selection of value cancelled
                            e.Cancel = true;
                        }
                    }
                    finally
                    {
                        // Restores the owner window and calls ProcessLogMessages even if the
                        // dialog throws.
                        FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                        ProxyUtil.ProcessLogMessages(e.Context, client_proxy);
                    }
                }
               
            }
            catch (Exception exception)
            {
                e.Context.LogException(LogLevel.Error, exception);
                e.Context.LogUserErrorMessage("Show browse dialog exception - " + exception.Message);
                e.Cancel = true;
            }
            finally
            {
                _connector.ReleaseConnection(e.Context, connection);
            }
        }

        /// <summary>
        /// Returns the first field, in the field set's order, that is not ignored, has a non-blank
        /// value and has one of the ten parent-record names; null leads to a plain upload. When
        /// several such fields are filled, only the first selects the path, and the others travel
        /// only as ordinary upload fields.
        /// </summary>
        private ITargetField GetUploadParentRecordField(IContext context, IFieldSet upload_field_set)
        {
            // Detect any kind of attach/version field flags
            foreach (var field in upload_field_set.Fields)
            {
                // Ignored and blank fields never select a path, so clearing a parent field's value
                // falls back to the plain upload.
                if (field.IsIgnored)
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(field.Value))
                {
                    continue;
                }

                switch (field.Name)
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
                        context.LogDebugMessage(LogLevel.Info,"Detected parent record field: " + field.Name);
                        return field;
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves upload_field's value to a record. Record fields accept a record number or a
        /// numeric URI; barcode fields must pass barcode validation against the current database
        /// and then supply a URI. Returns false with error_message set when validation fails, the
        /// name is unsupported, no record is found, or anything throws. parent_record is reset to
        /// null first, so it is null whenever the result is false.
        /// </summary>
        private bool GetUploadParentRecord(IContext context, IRecordsManagerClient client_proxy, ITargetField upload_field, ref IRecordInfo parent_record, ref string error_message)
        {
            var bResult = true;
            parent_record = null;
            try
            {
                var uriOrNumberString = "";
                var byURI = false;
                switch (upload_field.Name)
                {
                    case "Record":
                    case "Record To Append To":
                    case "Record To Prepend To":
                    case "Record To Replace":
                    case "Record To Rendition":
                        // Record needs to accept either Number or URI
                        context.LogDebugMessage(LogLevel.Info, string.Format("Extracting record uri from field = {0}, value = {1}", upload_field.Name, upload_field.Value));
                        // CalculateIfFieldValueIsNumericURI returns the string to look up and sets
                        // byURI, which chooses between lookup by URI and lookup by number below.
                        uriOrNumberString = CommonFunctions.CalculateIfFieldValueIsNumericURI(upload_field.Value, ref byURI);
                        break;
                    case "Record Barcode":
                    case "Container Barcode/Record Barcode":
                    case "Record Barcode To Append To":
                    case "Record Barcode To Prepend To":
                    case "Record Barcode To Replace":
                        // Barcode Validation/Pull
                        var trimError = "";
                        // The validator receives "R" and the current database ID; on failure its
                        // message is prefixed and returned through error_message.
                        if (BarcodeUtil.Validate(upload_field.Value, "R", client_proxy.CurrentDatabaseID, ref trimError))
                        {
                            context.LogDebugMessage(LogLevel.Info, string.Format("Extracting record uri from barcode field = {0}, value = {1}", upload_field.Name, upload_field.Value));
                            // The extracted URI is turned into a string and parsed again below
                            // with int.Parse; a string that is not a valid int throws, and the
                            // catch turns that into a false result.
                            uriOrNumberString = BarcodeUtil.ExtractUri(upload_field.Value).ToString();
                            byURI = true;
                        }
                        else
                        {
                            error_message = "TRIM barcode validation failed - " + trimError;
                            bResult = false;
                        }

                        break;
                    default:
                        // Reached only for a name outside both lists; GetUploadParentRecordField
                        // returns only names from these lists.
                        error_message = "GetUploadParentRecord Error: field is not supported";
                        bResult = false;
                        break;
                }


                if (bResult)
                {
                    if (byURI)
                    {
                        context.LogDebugMessage(LogLevel.Info, "Getting record info. Uri=" + uriOrNumberString);
                        parent_record = client_proxy.GetRecordInfoByUri(int.Parse(uriOrNumberString));
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Info, "Getting record info. Number=" + uriOrNumberString);
                        parent_record = client_proxy.GetRecordInfoByNumber(uriOrNumberString);
                    }
                    
                    // A null lookup result, by either URI or number, returns false with a fixed
                    // error message.
                    if (parent_record != null)
                    {
                        context.LogDebugMessage(LogLevel.Info, "Found record");
                        bResult = true;
                    }
                    else
                    {
                        error_message = "Invalid TRIM Record Type Format, missing URI";
                        bResult = false;
                    }
                }

            }
            catch (Exception exception)
            {
                // The catch also covers int.Parse and the proxy lookups, so no exception leaves
                // this method and callers only check the bool.
                error_message = "GetUploadParentRecord Exception: " + exception.Message;
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Merges source_file into target_file, before its pages when prepend_pages is true and
        /// after them otherwise. The target must have a TIF or PDF extension, and the source must
        /// have the target's extension. For example, target "scan.pdf" gives "pdf", so a source
        /// "new.tif" is refused. Returns false with error_message set on a refusal, a failed merge
        /// or an exception.
        /// </summary>
        private bool AppendPagesToDocument(IContext context, string source_file, string target_file, bool prepend_pages, ref string error_message)
        {
            var bResult = false;
            try
            {

                // allowAttachMerge carries each check's outcome forward. Once it is false, later
                // checks and merges are skipped and the first error_message set is kept.
                var allowAttachMerge = true;
                if (
                    // Files to attach must be same type
                    !FileSystemUtil.FileHasExtension(target_file, "TIF") &&
                    !FileSystemUtil.FileHasExtension(target_file, "PDF"))
                {
                    error_message = "Append/Prepend functionality only supports TIF and PDF files.";
                    allowAttachMerge = false;
                }

                if (allowAttachMerge)
                {
                    // Get existing file type
                    var existingFiletype = Path.GetExtension(target_file).TrimStart(char.Parse("."));
                    context.LogDebugMessage(LogLevel.Info, "Existing document file type is " + existingFiletype.ToUpper());

                    // Check that the source file matches the existing extension type
                    if (!FileSystemUtil.FileHasExtension(source_file, existingFiletype))
                    {
                        error_message = "Unable to Append/Prepend pages to existing document - file format does not match.";
                        allowAttachMerge = false;
                    }
                }

                // Exactly one of the two merge branches runs, chosen by prepend_pages, and only if
                // both checks passed.
                if (allowAttachMerge & prepend_pages)
                {
                    context.LogDebugMessage(LogLevel.Info, "Prepending pages to existing document");
                    // MergeDocuments comes from the context's document tools, not the proxy.
                    // UploadDocument uploads target_file's path after this returns true, so the
                    // merged pages must end up in target_file.
                    if (!context.DocumentTools.MergeDocuments(source_file, target_file, MergeActions.Prepend))
                    {
                        error_message = "Prepend pages to existing document failed";
                        allowAttachMerge = false;
                    }
                }

                if (allowAttachMerge && (!prepend_pages))
                {
                    context.LogDebugMessage(LogLevel.Info, "Appending pages to existing document");
                    if (!context.DocumentTools.MergeDocuments(source_file, target_file, MergeActions.Append))
                    {
                        error_message = "Append pages to existing document failed";
                        allowAttachMerge = false;
                    }
                }

                bResult = allowAttachMerge;
            }
            catch (Exception exception)
            {
                error_message = "AppendPagesToDocument Exception: " + exception.Message;
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Parses records_string into related records, creates each one that RecordExists does not
        /// find, and links every record to parent_document_number. A null or empty string returns
        /// true. The first record with fewer than four parts, or a failed create or field update,
        /// returns false at once: earlier records stay created and linked, and later ones are
        /// skipped.
        /// </summary>
        private bool CreateRelatedRecords(IContext context, IRecordsManagerClient client_proxy, string records_string, string relationship_type, string parent_document_number)
        {
            // Records table
            if (!string.IsNullOrEmpty(records_string))
            {
                // For example, "T1||Document||C1||Ref::42::Integer||Note::hi##T2||..." splits on
                // "##" into one string per record. A trailing "##" leaves an empty last record,
                // which has one part and ends processing with false.
                var recordSplits = records_string.Split(new string[] { RECORD_DELIMITER }, StringSplitOptions.None);
                if (recordSplits != null)
                {
                    foreach (var recordStr in recordSplits)
                    {
                        // The limit keeps every "||" after the third inside recordParts[3]. So
                        // "T1||Document||C1||Ref::42::Integer||Note::hi" gives title "T1", type
                        // "Document", container "C1" and the fields string
                        // "Ref::42::Integer||Note::hi".
                        var recordParts = recordStr.Split(new string[] { RECORD_PART_DELIMITER }, 4, StringSplitOptions.None); // Limits = 4 so 4th placeholder is the fields
                        // Receives the number found by RecordExists, or the number of the newly
                        // created record.
                        var recordNumber = "";

                        context.LogDebugMessage(LogLevel.Info,"Record Part count: " + recordParts.Length);

                        // Four parts are required, and with the split limit there can be no more
                        // than four.
                        if (recordParts.Length > 3)
                        {
                            // Title = recordParts[0]
                            var title = recordParts[0];

                            // Type = recordParts[1]
                            var recordType = recordParts[1];

                            // Container = recordParts[2]
                            var container = recordParts[2];

                            // Fields = recordParts[3]
                            var fieldSplits = recordParts[3].Split(new string[] { RECORD_PART_DELIMITER }, StringSplitOptions.None);

                            var recordFields = new List<CustomField>();
                            foreach (var fieldStr in fieldSplits)
                            {
                                // Each field splits into at most three parts on "::".
                                // "Ref::42::Integer" gives name Ref, value 42 and type Integer;
                                // "Note::hi" has no type and becomes "String"; a string without
                                // "::" is skipped. Because of the limit, any further "::" stays in
                                // the type part.
                                var fieldParts = fieldStr.Split(new string[] { FIELD_DELIMITER }, 3, StringSplitOptions.None);
                                if (fieldParts.Length < 2)
                                {
                                    continue;
                                }
                                var newField = new CustomField();
                                newField.Name = fieldParts[0];
                                newField.Value = fieldParts[1];
                                if (fieldParts.Length > 2)
                                {
                                    newField.Type = fieldParts[2];
                                }

                                // An empty third part, as in "Ref::42::", also falls back to
                                // "String".
                                if (string.IsNullOrEmpty(newField.Type))
                                {
                                    newField.Type = "String";
                                }

                                recordFields.Add(newField);
                            }


                            // Base record first on title
                            var recordExists = client_proxy.RecordExists(title, recordType, null, recordFields.Take(1).ToArray(), out recordNumber);
                            ProxyUtil.ProcessLogMessages(context, client_proxy);
                            // The existence check above passes the title, the record type and only
                            // the first parsed field. When a record is found, its number is used
                            // and its fields are not updated.
                            if (!recordExists)
                            {
                                context.LogDebugMessage(LogLevel.Info,"Record not found - creating new record");
                                // Based search use last updated, so create a new record
                                var createOptions = new CreateRecordOptions();
                                // The new record takes its title, record type and default
                                // container from the parsed parts, with default notes options.
                                createOptions.DefaultContainer = container;
                                createOptions.DefaultTitle = title;
                                createOptions.RecordType = recordType;
                                createOptions.RecordNotesOptions = new ApplyRecordNotesOptions();
                                var errorMessage = "";
                                // CreateRecord receives the owner window handle; only a Success
                                // result counts as created, and any other result stops the run
                                // with false.
                                if (client_proxy.CreateRecord(context.OwnerWindow.Handle, "", createOptions, false, ref errorMessage, out var record) == TrimActionResult.Success)
                                {
                                    ProxyUtil.ProcessLogMessages(context, client_proxy);
                                    recordNumber = record.Number;

                                    // All parsed fields, not just the first, are written to the
                                    // new record by its number; a failure stops the run and
                                    // returns false.
                                    if (!client_proxy.SetRecordCustomFields(recordFields.ToArray(), recordNumber, ref errorMessage))
                                    {
                                        ProxyUtil.ProcessLogMessages(context, client_proxy);
                                        context.LogDebugMessage(LogLevel.Error,"An error occurred while setting related record fields: " + errorMessage);
                                        return false;
                                    }
                                }
                                else
                                {
                                    ProxyUtil.ProcessLogMessages(context, client_proxy);
                                    context.LogDebugMessage(LogLevel.Error,"An error occurred while creating related record(s): " + errorMessage);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // A record string with fewer than four parts ends the whole run, not
                            // just that record.
                            context.LogDebugMessage(LogLevel.Error,"Invalid number of record parts in related records string");
                            return false;
                        }

                        // Add Relationship
                        context.LogDebugMessage(LogLevel.Info,string.Format("Adding relationship: Parent: {0}, Relation: {1}", parent_document_number, recordNumber));
                        // The relationship is added for both found and newly created records.
                        client_proxy.AddRelationship(parent_document_number, recordNumber);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Copies a mapped field and its definition's metadata into the UploadFieldInfo form held
        /// in the upload dictionary; FieldTypes is null when the definition has none.
        /// </summary>
        private static UploadFieldInfo ConvertUploadTargetField(ITargetField field)
        {
            UploadFieldInfo eStreamUploadField = new UploadFieldInfo();
            eStreamUploadField.FieldName = field.Name;
            eStreamUploadField.FieldTypes = field.Definition.FieldTypes?.ToArray();
            eStreamUploadField.SelectedType = field.SelectedType;
            eStreamUploadField.isUserCustom = field.Definition.IsUserCustom;
            eStreamUploadField.isIgnored = field.IsIgnored;
            eStreamUploadField.Value = field.Value;
            eStreamUploadField.SystemMaxLength = field.Definition.SystemMaxLength;
            eStreamUploadField.UserMaxLengthDefault = field.Definition.UserMaxLengthDefault;
            return eStreamUploadField;
        }

        /// <summary>
        /// Builds the dictionary that every proxy upload call in UploadDocument receives,
        /// converting every field, ignored ones included, and keeping the isIgnored flag on each
        /// entry. A null sequence gives an empty dictionary.
        /// </summary>
        private static IUploadFieldDictionary ConvertUploadFields(IEnumerable<ITargetField> upload_fields)
        {
            var ezeStreamUploadFields = new UploadFieldDictionary();
            if (upload_fields != null)
            {
                foreach (var field in upload_fields)
                {
                    var targetField = ConvertUploadTargetField(field);
                    ezeStreamUploadFields.Add(targetField);
                }
            }

            return ezeStreamUploadFields;
        }
    }
}
