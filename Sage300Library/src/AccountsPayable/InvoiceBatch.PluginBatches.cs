/*
 * Wraps an open batch view and adds purchase invoices to it through a set of linked views. The
 * constructor opens five more views on the batch's link and composes them with the batch view. Add
 * fills a header record, then creates, fills and inserts one detail record per line item, then
 * writes up to five header tax slots and inserts the header. Every value goes through
 * SetFieldValue, which leaves null or empty inputs unset. Dispose closes the opened views, the
 * batch view and the link, so the instance owns all three constructor arguments once built.
 */
using ACCPAC.Advantage;
using System;

namespace Sage300Library.AccountsPayable
{
    public sealed class InvoiceBatch : IDisposable
    {
        private readonly SessionManager _sessionManager;
        private readonly DBLink _databaseLink;
        /// <summary>
        /// Supplied by the caller but closed by Dispose, together with the link.
        /// </summary>
        private readonly View _batchView;

        /// <summary>
        /// Set only after every close in Dispose has succeeded, so a second Dispose call does
        /// nothing.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Opened in InitialiseViews, linked in ComposeViews, read by Add and closed by Dispose.
        /// </summary>
        private View _invoiceHeader;
        private View _invoiceDetails;
        private View _invoicePaymentSchedules;
        private View _invoiceOptionalFields;
        private View _invoiceDetailOptionalFields;

        /// <summary>
        /// Opening must finish before composing, because each compose array refers to the other
        /// views. If either step throws, the exception is passed through FormatException, Dispose
        /// closes what it can (including the caller's view and link), and the formatted exception
        /// is thrown.
        /// </summary>
        internal InvoiceBatch(SessionManager session_manager, DBLink database_link, View batch_view)
        {
            _sessionManager = session_manager;
            _databaseLink = database_link;
            _batchView = batch_view;

            try
            {
                InitialiseViews();
                ComposeViews();
            }
            catch (Exception exception)
            {
                exception = _sessionManager.FormatException(exception);
                Dispose();
                throw exception;
            }
        }

        /// <summary>
        /// All five views are opened on the batch's own link and stored in the fields that
        /// ComposeViews, Add and Dispose use.
        /// </summary>
        private void InitialiseViews()
        {
            _invoiceHeader = _sessionManager.OpenView(_databaseLink, "AP0021");
            _invoiceDetails = _sessionManager.OpenView(_databaseLink, "AP0022");
            _invoicePaymentSchedules = _sessionManager.OpenView(_databaseLink, "AP0023");
            _invoiceOptionalFields = _sessionManager.OpenView(_databaseLink, "AP0402");
            _invoiceDetailOptionalFields = _sessionManager.OpenView(_databaseLink, "AP0401");
        }

        /// <summary>
        /// Links the views in both directions. The batch holds the header. The header holds the
        /// batch plus its three child views. Details hold the header, the batch and the detail
        /// optional fields. Each remaining view holds only its single parent.
        /// </summary>
        private void ComposeViews()
        {
            _batchView.Compose(new View[] { _invoiceHeader });
            _invoiceHeader.Compose(new View[] { _batchView, _invoiceDetails, _invoicePaymentSchedules, _invoiceOptionalFields });
            _invoiceDetails.Compose(new View[] { _invoiceHeader, _batchView, _invoiceDetailOptionalFields });
            _invoicePaymentSchedules.Compose(new View[] { _invoiceHeader });
            _invoiceOptionalFields.Compose(new View[] { _invoiceHeader });
            _invoiceDetailOptionalFields.Compose(new View[] { _invoiceDetails });
        }

        /// <summary>
        /// Each read goes to the batch view's current record, so the value follows whatever record
        /// that view holds at the time.
        /// </summary>
        public string Number
        {
            get { return Convert.ToString(_batchView.Fields.FieldByName("CNTBTCH").Value); }
        }
        public string Description
        {
            get { return Convert.ToString((string)_batchView.Fields.FieldByName("BTCHDESC").Value); }
        }
        /// <summary>
        /// The field value is converted to an int and cast directly, so a number with no matching
        /// member still yields an unnamed BatchStatus value.
        /// </summary>
        public Types.BatchStatus Status
        {
            get { return (Types.BatchStatus)Convert.ToInt32(_batchView.Fields.FieldByName("BTCHSTTS").Value); }
        }

