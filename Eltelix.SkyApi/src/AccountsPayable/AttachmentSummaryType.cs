namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes whether the attachment is a physical attachment (a file) or a URL to a file located elsewhere.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum AttachmentSummaryType
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Link")]
        Link = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Physical")]
        Physical = 1,
    }
}
