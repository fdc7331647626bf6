namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public enum EditEmployeeReviewExtendedDataNextTaskCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"P01")]
        P01 = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"P02")]
        P02 = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"P03")]
        P03 = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"P04")]
        P04 = 3,
    }
}
