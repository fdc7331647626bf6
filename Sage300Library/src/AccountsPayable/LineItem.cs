/*
 * Accounts payable invoice line that adds a general ledger account and a total amount to the
 * shared line fields.
 */
using Sage300Library.Types;
using System.Runtime.Remoting.Contexts;

namespace Sage300Library.AccountsPayable
{
    public class LineItem : Sage300Library.LineItem<TaxItem>
    {
        public string GeneralLedgerAccount { get; set; }

        public decimal TotalAmount { get; set; }
    }
}
