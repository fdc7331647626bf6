/*
 * Two plain value structs hold an invoice's header values and the values of one invoice line.
 * Their nullable Guid fields can stay null when unset, and their decimal amounts default to zero.
 */
using System;

namespace MyobAccountRightPlugin.Myob
{
    public struct InvoiceHeaderFields
    {
        public Guid? SupplierUID;
        public Guid? CategoryUID;
        public string InvoiceNumber;
        public DateTime Date;
        public string Comments;
        public string JournalMemo;
        public decimal NetTotal;
        public decimal TaxTotal;
        public decimal GrossTotal;
        public bool IsTaxInclusive;
        public decimal FreightTotal;
        public Guid? FreightTaxCodeUID;
    };

    public struct InvoiceLineFields
    {
        public string Description;
        public Guid? JobUID;
        public Guid? TaxCodeUID;
        public decimal Total;
        public Guid? AccountUID;
        /// <summary>
        /// This Date is nullable, unlike the header's Date, so a line can leave it unset.
        /// </summary>
        public DateTime? Date;
        public decimal Quantity;
        public decimal Discount;
        public Guid? ItemUID;
        public decimal ReceivedQuantity;
        public decimal UnitPrice;
    };
}
