using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values you can use for a query string or in the body of the response, to return an invoice summary with a payment method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum InvoiceSummaryPaymentMethod
    {
        /// <summary>
        /// ReverseEFT is 2 and EFT is 3 here, the reverse of InvoiceFiltersPaymentMethod. Convert
        /// between the two by name, since casting the integer turns EFT into ReverseEFT.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Cash")]
        Cash = 0,
        [global::System.Runtime.Serialization.EnumMember(Value = "Check")]
        Check = 1,
        [global::System.Runtime.Serialization.EnumMember(Value = "ReverseEFT")]
        ReverseEFT = 2,
        [global::System.Runtime.Serialization.EnumMember(Value = "EFT")]
        EFT = 3,
        [global::System.Runtime.Serialization.EnumMember(Value = "None")]
        None = 4,
    }
}
