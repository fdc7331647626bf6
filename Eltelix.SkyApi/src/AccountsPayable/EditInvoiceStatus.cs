namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The status of the invoice.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum EditInvoiceStatus
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Pending")]
        Pending = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Approved")]
        Approved = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Deleted")]
        Deleted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Paid")]
        Paid = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PartiallyPaid")]
        PartiallyPaid = 4,
    }
}
