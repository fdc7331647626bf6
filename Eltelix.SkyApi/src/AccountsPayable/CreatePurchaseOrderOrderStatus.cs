namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes the current order status.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum CreatePurchaseOrderOrderStatus
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="UnprintedPurchaseOrder")]
        UnprintedPurchaseOrder = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="OpenPurchaseOrder")]
        OpenPurchaseOrder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="UprintedChangeOrder")]
        UprintedChangeOrder = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ReprintOrder")]
        ReprintOrder = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="CanceledOrder")]
        CanceledOrder = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="UnprintedCancellationNotice")]
        UnprintedCancellationNotice = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ClosedOrder")]
        ClosedOrder = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="DeletedOrder")]
        DeletedOrder = 7,
    }
}
