/*
 * Uploads a scanned purchase invoice to an accounts-payable service as a held invoice of one of
 * three kinds, and can attach the scanned file to the new record. GetBuiltinUploadFields declares
 * the invoice-level fields and an "Invoice Lines" field set built from an "Invoice Line" template.
 * GetCustomUploadFields adds further numbered lines, and BrowseStaticFieldValue fills single
 * fields from lists fetched from the service. UploadDocument blocks on UploadDocumentAsync, which
 * picks a post builder by the Invoice Type value, posts the invoice, retries the attachment upload
 * with growing delays and then records the returned id as a document reference. The field-name
 * constants are the keys that tie declaration, browsing and posting together.
 */
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalmeVik.Common;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions
{
    /// <summary>
    /// Holds only the connector and constant tables; every method gets its context, settings and
    /// field values as arguments, so nothing is carried between calls.
    /// </summary>
    [ActionDescriptor("PurchaseInvoice", "Purchase Invoice", Description = "Upload purchase invoice and optional attachment")]
    class PurchaseInvoiceUpload : IUploadDocument
    {
        /// <summary>
        /// Source of the API clients; BrowseStaticFieldValue and UploadDocumentAsync each create
        /// new clients through it on every call.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Invoice-level field names. Each string is both the label shown to the user and the key
        /// used to read BuiltinFields when browsing and posting, so a change here must keep
        /// GetBuiltinUploadFields, BrowseStaticFieldValue and the post builders in step.
        /// </summary>
        private const string INVOICE_TYPE = "Invoice Type";
        private const string CREDITOR = "Creditor";
        private const string CATEGORY_CODE = "Category Code";
        private const string SITE_NUMBER = "Site Number";
        private const string INVOICE_NUMBER = "Invoice Number";
        private const string INVOICE_DATE = "Invoice Date";
        private const string INVOICE_VALUE = "Invoice Value";
        private const string GST_VALUE = "GST Value";        
        private const string INVOICE_DESCRIPTION = "Invoice Description";
        private const string HELD_STATUS_CODE = "Held Status Code";
        private const string PURCHASES_ORDER_ID = "Purchase Order Id";
        private const string REQUISITIONER_ID = "Requisitioner Id";
        private const string REQUISITIONER_POSITION = "Requisitioner Position";
        private const string ATTACH_DOCUMENT = "Attach Document";
        private const string ATTACHMENT_DESCRIPTION = "Attachment Description";

        /// <summary>
        /// Name of the field set holding the lines. GetCustomUploadFields compares against it to
        /// recognise a request for a new line, and PostHeldInvoiceWithOrderLinesAsync reads its
        /// child sets.
        /// </summary>
        private const string INVOICE_LINES = "Invoice Lines";

        /// <summary>
        /// Line-level names matched by PostHeldInvoiceWithOrderLinesAsync. They must equal the
        /// names given to the "Invoice Line" template fields in GetBuiltinUploadFields, which uses
        /// literals and invoice-level constants of the same text; a mismatch sends the value to the
        /// builder's warning branch, where it is dropped.
        /// </summary>
        private static class LineFieldNames
        {
            public const string PURCHASE_ORDER_ID = "Purchase Order Id";
            public const string PURCHASE_ORDER_LINE_ID = "Purchase Order Line Id";
            public const string GOODS_RECEIPT_ID = "Goods Receipt Id";
            public const string DESCRIPTION = "Description";
            public const string GST_CODE = "GST Code";
            public const string GST_VALUE = "GST Value";
            public const string QUANTITY = "Quantity";
            public const string PRICE = "Price";
            public const string VALUE = "Value";
        }

        /// <summary>
        /// The three accepted Invoice Type values; UploadDocumentAsync switches on these exact
        /// strings and rejects any other text.
        /// </summary>
        private const string HELD_INVOICE_WITH_PO_TOTALS = "Held Invoice with PO Totals";
        private const string HELD_INVOICE_WITH_PO_LINES = "Held Invoice with PO Lines";
        private const string HELD_INVOICE_WITHOUT_PO = "Held Invoice without PO";

        private const string LINE_FIELD_PREFIX = "Line: ";

        /// <summary>
        /// Offered by the Invoice Type pick list in BrowseStaticFieldValue; the chosen string is
        /// stored unchanged, so a picked value matches a case in UploadDocumentAsync.
        /// </summary>
        private readonly string[] INVOICE_TYPES = new string[] {
            HELD_INVOICE_WITH_PO_TOTALS,
            HELD_INVOICE_WITH_PO_LINES,
            HELD_INVOICE_WITHOUT_PO
        };

        /// <summary>
        /// Field type names given to the host; each single-element array below limits one field to
        /// one type.
        /// </summary>
        private const string BOOLEAN_TYPE = "Boolean";
        private const string CURRENCY_TYPE = "Currency";
        private const string DATE_TYPE = "Date";
        private const string DECIMAL_TYPE = "Decimal";
        private const string INTEGER_TYPE = "Integer";
        private const string STRING_TYPE = "String";

        private readonly string[] BOOLEAN_TYPES = new string[] { BOOLEAN_TYPE };
        private readonly string[] CURRENCY_TYPES = new string[] { CURRENCY_TYPE };
        private readonly string[] DATE_TYPES = new string[] { DATE_TYPE };
        private readonly string[] DECIMAL_TYPES = new string[] { DECIMAL_TYPE };
        private readonly string[] INTEGER_TYPES = new string[] { INTEGER_TYPE };
        private readonly string[] STRING_TYPES = new string[] { STRING_TYPE };

        /// <summary>
        /// The full list, set as AvailableFieldTypes and used for the invoice-lines set and its
        /// template.
        /// </summary>
        private readonly string[] FIELD_TYPES = new string[] {
                STRING_TYPE,
                BOOLEAN_TYPE,
                CURRENCY_TYPE,
                DATE_TYPE,
                DECIMAL_TYPE,
                INTEGER_TYPE
        };

        public PurchaseInvoiceUpload(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Defines no upload settings and reports success by returning true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return true;
        }

        /// <summary>
        /// Declares the fields the host shows for this action. The last AddField argument is true
        /// for exactly the fields that have a case in BrowseStaticFieldValue: Invoice Type,
        /// Creditor, Category Code, Site Number, Purchase Order Id and Held Status Code. Invoice
        /// Type defaults to the order-totals kind and Attach Document to "Yes", so an upload left
        /// at its defaults posts against purchase order totals and attaches the file.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_fields)
        {
            upload_fields.AvailableFieldTypes = FIELD_TYPES;

            // Arbitrary fields are allowed for additional "invoice level" fields only;
            // this action does not support arbitrary "line level" fields
            upload_fields.AllowArbitraryFieldNameEntry = true;

            upload_fields.AddField(INVOICE_TYPE, HELD_INVOICE_WITH_PO_TOTALS, true, STRING_TYPES,
                STRING_TYPE, 0, 0, ValueRequiredTypes.None, true);
            // Creditor, Category Code and Site Number form a chain: BrowseStaticFieldValue needs
            // Creditor to list categories, and needs both Creditor and Category Code to list sites
            // or purchase orders.
            upload_fields.AddField(CREDITOR, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, true);
            upload_fields.AddField(CATEGORY_CODE, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, true);
            upload_fields.AddField(SITE_NUMBER, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, true);
            upload_fields.AddField(INVOICE_DESCRIPTION, String.Empty,
                false, STRING_TYPES, STRING_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Sent as InvoiceReference by all three builders.
            upload_fields.AddField(INVOICE_NUMBER, String.Empty,
                false, STRING_TYPES, STRING_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Read only by the order-totals builder; the order-lines builder takes purchase order
            // ids per line instead.
            upload_fields.AddField(PURCHASES_ORDER_ID, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, true);
            upload_fields.AddField(INVOICE_DATE, String.Empty,
                false, DATE_TYPES, DATE_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_fields.AddField(INVOICE_VALUE, String.Empty,
                false, CURRENCY_TYPES, CURRENCY_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_fields.AddField(GST_VALUE, String.Empty,
                false, CURRENCY_TYPES, CURRENCY_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Stored as the numeric code, although the browse list shows descriptions.
            upload_fields.AddField(HELD_STATUS_CODE, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, true);
            // The two requisitioner fields are read only by the no-PO builder.
            upload_fields.AddField(REQUISITIONER_ID, String.Empty,
                false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_fields.AddField(REQUISITIONER_POSITION, String.Empty,
                false, STRING_TYPES, STRING_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Read with ConvertToBoolean in UploadDocumentAsync; a false value skips the
            // attachment step entirely.
            upload_fields.AddField(ATTACH_DOCUMENT, "Yes",
                true, BOOLEAN_TYPES, BOOLEAN_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Passed unchanged as the description of the attachment upload, and may be left empty.
            upload_fields.AddField(ATTACHMENT_DESCRIPTION, String.Empty,
                false, STRING_TYPES, STRING_TYPE, 0, 0, ValueRequiredTypes.None, false);

            // Container for the invoice lines; only the order-lines builder reads it, and the
            // other two kinds ignore any lines entered.
            var invoice_lines = upload_fields.AddFieldSet(INVOICE_LINES, FIELD_TYPES, true, ValueRequiredTypes.None);

            // Add invoice line template

            var line_template = invoice_lines.Templates.AddFieldSet(
                "Invoice Line", FIELD_TYPES, false, ValueRequiredTypes.None);

            // Add line fields

            line_template.AddField(PURCHASES_ORDER_ID, String.Empty, false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // These literals, together with the invoice-level constants used for the purchase
            // order id and GST value fields, must keep the same text as LineFieldNames, or the
            // order-lines builder drops the value with a warning.
            line_template.AddField("Purchase Order Line Id", String.Empty, false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Declared Integer, but the builder also accepts the word "Unreceipted" in any letter
            // case and then leaves the goods receipt id unset.
            line_template.AddField("Goods Receipt Id", String.Empty, false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, false);
            line_template.AddField("Description", String.Empty, false, STRING_TYPES, STRING_TYPE, 0, 0, ValueRequiredTypes.None, false);
            line_template.AddField("GST Code", String.Empty, false, INTEGER_TYPES, INTEGER_TYPE, 0, 0, ValueRequiredTypes.None, false);
            line_template.AddField(GST_VALUE, String.Empty, false, CURRENCY_TYPES, CURRENCY_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Quantity is Decimal while the money fields are Currency; the builder converts each
            // with the matching helper and casts the result to double.
            line_template.AddField("Quantity", String.Empty, false, DECIMAL_TYPES, DECIMAL_TYPE, 0, 0, ValueRequiredTypes.None, false);
            line_template.AddField("Price", String.Empty, false, CURRENCY_TYPES, CURRENCY_TYPE, 0, 0, ValueRequiredTypes.None, false);
            line_template.AddField("Value", String.Empty, false, CURRENCY_TYPES, CURRENCY_TYPE, 0, 0, ValueRequiredTypes.None, false);

            // Create default/initial invoice line set

            invoice_lines.AddFieldSet(
                "Line[1]", line_template, ValueRequiredTypes.None);

            return ActionResult.Success;
        }

        /// <summary>
        /// Runs when the user asks for another field set. Only the top-level Invoice Lines set,
        /// whose parent is the root, gets a new line; any other set returns Cancel and nothing is
        /// added.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            try
            {
                // Adds a new invoice line, after user clicks 'Add Field Set' button
                if (current_field_set.Name == INVOICE_LINES && current_field_set.Parent == current_field_set.Root)
                {
                    // Looks the template up by the same "Invoice Line" name it was created under;
                    // the order-lines builder also skips child sets whose TemplateName differs.
                    IReadOnlyFieldSetDefinition invoiceLineTempateDefinition = custom_fields.Templates.FieldSets["Invoice Line"];
                    // Numbers the new line one past the current count; for example, with Line[1]
                    // and Line[2] present Count is 2 and the new set is Line[3].
                    string invoiceLineFieldSetName = $"Line[{current_field_set.Count + 1}]";
                    custom_fields.AddFieldSet(invoiceLineFieldSetName, invoiceLineTempateDefinition, ValueRequiredTypes.None);
                    return ActionResult.Success;
                }
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                // Failures are logged and shown to the user and returned as Error rather than
                // thrown to the host.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"GetCustomUploadFields Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Fills one field from a pick list or search window chosen by field_name. field_value
        /// changes only on a Success return; Cancel means nothing was picked or the field has no
        /// browser. Both API clients are created first, so failing to create either stops every
        /// browse, even the Invoice Type list, which needs no server call.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                if (!_connector.CreateApiClient<AccountsPayableClient>(context, connection_settings, out var accounts_payable))
                {
                    return ActionResult.Error;
                }

                if (!_connector.CreateApiClient<AccountsPayableOcrClient>(context, connection_settings, out var accounts_payable_ocr))
                {
                    return ActionResult.Error;
                }

                switch (field_name)
                {
                    case INVOICE_TYPE:
                        context.LogDebugMessage(LogLevel.Debug, "Displaying list of invoice types");
                        var selected_value = field_value;
                        // The current value is passed in as the preselected entry, and the chosen
                        // string replaces field_value only when the form returns Success.
                        if (context.FormTools.ShowChooseFromListForm(
                            "Invoice Types", "",
                            INVOICE_TYPES, selected_value,
                            out string selected_invoice_type, "",
                            context.OwnerWindow) == ActionResult.Success)
                        {
                            field_value = selected_invoice_type;
                            return ActionResult.Success;
                        }
                        break;

                    case CREDITOR:

                        context.LogDebugMessage(LogLevel.Debug, "Getting creditors");

                        // Opens a search window that calls SearchFunction with the user's OData
                        // filter, ordering and paging.
                        if (DialogUtil.ShowSearchWindow<CreditorCategorySiteData, SearchCreditorViewModel>(new SearchWindowPresenter<SearchCreditorViewModel>(context)
                        {
                            SearchFunction = (odata_query, force_refresh) =>
                            {
                                try
                                {
                                    context.LogDebugMessage(LogLevel.Debug, $"Searching creditor category sites");
                                    // Runs the async call on the thread pool and blocks on it; the
                                    // first Result is the task's API response and the second is
                                    // that response's Result payload, which is handed to the
                                    // window.
                                    return Task.Run(()
                                            => accounts_payable_ocr.GetCreditorCategorySitesAsync(
                                                odata_query.Filter,
                                                odata_query.OrderBy,
                                                odata_query.Top,
                                                odata_query.Skip))
                                        .Result.Result;
                                }
                                catch (AggregateException ex)
                                {
                                    // Rethrows the first inner exception instead of the wrapper,
                                    // so the search window gets the service's own error.
                                    throw ex.Flatten().InnerException;
                                }
                            }
                        }, context, null, out CreditorCategorySiteData selected_creditor) == true)
                        {
                            // Only the creditor id of the picked row is kept; the category and
                            // site on the same row are not filled in.
                            field_value = $"{selected_creditor.CreditorId}";
                            return ActionResult.Success;
                        }
                        break;

                    case CATEGORY_CODE:

                        // Category codes depend on the creditor, so Creditor must be filled first;
                        // an empty Creditor is reported and nothing is fetched.
                        if (string.IsNullOrEmpty(current_field_set.Fields[CREDITOR].Value))
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Creditor is required to get categories");
                            context.LogUserErrorMessage("Creditor is required to get categories");
                            return ActionResult.Error;
                        }

                        // Convert.ToInt32 throws on a non-numeric entry, and the outer catch turns
                        // that into an Error result carrying the message.
                        int creditor_id = Convert.ToInt32(current_field_set.Fields[CREDITOR].Value);
                        context.LogDebugMessage(LogLevel.Debug, $"Getting categories: CreditorId={creditor_id}");
                        // .Result blocks and wraps any fault in an AggregateException, which the
                        // first catch at the end of the method unwraps.
                        ApiResponseListOfCategoryData categories_response = accounts_payable.GetCategoriesAsync(creditor_id).Result;
                        if (categories_response.Status == ApiResponseListOfCategoryDataStatus.Error)
                        {
                            context.LogDebugMessage(LogLevel.Warning, $"Get categories failed - {categories_response.Errors.FirstOrDefault()}");
                            context.LogUserErrorMessage($"Get categories failed - {categories_response.Errors.FirstOrDefault()}");
                            return ActionResult.Error;
                        }
                        // Materialised once, so a picked index maps back to the same item: entry n
                        // of category_list comes from categories[n].
                        List<CategoryData> categories = categories_response.Result.ToList();
                        IEnumerable<string> category_list = categories.Select(item => $"{item.CategoryCode}");
                        if (context.FormTools.ShowChooseFromListForm(
                            "Categories", "",
                            category_list, null, false,
                            out IEnumerable<int> category_indexes, "",
                            context.OwnerWindow) == ActionResult.Success)
                        {
                            // Only the first selected index is used, and the field receives the
                            // category's CategoryCode value as text.
                            CategoryData selected_category = categories.ElementAt(category_indexes.First());
                            field_value = selected_category.CategoryCode.Value.ToString();
                            return ActionResult.Success;
                        }
                        break;

                    case SITE_NUMBER:

                        // Sites are fetched per creditor and category, so both fields must already
                        // hold values.
                        if (String.IsNullOrEmpty(current_field_set.Fields[CREDITOR].Value) ||
                            String.IsNullOrEmpty(current_field_set.Fields[CATEGORY_CODE].Value))
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Creditor and Category are required to get payment sites");
                            context.LogUserErrorMessage("Creditor and Category are required to get payment sites");
                            return ActionResult.Error;
                        }

                        int creditorId = Convert.ToInt32(current_field_set.Fields[CREDITOR].Value);
                        int categoryCode = Convert.ToInt32(current_field_set.Fields[CATEGORY_CODE].Value);

                        context.LogDebugMessage(LogLevel.Debug, $"Getting creditor category sites");

                        // Builds an OData filter from the two integers; for example, creditor 12
                        // and category 3 give "creditorId eq 12 and categoryCode eq 3". Ordering
                        // and paging are left null.
                        var creditors_response = accounts_payable_ocr.GetCreditorCategorySitesAsync(
                            $"creditorId eq {creditorId} and categoryCode eq {categoryCode}", null, null, null).Result;

                        if (creditors_response.Status == ApiResponseListOfCreditorCategorySiteDataStatus.Error)
                        {
                            context.LogDebugMessage(LogLevel.Warning, $"Get creditor category sites failed - {creditors_response.Errors.FirstOrDefault()}");
                            context.LogUserErrorMessage($"Get creditor category sites failed - {creditors_response.Errors.FirstOrDefault()}");
                            return ActionResult.Error;
                        }

                        var creditors = creditors_response.Result.ToList();

                        // Each entry shows site number, payee name and first postal line, but only
                        // the site number is stored.
                        var creditor_list = creditors.Select(item =>
                            $"{item.SiteNumber} - {item.SitePayeeName} - {item.PostalAddressLine1}");

                        if (context.FormTools.ShowChooseFromListForm(
                            "Payment Sites", "",
                            creditor_list, (IEnumerable<int>)null, false, out var site_indexes, "",
                            context.OwnerWindow) == ActionResult.Success)
                        {
                            var selected_site = creditors.ElementAt(site_indexes.First());
                            field_value = $"{selected_site.SiteNumber}";
                            return ActionResult.Success;
                        }

                        break;

                    case PURCHASES_ORDER_ID:

                        // Purchase orders are also limited to the creditor and category, which
                        // must be filled before this browse.
                        if (string.IsNullOrEmpty(current_field_set.Fields[CREDITOR].Value) ||
                            string.IsNullOrEmpty(current_field_set.Fields[CATEGORY_CODE].Value))
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Creditor and Category are required to get available purchase orders");
                            context.LogUserErrorMessage("Creditor and Category are required to get available purchase orders");
                            return ActionResult.Error;
                        }

                        int creditor_id_2 = Convert.ToInt32(current_field_set.Fields[CREDITOR].Value);
                        int category_code_2 = Convert.ToInt32(current_field_set.Fields[CATEGORY_CODE].Value);

                        // Unlike the creditor search, this SearchFunction ignores the query the
                        // window passes. Every search uses the fixed creditor and category filter
                        // captured here, with no ordering or paging.
                        if (DialogUtil.ShowSearchWindow<AvailablePurchaseOrderTotalsData, SearchPurchaseOrderViewModel>(new SearchWindowPresenter<SearchPurchaseOrderViewModel>(context)
                        {
                            SearchFunction = (odata_query, force_refresh) =>
                            {
                                try
                                {
                                    context.LogDebugMessage(LogLevel.Debug, $"Searching available purchase orders");
                                    return Task.Run(()
                                            => accounts_payable_ocr.GetAvailablePurchaseOrdersTotalsAsync(
                                                $"creditorId eq {creditor_id_2} and categoryCode eq {category_code_2}", null, null, null)
                                        ).Result.Result;
                                }
                                catch (AggregateException ex)
                                {
                                    throw ex.Flatten().InnerException;
                                }
                            }
                        }, context, null, out AvailablePurchaseOrderTotalsData selected_order) == true)
                        {
                            // Stored as text; the order-totals builder later reads it back with
                            // ConvertToInteger.
                            field_value = selected_order.OrderId.ToString();
                            return ActionResult.Success;
                        }
                        break;

                    case HELD_STATUS_CODE:
                        context.LogDebugMessage(LogLevel.Debug, "Getting held invoice status type codes");
                        // Status codes depend on no other field, so this list can be shown at any
                        // time.
                        var held_invoice_status_codes_response = accounts_payable.GetHeldInvoiceStatusTypeCodesAsync().Result;
                        if (held_invoice_status_codes_response.Status == ApiResponseListOfHeldInvoiceStatusCodeDataStatus.Error)
                        {
                            context.LogDebugMessage(LogLevel.Warning, $"Get held invoice status type codes failed - {held_invoice_status_codes_response.Errors.FirstOrDefault()}");
                            context.LogUserErrorMessage($"Get held invoice status type codes failed - {held_invoice_status_codes_response.Errors.FirstOrDefault()}");
                            return ActionResult.Error;
                        }
                        // Sorted by description for display. The picked index is looked up in the
                        // same ordered sequence, so index n maps to the nth description shown, and
                        // the numeric Code is stored.
                        var held_invoice_status_codes = held_invoice_status_codes_response.Result.OrderBy(
                            status_code => status_code.Description);
                        var held_invoice_status_code_list = held_invoice_status_codes.Select(
                            status_code => status_code.Description);
                        if (context.FormTools.ShowChooseFromListForm(
                            "Held Invoice Status Codes", "",
                            held_invoice_status_code_list, (IEnumerable<int>)null, false, out var status_code_indexes, "",
                            context.OwnerWindow) == ActionResult.Success)
                        {
                            var selected_code = held_invoice_status_codes.ElementAt(
                                status_code_indexes.First());
                            field_value = selected_code.Code.ToString();
                            return ActionResult.Success;
                        }
                        break;
                }
                // Reached for any field without a browser and for any list or search closed
                // without a pick.
                return ActionResult.Cancel;
            }
            catch (AggregateException ex)
            {
                // Unwraps failures from the blocking calls, so the user sees the inner message
                // instead of the generic AggregateException text.
                var innerEx = ex.Flatten().InnerException;
                context.LogException(LogLevel.Error, innerEx, false);
                context.LogUserErrorMessage($"BrowseStaticFieldValue Ex: {innerEx.Message}");
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"BrowseStaticFieldValue Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Synchronous entry point the host calls. It runs UploadDocumentAsync on the thread pool
        /// and blocks for the result. An AggregateException is flattened and its first inner
        /// exception rethrown, so the outer catch logs and reports the real message; most failures
        /// are already turned into results inside UploadDocumentAsync.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings,
            IFieldSet upload_field_set, string document_path, string index_file_path,
            IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                try
                {
                    return Task.Run(() => UploadDocumentAsync(context, connection_settings, upload_settings,
                            upload_field_set, document_path, index_file_path, document_references, document_info))
                        .Result;
                }
                catch (AggregateException ex)
                {
                    throw ex.Flatten().InnerException;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"UploadDocument Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Posts the invoice, optionally attaches the scanned file, then records the new id, in
        /// that order. The attachment needs the record id returned by the post, and the document
        /// reference is added only after both steps succeed. An attachment failure therefore
        /// returns Error with no reference, even though the invoice now exists.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ISettings upload_settings,
            IFieldSet upload_field_set, string document_path, string index_file_path,
            IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                // Only the OCR client is needed here; if it cannot be created, Error is returned
                // before any field is read.
                if (!_connector.CreateApiClient<AccountsPayableOcrClient>(context, connection_settings, out var accounts_payable_ocr))
                {
                    return ActionResult.Error;
                }

                var builtin_upload_fields = upload_field_set.BuiltinFields;
                // Compared exactly against the three type names, so any difference in case or
                // spacing falls to the default branch.
                string invoice_type = builtin_upload_fields[INVOICE_TYPE].Value.NonNull();

                ApiResponseOfRecordIdResponse oneResult;

                // Each builder reads the fields its kind of invoice uses and returns the service's
                // response without checking its status; the null checks below decide success.
                switch (invoice_type)
                {
                    case HELD_INVOICE_WITH_PO_TOTALS:
                        oneResult = await PostHeldInvoiceWithOrderTotalsAsync(context, accounts_payable_ocr, upload_field_set);
                        break;

                    case HELD_INVOICE_WITH_PO_LINES:
                        oneResult = await PostHeldInvoiceWithOrderLinesAsync(context, accounts_payable_ocr, upload_field_set);
                        break;

                    case HELD_INVOICE_WITHOUT_PO:
                        oneResult = await PostHeldInvoiceWithoutPOAsync(context, accounts_payable_ocr, upload_field_set);
                        break;

                    default:

                        context.LogDebugMessage(LogLevel.Warning, $"Invoice type '{invoice_type}' is not valid");
                        context.LogUserErrorMessage($"Invoice type '{invoice_type}' is not valid");
                        return ActionResult.Error;
                }

                // Only the result of the post is read here; a response whose Result or Id is null
                // is reported as a failed post before anything is attached.
                RecordIdResponse invoiceRecord = oneResult?.Result;
                if (invoiceRecord?.Id == null)
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Post invoice failed - {oneResult?.Errors?.FirstOrDefault()}");
                    context.LogUserErrorMessage($"Post invoice failed - {oneResult?.Errors?.FirstOrDefault()}");
                    return ActionResult.Error;
                }

                // When this is false, the reference is added straight after the post.
                if (builtin_upload_fields[ATTACH_DOCUMENT].Value.ConvertToBoolean())
                {
                    bool upload_attachment_successful = false;
                    string last_error_message = "";
                    // Allows up to six attempts. The first runs at once, and attempt n then waits
                    // 2^n seconds, so the waits are 4, 8, 16, 32 and 64 seconds, 124 seconds in
                    // total before giving up.
                    int attempt = 1;
                    while (attempt <= 6 && !upload_attachment_successful)
                    {
                        try
                        {
                            if (attempt > 1)
                            {
                                double delay_seconds = Math.Pow(2, attempt);
                                context.LogDebugMessage(LogLevel.Debug,
                                    $"Waiting {delay_seconds} seconds before trying to upload attachment again (attempt no {attempt})");
                                await Task.Delay(TimeSpan.FromSeconds(delay_seconds));
                            }
                            // Id.Value cannot throw here, because a null Id has already returned
                            // Error.
                            await UploadAttachmentAsync(context, accounts_payable_ocr, upload_field_set, document_path, invoiceRecord.Id.Value);
                            upload_attachment_successful = true;
                        }
                        catch (SwaggerException ex)
                        {
                            // A failed attempt is logged and its message kept; the loop continues,
                            // and only the last message reaches the user.
                            context.LogException(LogLevel.Error, ex, false);
                            // SwaggerException carries the raw service response, which is logged
                            // here only at debug level.
                            context.LogDebugMessage(LogLevel.Warning, $"Response = {ex.Response}");
                            last_error_message = ex.Message;
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex, false);
                            last_error_message = ex.Message;
                        }
                        attempt += 1;
                    }

                    // After six failures the user is told the invoice exists without the file, and
                    // the record id is not added to the references.
                    if (!upload_attachment_successful)
                    {
                        context.LogUserErrorMessage($"Invoice was successfully created but the file could not be attached. Error={last_error_message}");
                        return ActionResult.Error;
                    }
                }

                // Stores the new id as a custom reference; the same id text is passed for all
                // three value arguments.
                document_references.Add("RecordId", "Record Id", invoiceRecord.Id.ToString(), invoiceRecord.Id.ToString(), invoiceRecord.Id.ToString(), DocumentReferenceTypes.Custom);

                return ActionResult.Success;
            }
            catch (OperationCanceledException ex)
            {
                // Cancellation is reported as Cancel rather than Error and is logged only at debug
                // level.
                context.LogDebugMessage(LogLevel.Debug, ex.Message);
                return ActionResult.Cancel;
            }
            catch (SwaggerException ex)
            {
                // Service errors put the raw response in the user message as well as the log.
                context.LogException(LogLevel.Error, ex, false);
                context.LogDebugMessage(LogLevel.Warning, $"Response = {ex.Response}");
                context.LogUserErrorMessage($"UploadDocument Ex: {ex.Message}\nResponse={ex.Response}");
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"UploadDocument Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Builds the order-totals post from the invoice-level fields. Only non-empty values are
        /// copied, so an empty field leaves its property at its default. Creditor, Category Code,
        /// the requisitioner fields, the attachment fields and any invoice lines are not part of
        /// this payload.
        /// </summary>
        private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderTotalsAsync(IContext context, AccountsPayableOcrClient accounts_payable_client, IFieldSet upload_field_set)
        {
            var heldInvoiceBatchData = new HeldInvoiceBatchDataOrderTotalsPost();

            foreach (var field in upload_field_set.BuiltinFields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Setting '{field.Name}' = '{field.Value}'");

                    switch (field.Name)
                    {
                        case GST_VALUE:
                            // Currency values are converted and then cast to double, the type the
                            // payload property takes.
                            heldInvoiceBatchData.GstValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case HELD_STATUS_CODE:
                            heldInvoiceBatchData.HeldStatusCode = field.Value.ConvertToInteger();
                            break;

                        case INVOICE_DATE:
                            heldInvoiceBatchData.InvoiceDate = field.Value.ConvertToDate();
                            break;

                        case INVOICE_DESCRIPTION:
                            heldInvoiceBatchData.InvoiceDescription = field.Value;
                            break;

                        case INVOICE_NUMBER:
                            heldInvoiceBatchData.InvoiceReference = field.Value;
                            break;

                        case INVOICE_VALUE:
                            heldInvoiceBatchData.InvoiceValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case PURCHASES_ORDER_ID:
                            // In this kind, the purchase order id is sent only at invoice level.
                            heldInvoiceBatchData.PurchaseOrderId = field.Value.ConvertToInteger();
                            break;

                        case SITE_NUMBER:
                            heldInvoiceBatchData.PaymentSite = field.Value.ConvertToInteger();
                            break;
                    }
                }
            }

            context.LogDebugMessage(LogLevel.Debug, "Posting held invoice with order totals");

            return await accounts_payable_client.PostHeldInvoiceWithOrderTotalsAsync(heldInvoiceBatchData);
        }

        /// <summary>
        /// Builds the order-lines post: the invoice-level fields of the totals builder minus the
        /// purchase order id, plus one detail line for each accepted child of Invoice Lines.
        /// </summary>
        private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderLinesAsync(IContext context, AccountsPayableOcrClient accounts_payable_client, IFieldSet upload_field_set)
        {
            var heldInvoiceBatchData = new HeldInvoiceBatchDataOrderLinesPost();

            // Created before the lines are read; if every line is skipped, an empty list is
            // posted.
            heldInvoiceBatchData.InvoiceLines = new List<HeldInvoiceBatchDetailDataOrderLinesPost>();

            foreach (var field in upload_field_set.BuiltinFields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Setting '{field.Name}' = '{field.Value}'");

                    switch (field.Name)
                    {
                        case GST_VALUE:
                            heldInvoiceBatchData.GstValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case HELD_STATUS_CODE:
                            heldInvoiceBatchData.HeldStatusCode = field.Value.ConvertToInteger();
                            break;

                        case INVOICE_DATE:
                            heldInvoiceBatchData.InvoiceDate = field.Value.ConvertToDate();
                            break;

                        case INVOICE_DESCRIPTION:
                            heldInvoiceBatchData.InvoiceDescription = field.Value;
                            break;

                        case INVOICE_NUMBER:
                            heldInvoiceBatchData.InvoiceReference = field.Value;
                            break;

                        case INVOICE_VALUE:
                            heldInvoiceBatchData.InvoiceValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case SITE_NUMBER:
                            heldInvoiceBatchData.PaymentSite = field.Value.ConvertToInteger();
                            break;
                    }
                }
            }

            // Add invoice lines

            foreach (IFieldSet invoiceLine in upload_field_set.BuiltinFieldSets[INVOICE_LINES].FieldSets.OrderBy(
                i => i.Name, new NaturalComparer()))
            {
                // Lines are visited in name order using NaturalComparer, and that order decides
                // the LineId each line receives.
                if (invoiceLine.IsIgnored)
                {
                    // Skip an ignored field set
                    context.LogDebugMessage(LogLevel.Debug, $"Skipping '{invoiceLine.Name}', field set is ignored");
                    continue;
                }

                // Only sets made from the "Invoice Line" template are posted; any other child set
                // is skipped with a warning.
                if (invoiceLine.Definition.TemplateName != "Invoice Line")
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Skipping '{invoiceLine.Name}', field set should be derived from template 'Invoice Line'");
                    continue;
                }

                context.LogDebugMessage(LogLevel.Debug, $"Processing '{invoiceLine.Name}'");

                // Empty line fields are not copied, so their properties keep their defaults.
                var heldInvoiceBatchLine = new HeldInvoiceBatchDetailDataOrderLinesPost();

                // There's no distinction between 'null' and
                // 'empty string' when reading values from the document,
                // so we have to fuzzily check this "empty string" scenario.

                foreach (var line_field in invoiceLine.Fields)
                {
                    if (!string.IsNullOrEmpty(line_field.Value))
                    {
                        switch (line_field.Name)
                        {
                            case LineFieldNames.PURCHASE_ORDER_ID:
                                heldInvoiceBatchLine.PurchaseOrderId = line_field.Value.ConvertToInteger();
                                break;

                            case LineFieldNames.PURCHASE_ORDER_LINE_ID:
                                heldInvoiceBatchLine.PurchaseOrderLineId = line_field.Value.ConvertToInteger();
                                break;

                            case LineFieldNames.GOODS_RECEIPT_ID:
                                // deal with user entering "Unreceipted"
                                if (string.Equals(line_field.Value, "UNRECEIPTED", StringComparison.CurrentCultureIgnoreCase))
                                    break;

                                // Any text other than the word "Unreceipted" must convert to an
                                // integer.
                                heldInvoiceBatchLine.GoodsReceiptId = line_field.Value.ConvertToInteger();
                                break;

                            case LineFieldNames.DESCRIPTION:
                                heldInvoiceBatchLine.Description = line_field.Value;
                                break;

                            case LineFieldNames.GST_CODE:
                                heldInvoiceBatchLine.GstCode = line_field.Value.ConvertToInteger();
                                break;

                            case LineFieldNames.GST_VALUE:
                                heldInvoiceBatchLine.GstValue = (double)line_field.Value.ConvertToCurrency();
                                break;

                            case LineFieldNames.QUANTITY:
                                heldInvoiceBatchLine.Quantity = (double)line_field.Value.ConvertToDecimal();
                                break;

                            case LineFieldNames.PRICE:
                                heldInvoiceBatchLine.Price = (double)line_field.Value.ConvertToCurrency();
                                break;

                            case LineFieldNames.VALUE:
                                heldInvoiceBatchLine.Value = (double)line_field.Value.ConvertToCurrency();
                                break;

                            // Names outside LineFieldNames are logged and dropped; the line itself
                            // is still added.
                            default:
                                context.LogDebugMessage(LogLevel.Warning, $"Invalid line field name '{line_field.Name}'");
                                break;
                        }
                    }
                }

                // InvoiceLinePost lines must have a unique index

                heldInvoiceBatchLine.LineId = heldInvoiceBatchData.InvoiceLines.Count + 1;

                // LineId is the count before adding plus one, so accepted lines are numbered with
                // no gaps; if Line[2] is ignored, Line[1] gets 1 and Line[3] gets 2.
                heldInvoiceBatchData.InvoiceLines.Add(heldInvoiceBatchLine);
            }

            context.LogDebugMessage(LogLevel.Debug, "Posting held invoice with order lines");

            return await accounts_payable_client.PostHeldInvoiceWithOrderLinesAsync(heldInvoiceBatchData);
        }

        /// <summary>
        /// Builds the no-PO post. It is the only builder that reads Creditor, Category Code and the
        /// two requisitioner fields; it has no purchase order id and no line data.
        /// </summary>
        private static async Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithoutPOAsync(IContext context, AccountsPayableOcrClient accounts_payable_client, IFieldSet upload_field_set)
        {
            var heldInvoiceBatchData = new HeldInvoiceBatchDataNoOrderPost();

            foreach (var field in upload_field_set.BuiltinFields)
            {
                if (!string.IsNullOrEmpty(field.Value))
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Setting '{field.Name}' = '{field.Value}'");

                    switch (field.Name)
                    {
                        case CREDITOR:
                            heldInvoiceBatchData.CreditorId = field.Value.ConvertToInteger();
                            break;

                        case CATEGORY_CODE:
                            heldInvoiceBatchData.CategoryCode = field.Value.ConvertToInteger();
                            break;

                        case GST_VALUE:
                            heldInvoiceBatchData.GstValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case HELD_STATUS_CODE:
                            int heldStatusCode = field.Value.ConvertToInteger();
                            // If user selects a held status code of 7, clear the value so nothing is passed to the API
                            if (heldStatusCode == 7)
                                heldInvoiceBatchData.HeldStatusCode = null;
                            else
                                heldInvoiceBatchData.HeldStatusCode = heldStatusCode;
                            break;

                        case INVOICE_DATE:
                            heldInvoiceBatchData.InvoiceDate = field.Value.ConvertToDate();
                            break;

                        case INVOICE_DESCRIPTION:
                            heldInvoiceBatchData.InvoiceDescription = field.Value;
                            break;

                        case INVOICE_NUMBER:
                            heldInvoiceBatchData.InvoiceReference = field.Value;
                            break;

                        case INVOICE_VALUE:
                            heldInvoiceBatchData.InvoiceValue = (double)field.Value.ConvertToCurrency();
                            break;

                        case REQUISITIONER_ID:
                            heldInvoiceBatchData.RequisitionerId = field.Value.ConvertToInteger();
                            break;

                        case REQUISITIONER_POSITION:
                            heldInvoiceBatchData.RequisitionerPosition = field.Value;
                            break;

                        case SITE_NUMBER:
                            heldInvoiceBatchData.PaymentSite = field.Value.ConvertToInteger();
                            break;
                    }
                }
            }

            context.LogDebugMessage(LogLevel.Debug, "Posting held invoice without PO");

            return await accounts_payable_client.PostHeldInvoiceNoOrderAsync(heldInvoiceBatchData);
        }

        /// <summary>
        /// Streams the file at attachment_file to the record created by the post. Only the file
        /// name, without its folder, is sent as the upload name, and Attachment Description goes
        /// unchanged as the description. The file opens read-only with FileShare.Read, so other
        /// readers can keep it open. The stream stays open until the awaited upload finishes and is
        /// then disposed. A missing file throws, and the retry loop in UploadDocumentAsync catches
        /// that like any other failure.
        /// </summary>
        private static async Task UploadAttachmentAsync(IContext context, AccountsPayableOcrClient accounts_payable_client, IFieldSet upload_field_set, string attachment_file, long record_id)
        {
            string fileName = System.IO.Path.GetFileName(attachment_file);
            string description = upload_field_set.BuiltinFields[ATTACHMENT_DESCRIPTION].Value;

            context.LogDebugMessage(LogLevel.Debug, $"Opening filestream '{attachment_file}' for read");
            using (System.IO.FileStream file_stream = new System.IO.FileStream(attachment_file, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                context.LogDebugMessage(LogLevel.Debug, $"Uploading file to record {record_id}, Description='{description}'");
                var file_parameter = new FileParameter(file_stream, fileName);
                await accounts_payable_client.AttachmentUploadAsync(record_id, file_parameter, fileName, description);
            }
        }
    }
}