        /// <summary>
        /// Builds one invoice in a fixed order: create the header without inserting it, set the
        /// header fields, then create, fill and insert a detail record for each line item, then set
        /// the header tax slots, and finally insert the header. Any failure is passed through
        /// FormatException, logged and rethrown.
        /// </summary>
        public string Add(PurchaseInvoice invoice)
        {
            try
            {
                // Start an invoice entry row.
                _sessionManager.Logger.LogInfoNormal("Creating new invoice entry");
                // Nothing for this header reaches the view's store until _invoiceHeader.Insert()
                // at the end, after all detail rows.
                _invoiceHeader.RecordCreate(ViewRecordCreate.NoInsert);

                // Set Document Header Information:
                SetFieldValue(_invoiceHeader, "IDVEND", invoice.VendorNumber);
                SetFieldValue(_invoiceHeader, "CODECURN", invoice.CurrencyCode);
                SetFieldValue(_invoiceHeader, "IDINVC", invoice.DocumentNumber);
                SetFieldValue(_invoiceHeader, "INVCDESC", invoice.Description);
                // The document type goes through DocumentTypeToId, so a type it does not list is
                // written as 1, the same as Invoice.
                SetFieldValue(_invoiceHeader, "TEXTTRX", DocumentTypeToId(invoice.DocumentType));
                SetFieldValue(_invoiceHeader, "ORDRNBR", invoice.OrderNumber);
                SetFieldValue(_invoiceHeader, "PONBR", invoice.PONumber);
                SetFieldValue(_invoiceHeader, "IDRMITTO", invoice.RemitToLocation);
                SetFieldValue(_invoiceHeader, "DATEINVC", invoice.DocumentDate);
                SetFieldValue(_invoiceHeader, "DATEDUE", invoice.DueDate);
                SetFieldValue(_invoiceHeader, "DATEBUS", invoice.PostingDate);
                SetFieldValue(_invoiceHeader, "AMTGROSTOT", invoice.DocumentTotal);
                SetFieldValue(_invoiceHeader, "ID1099CLAS", invoice.CPRSCode);
                // A nullable flag becomes 1 or 0. A null flag stays null, so the field is skipped.
                SetFieldValue(_invoiceHeader, "SWHOLD", FormatColumnValue(invoice.OnHold));
                SetFieldValue(_invoiceHeader, "SWJOB", FormatColumnValue(invoice.JobRelated));
                SetFieldValue(_invoiceHeader, "IDDISTSET", invoice.DistributionSet);
                SetFieldValue(_invoiceHeader, "AMTDISTSET", invoice.DistributionAmount);
                SetFieldValue(_invoiceHeader, "DATEDISC", invoice.DiscountDate);
                SetFieldValue(_invoiceHeader, "AMTDSCBASE", invoice.DiscountBase);
                SetFieldValue(_invoiceHeader, "AMTDISCAVL", invoice.DiscountAmount);
                SetFieldValue(_invoiceHeader, "PCTDISC", invoice.DiscountPercent);
                SetFieldValue(_invoiceHeader, "SWRTG", FormatColumnValue(invoice.Retainage));
                // A retainage rate other than the two known values throws ArgumentException here,
                // which ends the call before any detail or header insert.
                SetFieldValue(_invoiceHeader, "SWRTGRATE", FormatColumnValue(invoice.RetainageRate));
                SetFieldValue(_invoiceHeader, "RTGTERMS", invoice.RetainageTerms);
                SetFieldValue(_invoiceHeader, "TERMCODE", invoice.TermsCode);
                SetFieldValue(_invoiceHeader, "IDACCTSET", invoice.AccountSet);
                // PurchaseInvoice defaults all three tax controls to Calculate, which maps to 1
                // unless the caller changes them.
                SetFieldValue(_invoiceHeader, "SWCALCTX", TaxControlToId(invoice.TaxAmountControl));
                SetFieldValue(_invoiceHeader, "SWTXBSECTL", TaxControlToId(invoice.TaxBaseControl));
                SetFieldValue(_invoiceHeader, "CODETAXGRP", invoice.TaxGroup);
                SetFieldValue(_invoiceHeader, "FISCYR", invoice.FiscalYear);
                SetFieldValue(_invoiceHeader, "FISCPER", invoice.FiscalPeriod);
                SetFieldValue(_invoiceHeader, "RATETYPE", invoice.RateType);
                SetFieldValue(_invoiceHeader, "DATERATE", invoice.RateDate);
                SetFieldValue(_invoiceHeader, "EXCHRATEHC", invoice.ExchangeRate);
                SetFieldValue(_invoiceHeader, "SWTXCTLRC", TaxControlToId(invoice.TaxReportingControl));
                SetFieldValue(_invoiceHeader, "CODECURNRC", invoice.ReportingCurrencyCode);
                SetFieldValue(_invoiceHeader, "RATETYPERC", invoice.ReportingRateType);
                SetFieldValue(_invoiceHeader, "RATEDATER", invoice.ReportingRateDate);
                SetFieldValue(_invoiceHeader, "RATERC", invoice.ReportingExchangeRate);

                // Process each line item:
                for (int index = 0; index < invoice.Items.Count; index++)
                {
                    // Log numbering is one-based, so the first item logs as 1.
                    _sessionManager.Logger.LogInfoNormal("Processing line item {0}", index + 1);
                    PurchaseLineItem line_item = invoice.Items[index];

                    // Start a line item row.
                    _invoiceDetails.RecordCreate(ViewRecordCreate.NoInsert);

                    // Set Line Item Information:
                    SetFieldValue(_invoiceDetails, "IDDIST", line_item.DistributionCode);
                    SetFieldValue(_invoiceDetails, "IDGLACCT", line_item.GLAccount);
                    SetFieldValue(_invoiceDetails, "TEXTDESC", line_item.Description);
                    SetFieldValue(_invoiceDetails, "SWDISCABL", FormatColumnValue(line_item.Discountable));
                    SetFieldValue(_invoiceDetails, "AMTDIST", line_item.Amount);
                    SetFieldValue(_invoiceDetails, "AMTDISTNET", line_item.DistributionNetOfTax);
                    SetFieldValue(_invoiceDetails, "AMTGLDIST", line_item.GLDistributionAmount);
                    SetFieldValue(_invoiceDetails, "AMTTOTTAX", line_item.IncludedTaxAmount);
                    SetFieldValue(_invoiceDetails, "RTGAMT", line_item.RetainageAmount);
                    SetFieldValue(_invoiceDetails, "RTGDATEDUE", line_item.RetainageDueDate);
                    SetFieldValue(_invoiceDetails, "RTGPERCENT", line_item.RetainagePercent);
                    SetFieldValue(_invoiceDetails, "RTGDAYS", line_item.RetentionPeriod);
                    SetFieldValue(_invoiceDetails, "COMMENT", line_item.Comment);
                    SetFieldValue(_invoiceDetails, "CONTRACT", line_item.Contract);
                    SetFieldValue(_invoiceDetails, "PROJECT", line_item.Project);
                    SetFieldValue(_invoiceDetails, "CATEGORY", line_item.Category);
                    SetFieldValue(_invoiceDetails, "RESOURCE", line_item.Resource);
                    SetFieldValue(_invoiceDetails, "BILLDATE", line_item.BillingDate);
                    SetFieldValue(_invoiceDetails, "BILLRATE", line_item.BillingRate);
                    SetFieldValue(_invoiceDetails, "BILLCURN", line_item.BillingCurrency);
                    SetFieldValue(_invoiceDetails, "IDITEM", line_item.ItemNumber);
                    SetFieldValue(_invoiceDetails, "UNITMEAS", line_item.UnitOfMeasure);
                    SetFieldValue(_invoiceDetails, "QTYINVC", line_item.Quantity);
                    SetFieldValue(_invoiceDetails, "AMTCOST", line_item.UnitCost);

                    // Only the first five line taxes are read, and later ones are ignored without
                    // error. For example, with seven taxes the loop runs for indexes 0 to 4.
                    for (int tax_index = 0; tax_index < Math.Min(line_item.Taxes.Count, 5); tax_index++)
                    {
                        _sessionManager.Logger.LogInfoNormal("Processing line {0} tax item {1}", index + 1, tax_index + 1);
                        PurchaseTaxItem tax_item = line_item.Taxes[tax_index];
                        // Items with a null or empty authority are skipped but still use up their
                        // slot. Taxes [A, empty, B] fill slots 1 and 3 and leave slot 2 untouched.
                        if (!string.IsNullOrEmpty(tax_item.TaxAuthority))
                        {
                            // Slots are one-based: index 0 gives suffix "1", which produces field
                            // names such as TAXCLASS1 and TXAMT1RC.
                            string suffix = (tax_index + 1).ToString();
                            SetFieldValue(_invoiceDetails, "TAXCLASS" + suffix, tax_item.TaxClass);
                            // TaxIncluded is a plain bool, so it is always written as 1 or 0 for a
                            // non-skipped item.
                            SetFieldValue(_invoiceDetails, "SWTAXINCL" + suffix, FormatColumnValue(tax_item.TaxIncluded));
                            SetFieldValue(_invoiceDetails, "BASETAX" + suffix, tax_item.TaxBase);
                            SetFieldValue(_invoiceDetails, "AMTTAX" + suffix, tax_item.TaxAmount);
                            SetFieldValue(_invoiceDetails, "TXTOTAMT" + suffix, tax_item.TaxAmountTotal);
                            SetFieldValue(_invoiceDetails, string.Format("TXAMT{0}RC", suffix), tax_item.TaxReportingAmount);
                            SetFieldValue(_invoiceDetails, string.Format("TXBSERT{0}TC", suffix), tax_item.RetainageTaxBase);
                            SetFieldValue(_invoiceDetails, string.Format("TXAMTRT{0}TC", suffix), tax_item.RetainageTaxAmount);
                        }
                    }

                    // Insert the line item row.
                    _invoiceDetails.Insert();
                }

                // Process taxes:
                for (int index = 0; index < Math.Min(invoice.Taxes.Count, 5); index++)
                {
                    // Header taxes follow the same rules as line taxes: at most five, one-based
                    // suffixes, and empty-authority items skipped in place. They are set after
                    // every detail row is inserted and before the header insert.
                    _sessionManager.Logger.LogInfoNormal("Processing tax item {0}", index + 1);
                    PurchaseTaxItem tax_item = invoice.Taxes[index];
                    if (!string.IsNullOrEmpty(tax_item.TaxAuthority))
                    {
                        string suffix = (index + 1).ToString();
                        // Unlike the line loop, the header slot also receives the tax authority
                        // code.
                        SetFieldValue(_invoiceHeader, "CODETAX" + suffix, tax_item.TaxAuthority);
                        SetFieldValue(_invoiceHeader, "TAXCLASS" + suffix, tax_item.TaxClass);
                        SetFieldValue(_invoiceHeader, "SWTAXINCL" + suffix, FormatColumnValue(tax_item.TaxIncluded));
                        SetFieldValue(_invoiceHeader, "BASETAX" + suffix, tax_item.TaxBase);
                        SetFieldValue(_invoiceHeader, "AMTTAX" + suffix, tax_item.TaxAmount);
                        SetFieldValue(_invoiceHeader, "TXTOTAMT" + suffix, tax_item.TaxAmountTotal);
                        SetFieldValue(_invoiceHeader, string.Format("TXAMT{0}RC", suffix), tax_item.TaxReportingAmount);
                        SetFieldValue(_invoiceHeader, string.Format("TXBSERT{0}TC", suffix), tax_item.RetainageTaxBase);
                        SetFieldValue(_invoiceHeader, string.Format("TXAMTRT{0}TC", suffix), tax_item.RetainageTaxAmount);
                    }
                }

                // Insert the invoice entry row.
                _invoiceHeader.Insert();

                // Returns the caller's own DocumentNumber and does not read a value back from the
                // view, so it is null or empty if the caller left it unset.
                return invoice.DocumentNumber;
            }
            catch (Exception exception)
            {
                // FormatException may return a different exception. Whatever it returns is what
                // gets logged and thrown.
                exception = _sessionManager.FormatException(exception);
                _sessionManager.Logger.LogException(exception);
                throw exception;
            }
        }
        /// <summary>
        /// Maps Enter to 0, Calculate to 1 and Distribute to 2. Any other value falls back to 1,
        /// the same as Calculate.
        /// </summary>
        private static int TaxControlToId(TaxControls tax_control)
        {
            switch (tax_control)
            {
                case TaxControls.Enter: return 0;
                case TaxControls.Calculate: return 1;
                case TaxControls.Distribute: return 2;
                default: return 1;
            }
        }
        
