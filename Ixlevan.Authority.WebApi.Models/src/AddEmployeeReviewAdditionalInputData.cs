using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class AddEmployeeReviewAdditionalInputData
    {
        [Newtonsoft.Json.JsonProperty("employeeReviewId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("templatePartId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplatePartId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeInput", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeInput { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerInput", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerInput { get; set; }
    
        [Newtonsoft.Json.JsonProperty("isManagerAuthorizationRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsManagerAuthorizationRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("inputNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InputNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("operator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public AddEmployeeReviewAdditionalInputDataOperator? Operator { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AddEmployeeReviewAdditionalInputData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddEmployeeReviewAdditionalInputData>(data);
        }

    }
}
