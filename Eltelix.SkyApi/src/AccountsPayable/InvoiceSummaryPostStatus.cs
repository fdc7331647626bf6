using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values you can use for a query string or in the body of the response, to return invoice summaries with a post status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum InvoiceSummaryPostStatus
    {
        /// <summary>
        /// Specifies the post status is Unposted.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UnPosted")]
        UnPosted = 0,
    
        /// <summary>
        /// Specifies the post status is Posted.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Posted")]
        Posted = 1,
    }
}
