namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The status of the credit memo transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum CreditMemoSummaryStatus
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Applied")]
        Applied = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Unapplied")]
        Unapplied = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PartiallyApplied")]
        PartiallyApplied = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Deleted")]
        Deleted = 3,
    }
}
