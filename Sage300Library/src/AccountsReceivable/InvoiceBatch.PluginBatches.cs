/*
 * Wraps an Accounts Receivable batch view and, on construction, opens four more views on the same
 * database link and composes them with the batch and with one another. Add copies a SalesInvoice
 * onto a new header record: one detail row per line item with up to five tax slots, header tax
 * slots, and salesperson split slots, and then inserts the header and returns the invoice's
 * document number. Values that are null are skipped by SetFieldValue, so those fields keep
 * whatever the view put there when the record was created. Dispose closes every view, including
 * the batch view it was handed, and the database link, so this object owns all of them.
 */
using System;
using Sage300Library.Types;

namespace Sage300Library.AccountsReceivable
{
    public sealed class InvoiceBatch: IDisposable
    {
        /// <summary>
        /// Used to open and close views, map exceptions and write the log for every field that is
        /// set or skipped.
        /// </summary>
        private readonly SessionManager _sessionManager;
        /// <summary>
        /// Supplied by the caller but closed in Dispose, so the caller must not close it
        /// separately.
        /// </summary>
        private readonly ACCPAC.Advantage.DBLink _databaseLink;
        /// <summary>
        /// Supplied by the caller; the header view is composed beneath it, and Dispose closes it
        /// last among the views.
        /// </summary>
        private readonly ACCPAC.Advantage.View _batchView;

        /// <summary>
        /// Set only after every close has succeeded, so a repeat call to Dispose does nothing.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Assigned in InitialiseViews and still null if an earlier OpenView call there threw.
        /// </summary>
        private ACCPAC.Advantage.View _invoiceHeader;
        private ACCPAC.Advantage.View _invoiceDetails;
        private ACCPAC.Advantage.View _invoicePaymentSchedules;
        private ACCPAC.Advantage.View _invoiceOptionalFields;

        // Row process commands.
        private enum ProcessCommands
        {
            /// <summary>
            /// Every member has an explicit number and 5 is not assigned, so adding or reordering
            /// members must keep the numbers as they are.
            /// </summary>
            CalculateTaxes                  = 0,
            DistributeTaxes                 = 1,
            SumandCheckTaxes                = 2,
            GenerateDistributionList        = 3,
            InsertOptionalFields            = 4,
            DeriveTaxReportingExchangeRate  = 6,
            GenerateVendorDistribution      = 7,
            EnableRateLookup                = 8,
            DisableRateLookup               = 9,
            EnableTaxReportingRateLookup    = 10,
            DisableTaxReportingRateLookup   = 11,
        }

        /// <summary>
        /// The constructor takes ownership of the link and batch view, then opens and composes the
        /// child views.
        /// </summary>
        internal InvoiceBatch(SessionManager session_manager, ACCPAC.Advantage.DBLink database_link, ACCPAC.Advantage.View batch_view)
        {
            _sessionManager = session_manager;
            _databaseLink = database_link;
            _batchView = batch_view;

            try
            {
                // The views must all be open before ComposeViews links them.
                InitialiseViews();
                ComposeViews();
            }
            catch(Exception Ex)
            {
                // Ensure that we clean up before rethrowing an exception.
                Exception mapped_exception = _sessionManager.FormatException(Ex);
                // Closes whatever was already opened, plus the supplied link and batch view,
                // because a throwing constructor hands back no instance the caller could dispose.
                Dispose();
                throw mapped_exception;
            }
        }

        // Initialise views.
        private void InitialiseViews()
        {
            // All four views share the batch's database link, so they work in the same context as
            // the batch.
            _invoiceHeader        = _sessionManager.OpenView(_databaseLink, "AR0032");
            _invoiceDetails       = _sessionManager.OpenView(_databaseLink, "AR0033");
            _invoicePaymentSchedules = _sessionManager.OpenView(_databaseLink, "AR0034");
            _invoiceOptionalFields = _sessionManager.OpenView(_databaseLink, "AR0402");
        }

