/*
 * Turns invoice type codes into the library's InvoiceType enum, matching case-insensitively
 * against the two code constants and throwing on anything else.
 */
using Xero.Api.Core.Model.Types;

namespace XeroPlugin.Xero.Model
{
    public class InvoiceTypeNames
    {        
        public const string AccountsPayable = "ACCPAY";
        public const string AccountsReceivable = "ACCREC";       

        /// <summary>
        /// For example, "accrec" upper-cases to "ACCREC" and yields AccountsReceivable; null or
        /// empty input skips the switch and throws.
        /// </summary>
        public static InvoiceType ToEnum(string input_value)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                switch (input_value.ToUpperInvariant())
                {
                    case AccountsPayable:
                        return InvoiceType.AccountsPayable;
                    case AccountsReceivable:
                        return InvoiceType.AccountsReceivable;                   
                }
            }
            throw new System.Exception("Unknown invoice type name: " + input_value);
        }
    }
}
