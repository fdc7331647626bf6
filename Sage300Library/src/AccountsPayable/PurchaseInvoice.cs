/*
 * Carries the invoice-level data that InvoiceBatch.Add copies into the header view. Any nullable
 * or string property left null or empty is not written.
 */
namespace Sage300Library.AccountsPayable
{
    public sealed class PurchaseInvoice : Invoice<PurchaseLineItem, PurchaseTaxItem>
    {
        /// <summary>
        /// All three tax controls start as Calculate, which InvoiceBatch maps to 1.
        /// </summary>
        public PurchaseInvoice()
        {
            TaxAmountControl = TaxControls.Calculate;
            TaxBaseControl = TaxControls.Calculate;
            TaxReportingControl = TaxControls.Calculate;
        }

        public string VendorNumber { get; set; }
        public string RemitToLocation { get; set; }
        public string DistributionSet { get; set; }
        public decimal? DistributionAmount { get; set; }
        public string CPRSCode { get; set; }
        public bool? OnHold { get; set; }
        public bool? JobRelated { get; set; }
        public decimal? DocumentTotal { get; set; }
        public TaxControls TaxAmountControl { get; set; }
        public TaxControls TaxBaseControl { get; set; }
        public TaxControls TaxReportingControl { get; set; }
        public string FiscalYear { get; set; }
        public string FiscalPeriod { get; set; }
    }
}
