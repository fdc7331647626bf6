/*
 * Uploads one accounts receivable invoice for a plugin host. The constructor builds a fixed
 * catalogue of named target fields, GetBuiltinUploadFields hands that catalogue out, and
 * UploadDocument takes the filled-in fields, turns them into a SalesInvoice and adds it to a batch
 * opened through the shared connection. Field names are colon-separated paths with optional
 * bracketed indexes, such as "Header:Customer Number", "Line[1]:Tax[2]:Tax Base" and
 * "Split[3]:Percentage". UploadFieldParser splits these names into a queue of parts and dispatches
 * each field section by section. An optional line-items file, named by the Index File Path field,
 * makes each line field apply across every row of that file. Any failure is logged and reported as
 * a false return, and the number of the added document is left on the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using FileSystemUtil = PriraTor.PluginUtils.Common.FileSystemCode;
using PriraTor.PluginUtils.Data;
using Sage300Library.AccountsReceivable;
using Sage300Library.Types;
using Utils = PriraTor.PluginUtils.Common.PluginHelper;

namespace PriraTor.Plugins.Sage300AR
{
   /// <summary>
   /// Plugin upload target for accounts receivable invoices. Apart from the shared connection it
   /// keeps no state between uploads: the field catalogue is fixed at construction, and each
   /// UploadDocument call parses its own field values into a new invoice.
   /// </summary>
   class Upload : IUpload
    {
        #region Fields

        /// <summary>
        /// Shared with the rest of the plugin. It supplies the logger and the session that opens
        /// invoice batches, and it receives the number of the last successfully added document
        /// through LastDocumentNumber.
        /// </summary>
        private readonly Connection _connection;
        /// <summary>
        /// Set to null in the constructor and not assigned anywhere else here, so UploadParameters
        /// returns null.
        /// </summary>
        private readonly UserConfigurableParameter[] _params;

        /// <summary>
        /// Catalogue of 148 built-in target fields, filled once by the constructor in the order
        /// batch, header, line, line tax, invoice tax, split. GetBuiltinUploadFields copies it out
        /// on each call.
        /// </summary>
        private readonly List<UploadTargetField> _systemFields;

        #endregion

        #region Constants

        /// <summary>
        /// One-element type lists, one per field kind. They are instance fields rather than
        /// constants because CreateField takes its allowed-types list by ref, and a ref argument
        /// must be an assignable variable. Their initializers may use the constants declared
        /// further down, because constant order does not matter in C#.
        /// </summary>
        string[] BOOLEAN_FIELD_TYPES = { BOOLEAN_FIELD_TYPE };
        string[] CURRENCY_FIELD_TYPES = { CURRENCY_FIELD_TYPE };
        string[] DATE_FIELD_TYPES = { DATE_FIELD_TYPE };
        string[] DECIMAL_FIELD_TYPES = { DECIMAL_FIELD_TYPE };
        string[] INTEGER_FIELD_TYPES = { INTEGER_FIELD_TYPE };
        string[] STRING_FIELD_TYPES = { STRING_FIELD_TYPE };
        string[] FIELD_TYPES = { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, DECIMAL_FIELD_TYPE, INTEGER_FIELD_TYPE };

        /// <summary>
        /// Type names shared by the per-kind lists above and by every CreateField call in the
        /// constructor.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string DECIMAL_FIELD_TYPE = "Decimal";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the field catalogue. Each name is a section prefix plus a display-name constant
        /// from the helper classes at the bottom, and the parser matches that same constant as its
        /// case label, so a registered name and its parsing stay in step. Only the batch number and
        /// document number entries pass true for the two flags after the type. Only account set,
        /// description, document number, tax group and tax authority pass non-zero numbers (6, 60,
        /// 22, 12).
        /// </summary>
        public Upload(Connection connection)
        {
            this._connection = connection;
            this._params = null;

            var helper = new Helper();
            this._systemFields = new List<UploadTargetField>();

            #region Batch

            // The batch number is registered like any other field but never reaches the invoice.
            // ParseFields has no case for the "batch" section, and UploadDocument reads this value
            // directly to choose the batch.
            this._systemFields.Add(helper.CreateField("Batch:" + BatchFields.BatchNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0, false));

            #endregion

            #region Header

            // Header fields map one-to-one onto SalesInvoice properties in ParseHeaderField; for
            // example, "Header:Customer Number" sets CustomerNumber.
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.AccountSet, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 6, 6, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.CalculateTax, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.CalculateTaxReporting, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.CurrencyCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.CustomerNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.Description, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 60, 60, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DiscountAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DiscountBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DiscountDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DiscountPercent, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DocumentDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DocumentNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 22, 22, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DocumentType, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.DueDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ExchangeRate, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.OrderNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.PONumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.PostingDate, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.RateDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.RateType, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ReportingCurrencyCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ReportingExchangeRate, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ReportingRateDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ReportingRateType, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.Retainage, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.RetainageRate, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.RetainageTerms, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ShipmentNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ShipToLocation, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ShipVia, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.ShipViaDescription, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.SpecialInstructions, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.TaxGroup, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 12, 12, false));
            this._systemFields.Add(helper.CreateField("Header:" + HeaderFields.TermsCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));

            #endregion

            #region Item

            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.COGSAccount, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.Comment, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.Description, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.Discountable, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.DistributionCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.InventoryAccount, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.ItemNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // These two Line[1] entries are control values, not item data. UploadDocument uses
            // them to open the line-items file, and ParseFields skips them, so they never reach
            // ParseLineField.
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.IndexFilePath, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.IndexRowSelector, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.PrintComment, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.Quantity, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));            
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.RetainageAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.RetainageDueDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.RetainagePercent, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.RetentionPeriod, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.RevenueAccount, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.UnitOfMeasure, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            this._systemFields.Add(helper.CreateField("Line[1]:" + LineFields.UnitPrice, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));

            // Per-line taxes: five slots named like "Line[1]:Tax[2]:Tax Base", which
            // GetFieldNameQueue splits into Line/1, Tax/2 and "Tax Base"/0. The count 5 matches
            // the range that ParseLineTaxField accepts.
            for (var i = 1; i <= 5; i++)
            {
                var prefix = string.Format("Line[1]:Tax[{0}]:", i);

                this._systemFields.Add(helper.CreateField(prefix + TaxFields.RetainageTaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.RetainageTaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAuthority, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 12, 12, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxClass, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0, false));
                // Tax Included is offered only at line level. The invoice-level loop below has no
                // such entry, and ParseTaxField has no case for it.
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxIncluded, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAmountTotal, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxReportingAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
            }

            #endregion

            #region Tax

            // Invoice-level taxes: five slots of eight fields each, named "Tax[n]:..." and limited
            // to 1..5 by ParseTaxField.
            for (var i = 1; i <= 5; i++)
            {
                var prefix = string.Format("Tax[{0}]:", i);

                this._systemFields.Add(helper.CreateField(prefix + TaxFields.RetainageTaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.RetainageTaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAuthority, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 12, 12, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxClass, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxAmountTotal, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + TaxFields.TaxReportingAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
            }

            #endregion

            #region Split

            // Salesperson splits: five slots, each with a code and a percentage, named
            // "Split[n]:..." and limited to 1..5 by ParseSplitField.
            for (var i = 1; i <= 5; i++)
            {
                var prefix = string.Format("Split[{0}]:", i);

                this._systemFields.Add(helper.CreateField(prefix + SplitFields.SalespersonCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
                this._systemFields.Add(helper.CreateField(prefix + SplitFields.Percentage, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
            }

            #endregion
        }

        #endregion

        #region IUpload implementation

        /// <summary>
        /// Uploads one invoice from the mapped field values. The steps run in this order: resolve
        /// and read the optional line-items file, parse every field into a SalesInvoice, then open
        /// the batch named by the batch number field and add the invoice. Returns true once the add
        /// succeeds and false if any step throws.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            // Cleared first so that, after a failed upload, the connection does not still report
            // the document number from an earlier call.
            this._connection.LastDocumentNumber = "";

            try
            {
                // Read straight from the field list, because ParseFields ignores the Batch
                // section.
                var batchNumber = Utils.GetFieldValue(upload_fields, "Batch:" + BatchFields.BatchNumber);

                var lineItemsPath = Utils.GetFieldValue(upload_fields, "Line[1]:" + LineFields.IndexFilePath);
                var lineItemsRowSelector = Utils.GetFieldValue(upload_fields, "Line[1]:" + LineFields.IndexRowSelector);

                LineItemsReader lineItemsReader = null;
                // With no path there is no reader, and ParseLineField then applies each line field
                // only to the line number in its name.
                if (!string.IsNullOrEmpty(lineItemsPath))
                {
                    // A relative path is resolved against the folder of the document being
                    // uploaded, not the process working directory. For example, "lines.csv" is
                    // looked for beside the document itself.
                    if (!FileSystemUtil.IsPathRooted(lineItemsPath))
                    {
                        this._connection.Logger.LogInfoDetail("Getting full path for line items CSV '{0}'", lineItemsPath);
                        lineItemsPath = FileSystemUtil.GetFullPath(lineItemsPath, Path.GetDirectoryName(document_path));
                    }

                    lineItemsReader = new LineItemsReader(this._connection.Logger);
                    // The selector value is passed to ReadFile unchanged, even when it is empty.
                    lineItemsReader.ReadFile(lineItemsPath, lineItemsRowSelector);
                }

                this._connection.Logger.LogInfoNormal("Reading invoice fields");
                // lineItemsReader may be null here; the parser checks for null before each use.
                var invoice = UploadFieldParser.ParseFields(upload_fields, lineItemsReader);

                // The batch is disposed when this block exits, both when Add returns and when it
                // throws.
                using (var batch = this._connection.Session.GetARInvoiceBatch(batchNumber))
                {
                    // Add returns the number assigned to the new document. It is stored on the
                    // connection so the caller can read it after this method returns true.
                    var documentNumber = batch.Add(invoice);

                    this._connection.LastDocumentNumber = documentNumber;

                    return true;
                }
            }
            catch (Exception exception)
            {
                // Every failure lands here: path resolution, file reading, value conversion, the
                // 1..5 index checks or the batch add. The full exception goes to the log, its
                // message is shown to the user, and the method returns false instead of
                // rethrowing.
                this._connection.Logger.LogException(exception);
                this._connection.Logger.LogUserErrorMessage(exception.Message);
                return false;
            }
        }

        public UserConfigurableParameter[] UploadParameters
        {
            get { return this._params; }
        }

        /// <summary>
        /// Always returns false, regardless of the parameters passed.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return false;
        }

        /// <summary>
        /// Static value browsing, custom parameters and custom fields are not offered; these three
        /// members throw NotSupportedException on every call.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            throw new NotSupportedException();
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hands back a new array built by List.ToArray, so a caller who replaces entries in the
        /// returned array does not change _systemFields. Returns 1 after filling the array.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = this._systemFields.ToArray();

            this._connection.Logger.LogInfoDetail("Upload field count = " + upload_fields.Length);

            return 1;
        }

        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            throw new NotSupportedException();
        }

        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Hands back the instance's own FIELD_TYPES array, not a copy, so changes a caller
            // makes to it are seen by later calls.
            upload_field_types = FIELD_TYPES;
            return 1;
        }
        #endregion

        #region Helper classes

        /// <summary>
        /// The helper classes below hold only display-name constants. The same strings build the
        /// field names in the constructor and serve as case labels in the parser, so renaming a
        /// constant changes both sides at once.
        /// </summary>
        private class BatchFields
        {
            public const string BatchNumber = "Batch Number";
        }

        private class HeaderFields
        {
            public const string AccountSet = "Account Set";
            public const string CalculateTax = "Calculate Tax";
            public const string CalculateTaxReporting = "Calculate Tax Reporting";
            public const string CurrencyCode = "Currency Code";
            public const string CustomerNumber = "Customer Number";
            public const string Description = "Description";
            public const string DiscountAmount = "Discount Amount";
            public const string DiscountBase = "Discount Base";
            public const string DiscountDate = "Discount Date";
            public const string DiscountPercent = "Discount Percent";
            public const string DocumentDate = "Document Date";
            public const string DocumentNumber = "Document Number";
            public const string DocumentType = "Document Type";
            public const string DueDate = "Due Date";
            public const string ExchangeRate = "Exchange Rate";
            public const string OrderNumber = "Order Number";
            public const string PONumber = "PO Number";
            public const string PostingDate = "Posting Date";
            public const string RateDate = "Rate Date";
            public const string RateType = "Rate Type";
            public const string ReportingCurrencyCode = "Reporting Currency Code";
            public const string ReportingExchangeRate = "Reporting Exchange Rate";
            public const string ReportingRateDate = "Reporting Rate Date";
            public const string ReportingRateType = "Reporting Rate Type";
            public const string Retainage = "Retainage";
            public const string RetainageRate = "Retainage Rate";
            public const string RetainageTerms = "Retainage Terms";
            public const string ShipmentNumber = "Shipment Number";
            public const string ShipToLocation = "Ship-To Location";
            public const string ShipVia = "Ship Via";
            public const string ShipViaDescription = "Ship Via Description";
            public const string SpecialInstructions = "Special Instructions";
            public const string TaxGroup = "Tax Group";
            public const string TermsCode = "Terms Code";
        }

        /// <summary>
        /// "Description" appears in both HeaderFields and LineFields with the same text; the
        /// section prefix, not the constant, tells them apart.
        /// </summary>
        private class LineFields
        {
            public const string Comment = "Comment";
            public const string Description = "Description";
            public const string Discountable = "Discountable";
            public const string DistributionCode = "Distribution Code";
            public const string RetainageAmount = "Retainage Amount";
            public const string RetainageDueDate = "Retainage Due Date";
            public const string RetainagePercent = "Retainage Percent";
            public const string RetentionPeriod = "Retention Period";

            public const string COGSAccount = "COGS Account";
            public const string InventoryAccount = "Inventory Account";
            public const string ItemNumber = "Item Number";
            public const string IndexFilePath = "Index File Path";
            public const string IndexRowSelector = "Index Row Selector";
            public const string PrintComment = "Print Comment";
            public const string Quantity = "Quantity";
            public const string RevenueAccount = "Revenue Account";
            public const string UnitOfMeasure = "Unit Of Measure";
            public const string UnitPrice = "Unit Price";
        }

        /// <summary>
        /// Tax Included is used only by the line-level tax parser; the other eight names serve both
        /// line and invoice taxes.
        /// </summary>
        private class TaxFields
        {
            public const string RetainageTaxAmount = "Retainage Tax Amount";
            public const string RetainageTaxBase = "Retainage Tax Base";
            public const string TaxAmount = "Tax Amount";
            public const string TaxAmountTotal = "Tax Amount Total";
            public const string TaxAuthority = "Tax Authority";
            public const string TaxBase = "Tax Base";
            public const string TaxClass = "Tax Class";
            public const string TaxIncluded = "Tax Included";
            public const string TaxReportingAmount = "Tax Reporting Amount";
        }

        private class SplitFields
        {
            public const string SalespersonCode = "Salesperson Code";
            public const string Percentage = "Percentage";
        }

        /// <summary>
        /// Turns the flat list of named field values into a SalesInvoice. ParseFields reads the
        /// first name part of each field to pick a section, and the section parser dequeues the
        /// next part to pick a property. Item, tax and split lists are grown on demand, so slot n
        /// always exists at index n-1 before it is written.
        /// </summary>
        private static class UploadFieldParser
        {
            #region Methods

            /// <summary>
            /// Splits a field name on ':' into parts. Each part gets a name and the integer in its
            /// trailing brackets, or 0 when it has none. For example, "Line[1]:Tax[2]:Tax Base"
            /// gives Line/1, Tax/2 and "Tax Base"/0. If the bracket content is not an integer, as
            /// in "Line[x]", int.Parse throws, and UploadDocument reports a failed upload.
            /// </summary>
            private static Queue<FieldNamePart> GetFieldNameQueue(string field_name)
            {
                var queue = new Queue<FieldNamePart>();

                var parts = field_name.Split(':');
                foreach (var part in parts)
                {
                    var part_name = part;
                    var part_number = 0;

                    if (part_name.Contains('['))
                    {
                        // LastIndexOf takes the final '[', so only the last bracket group is read
                        // as the number. For example, "Split[3]" gives the name "Split" and the
                        // text "[3]", which Trim reduces to "3".
                        part_name = part.Substring(0, part_name.LastIndexOf('['));
                        part_number = int.Parse(part.Substring(part_name.Length).Trim('[', ']'));
                    }

                    queue.Enqueue(new FieldNamePart { Name = part_name, Number = part_number });
                }

                return queue;
            }

            /// <summary>
            /// Builds the invoice one field at a time, in array order. A later field overwrites an
            /// earlier one that maps to the same property. Fields whose section is not header,
            /// line, tax or split, such as the batch number, are skipped without error.
            /// </summary>
            public static SalesInvoice ParseFields(UploadTargetField[] upload_fields, LineItemsReader line_items_reader)
            {
                var invoice = new SalesInvoice();

                var itemIgnoreList = new List<string>();
                itemIgnoreList.Add("Line[1]:" + LineFields.IndexFilePath);
                itemIgnoreList.Add("Line[1]:" + LineFields.IndexRowSelector);

                foreach (var upload_field in upload_fields)
                {
                    // Fields with an empty value are skipped before any parsing, so they never
                    // create an item, tax or split slot and never reach a converter.
                    if (string.IsNullOrEmpty(upload_field.Value)) continue;

                    // The index file path and row selector are matched ignoring case;
                    // UploadDocument has already used them.
                    if (itemIgnoreList.Any(field_name => string.Equals(upload_field.FieldName, field_name, StringComparison.CurrentCultureIgnoreCase))) continue;

                    var fieldNameQueue = GetFieldNameQueue(upload_field.FieldName);
                    var fieldNamePart = fieldNameQueue.Dequeue();

                    // Only the section name is compared case-insensitively. Each property name
                    // inside a section parser must match its constant exactly; otherwise the field
                    // falls through every case and is ignored.
                    switch (fieldNamePart.Name.ToLowerInvariant())
                    {
                        case "header":
                            ParseHeaderField(invoice, upload_field, fieldNameQueue);
                            break;

                        case "line":
                            ParseLineField(invoice, upload_field, fieldNamePart.Number, fieldNameQueue, line_items_reader);
                            break;

                        case "tax":
                            ParseTaxField(invoice, upload_field, fieldNamePart.Number, fieldNameQueue);
                            break;

                        case "split":
                            ParseSplitField(invoice, upload_field, fieldNamePart.Number, fieldNameQueue);
                            break;
                    }
                }

                return invoice;
            }

            /// <summary>
            /// Sets one invoice header property from the next name part. Text fields are copied as
            /// given. Booleans, amounts, dates and decimals go through StringConverter, and
            /// document type and retainage rate go through EnumUtil. An unrecognised name is
            /// ignored.
            /// </summary>
            private static void ParseHeaderField(SalesInvoice invoice, UploadTargetField upload_field, Queue<FieldNamePart> field_name_parts)
            {
                // Only one part is taken after "Header", so any further parts are ignored. A bare
                // "Header" leaves the queue empty, and Dequeue throws InvalidOperationException,
                // which fails the upload.
                var fieldNamePart = field_name_parts.Dequeue();

                switch (fieldNamePart.Name)
                {
                    case HeaderFields.AccountSet:
                        invoice.AccountSet = upload_field.Value;
                        break;

                    case HeaderFields.CalculateTax:
                        invoice.CalculateTax = StringConverter.ConvertToBoolean(upload_field.Value);
                        break;

                    case HeaderFields.CalculateTaxReporting:
                        invoice.CalculateTaxReporting = StringConverter.ConvertToBoolean(upload_field.Value);
                        break;

                    case HeaderFields.CurrencyCode:
                        invoice.CurrencyCode = upload_field.Value;
                        break;

                    case HeaderFields.CustomerNumber:
                        invoice.CustomerNumber = upload_field.Value;
                        break;

                    case HeaderFields.Description:
                        invoice.Description = upload_field.Value;
                        break;

                    case HeaderFields.DiscountAmount:
                        invoice.DiscountAmount = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case HeaderFields.DiscountBase:
                        invoice.DiscountBase = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case HeaderFields.DiscountDate:
                        invoice.DiscountDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.DiscountPercent:
                        invoice.DiscountPercent = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case HeaderFields.DocumentDate:
                        invoice.DocumentDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.DocumentNumber:
                        invoice.DocumentNumber = upload_field.Value;
                        break;

                    case HeaderFields.DocumentType:
                        // Parsed by EnumUtil into the DocumentTypes enumeration rather than kept
                        // as text; Retainage Rate below is handled the same way with
                        // RetainageRates.
                        invoice.DocumentType = EnumUtil.GetValue<DocumentTypes>(upload_field.Value);
                        break;

                    case HeaderFields.DueDate:
                        invoice.DueDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.ExchangeRate:
                        invoice.ExchangeRate = StringConverter.ConvertToDecimal(upload_field.Value);
                        break;

                    case HeaderFields.OrderNumber:
                        invoice.OrderNumber = upload_field.Value;
                        break;

                    case HeaderFields.PONumber:
                        invoice.PONumber = upload_field.Value;
                        break;

                    case HeaderFields.PostingDate:
                        invoice.PostingDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.RateDate:
                        invoice.RateDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.RateType:
                        invoice.RateType = upload_field.Value;
                        break;

                    case HeaderFields.ReportingCurrencyCode:
                        invoice.ReportingCurrencyCode = upload_field.Value;
                        break;

                    case HeaderFields.ReportingExchangeRate:
                        invoice.ReportingExchangeRate = StringConverter.ConvertToDecimal(upload_field.Value);
                        break;

                    case HeaderFields.ReportingRateDate:
                        invoice.ReportingRateDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;

                    case HeaderFields.ReportingRateType:
                        invoice.ReportingRateType = upload_field.Value;
                        break;

                    case HeaderFields.Retainage:
                        invoice.Retainage = StringConverter.ConvertToBoolean(upload_field.Value);
                        break;

                    case HeaderFields.RetainageRate:
                        invoice.RetainageRate = EnumUtil.GetValue<RetainageRates>(upload_field.Value);
                        break;

                    case HeaderFields.RetainageTerms:
                        invoice.RetainageTerms = upload_field.Value;
                        break;

                    case HeaderFields.ShipmentNumber:
                        invoice.ShipmentNumber = upload_field.Value;
                        break;

                    case HeaderFields.ShipToLocation:
                        invoice.ShipToLocation = upload_field.Value;
                        break;

                    case HeaderFields.ShipVia:
                        invoice.ShipVia = upload_field.Value;
                        break;

                    case HeaderFields.ShipViaDescription:
                        invoice.ShipViaDescription = upload_field.Value;
                        break;

                    case HeaderFields.SpecialInstructions:
                        invoice.SpecialInstructions = upload_field.Value;
                        break;

                    case HeaderFields.TaxGroup:
                        invoice.TaxGroup = upload_field.Value;
                        break;

                    case HeaderFields.TermsCode:
                        invoice.TermsCode = upload_field.Value;
                        break;
                }
            }

            /// <summary>
            /// Applies one line field either to a single item or, when a line-items file was read,
            /// to every row of that file. Without a reader, "Line[3]:Quantity" = "2" grows Items to
            /// three entries and sets the quantity of the third. With a four-row reader,
            /// "Line[1]:Quantity" grows Items to four and sets each item from the reader's value
            /// for its row.
            /// </summary>
            private static void ParseLineField(SalesInvoice invoice, UploadTargetField upload_field, int line_number, Queue<FieldNamePart> field_name_parts, LineItemsReader line_items_reader)
            {
                // A name with no brackets, such as "Line:Quantity", arrives with number 0 and is
                // rejected here. The line number has no upper bound.
                if (line_number <= 0) throw new ArgumentException(string.Format("Item line number '{0}' is invalid - must be greater than or equal to 1", line_number));

                // Dequeued once, outside the loop, so every row reads the same property name. For
                // line taxes this is the "Tax" part, whose Number is the tax slot.
                var fieldNamePart = field_name_parts.Dequeue();

                int firstLineNumber = line_number;
                int lastLineNumber = line_number;
                // With a reader, the number in the field name does not set the range: rows
                // 1..LineCount are covered, and a reader with zero rows adds and sets nothing.
                if (line_items_reader != null)
                {
                    firstLineNumber = 1;
                    lastLineNumber = line_items_reader.LineCount;
                }

                // Items is grown before any value is checked, so slots exist for the whole range
                // even when every row's value turns out empty.
                while (lastLineNumber > invoice.Items.Count)
                {
                    invoice.Items.Add(new SalesLineItem());
                }

                // line_number is reused as the loop variable. It is the one-based row and item
                // number, and index line_number-1 is used for both the item list and the reader.
                for (line_number = firstLineNumber; line_number <= lastLineNumber; line_number++)
                {
                    var item = invoice.Items[line_number - 1];

                    var value = upload_field.Value;
                    if (line_items_reader != null)
                    {
                        // The configured field value is passed to the reader together with the
                        // zero-based row, and the reader's result replaces the value for this row
                        // only.
                        value = line_items_reader.GetValue(line_number - 1, value);
                    }

                    // An empty result for a row leaves that item's property as it was.
                    if (string.IsNullOrEmpty(value)) continue;

                    switch (fieldNamePart.Name)
                    {
                        case LineFields.COGSAccount:
                            item.COGSAccount = value;
                            break;

                        case LineFields.Comment:
                            item.Comment = value;
                            break;

                        case LineFields.Description:
                            item.Description = value;
                            break;

                        case LineFields.Discountable:
                            item.Discountable = StringConverter.ConvertToBoolean(value);
                            break;

                        case LineFields.DistributionCode:
                            item.DistributionCode = value;
                            break;

                        case LineFields.InventoryAccount:
                            item.InventoryAccount = value;
                            break;

                        case LineFields.ItemNumber:
                            item.ItemNumber = value;
                            break;

                        case LineFields.PrintComment:
                            item.PrintComment = StringConverter.ConvertToBoolean(value);
                            break;

                        case LineFields.Quantity:
                            item.Quantity = StringConverter.ConvertToDecimal(value);
                            break;

                        case LineFields.RetainageAmount:
                            item.RetainageAmount = StringConverter.ConvertToCurrency(value);
                            break;

                        case LineFields.RetainageDueDate:
                            item.RetainageDueDate = StringConverter.ConvertToDate(value);
                            break;

                        case LineFields.RetainagePercent:
                            item.RetainagePercent = StringConverter.ConvertToDecimal(value);
                            break;

                        case LineFields.RetentionPeriod:
                            item.RetentionPeriod = StringConverter.ConvertToInteger(value);
                            break;

                        case LineFields.RevenueAccount:
                            item.RevenueAccount = value;
                            break;

                        case LineFields.UnitOfMeasure:
                            item.UnitOfMeasure = value;
                            break;

                        case LineFields.UnitPrice:
                            item.UnitPrice = StringConverter.ConvertToCurrency(value);
                            break;

                        // "Tax" is the name part of "Tax[n]", not a line property. It routes the
                        // remaining name parts to tax slot n of the current line item.
                        case "Tax":
                            {
                                // A fresh copy of the remaining parts is made for each row,
                                // because ParseLineTaxField dequeues from it. Sharing the original
                                // queue would leave it empty after the first row, and the next
                                // Dequeue would throw InvalidOperationException.
                                var taxFieldNameParts = new Queue<FieldNamePart>(field_name_parts);

                                ParseLineTaxField(item, upload_field, line_number, fieldNamePart.Number, taxFieldNameParts, line_items_reader);
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Sets one property of invoice-level tax slot tax_number and grows Taxes so that slot
            /// exists at index tax_number-1. For example, "Tax[3]:Tax Base" on an invoice with no
            /// taxes adds three entries and sets the third. Values come straight from the field,
            /// because no line-items file applies here.
            /// </summary>
            private static void ParseTaxField(SalesInvoice invoice, UploadTargetField upload_field, int tax_number, Queue<FieldNamePart> field_name_parts)
            {
                // Checked before Taxes is grown, so an out-of-range number never adds entries.
                // Both Tax[0] and an unbracketed "Tax" fail here.
                if (tax_number < 1 || tax_number > 5) throw new ArgumentException(string.Format("Tax number '{0}' is invalid - must be between 1 and 5 inclusive", tax_number));

                while (tax_number > invoice.Taxes.Count)
                {
                    invoice.Taxes.Add(new SalesTaxItem());
                }

                var tax = invoice.Taxes[tax_number - 1];

                var fieldNamePart = field_name_parts.Dequeue();

                switch (fieldNamePart.Name)
                {
                    case TaxFields.RetainageTaxAmount:
                        tax.RetainageTaxAmount = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case TaxFields.RetainageTaxBase:
                        tax.RetainageTaxBase = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case TaxFields.TaxAmount:
                        tax.TaxAmount = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case TaxFields.TaxAmountTotal:
                        tax.TaxAmountTotal = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case TaxFields.TaxAuthority:
                        tax.TaxAuthority = upload_field.Value;
                        break;

                    case TaxFields.TaxBase:
                        tax.TaxBase = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;

                    case TaxFields.TaxClass:
                        tax.TaxClass = upload_field.Value;
                        break;

                    case TaxFields.TaxReportingAmount:
                        tax.TaxReportingAmount = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;
                }
            }

            /// <summary>
            /// Sets one property of tax slot tax_number on a single line item. The slot is created
            /// before the value is looked up, so with a line-items file a row whose value is empty
            /// still gains the tax entry. The per-row value comes from the reader exactly as in
            /// ParseLineField, using the same zero-based row.
            /// </summary>
            private static void ParseLineTaxField(SalesLineItem line_item, UploadTargetField upload_field, int line_number, int tax_number, Queue<FieldNamePart> field_name_parts, LineItemsReader line_items_reader)
            {
                // Line-level tax slots have the same 1..5 limit as invoice-level ones. With a
                // line-items file this check runs on every row with the same result.
                if (tax_number < 1 || tax_number > 5) throw new ArgumentException(string.Format("Line tax number '{0}' is invalid - must be between 1 and 5 inclusive", tax_number));

                while (tax_number > line_item.Taxes.Count)
                {
                    line_item.Taxes.Add(new SalesTaxItem());
                }

                var lineTax = line_item.Taxes[tax_number - 1];

                var fieldNamePart = field_name_parts.Dequeue();

                var value = upload_field.Value;
                if (line_items_reader != null)
                {
                    value = line_items_reader.GetValue(line_number - 1, value);
                }

                if (string.IsNullOrEmpty(value)) return;

                switch (fieldNamePart.Name)
                {
                    case TaxFields.RetainageTaxAmount:
                        lineTax.RetainageTaxAmount = StringConverter.ConvertToCurrency(value);
                        break;

                    case TaxFields.RetainageTaxBase:
                        lineTax.RetainageTaxBase = StringConverter.ConvertToCurrency(value);
                        break;

                    case TaxFields.TaxAmount:
                        lineTax.TaxAmount = StringConverter.ConvertToCurrency(value);
                        break;

                    case TaxFields.TaxAmountTotal:
                        lineTax.TaxAmountTotal = StringConverter.ConvertToCurrency(value);
                        break;

                    case TaxFields.TaxAuthority:
                        lineTax.TaxAuthority = value;
                        break;

                    case TaxFields.TaxBase:
                        lineTax.TaxBase = StringConverter.ConvertToCurrency(value);
                        break;
                    case TaxFields.TaxIncluded:
                        lineTax.TaxIncluded = StringConverter.ConvertToBoolean(value);
                        break;

                    case TaxFields.TaxClass:
                        lineTax.TaxClass = value;
                        break;

                    case TaxFields.TaxReportingAmount:
                        lineTax.TaxReportingAmount = StringConverter.ConvertToCurrency(value);
                        break;
                }
            }

            /// <summary>
            /// Sets the salesperson code or percentage of split slot split_number (1..5), growing
            /// Splits the same way taxes are grown. The percentage is converted with
            /// StringConverter.ConvertToDecimal, and the code is copied as given.
            /// </summary>
            private static void ParseSplitField(SalesInvoice invoice, UploadTargetField upload_field, int split_number, Queue<FieldNamePart> field_name_parts)
            {
                if (split_number < 1 || split_number > 5) throw new ArgumentException(string.Format("Split line number '{0}' is invalid - must be between 1 and 5 inclusive", split_number));

                while (split_number > invoice.Splits.Count)
                {
                    invoice.Splits.Add(new SalesSplit());
                }

                var split = invoice.Splits[split_number - 1];

                var fieldNamePart = field_name_parts.Dequeue();

                switch (fieldNamePart.Name)
                {
                    case SplitFields.SalespersonCode:
                        split.SalespersonCode = upload_field.Value;
                        break;

                    case SplitFields.Percentage:
                        split.Percentage = StringConverter.ConvertToDecimal(upload_field.Value);
                        break;
                }
            }

            #endregion

            /// <summary>
            /// One piece of a field name: Name is the text before any bracket, and Number is the
            /// bracketed integer, or 0 when there is none. Because this is a struct, the queue
            /// copies made in ParseLineField hold independent values.
            /// </summary>
            private struct FieldNamePart
            {
                public string Name { get; set; }
                public int Number { get; set; }
            }
        }

        #endregion
    }
}
