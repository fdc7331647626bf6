/*
 * Converts a bank transaction type code from text into the library's BankTransactionType value.
 * ToEnum upper-cases the input with the invariant culture, compares it with the eight constants
 * and returns the matching member, or throws.
 */
using Xero.Api.Core.Model.Types;

namespace XeroPlugin.Xero.Model
{
    /// <summary>
    /// Bank transaction type codes. The hyphenated forms must match exactly apart from case.
    /// </summary>
    public class TransactionTypeNames
    {
        // Bank Trx types
        public const string Receive = "RECEIVE";
        /// <summary>
        /// The constants are compared with upper-cased input, so each must stay all upper case, or
        /// its case can never match.
        /// </summary>
        public const string ReceiveOverpayment = "RECEIVE-OVERPAYMENT";
        public const string ReceivePrepayment = "RECEIVE-PREPAYMENT";
        public const string Spend = "SPEND";
        public const string SpendOverpayment = "SPEND-OVERPAYMENT";
        public const string SpendPrepayment = "SPEND-PREPAYMENT";
        public const string ReceiveTransfer = "RECEIVE-TRANSFER";
        public const string SpendTransfer = "SPEND-TRANSFER";

        /// <summary>
        /// Case-insensitive, so "spend-transfer" gives SpendTransfer. An underscore or a missing
        /// hyphen throws, as do null and empty input.
        /// </summary>
        public static BankTransactionType ToEnum(string input_value)
        {
            // This check keeps ToUpperInvariant from being called on null, which would raise
            // NullReferenceException instead of the message below.
            if (!string.IsNullOrEmpty(input_value))
            {
                switch (input_value.ToUpperInvariant())
                {
                    case Receive:
                        return BankTransactionType.Receive;
                    case ReceiveOverpayment:
                        return BankTransactionType.ReceiveOverpayment;
                    case ReceivePrepayment:
                        return BankTransactionType.ReceivePrepayment;
                    case ReceiveTransfer:
                        return BankTransactionType.ReceiveTransfer;
                    case Spend:
                        return BankTransactionType.Spend;
                    case SpendOverpayment:
                        return BankTransactionType.SpendOverpayment;
                    case SpendPrepayment:
                        return BankTransactionType.SpendPrepayment;
                    case SpendTransfer:
                        return BankTransactionType.SpendTransfer;
                }
            }
            // Reached for null, empty or unmatched input. A null input leaves nothing after the
            // colon, because concatenating null adds empty text.
            throw new System.Exception("Unknown transaction type name: " + input_value);
        }
    }
}
