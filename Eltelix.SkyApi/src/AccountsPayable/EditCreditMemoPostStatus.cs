using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of values for credit memo post status you can use for a PATCH request to edit a credit memo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum EditCreditMemoPostStatus
    {
        /// <summary>
        /// Specifies the post status is UnPosted.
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
