using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values you can use for a query string or in the body of a POST request, to filter invoices for payment method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum InvoiceFiltersPaymentMethod
    {
        /// <summary>
        /// EFT is 2 and ReverseEFT is 3 here, but InvoiceSummaryPaymentMethod swaps them. Map
        /// between the two enums by name, never by casting the integer value.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Cash")]
        Cash = 0,
        [global::System.Runtime.Serialization.EnumMember(Value = "Check")]
        Check = 1,
        [global::System.Runtime.Serialization.EnumMember(Value = "EFT")]
        EFT = 2,
        [global::System.Runtime.Serialization.EnumMember(Value = "ReverseEFT")]
        ReverseEFT = 3,
        [global::System.Runtime.Serialization.EnumMember(Value = "None")]
        None = 4,
    }
}
