/*
 * Accounts receivable tax line adding a sales account code and total amount.
 */
using System.Runtime.Remoting.Contexts;

namespace Sage300Library.AccountsReceivable
{
    public class TaxItem : Sage300Library.TaxItem
    {
        public string SalesAccountCode { get; set; }

        public decimal TotalAmount { get; set; }
    }
}
