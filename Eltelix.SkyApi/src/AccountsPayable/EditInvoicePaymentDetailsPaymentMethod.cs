namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// An object that provides the transaction payment method. This object is required if the transaction has been paid manually.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum EditInvoicePaymentDetailsPaymentMethod
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="EFT")]
        EFT = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="CreditCard")]
        CreditCard = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Check")]
        Check = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="BankDraft")]
        BankDraft = 3,
    }
}
