namespace Ixlevan.Authority.WebApi.Models
{

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>The API response.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfHeldInvoiceStatusCodeData
    {
        [JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<HeldInvoiceStatusCodeData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfHeldInvoiceStatusCodeDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        /// <summary>The timestamp of the response.</summary>
        [JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        /// <summary>The unique identifier of the request.</summary>
        [JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfHeldInvoiceStatusCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfHeldInvoiceStatusCodeData>(data);
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class HeldInvoiceStatusCodeData
    {
        [JsonProperty("code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static HeldInvoiceStatusCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HeldInvoiceStatusCodeData>(data);
        }
    }
}
