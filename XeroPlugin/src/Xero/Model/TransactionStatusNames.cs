/*
 * Converts bank transaction status text to BankTransactionStatus, accepting only the two names
 * below in any letter case.
 */
using Xero.Api.Core.Model.Status;

namespace XeroPlugin.Xero.Model
{
    public class TransactionStatusNames
    {
        public const string Authorised = "AUTHORISED";
        public const string Deleted = "DELETED";

        /// <summary>
        /// For example, "deleted" becomes "DELETED" and returns Deleted; any other name throws,
        /// including names that are valid for invoices, such as "PAID".
        /// </summary>
        public static BankTransactionStatus ToEnum(string input_value)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                switch (input_value.ToUpperInvariant())
                {
                    case Authorised:
                        return BankTransactionStatus.Authorised;
                    case Deleted:
                        return BankTransactionStatus.Deleted;
                }
            }
            throw new System.Exception("Unknown transaction status name: " + input_value);
        }
    }
}
