/*
 * Accounts receivable invoice line with only the shared line fields.
 */
using Sage300Library.Types;
using System.Runtime.Remoting.Contexts;

namespace Sage300Library.AccountsReceivable
{
    public class LineItem : Sage300Library.LineItem<TaxItem>
    {
    }
}
