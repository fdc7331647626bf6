/*
 * Accounts payable tax line, adding nothing to the shared tax fields.
 */
using System.Runtime.Remoting.Contexts;

namespace Sage300Library.AccountsPayable
{
    public class TaxItem : Sage300Library.TaxItem
    {
    }
}
