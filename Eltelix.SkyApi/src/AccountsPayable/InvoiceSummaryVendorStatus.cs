using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values you can use for a query string or in the body of the response, to return invoice summaries with a vendor status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum InvoiceSummaryVendorStatus
    {
        /// <summary>
        /// Specifies the vendor status is Active.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Active")]
        Active = 0,
    
        /// <summary>
        /// Specifies the vendor status is Inactive.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Inactive")]
        Inactive = 1,
    
        /// <summary>
        /// Specifies the vendor status is Temporary.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Temporary")]
        Temporary = 2,
    }
}
