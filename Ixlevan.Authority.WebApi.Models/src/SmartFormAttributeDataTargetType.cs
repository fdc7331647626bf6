
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public enum SmartFormAttributeDataTargetType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Entity")]
        Entity = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"UI")]
        UI = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"All")]
        All = 3,

    }
}
