/*
 * Upper-case account class names kept as string constants, with no mapping to an enum type.
 */
namespace XeroPlugin.Xero.Model
{
    public class AccountClassTypes
    {
        public const string Asset = "ASSET";
        public const string Equity = "EQUITY";
        public const string Expense = "EXPENSE";
        public const string Liability = "LIABILITY";
        public const string Revenue = "REVENUE";
    }
}