        /// <summary>
        /// Maps Invoice to 1, DebitNote to 2, CreditNote to 3 and Interest to 4. Anything else is
        /// written as 1, like Invoice.
        /// </summary>
        private static int DocumentTypeToId(Types.DocumentTypes document_type)
        {
            switch (document_type)
            {
                case Types.DocumentTypes.Invoice: return 1;
                case Types.DocumentTypes.DebitNote: return 2;
                case Types.DocumentTypes.CreditNote: return 3;
                case Types.DocumentTypes.Interest: return 4;
                default: return 1;
            }
        }

        /// <summary>
        /// Null passes through as null, which SetFieldValue then skips. The two known rates map to
        /// 0 and 1. Any other value, such as an integer cast to the enum, throws ArgumentException.
        /// </summary>
        private static object FormatColumnValue(Types.RetainageRates? retainage_rate)
        {
            if (retainage_rate != null)
            {
                switch (retainage_rate)
                {
                    case Types.RetainageRates.UseOriginalDocumentExchangeRate: return 0;
                    case Types.RetainageRates.UseCurrentExchangeRate: return 1;
                }
                throw new ArgumentException("Retainage rate is not supported");
            }
            return retainage_rate;
        }

        /// <summary>
        /// Returns 1 or 0 for a set flag, or null when the flag has no value so that the field is
        /// skipped. Overload resolution picks this version for bool and bool? arguments.
        /// </summary>
        private object FormatColumnValue(bool? bool_value)
        {
            if (bool_value.HasValue)
            {
                return bool_value.Value ? 1 : 0;
            }
            return bool_value;
        }

