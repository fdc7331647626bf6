/*
 * Opens a records-manager connection, picks a record by number or by URI from the field settings,
 * and has the client proxy show that record's properties for editing. The three setting keys
 * declared in SettingDefinitions are the same keys ShowBrowseDialog reads back. Once a connection
 * is obtained, it is released in the finally block on every path, including early returns and
 * exceptions. The field reports itself as an input field with no hidden data, so only
 * display_values is ever written.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.HPRecordsManager.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("EditRecordProperties", "Display Record Properties for Edit", Description = "Display a record's properties for edit.")]
    internal partial class EditRecordPropertiesBrowseProvider : IKfiBrowse {

        /// <summary>
        /// Setting keys; they must match the names used in SettingDefinitions and the lookups
        /// below.
        /// </summary>
        private const string RECORD_NUMBER = "RecordNumber";
        private const string RECORD_URI = "RecordUri";
        private const string RETURN_VALUE = "ReturnValue";
        /// <summary>
        /// Supplies the connection for each ShowBrowseDialog call and takes it back afterwards; no
        /// connection is kept between calls.
        /// </summary>
        private readonly Connector _connector;

        public EditRecordPropertiesBrowseProvider(Connector connector) {
            // A null connector fails here, at construction, rather than later inside a browse
            // call.
            _connector = connector ?? throw new ArgumentNullException("connector");
        }


        public bool SettingDefinitions(IContext context, ISettings setting_definitions) {
            setting_definitions.AddTextSetting(RECORD_NUMBER, "Record Number", "The record number of the record to display", ConnectorTextBoxValidations.None);
            setting_definitions.AddTextSetting(RECORD_URI, "URI", "The URI of the record to display", ConnectorTextBoxValidations.None);
            setting_definitions.AddTextSetting(RETURN_VALUE, "Return Value", "The value to return when the record is saved successfully", ConnectorTextBoxValidations.None, "Saved");
            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data) {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type) {
            field_type = KfiFieldTypes.InputField;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values,
            List<string> hidden_values)
        {
            Connection connection;
            string error_message;

            // A failed connect returns before the try block, so ReleaseConnection never sees an
            // unassigned connection.
            if (!_connector.GetConnection(context, connection_settings, out connection, out error_message)) {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Error;
            }

            try {
                // Both settings may hold placeholders, resolved against the current context before
                // use.
                string sNumber = context.ReplacePlaceholders(((ISettingCollectionBase<ISetting>) kfi_field_settings)[RECORD_NUMBER].Value.NonNull());
                string sUri = context.ReplacePlaceholders(((ISettingCollectionBase<ISetting>)kfi_field_settings)[RECORD_URI].Value.NonNull());

                // In the URI branch, the resolved text goes through int.Parse: a value such as
                // "12a" throws FormatException and one past int range throws OverflowException,
                // and the outer catch turns both into Error.
                RecordHandle recordHandle = null;
                // The record number takes priority; the URI is only used when the number resolves
                // to empty.
                if( !string.IsNullOrEmpty(sNumber))
                {
                    //Display via RecordNumber
                    recordHandle = new RecordHandle(sNumber);
                }
                else if (!string.IsNullOrEmpty(sUri))
                {
                    //Display via URI
                    recordHandle = new RecordHandle(int.Parse( sUri));
                }
                else
                {
                    // The same text goes to the debug log as a warning and to the user; the
                    // finally block still releases the connection.
                    context.LogDebugMessage(LogLevel.Warning, "A valid Number or URI is required to display a record for edit.");
                    context.LogUserErrorMessage("A valid Number or URI is required to display a record for edit.");
                    return ActionResult.Error;
                }

                DisplayRecordPropertiesForEditResult result;
                // This try has no catch, so a proxy exception reaches the outer catch only after
                // the proxy's log messages have been processed.
                try {
                    // The records manager shows its own dialog, so it is pushed to the foreground
                    // before the blocking call.
                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                    // The owner window's handle is passed with the record handle; result.Result
                    // decides the outcome below.
                    result = connection.ClientProxy.DisplayRecordPropertiesForEdit(recordHandle, context.OwnerWindow.Handle);
                }
                finally
                {
                    // Proxy log messages are gathered even when the call throws.
                    ProxyUtil.ProcessLogMessages(context, connection.ClientProxy);
                }

                // Any result other than Error or Cancel counts as saved.
                switch (result.Result)
                {
                    // The proxy's own error text is shown to the user as is.
                    case TrimActionResult.Error:
                        context.LogUserErrorMessage(result.ErrorMessage);
                        return ActionResult.Error;
                    // Cancel returns before display_values is cleared, so the field keeps its
                    // previous value.
                    case TrimActionResult.Cancel:
                        return ActionResult.Cancel;
                }

                // Clearing first leaves exactly one value in the field, e.g. a field holding "A"
                // and "B" becomes just "Saved".
                display_values.Clear();
                // On save, the field gets the configured Return Value ("Saved" by default) rather
                // than anything from the record.
                display_values.Add(((ISettingCollectionBase<ISetting>) kfi_field_settings)[RETURN_VALUE].Value);

                return ActionResult.Success;
            }
            catch (Exception exc) {
                // This catches failures from placeholder replacement, setting lookup, URI parsing
                // and the proxy call alike; the full exception is logged at Error level.
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("Show browse dialog exception - " + exc.Message);
                return ActionResult.Error;
            }
            finally {
                // Runs after every return inside the try, including the invalid-input, Error and
                // Cancel exits.
                _connector.ReleaseConnection(context, connection);
            }
        }
    }
}
