/*
 * Abstract base for tax lines. It holds the tax authority and the nullable base, amount, total,
 * retainage and reporting figures shared by the payable and receivable tax items.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sage300Library
{
    public abstract class TaxItem
    {
        public decimal? RetainageTaxBase { get; set; }

        public decimal? RetainageTaxAmount { get; set; }

        public string TaxAuthority { get; set; }

        public decimal? TaxBase { get; set; }

        public decimal? TaxAmount { get; set; }

        public decimal? TaxAmountTotal { get; set; }

        public decimal? TaxReportingAmount { get; set; }
    }
}
