/*
 * Holds the data an AR invoice needs when passed to InvoiceBatch.Add: customer and shipping
 * details, two tax-calculation flags and salesperson splits on top of the generic invoice base,
 * along with the line-item, tax and split types it uses.
 */
using System.Collections.Generic;

// used for ar

namespace Sage300Library.AccountsReceivable
{
    public sealed class SalesInvoice : Invoice<SalesLineItem, SalesTaxItem>
    {
        /// <summary>
        /// Created once per invoice and exposed only through a getter, so callers fill this same
        /// list; Add reads at most five entries.
        /// </summary>
        private readonly List<SalesSplit> _splits;

        public SalesInvoice()
        {
            _splits = new List<SalesSplit>();
            // Both flags default to true, and Add writes CalculateTax inverted into the manual-tax
            // field.
            this.CalculateTax = true;
            this.CalculateTaxReporting = true;
        }

        public string CustomerNumber { get; set; }
        public string ShipToLocation { get; set; }
        public string ShipmentNumber { get; set; }
        public string SpecialInstructions { get; set; }
        public string ShipVia { get; set; }
        public string ShipViaDescription { get; set; }
        public bool CalculateTax { get; set; }
        public bool CalculateTaxReporting { get; set; }

        public List<SalesSplit> Splits { get { return _splits; } }

    }

    public sealed class SalesLineItem : LineItem<SalesTaxItem>
    {
        public string ItemNumber { get; set; }
        public string UnitOfMeasure { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public string RevenueAccount { get; set; }
        public string InventoryAccount { get; set; }
        public string COGSAccount { get; set; }
        public bool PrintComment { get; set; }
    }

    public sealed class SalesTaxItem : TaxItem
    {
        public string TaxClass { get; set; }
        public bool TaxIncluded { get; set; }
    }

    public sealed class SalesSplit
    {
        public string SalespersonCode { get; set; }
        /// <summary>
        /// A null percentage makes Add skip that split's percentage field.
        /// </summary>
        public decimal? Percentage { get; set; }
    }
}
