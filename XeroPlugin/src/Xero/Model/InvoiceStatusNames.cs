/*
 * Maps invoice status names, given as text in any letter case, to the library's InvoiceStatus
 * enum. Input is upper-cased and matched against the constants below, which are also the only
 * spellings it accepts.
 */
using Xero.Api.Core.Model.Status;

namespace XeroPlugin.Xero.Model
{
    public class InvoiceStatusNames
    {
        public const string Draft = "DRAFT";
        public const string Submitted = "SUBMITTED";
        public const string Deleted = "DELETED";
        public const string Authorised = "AUTHORISED";
        public const string Paid = "PAID";
        public const string Voided = "VOIDED";      

        /// <summary>
        /// For example, "Paid" becomes "PAID" and returns InvoiceStatus.Paid; null, empty or
        /// unmatched text falls through to the throw.
        /// </summary>
        public static InvoiceStatus ToEnum(string input_value)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                switch (input_value.ToUpperInvariant())
                {
                    case Draft:
                        return InvoiceStatus.Draft;
                    case Submitted:
                        return InvoiceStatus.Submitted;
                    case Deleted:
                        return InvoiceStatus.Deleted;
                    case Authorised:
                        return InvoiceStatus.Authorised;
                    case Paid:
                        return InvoiceStatus.Paid;
                    case Voided:
                        return InvoiceStatus.Voided;
                }
            }
            // Reached for every unrecognised input; the message includes the rejected value.
            throw new System.Exception("Unknown invoice status name: " + input_value);
        }
    }
}
