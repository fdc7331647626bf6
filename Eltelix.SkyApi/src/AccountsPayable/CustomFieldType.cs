namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Identifies what type of value this custom field contains.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum CustomFieldType
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Text")]
        Text = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Number")]
        Number = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="DateTime")]
        DateTime = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Currency")]
        Currency = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Boolean")]
        Boolean = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Table")]
        Table = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="FuzzyDate")]
        FuzzyDate = 6,
    }
}
