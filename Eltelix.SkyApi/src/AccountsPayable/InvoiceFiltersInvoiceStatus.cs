using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values you can use for a query string or in the body of a POST request, to filter invoices for invoice status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum InvoiceFiltersInvoiceStatus
    {
        /// <summary>
        /// Specifies the invoice status is Open.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Open")]
        Open = 0,
    
        /// <summary>
        /// Specifies the invoice status is Paid.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Paid")]
        Paid = 1,
    }
}