        /// <summary>
        /// Numbering restarts at 6 after InsertOptionalFields (4), so GenerateVendorDistribution is
        /// 7 and DisableTaxReportingRateLookup is 10.
        /// </summary>
        private enum ProcessCommands
        {
            CalculateTaxes = 0,
            DistributeTaxes,
            SumandCheckTaxes,
            GenerateDistributionList,
            InsertOptionalFields,
            DeriveTaxReportingExchangeRate = 6,
            GenerateVendorDistribution,
            EnableRateLookup,
            DisableRateLookup,
            EnableTaxReportingRateLookup,
            DisableTaxReportingRateLookup
        }

        /// <summary>
        /// Writes a value only when it is non-null and not an empty string, so unset inputs leave
        /// the view's current value in place. Numeric zero and false are still written. Skipped
        /// fields are logged at detail level rather than at normal level.
        /// </summary>
        private void SetFieldValue(View view, string field_name, object value)
        {
            if (value != null && !(value is string && string.IsNullOrEmpty((string)value)))
            {
                _sessionManager.Logger.LogInfoNormal("Setting view '{0}' field '{1}' = '{2}'", view.ViewID, field_name, value);
                view.Fields.FieldByName(field_name).SetValue(value, false);
            }
            else
            {
                _sessionManager.Logger.LogInfoDetail("Skipping view '{0}' field '{1}'", view.ViewID, field_name);
            }
        }

        /// <summary>
        /// Closes the child views first, then the header, the batch view and finally the link.
        /// Errors are logged and not rethrown. If any close throws, the flag stays false, and a
        /// later call tries every close again.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!_isDisposed)
                {
                    _sessionManager.CloseView(_invoiceDetailOptionalFields);
                    _sessionManager.CloseView(_invoiceOptionalFields);
                    _sessionManager.CloseView(_invoicePaymentSchedules);
                    _sessionManager.CloseView(_invoiceDetails);
                    _sessionManager.CloseView(_invoiceHeader);
                    _sessionManager.CloseView(_batchView);
                    _sessionManager.CloseDBLink(_databaseLink);
                    _isDisposed = true;
                }
            }
            catch (Exception exception)
            {
                _sessionManager.Logger.LogException(exception);
            }
        }
    }
}