        // Compose the views.
        private void ComposeViews()
        {
            // The batch sees only the header, while the header sees the batch and its three child
            // views; details also get the batch, and the schedule and optional-field views see
            // only the header.
            _batchView.Compose(new[] { _invoiceHeader });
            _invoiceHeader.Compose(new[] { _batchView, _invoiceDetails, _invoicePaymentSchedules, _invoiceOptionalFields });
            _invoiceDetails.Compose(new[] { _invoiceHeader, _batchView });
            _invoicePaymentSchedules.Compose(new[] { _invoiceHeader });
            _invoiceOptionalFields.Compose(new[] { _invoiceHeader });
        }

        // Batch Number
        public string Number { get { return Convert.ToString(_batchView.Fields.FieldByName("CNTBTCH").Value); } }

        // Batch Description
        public string Description { get { return Convert.ToString((string)(_batchView.Fields.FieldByName("BTCHDESC").Value)); } }

        // Batch Status
        public BatchStatus Status { get { return (BatchStatus) Convert.ToInt32(_batchView.Fields.FieldByName("BTCHSTTS").Value); } }

        //
        // Add Invoice to Batch
        //
        public string Add(SalesInvoice invoice)
        {
            // Any failure below, including an unsupported document type, is mapped, logged and
            // rethrown from the catch block.
            try
            {
                _sessionManager.Logger.LogInfoNormal("Creating new invoice entry");

                // Create new entry line.
                _invoiceHeader.RecordCreate(ACCPAC.Advantage.ViewRecordCreate.DelayKey);

                // Set values in line.
                SetFieldValue(_invoiceHeader, "IDCUST", invoice.CustomerNumber);
                // Each header value that is null is skipped, so the default created with the
                // record stays in place.
                SetFieldValue(_invoiceHeader, "CODECURN", invoice.CurrencyCode);
                SetFieldValue(_invoiceHeader, "IDACCTSET", invoice.AccountSet);
                SetFieldValue(_invoiceHeader, "CODETAXGRP", invoice.TaxGroup);
                SetFieldValue(_invoiceHeader, "TERMCODE", invoice.TermsCode);
                SetFieldValue(_invoiceHeader, "RATETYPE", invoice.RateType);
                SetFieldValue(_invoiceHeader, "DATERATE", invoice.RateDate);
                SetFieldValue(_invoiceHeader, "EXCHRATEHC", invoice.ExchangeRate);
                // The header flag holds the inverse of CalculateTax. With the default CalculateTax
                // = true, !true gives false, and FormatColumnValue turns that into 0.
                SetFieldValue(_invoiceHeader, "SWMANTX", FormatColumnValue(!invoice.CalculateTax));
                // The same DocumentNumber is returned at the end, so a null number leaves the
                // field unset and Add returns null.
                SetFieldValue(_invoiceHeader, "IDINVC", invoice.DocumentNumber);
                // Invoice becomes 1, DebitNote 2 and CreditNote 3; Interest throws.
                SetFieldValue(_invoiceHeader, "TEXTTRX", DocumentTypeToId(invoice.DocumentType));
                SetFieldValue(_invoiceHeader, "INVCDESC", invoice.Description);
                SetFieldValue(_invoiceHeader, "DATEINVC", invoice.DocumentDate);
                SetFieldValue(_invoiceHeader, "DATEDUE", invoice.DueDate);
                SetFieldValue(_invoiceHeader, "ORDRNBR", invoice.OrderNumber);
                SetFieldValue(_invoiceHeader, "CUSTPO", invoice.PONumber);
                SetFieldValue(_invoiceHeader, "DATEBUS", invoice.PostingDate);
                SetFieldValue(_invoiceHeader, "AMTDISCAVL", invoice.DiscountAmount);
                SetFieldValue(_invoiceHeader, "AMTDSCBASE", invoice.DiscountBase);
                SetFieldValue(_invoiceHeader, "DATEDISC", invoice.DiscountDate);
                SetFieldValue(_invoiceHeader, "PCTDISC", invoice.DiscountPercent);
                // The FormatColumnValue overloads turn set values into the integers the column
                // expects and return null for unset ones, which SetFieldValue then skips.
                SetFieldValue(_invoiceHeader, "SWRTG", FormatColumnValue(invoice.Retainage));
                SetFieldValue(_invoiceHeader, "SWRTGRATE", FormatColumnValue(invoice.RetainageRate));
                SetFieldValue(_invoiceHeader, "RTGTERMS", invoice.RetainageTerms);
                SetFieldValue(_invoiceHeader, "IDSHIPNBR", invoice.ShipmentNumber);
                SetFieldValue(_invoiceHeader, "IDSHPT", invoice.ShipToLocation);
                SetFieldValue(_invoiceHeader, "SHPVIACODE", invoice.ShipVia);
                SetFieldValue(_invoiceHeader, "SHPVIADESC", invoice.ShipViaDescription);
                SetFieldValue(_invoiceHeader, "SPECINST", invoice.SpecialInstructions);
                SetFieldValue(_invoiceHeader, "SWTXCTLRC", FormatColumnValue(invoice.CalculateTaxReporting));
                SetFieldValue(_invoiceHeader, "CODECURNRC", invoice.ReportingCurrencyCode);
                SetFieldValue(_invoiceHeader, "RATETYPERC", invoice.ReportingRateType);
                SetFieldValue(_invoiceHeader, "RATEDATER", invoice.ReportingRateDate);
                SetFieldValue(_invoiceHeader, "RATERC", invoice.ReportingExchangeRate);


                // Add line items.
                for (int row_index = 0; row_index < invoice.Items.Count; row_index++)
                {
                    _sessionManager.Logger.LogInfoNormal("Processing line item {0}", row_index + 1);
                    var item = invoice.Items[row_index];
                    // The detail record is created without inserting; it is inserted explicitly
                    // once its fields and taxes are filled.
                    _invoiceDetails.RecordCreate(ACCPAC.Advantage.ViewRecordCreate.NoInsert);
                    SetFieldValue(_invoiceDetails, "IDITEM", item.ItemNumber);
                    SetFieldValue(_invoiceDetails, "IDACCTCOGS", item.COGSAccount);
                    SetFieldValue(_invoiceDetails, "IDDIST", item.DistributionCode);
                    SetFieldValue(_invoiceDetails, "IDACCTINV", item.InventoryAccount);
                    SetFieldValue(_invoiceDetails, "IDACCTREV", item.RevenueAccount);
                    SetFieldValue(_invoiceDetails, "UNITMEAS", item.UnitOfMeasure);
                    SetFieldValue(_invoiceDetails, "QTYINVC", item.Quantity);
                    SetFieldValue(_invoiceDetails, "AMTPRIC", item.UnitPrice);
                    SetFieldValue(_invoiceDetails, "SWDISCABL", FormatColumnValue(item.Discountable));
                    SetFieldValue(_invoiceDetails, "RTGAMT", item.RetainageAmount);
                    SetFieldValue(_invoiceDetails, "RTGDATEDUE", item.RetainageDueDate);
                    SetFieldValue(_invoiceDetails, "RTGPERCENT", item.RetainagePercent);
                    SetFieldValue(_invoiceDetails, "RTGDAYS", item.RetentionPeriod);
                    SetFieldValue(_invoiceDetails, "TEXTDESC", item.Description);
                    SetFieldValue(_invoiceDetails, "COMMENT", item.Comment);
                    SetFieldValue(_invoiceDetails, "SWPRTSTMT", FormatColumnValue(item.PrintComment));
                  
                    // Process taxes
                    for (int tax_index = 0; tax_index < Math.Min(item.Taxes.Count, 5); tax_index++)
                    {
                        // Only the first five taxes are read, because each one maps to a numbered
                        // field slot from 1 to 5.
                        _sessionManager.Logger.LogInfoNormal("Processing line {0} tax item {1}", row_index + 1, tax_index + 1);
                        var tax = item.Taxes[tax_index];
                        // A tax with an empty authority leaves its slot untouched but still uses
                        // up its index. For example, taxes [A, "", C] fill slots 1 and 3.
                        if (!string.IsNullOrEmpty(tax.TaxAuthority))
                        {
                            // Slot numbers are 1-based, so tax_index 0 writes TAXSTTS1, AMTTAX1
                            // and so on.
                            string field_suffix = (tax_index + 1).ToString();
                            SetFieldValue(_invoiceDetails, "TAXSTTS" + field_suffix, tax.TaxClass);
                            // TaxIncluded is a plain bool, so it is converted to 1 or 0 inline
                            // instead of through the nullable overload.
                            SetFieldValue(_invoiceDetails, "SWTAXINCL" + field_suffix, tax.TaxIncluded ? 1 : 0);
                            SetFieldValue(_invoiceDetails, "BASETAX" + field_suffix, tax.TaxBase);
                            SetFieldValue(_invoiceDetails, "AMTTAX" + field_suffix, tax.TaxAmount);
                            SetFieldValue(_invoiceDetails, "TXTOTAMT" + field_suffix, tax.TaxAmountTotal);
                            // These names carry the slot number in the middle. For tax_index 1
                            // they become TXAMT2RC, TXBSERT2TC and TXAMTRT2TC.
                            SetFieldValue(_invoiceDetails, String.Format("TXAMT{0}RC", field_suffix), tax.TaxReportingAmount);
                            SetFieldValue(_invoiceDetails, String.Format("TXBSERT{0}TC", field_suffix), tax.RetainageTaxBase);
                            SetFieldValue(_invoiceDetails, String.Format("TXAMTRT{0}TC", field_suffix), tax.RetainageTaxAmount);
                        }
                    }

                    // Each detail row is inserted while the header record is still pending; the
                    // header itself is inserted only after all lines, taxes and splits are set.
                    _invoiceDetails.Insert();

                }

                // Process taxes
                for (int tax_index = 0; tax_index < Math.Min(invoice.Taxes.Count, 5); tax_index++)
                {
                    // Header taxes use the same slot numbering as line taxes, so a line's slot n
                    // corresponds by position to the header's slot n.
                    _sessionManager.Logger.LogInfoNormal("Processing tax item {0}", tax_index + 1);
                    var tax = invoice.Taxes[tax_index];
                    if (!string.IsNullOrEmpty(tax.TaxAuthority))
                    {
                        string field_suffix = (tax_index + 1).ToString();
                        // Only the header slots receive the authority code; the line-level loop
                        // writes class and amounts but no CODETAX field.
                        SetFieldValue(_invoiceHeader, "CODETAX" + field_suffix, tax.TaxAuthority);
                        SetFieldValue(_invoiceHeader, "TAXSTTS" + field_suffix, tax.TaxClass);
                        SetFieldValue(_invoiceHeader, "BASETAX" + field_suffix, tax.TaxBase);
                        SetFieldValue(_invoiceHeader, "AMTTAX" + field_suffix, tax.TaxAmount);
                        SetFieldValue(_invoiceHeader, "TXTOTAMT" + field_suffix, tax.TaxAmountTotal);
                        SetFieldValue(_invoiceHeader, String.Format("TXAMT{0}RC", field_suffix), tax.TaxReportingAmount);
                        SetFieldValue(_invoiceHeader, String.Format("TXBSERT{0}TC", field_suffix), tax.RetainageTaxBase);
                        SetFieldValue(_invoiceHeader, String.Format("TXAMTRT{0}TC", field_suffix), tax.RetainageTaxAmount);
                    }
                }

                // Process splits
                if (invoice.Splits.Count > 0)
                {
                    // When at least one split is given, all five slots are written so that any
                    // unused ones are cleared. For example, two splits fill slots 1 and 2 and
                    // blank slots 3 to 5. With no splits, no split field is touched.
                    for (int split_index = 0; split_index < 5; split_index++)
                    {
                        _sessionManager.Logger.LogInfoNormal("Processing split item {0}", split_index + 1);
                        string field_suffix = (split_index + 1).ToString();
                        // Splits after the fifth are ignored.
                        if (split_index < invoice.Splits.Count)
                        {
                            var split = invoice.Splits[split_index];
                            SetFieldValue(_invoiceHeader, "CODESLSP" + field_suffix, split.SalespersonCode);
                            // A null Percentage is skipped, so that slot keeps its previous
                            // percentage.
                            SetFieldValue(_invoiceHeader, "PCTSASPLT" + field_suffix, split.Percentage);
                        }
                        else
                        {
                            // An empty string is not null, so SetFieldValue writes it and actually
                            // clears the salesperson code.
                            SetFieldValue(_invoiceHeader, "CODESLSP" + field_suffix, "");
                            // The cleared percentage is written as a double zero.
                            SetFieldValue(_invoiceHeader, "PCTSASPLT" + field_suffix, 0d);
                        }
                    }
                }
                
                // Inserts the header after all its child rows and slot fields are in place.
                _invoiceHeader.Insert();

                // Return the invoice number for the created entry line.
                return invoice.DocumentNumber;
            }
            catch (Exception Ex)
            {
                // The mapped exception is both logged and thrown, so callers receive the mapped
                // form rather than the original.
                Exception mapped_exception = _sessionManager.FormatException(Ex);
                _sessionManager.Logger.LogException(mapped_exception);
                throw mapped_exception;
            }
        }
            
