using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Concurrent;
using System.Dynamic;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewAdditionalInputData
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("employeeInput", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeInput { get; set; }
        
        [JsonProperty("reviewerInput", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerInput { get; set; }
        
        [JsonProperty("isManagerAuthorizationRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsManagerAuthorizationRequired { get; set; }
        
        [JsonProperty("inputNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InputNumber { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("rowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewAdditionalInputData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewAdditionalInputData>(data);
        }
    
    
    }
    

}
