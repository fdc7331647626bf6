/*
 * Holds one invoice detail line. InvoiceBatch.Add writes each of its properties to a matching
 * detail field.
 */
using System;

namespace Sage300Library.AccountsPayable
{
    public sealed class PurchaseLineItem : LineItem<PurchaseTaxItem>
    {
        public string GLAccount { get; set; }
        /// <summary>
        /// This property is not nullable, so an unset Amount is still written as 0 rather than
        /// skipped.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal? DistributionNetOfTax { get; set; }
        public decimal? IncludedTaxAmount { get; set; }
        public decimal? GLDistributionAmount { get; set; }
        public string Contract { get; set; }
        public string Project { get; set; }
        public string Category { get; set; }
        public string Resource { get; set; }
        public DateTime? BillingDate { get; set; }
        public decimal? BillingRate { get; set; }
        public string BillingCurrency { get; set; }
        public string ItemNumber { get; set; }
        public string UnitOfMeasure { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? UnitCost { get; set; }
    }
}
