namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfGenderCodeData
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GenderCodeData> Result { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> TotalCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfGenderCodeDataStatus> Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfGenderCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfGenderCodeData>(data);
        }
    }
}
