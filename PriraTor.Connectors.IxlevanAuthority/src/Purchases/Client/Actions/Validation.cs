/*
 * Checks that each given value names an existing Accounts Payable record of the type chosen in the
 * validation settings. ValidateValues builds an API client from the connection settings, then
 * calls RecordExists once per value. RecordExists filters the matching list endpoint on the
 * record's key, blocks on the result and looks for an exact key match. An invalid value adds a
 * message and clears is_valid, while a failed client build or any exception ends the action as a
 * failure.
 */
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions
{
    /// <summary>
    /// Written from what the host does with a validation action (a KFI field's values checked, the
    /// reasons for invalid values returned, a failed check reported with the context's user error):
    /// each value must identify a record of the chosen type in Ixlevan Authority, looked up through
    /// the same Accounts Payable OCR endpoints as the browse.
    /// </summary>
    [ActionDescriptor("", "Validate Accounts Payable Values", Description = "Check that each value identifies an Accounts Payable record")]
    internal class Validation : IValidation
    {
        const string VALIDATION_TYPE = "ValidationType";

        const string CREDITOR = "Creditor";
        const string GST_CODE = "GST Code";
        const string HELD_STATUS_CODE = "Held Status Code";
        const string INVOICE = "Invoice";
        const string PURCHASE_ORDER = "Purchase Order";
        const string PURCHASE_ORDER_LINE = "Purchase Order Line";
        const string REQUISITIONER = "Requisitioner";

        /// <summary>
        /// The choices offered by the setting. RecordExists needs a case for each, since any other
        /// type throws.
        /// </summary>
        readonly string[] VALIDATION_TYPES = { CREDITOR, GST_CODE, HELD_STATUS_CODE, INVOICE, PURCHASE_ORDER, PURCHASE_ORDER_LINE, REQUISITIONER };

        readonly Connector _connector;

        public Validation(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings validation_settings)
        {
            validation_settings.AddListSetting(VALIDATION_TYPE, "Validation Type", "The type of record that each value must identify (by its creditor id, code, invoice number, order id, order line id or requisitioner id)",
                ConnectorEditModes.None, CREDITOR, VALIDATION_TYPES, "", "");
            return true;
        }

        public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate,
                                           IList<string> validation_errors, out bool is_valid)
        {
            // Starts false so that a failed client build or an exception reports nothing as valid.
            is_valid = false;

            try
            {
                if (!_connector.CreateApiClient(context, connection_settings, out AccountsPayableOcrClient client))
                {
                    return ActionResult.Failure;
                }

                var validation_type = validation_settings[VALIDATION_TYPE].Value;
                // Set true only once the client exists. Each failing value then sets it false, and
                // the loop still checks every value so that all reasons are collected.
                is_valid = true;

                foreach (var value in values_to_validate.NonNull())
                {
                    // The trimmed value is looked up while the message quotes the value as given,
                    // so " 12 " is checked as 12.
                    if (!RecordExists(client, validation_type, value.NonNull().Trim()))
                    {
                        is_valid = false;
                        validation_errors.Add($"'{value}' is not a valid {validation_type}");
                    }
                }

                // Invalid values still give Success. Failure comes only from a client that could
                // not be built or a lookup that threw.
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Blocking on a task wraps the API's exception in an AggregateException.
                // Flattening it and taking the first inner exception puts the underlying message
                // in the log and the user error.
                if (ex is AggregateException)
                {
                    ex = (ex as AggregateException).Flatten().InnerException;
                }
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"ValidateValues Ex: {ex.Message}");
                is_valid = false;
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// The record is asked for by its key; the answer must hold a record whose key is the value.
        /// Held status codes come as one list, which is searched here.
        /// </summary>
        static bool RecordExists(AccountsPayableOcrClient client, string validation_type, string value)
        {
            // Each numeric type parses the value first, and && short-circuits, so "12a" returns
            // false with no request made. Each answer is checked again for the exact key, so only
            // a record with that key counts. The first .Result waits for the task, and the second
            // reads the response's list.
            switch (validation_type)
            {
                case CREDITOR:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int creditor_id)
                        && client.GetCreditorCategorySitesAsync(Filter("CreditorId", creditor_id), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.CreditorId == creditor_id);
                case GST_CODE:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int gst_code)
                        && client.GetGstCodesAsync(Filter("Code", gst_code), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.Code == gst_code);
                case HELD_STATUS_CODE:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int status_code)
                        && client.GetHeldInvoiceStatusTypeCodesAsync(CancellationToken.None).Result.Result.NonNull().Any(i => i.Code == status_code);
                case INVOICE:
                    // Invoice references are compared as exact, case-sensitive strings. A quote in
                    // the value is doubled by the filter literal, so O'Brien is sent as
                    // 'O''Brien'.
                    return client.GetInvoicesAsync(Filter("InvoiceReference", value), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.InvoiceReference == value);
                case PURCHASE_ORDER:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int order_id)
                        && client.GetAvailablePurchaseOrdersTotalsAsync(Filter("OrderId", order_id), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.OrderId == order_id);
                case PURCHASE_ORDER_LINE:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int order_line_id)
                        && client.GetAvailablePurchaseOrdersAsync(Filter("OrderLineId", order_line_id), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.OrderLineId == order_line_id);
                case REQUISITIONER:
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int requisitioner_id)
                        && client.GetRequisitionersAsync(Filter("RequisitionerId", requisitioner_id), null, 1, null, CancellationToken.None).Result.Result.NonNull().Any(i => i.RequisitionerId == requisitioner_id);
                default:
                    // ValidateValues catches this and returns Failure for the whole batch.
                    throw new ArgumentException($"Invalid validation type '{validation_type}'");
            }
        }

        static string Filter(string property_name, object value)
        {
            // A fresh writer starts empty, so the result has no leading space.
            // Filter("CreditorId", 12) gives "CreditorId eq 12", and Filter("InvoiceReference",
            // "A1") gives "InvoiceReference eq 'A1'".
            var writer = new FilterExpressionWriter(null);
            writer.WritePropertyComparison(property_name, LogicalOperators.Equal, value);
            return writer.Text;
        }
    }
}