        // Convert document type name to identifier.
        private static int DocumentTypeToId(DocumentTypes document_type)
        {
            // Any enum value not listed falls through to 1, the same code as Invoice.
            switch (document_type)
            {
                case DocumentTypes.Invoice:
                    return 1;
                case DocumentTypes.DebitNote:
                    return 2;
                case DocumentTypes.CreditNote:
                    return 3;
                case DocumentTypes.Interest:
                    throw new Exception("Document type 'Interest' is not supported");
                default:
                    return 1;
            }
        }

        // Format retainage rate value for Sage column.
        private static object FormatColumnValue(RetainageRates? retainage_rate)
        {
            // UseOriginalDocumentExchangeRate becomes 0 and UseCurrentExchangeRate becomes 1; any
            // other defined value throws ArgumentException.
            if (retainage_rate.HasValue)
            {
                switch (retainage_rate.Value)
                {
                    case RetainageRates.UseOriginalDocumentExchangeRate:
                        return 0;
                    case RetainageRates.UseCurrentExchangeRate:
                        return 1;
                    default:
                        throw new ArgumentException("Retainage rate is not supported");
                }
            }
            
            // Reached only when the value is null, so SetFieldValue skips the field.
            return retainage_rate;
        }

        // Format Boolean value for Sage column.
        private object FormatColumnValue(bool? bool_value)
        {
            // true becomes 1 and false becomes 0; null is passed through so the field is skipped.
            if (bool_value.HasValue)
                return bool_value.Value ? 1 : 0;

