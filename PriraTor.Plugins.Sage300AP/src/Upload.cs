/*
 * Turns a set of filled-in upload fields into one accounts-payable purchase invoice and adds it to
 * a batch through the connection's session. The constructor builds a fixed catalogue of target
 * fields, and GetBuiltinUploadFields hands it out. Each field name is made of levels joined by
 * colons, and a level can carry a bracketed slot number, as in "Line[1]:Tax[2]:Tax Base".
 * UploadDocument reads the batch number and the optional line-items file settings, then passes
 * every field to the nested UploadFieldParser. The parser routes each field by its first name
 * level into the invoice header, a line item or a tax slot. Several interface members throw
 * NotImplementedException.
 */
using PriraTor.PluginUtils.Common;
using FileSystemUtil = PriraTor.PluginUtils.Common.FileSystemCode;
using PriraTor.PluginUtils.Data;
using PriraTor.Interfaces;
using Sage300Library.AccountsPayable;
using Sage300Library.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PriraTor.Plugins.Sage300AP
{
    /// <summary>
    /// Upload class for plugin.
    /// </summary>
    class Upload : IUpload
    {
        /// <summary>
        /// Type names reported to the host by GetUploadFieldTypes and attached to each catalogue
        /// entry; the single-element arrays below wrap each one for CreateField.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string DECIMAL_FIELD_TYPE = "Decimal";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// Grammar of field names: levels are split on LEVEL_SEPARATOR, and a level may end in
        /// QUALIFIER_START, a number, QUALIFIER_END. For example, "Tax[3]:Tax Base" is parsed into
        /// ("Tax", 3) followed by ("Tax Base", 0). No constant name below may contain a colon, or
        /// it would split into an extra level.
        /// </summary>
        private const char LEVEL_SEPARATOR = ':';
        private const char QUALIFIER_START = '[';
        private const char QUALIFIER_END = ']';
        /// <summary>
        /// Upper bound for both invoice-level and per-line tax slots; the constructor emits exactly
        /// this many slots of each kind, and the parser rejects any tax number outside
        /// 1..MAX_TAX_COUNT.
        /// </summary>
        private const int MAX_TAX_COUNT = 5;

        /// <summary>
        /// These are readonly instance fields passed by ref to CreateField; C# permits ref on a
        /// readonly field only inside a constructor, so these calls cannot be moved into another
        /// method unchanged.
        /// </summary>
        private readonly string[] BOOLEAN_FIELD_TYPES = new string[] { BOOLEAN_FIELD_TYPE };
        private readonly string[] CURRENCY_FIELD_TYPES = new string[] { CURRENCY_FIELD_TYPE };
        private readonly string[] DATE_FIELD_TYPES = new string[] { DATE_FIELD_TYPE };
        private readonly string[] DECIMAL_FIELD_TYPES = new string[] { DECIMAL_FIELD_TYPE };
        private readonly string[] INTEGER_FIELD_TYPES = new string[] { INTEGER_FIELD_TYPE };
        private readonly string[] STRING_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };
        /// <summary>
        /// The full list handed out by GetUploadFieldTypes, with String first.
        /// </summary>
        private readonly string[] FIELD_TYPES = new string[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, DECIMAL_FIELD_TYPE, INTEGER_FIELD_TYPE };

        /// <summary>
        /// Shared with the caller: supplies the logger and the session used to open invoice
        /// batches, and receives LastDocumentNumber after each upload attempt.
        /// </summary>
        private readonly Connection _connection;
        /// <summary>
        /// Never assigned anything but null, so UploadParameters always yields null.
        /// </summary>
        private readonly UserConfigurableParameter[] _params;
        /// <summary>
        /// Built once in the constructor and never changed afterwards; GetBuiltinUploadFields
        /// copies it into a new array on each call.
        /// </summary>
        private readonly List<UploadTargetField> _systemFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Upload" /> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public Upload(Connection connection)
        {
            _connection = connection;
            _params = null;

            // Initialize system fields.
            Helper i = new Helper();
            _systemFields = new List<UploadTargetField>();

            // The name built here is "Batch:Batch Number", which UploadDocument looks up by that
            // literal string. Changing either side alone makes the batch number come back empty.
            // This entry is one of only three, along with Document Number and Vendor Number, that
            // pass true for both flags.
            _systemFields.Add(i.CreateField("Batch" + LEVEL_SEPARATOR + BatchFields.BatchNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0));

            // Header entries are named "Header:<name>", and ParseHeaderField matches the part
            // after the colon against the same HeaderFields constants. Renaming a constant
            // therefore changes the advertised name and the accepted name together.
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.AccountSet, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 6));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.CPRSCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 6));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.CurrencyCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.Description, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 60));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DiscountAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DiscountBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DiscountDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DiscountPercent, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DistributionAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DistributionSet, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 6));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DocumentDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DocumentNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 22));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DocumentTotal, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DocumentType, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.DueDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.ExchangeRate, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.FiscalYear, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 4));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.FiscalPeriod, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 2));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.JobRelated, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.OnHold, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.OrderNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.PONumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.PostingDate, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.RateDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.RateType, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.RemitToLocation, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 6));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.Retainage, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.RetainageRate, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.RetainageTerms, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.TaxAmountControl, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.TaxBaseControl, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.TaxReportingControl, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.TaxGroup, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 12));
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.TermsCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            // The only catalogue entry whose second-to-last argument is non-zero; here both
            // trailing numbers are 12.
            _systemFields.Add(i.CreateField("Header" + LEVEL_SEPARATOR + HeaderFields.VendorNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 12, 12));

            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Amount, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Comment, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Description, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Discountable, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.DistributionCode, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.DistributionNetOfTax, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.GLAccount, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.GLDistributionAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.IncludedTaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            // These two entries are control settings, not invoice data. UploadDocument reads them
            // to load the line-items file, and ParseFields skips them by name.
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.IndexFilePath, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.IndexRowSelector, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.RetainageAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.RetainageDueDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.RetainagePercent, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.RetentionPeriod, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Contract, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 16));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Project, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 16));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Category, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 16));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Resource, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 24));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.BillingDate, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.BillingRate, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.BillingCurrency, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 3));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.ItemNumber, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 16));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.UnitOfMeasure, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 10));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.UnitCost, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            _systemFields.Add(i.CreateField("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + LineFields.Quantity, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0));

            for (int j = 1; j <= MAX_TAX_COUNT; j++)
            {
                // The concatenation first produces the format string "Line[1]:Tax[{0}]:", and
                // string.Format then inserts the slot number. For j = 2 the prefix is
                // "Line[1]:Tax[2]:", so a full name reads "Line[1]:Tax[2]:Tax Amount".
                string base_field_name = string.Format("Line" + QUALIFIER_START + 1 + QUALIFIER_END + LEVEL_SEPARATOR + "Tax" +
                    QUALIFIER_START + "{0}" + QUALIFIER_END + LEVEL_SEPARATOR, j);
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.RetainageTaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.RetainageTaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAuthority, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 12));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxClass, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxIncluded, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAmountTotal, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxReportingAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            }

            // Emits the invoice-level tax fields, named like "Tax[4]:Tax Authority". They are
            // parsed by ParseTaxField into invoice.Taxes, separately from the per-line taxes
            // above.
            for (int j = 1; j <= MAX_TAX_COUNT; j++)
            {
                string base_field_name = string.Format("Tax" + QUALIFIER_START + "{0}" + QUALIFIER_END + LEVEL_SEPARATOR, j);
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.RetainageTaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.RetainageTaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAuthority, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 12));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxClass, "", false, ref INTEGER_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxIncluded, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxBase, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxAmountTotal, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
                _systemFields.Add(i.CreateField(base_field_name + TaxFields.TaxReportingAmount, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0));
            }
        }

        /// <summary>
        /// Gets the upload parameters.
        /// </summary>
        /// <value>The upload parameters.</value>
        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                // Returns null rather than an empty array, so callers must handle a null parameter
                // list.
                return _params;
            }
        }

        /// <summary>
        /// Second-level name for the single batch-level field; ParseFields ignores the batch level,
        /// and UploadDocument reads it directly instead.
        /// </summary>
        private class BatchFields
        {
            public const string BatchNumber = "Batch Number";
        }

        /// <summary>
        /// Display names that form the second level of "Header:" field names. ParseHeaderField
        /// compares them with case-sensitive switch labels, so an incoming name must match the
        /// spelling and case exactly.
        /// </summary>
        private class HeaderFields
        {
            public const string AccountSet = "Account Set";
            public const string CurrencyCode = "Currency Code";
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
            public const string FiscalYear = "Fiscal Year";
            public const string FiscalPeriod = "Fiscal Period";
            public const string JobRelated = "Job Related";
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
            public const string TaxGroup = "Tax Group";
            public const string TermsCode = "Terms Code";
            public const string DistributionAmount = "Distribution Amount";
            public const string DistributionSet = "Distribution Set";
            public const string DocumentTotal = "Document Total";
            public const string OnHold = "On Hold";
            public const string RemitToLocation = "Remit-To Location";
            public const string TaxAmountControl = "Tax Amount Control";
            public const string TaxBaseControl = "Tax Base Control";
            public const string TaxReportingControl = "Tax Reporting Control";
            public const string VendorNumber = "Vendor Number";
            public const string CPRSCode = "1099/CPRS Code";
        }

        /// <summary>
        /// Display names for the second level of "Line[n]:" fields. Description is the same text as
        /// the header constant, but the two never collide because header and line names are parsed
        /// by separate switches.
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
            public const string Amount = "Amount";
            public const string DistributionNetOfTax = "Distribution Net of Tax";
            public const string GLAccount = "G/L Account";
            public const string GLDistributionAmount = "G/L Distribution Amount";
            public const string IncludedTaxAmount = "Included Tax Amount";
            public const string IndexFilePath = "Index File Path";
            public const string IndexRowSelector = "Index Row Selector";
            public const string Contract = "Contract";
            public const string Project = "Project";
            public const string Category = "Category";
            public const string Resource = "Resource";
            public const string BillingDate = "Billing Date";
            public const string BillingRate = "Billing Rate";
            public const string BillingCurrency = "Billing Currency";
            public const string ItemNumber = "A/R Item Number";
            public const string UnitOfMeasure = "Unit Of Measure";
            public const string Quantity = "Quantity";
            public const string UnitCost = "Unit Cost";
        }

        /// <summary>
        /// Final-level names shared by invoice-level taxes ("Tax[n]:…") and per-line taxes
        /// ("Line[n]:Tax[m]:…"), both matched case-sensitively.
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

        /// <summary>
        /// Uploads this priraTor document to target system.
        /// </summary>
        /// <param name="document_path">The priraTor document (PDF) file path.</param>
        /// <param name="index_file_path">Not used.</param>
        /// <param name="upload_fields">Array containing fields to upload.</param>
        /// <param name="upload_parameters">Array containing user configurable parameters.</param>
        /// <param name="upload_status">UploadStatus interface for reporting progress/pause/abort/resume.</param>
        /// <returns><see langword="true" /> if the document is uploaded successfully,  otherwise <see langword="false" />.</returns>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            // Cleared before any work so that a failed upload leaves an empty number rather than
            // the one from the previous document.
            _connection.LastDocumentNumber = "";

            try
            {
                // Looks the value up by its literal catalogue name; it must stay identical to the
                // name built in the constructor from BatchFields.BatchNumber.
                string batch_number = PluginHelper.GetFieldValue(upload_fields, "Batch:Batch Number");

                string index_row_selector = PluginHelper.GetFieldValue(upload_fields, "Line[1]:Index Row Selector");

                // An empty path means no line-items file; each line field then applies only to the
                // line number in its own name.
                string line_items_file_path = PluginHelper.GetFieldValue(upload_fields, "Line[1]:Index File Path");
                LineItemsReader line_items_reader = null;
                if (!string.IsNullOrEmpty(line_items_file_path))
                {
                    // A relative path is resolved against the folder holding the uploaded
                    // document. For example, "lines.csv" next to the PDF resolves to that same
                    // folder.
                    if (!FileSystemUtil.IsPathRooted(line_items_file_path))
                    {
                        _connection.Logger.LogInfoDetail("Getting full path for line items CSV '{0}'", line_items_file_path);

                        line_items_file_path = FileSystemUtil.GetFullPath(line_items_file_path, Path.GetDirectoryName(document_path));
                    }

                    // The file is loaded, filtered by the row selector, before parsing starts.
                    // ParseLineField reads LineCount and per-row values from it, so this must run
                    // before ParseFields.
                    line_items_reader = new LineItemsReader(_connection.Logger);
                    line_items_reader.ReadFile(line_items_file_path, index_row_selector);
                }

                _connection.Logger.LogInfoNormal("Reading invoice fields");

                // Any conversion, enum or range failure during parsing throws out to the catch
                // below, so no batch is opened for a document whose fields do not parse.
                PurchaseInvoice invoice = UploadFieldParser.ParseFields(upload_fields, line_items_reader);

                // The using block disposes the batch after Add, including when Add throws.
                using (InvoiceBatch batch = _connection.Session.GetAPInvoiceBatch(batch_number))
                {
                    string document_number = batch.Add(invoice);
                    // The number returned by Add is stored only after Add succeeds; on any
                    // exception it stays the empty string set above.
                    _connection.LastDocumentNumber = document_number;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes a logged error plus a user-facing message and a false
                // result; nothing is rethrown to the host.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Gets the target's built-in upload fields.
        /// </summary>
        /// <param name="upload_fields">The upload fields array to populate.</param>
        /// <returns>An <see cref="UploadCallResult" />:
        /// <para><see cref="UploadCallResult.Success"/>: Got fields successfully - list is complete.</para>
        /// <para><see cref="UploadCallResult.Failed"/>: Failed to get document types (an appropriate exception is also thrown).</para>
        /// <para><see cref="UploadCallResult.Partial"/>: Got partial list (with reason string supplied additionally).</para>
        /// </returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // ToArray gives the caller a fresh array each time, so resizing or replacing it does
            // not alter the catalogue held in _systemFields.
            upload_fields = _systemFields.ToArray();
            _connection.Logger.LogInfoDetail("Upload field count = " + upload_fields.Length);
            return UploadCallResult.Success;
        }

        /// <summary>
        /// Determines whether this instance allows arbitrary field name entry.
        /// </summary>
        /// <param name="upload_parameters">Array containing user configurable parameters. Not used.</param>
        /// <returns>Always returns <see langword="false" />.</returns>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // With arbitrary names refused, the usable field names are the ones in _systemFields.
            return false;
        }

        /// <summary>
        /// Launches a dialog to browse for a static field value (invoked from the priraTor user interface).
        /// </summary>
        /// <param name="field_name">Only used if is static field, name of field to browse static value for.</param>
        /// <param name="field_value">The value of the field to populate.</param>
        /// <param name="upload_parameters">Array containing user configurable parameters.</param>
        /// <param name="upload_fields">The upload fields array.</param>
        /// <returns>A result from <see cref="BrowsingResult" />:
        /// <para><see cref="BrowsingResult.NotImplemented"/> to not to implement this (default).</para>
        /// <para><see cref="BrowsingResult.Failed"/> for general failure.</para>
        /// <para><see cref="BrowsingResult.DatasourceSelected"/> to refresh datasource.</para>
        /// <para><see cref="BrowsingResult.ValueChanged"/> to refresh datasource and static field value.</para>
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Edits a custom parameter and returns the new value for it
        /// </summary>
        /// <param name="parameter_id">The parameter identifier.</param>
        /// <param name="upload_parameters">Array containing user configurable parameters.</param>
        /// <param name="value_out">The parameter value out.</param>
        /// <returns>A result from <see cref="BrowsingResult" />:
        /// <para><see cref="BrowsingResult.NotImplemented"/> to not to implement this (default).</para>
        /// <para><see cref="BrowsingResult.Failed"/> for general failure.</para>
        /// <para><see cref="BrowsingResult.DatasourceSelected"/> to refresh datasource.</para>
        /// <para><see cref="BrowsingResult.ValueChanged"/> to refresh datasource and static field value.</para>
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the target's custom upload fields based on the current upload parameters
        /// </summary>
        /// <param name="upload_fields">The upload fields array to populate.</param>
        /// <param name="upload_parameters">Array containing user configurable parameters.</param>
        /// <param name="custom_fields">The custom field list.</param>
        /// <returns>An <see cref="UploadCallResult" />:
        /// <para><see cref="UploadCallResult.Success"/>: Got fields successfully - list is complete.</para>
        /// <para><see cref="UploadCallResult.Failed"/>: Failed to get document types (an appropriate exception is also thrown).</para>
        /// <para><see cref="UploadCallResult.Partial"/>: Got partial list (with reason string supplied additionally).</para>
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Determines whether the target support's a field identifier for ez documents.
        /// </summary>
        /// <param name="upload_field_types">Supported field types to populate.</param>
        /// <returns>Always returns 1.</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Hands out the instance's own FIELD_TYPES array, not a copy.
            upload_field_types = FIELD_TYPES;
            return UploadTypesCallResult.Success;
        }

        /// <summary>
        /// Upload field parser.
        /// </summary>
        private static class UploadFieldParser
        {
            /// <summary>
            /// One level of a field name: the text before any bracket, and the bracketed number.
            /// Number is 0 when the level has no bracket.
            /// </summary>
            private struct FieldNamePart
            {
                public string Name { get; set; }
                public int Number { get; set; }
            }

            /// <summary>
            /// Splits a field name into its levels, in order. "Line[1]:Tax[2]:Tax Amount" becomes
            /// ("Line", 1), ("Tax", 2), ("Tax Amount", 0). Callers then dequeue one level per
            /// nesting step.
            /// </summary>
            private static Queue<FieldNamePart> GetFieldNameQueue(string field_name)
            {
                Queue<FieldNamePart> name_queue = new Queue<FieldNamePart>();
                string[] parts = field_name.Split(LEVEL_SEPARATOR);

                foreach (string part in parts)
                {
                    string level_name = part;
                    int level_num = 0;
                    if (level_name.Contains(QUALIFIER_START))
                    {
                        // Cuts at the last '['. For "Line[1]" that is index 4, so the name is
                        // "Line" and the remainder is "[1]".
                        level_name = part.Substring(0, level_name.LastIndexOf(QUALIFIER_START));
                        // Trimming both bracket characters leaves "1", which is parsed to 1. A
                        // non-numeric qualifier such as "[x]" makes int.Parse throw
                        // FormatException, which ends the upload through UploadDocument's catch.
                        level_num = int.Parse(part.Substring(level_name.Length).Trim(QUALIFIER_START, QUALIFIER_END));
                    }
                    name_queue.Enqueue(new FieldNamePart { Name = level_name, Number = level_num });
                }
                return name_queue;
            }

            /// <summary>
            /// Builds a fresh invoice from all supplied fields in one pass, in array order. When
            /// the same target is set twice, the later field overwrites the earlier one. Line and
            /// tax lists are grown on demand by the routing methods.
            /// </summary>
            public static PurchaseInvoice ParseFields(UploadTargetField[] upload_fields, LineItemsReader line_items_reader)
            {
                PurchaseInvoice invoice = new PurchaseInvoice();

                // These control fields are consumed in UploadDocument and must not reach the line
                // parser; the comparison below ignores case.
                List<string> skip_fields = new List<string>();
                skip_fields.Add("Line[1]:Index File Path");
                skip_fields.Add("Line[1]:Index Row Selector");

                foreach (UploadTargetField upload_field in upload_fields)
                {
                    // Fields with a null or empty value are skipped outright, so the matching
                    // invoice property keeps its default instead of being cleared.
                    if (!string.IsNullOrEmpty(upload_field.Value) && !skip_fields.Any(delegate (string field_name)
                    {
                        return string.Equals(upload_field.FieldName, field_name, StringComparison.CurrentCultureIgnoreCase);
                    }))
                    {
                        Queue<FieldNamePart> name_queue = GetFieldNameQueue(upload_field.FieldName);

                        // Takes the first level; the rest of the queue, holding at least the next
                        // level, is passed on to the routing method.
                        FieldNamePart current_level = name_queue.Dequeue();

                        // Only the first level is matched case-insensitively. "batch" and any
                        // unrecognised first level fall through with no effect.
                        switch (current_level.Name.ToLowerInvariant())
                        {
                            case "header":
                                ParseHeaderField(invoice, upload_field, name_queue);
                                break;
                            case "line":
                                ParseLineField(invoice, upload_field, current_level.Number, name_queue, line_items_reader);
                                break;
                            case "tax":
                                ParseTaxField(invoice, upload_field, current_level.Number, name_queue);
                                break;
                        }
                    }
                }
                return invoice;
            }

            /// <summary>
            /// Uses only the second name level. Any bracket number on it is ignored, and an unknown
            /// name is silently dropped. Values reach here already known to be non-empty.
            /// </summary>
            private static void ParseHeaderField(PurchaseInvoice invoice, UploadTargetField upload_field, Queue<FieldNamePart> field_name_parts)
            {
                FieldNamePart current_level = field_name_parts.Dequeue();

                switch (current_level.Name)
                {
                    case HeaderFields.AccountSet:
                        invoice.AccountSet = upload_field.Value;
                        break;
                    case HeaderFields.CurrencyCode:
                        invoice.CurrencyCode = upload_field.Value;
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
                        invoice.DocumentType = EnumUtil.GetValue<DocumentTypes>(upload_field.Value);
                        break;
                    case HeaderFields.DueDate:
                        invoice.DueDate = StringConverter.ConvertToDate(upload_field.Value);
                        break;
                    case HeaderFields.ExchangeRate:
                        invoice.ExchangeRate = StringConverter.ConvertToDecimal(upload_field.Value);
                        break;
                    case HeaderFields.FiscalYear:
                        invoice.FiscalYear = upload_field.Value;
                        break;
                    case HeaderFields.FiscalPeriod:
                        invoice.FiscalPeriod = upload_field.Value;
                        break;
                    case HeaderFields.JobRelated:
                        invoice.JobRelated = StringConverter.ConvertToBoolean(upload_field.Value);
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
                    case HeaderFields.TaxGroup:
                        invoice.TaxGroup = upload_field.Value;
                        break;
                    case HeaderFields.TermsCode:
                        invoice.TermsCode = upload_field.Value;
                        break;
                    case HeaderFields.DistributionAmount:
                        invoice.DistributionAmount = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;
                    case HeaderFields.DistributionSet:
                        invoice.DistributionSet = upload_field.Value;
                        break;
                    case HeaderFields.DocumentTotal:
                        invoice.DocumentTotal = StringConverter.ConvertToCurrency(upload_field.Value);
                        break;
                    case HeaderFields.OnHold:
                        invoice.OnHold = StringConverter.ConvertToBoolean(upload_field.Value);
                        break;
                    case HeaderFields.RemitToLocation:
                        invoice.RemitToLocation = upload_field.Value;
                        break;
                    case HeaderFields.TaxAmountControl:
                        invoice.TaxAmountControl = EnumUtil.GetValue<TaxControls>(upload_field.Value);
                        break;
                    case HeaderFields.TaxBaseControl:
                        invoice.TaxBaseControl = EnumUtil.GetValue<TaxControls>(upload_field.Value);
                        break;
                    case HeaderFields.TaxReportingControl:
                        invoice.TaxReportingControl = EnumUtil.GetValue<TaxControls>(upload_field.Value);
                        break;
                    case HeaderFields.VendorNumber:
                        invoice.VendorNumber = upload_field.Value;
                        break;
                    case HeaderFields.CPRSCode:
                        invoice.CPRSCode = upload_field.Value;
                        break;
                }
            }

            /// <summary>
            /// Sets one line-level field on one line, or on every line when a line-items file was
            /// loaded. In that case each row supplies its own value through the reader. Names under
            /// "Tax" are handed on to ParseLineTaxField for the current line.
            /// </summary>
            private static void ParseLineField(PurchaseInvoice invoice, UploadTargetField upload_field, int line_number, Queue<FieldNamePart> field_name_parts, LineItemsReader line_items_reader)
            {
                // A line name without a bracket, such as "Line:Amount", parses to number 0 and is
                // rejected here.
                if (line_number <= 0)
                {
                    throw new ArgumentException(string.Format("Item line number '{0}' is invalid - must be greater than or equal to 1", line_number));
                }

                FieldNamePart current_level = field_name_parts.Dequeue();

                // With a reader, the range is always 1..LineCount, whatever slot number the name
                // carried. Without one, it is just the named line.
                int first_line_number = line_number;
                int last_line_number = line_number;
                if (line_items_reader != null)
                {
                    first_line_number = 1;
                    last_line_number = line_items_reader.LineCount;
                }
                // Pads the items list with blank lines up to the last line to be written. For
                // example, a first field for "Line[3]:Amount" with no reader adds three items and
                // fills only the third; the first two stay blank.
                while (last_line_number > invoice.Items.Count)
                {
                    invoice.Items.Add(new PurchaseLineItem());
                }

                // This loop reuses line_number as its counter, so the named slot is overwritten
                // here; ParseLineTaxField receives the row currently being processed.
                for (line_number = first_line_number; line_number <= last_line_number; line_number++)
                {
                    PurchaseLineItem invoice_line = invoice.Items[line_number - 1];

                    string upload_value = upload_field.Value;
                    if (line_items_reader != null)
                    {
                        // The reader is asked with the zero-based row index and the field's own
                        // value, and its result replaces that value for this row only.
                        upload_value = line_items_reader.GetValue(line_number - 1, upload_value);
                    }
                    // An empty per-row value leaves that line's property untouched, though the
                    // line itself was already created by the padding above.
                    if (!string.IsNullOrEmpty(upload_value))
                    {
                        switch (current_level.Name)
                        {
                            case LineFields.Amount:
                                invoice_line.Amount = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.Comment:
                                invoice_line.Comment = upload_value;
                                break;
                            case LineFields.Description:
                                invoice_line.Description = upload_value;
                                break;
                            case LineFields.Discountable:
                                invoice_line.Discountable = StringConverter.ConvertToBoolean(upload_value);
                                break;
                            case LineFields.DistributionCode:
                                invoice_line.DistributionCode = upload_value;
                                break;
                            case LineFields.RetainageAmount:
                                invoice_line.RetainageAmount = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.RetainageDueDate:
                                invoice_line.RetainageDueDate = StringConverter.ConvertToDate(upload_value);
                                break;
                            case LineFields.RetainagePercent:
                                invoice_line.RetainagePercent = StringConverter.ConvertToDecimal(upload_value);
                                break;
                            case LineFields.RetentionPeriod:
                                invoice_line.RetentionPeriod = StringConverter.ConvertToInteger(upload_value);
                                break;
                            case LineFields.DistributionNetOfTax:
                                invoice_line.DistributionNetOfTax = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.GLAccount:
                                invoice_line.GLAccount = upload_value;
                                break;
                            case LineFields.GLDistributionAmount:
                                invoice_line.GLDistributionAmount = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.IncludedTaxAmount:
                                invoice_line.IncludedTaxAmount = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.Contract:
                                invoice_line.Contract = upload_value;
                                break;
                            case LineFields.Project:
                                invoice_line.Project = upload_value;
                                break;
                            case LineFields.Category:
                                invoice_line.Category = upload_value;
                                break;
                            case LineFields.Resource:
                                invoice_line.Resource = upload_value;
                                break;
                            case LineFields.BillingDate:
                                invoice_line.BillingDate = StringConverter.ConvertToDate(upload_value);
                                break;
                            case LineFields.BillingRate:
                                invoice_line.BillingRate = StringConverter.ConvertToDecimal(upload_value);
                                break;
                            case LineFields.BillingCurrency:
                                invoice_line.BillingCurrency = upload_value;
                                break;
                            case LineFields.ItemNumber:
                                invoice_line.ItemNumber = upload_value;
                                break;
                            case LineFields.UnitOfMeasure:
                                invoice_line.UnitOfMeasure = upload_value;
                                break;
                            case LineFields.UnitCost:
                                invoice_line.UnitCost = StringConverter.ConvertToCurrency(upload_value);
                                break;
                            case LineFields.Quantity:
                                invoice_line.Quantity = StringConverter.ConvertToDecimal(upload_value);
                                break;
                            // Also excluded in ParseFields; these cases keep the names from doing
                            // anything should they arrive here.
                            case LineFields.IndexFilePath:
                                break;
                            case LineFields.IndexRowSelector:
                                break;
                            // Here current_level is the "Tax[m]" segment, so its Number is the tax
                            // slot, and the queue still holds the tax field name.
                            case "Tax":
                                // Copied because ParseLineTaxField dequeues from it, and this loop
                                // may run once per row. Passing the shared queue would leave it
                                // empty after the first row, and the next Dequeue would throw
                                // InvalidOperationException.
                                Queue<FieldNamePart> tax_name_parts = new Queue<FieldNamePart>(field_name_parts);
                                ParseLineTaxField(invoice_line, upload_field, line_number, current_level.Number, tax_name_parts, line_items_reader);
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Sets one field of an invoice-level tax slot from the field's own value; line-items
            /// rows play no part here.
            /// </summary>
            private static void ParseTaxField(PurchaseInvoice invoice, UploadTargetField upload_field, int tax_number, Queue<FieldNamePart> field_name_parts)
            {
                // A missing bracket gives 0 and fails this check, as does any slot above
                // MAX_TAX_COUNT.
                if (tax_number < 1 || tax_number > MAX_TAX_COUNT)
                {
                    throw new ArgumentException(string.Format("Tax number '{0}' is invalid - must be between 1 and {1} inclusive", tax_number, MAX_TAX_COUNT));
                }
                // Grows the tax list to reach the slot. For example, the first "Tax[3]:…" field
                // adds three empty tax items and writes to the third.
                while (tax_number > invoice.Taxes.Count)
                {
                    invoice.Taxes.Add(new PurchaseTaxItem());
                }

                PurchaseTaxItem tax = invoice.Taxes[tax_number - 1];

                // The remaining level is the tax field name; an unknown name leaves the slot,
                // already created, unchanged.
                FieldNamePart current_level = field_name_parts.Dequeue();

                switch (current_level.Name)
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
                    case TaxFields.TaxIncluded:
                        tax.TaxIncluded = StringConverter.ConvertToBoolean(upload_field.Value);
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
            /// Sets one field of a tax slot on a single line item. It mirrors ParseTaxField but can
            /// take a per-row value from the line-items reader.
            /// </summary>
            private static void ParseLineTaxField(PurchaseLineItem line_item, UploadTargetField upload_field, int line_number, int tax_number, Queue<FieldNamePart> field_name_parts, LineItemsReader line_items_reader)
            {
                if (tax_number < 1 || tax_number > MAX_TAX_COUNT)
                {
                    throw new ArgumentException(string.Format("Line tax number '{0}' is invalid - must be between 1 and {1} inclusive", tax_number, MAX_TAX_COUNT));
                }
                // Pads the line's own tax list, independently of invoice.Taxes. For example,
                // "Line[1]:Tax[2]:…" gives that line two tax items.
                while (tax_number > line_item.Taxes.Count)
                {
                    line_item.Taxes.Add(new PurchaseTaxItem());
                }

                PurchaseTaxItem tax = line_item.Taxes[tax_number - 1];

                FieldNamePart current_level = field_name_parts.Dequeue();

                // With a reader, the value is looked up again for this row, starting from the
                // field's raw value; an empty result leaves the tax slot unchanged.
                string upload_value = upload_field.Value;
                if (line_items_reader != null)
                {
                    upload_value = line_items_reader.GetValue(line_number - 1, upload_value);
                }
                if (!string.IsNullOrEmpty(upload_value))
                {
                    switch (current_level.Name)
                    {
                        case TaxFields.RetainageTaxAmount:
                            tax.RetainageTaxAmount = StringConverter.ConvertToCurrency(upload_value);
                            break;
                        case TaxFields.RetainageTaxBase:
                            tax.RetainageTaxBase = StringConverter.ConvertToCurrency(upload_value);
                            break;
                        case TaxFields.TaxAmount:
                            tax.TaxAmount = StringConverter.ConvertToCurrency(upload_value);
                            break;
                        case TaxFields.TaxAmountTotal:
                            tax.TaxAmountTotal = StringConverter.ConvertToCurrency(upload_value);
                            break;
                        case TaxFields.TaxAuthority:
                            tax.TaxAuthority = upload_value;
                            break;
                        case TaxFields.TaxBase:
                            tax.TaxBase = StringConverter.ConvertToCurrency(upload_value);
                            break;
                        case TaxFields.TaxIncluded:
                            tax.TaxIncluded = StringConverter.ConvertToBoolean(upload_value);
                            break;
                        case TaxFields.TaxClass:
                            tax.TaxClass = upload_value;
                            break;
                        case TaxFields.TaxReportingAmount:
                            tax.TaxReportingAmount = StringConverter.ConvertToCurrency(upload_value);
                            break;
                    }
                }
            }
        }
    }
}
