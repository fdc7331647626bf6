/*
 * Holds one supplier payment's values; unlike the invoice structs, both Guid fields are
 * non-nullable.
 */
using System;

namespace MyobAccountRightPlugin.Myob
{
    public struct SupplierPaymentFields
    {
        public Guid SupplierUID;
        public Guid AccountUID;
        public DateTime Date;
        public decimal Amount;
        public string Memo;
    };
}