            return bool_value;
        }

        // Set the specified field to the specified value.
        private void SetFieldValue(ACCPAC.Advantage.View view, string field_name, Object value)
        {
            // The second clause can only hold when value is already non-null, so in effect only
            // null is skipped and empty strings are written.
            if ((value != null) || ((value is string) && (!string.IsNullOrEmpty((string)value))))
            {
                _sessionManager.Logger.LogInfoNormal("Setting view '{0}' field '{1}' = '{2}'", view.ViewID, field_name, value);
                view.Fields.FieldByName(field_name).SetValue(value, false);
            }
            else
                _sessionManager.Logger.LogInfoDetail("Skipping view '{0}' field '{1}'", view.ViewID, field_name);
        }

        //
        // IDisposable
        //
        public void Dispose()
        {
            // Exceptions are logged, not thrown. If one close fails, the later closes are not
            // attempted and _isDisposed stays false, so another call starts again from the first
            // view.
            try
            {
                if (!_isDisposed)
                {
                    // Release views.
                    _sessionManager.CloseView(_invoiceOptionalFields);
                    // Child views are closed before the header, and the header before the batch
                    // view, which is the reverse of their composition from the batch down.
                    _sessionManager.CloseView(_invoicePaymentSchedules);
                    _sessionManager.CloseView(_invoiceDetails);
                    _sessionManager.CloseView(_invoiceHeader);
                    _sessionManager.CloseView(_batchView);

                    // Release database.
                    _sessionManager.CloseDBLink(_databaseLink);

                    // Ok, we're done.
                    _isDisposed = true;
                }
            }
            catch (Exception Ex)
            {
                _sessionManager.Logger.LogException(Ex);
            }
        }
    }
}
