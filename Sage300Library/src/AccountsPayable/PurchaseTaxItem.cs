/*
 * Adds a tax class and an included flag to the base tax item.
 */
namespace Sage300Library.AccountsPayable
{
    public sealed class PurchaseTaxItem : TaxItem
    {
        public string TaxClass { get; set; }
        public bool TaxIncluded { get; set; }
    }
}
