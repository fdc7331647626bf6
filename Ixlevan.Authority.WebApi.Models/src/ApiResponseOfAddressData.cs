namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft.Json;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfAddressData 
    {
        [Newtonsoft.JsonProperty("result", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public AddressData Result { get; set; }
        
        [Newtonsoft.JsonProperty("resultCount", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? ResultCount { get; set;
 }
        
        [Newtonsoft.JsonProperty("status", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        [Newtonsoft.JsonConverter(typeof(Newtonsoft.Converters.StringEnumConverter))]
        public ApiResponseOfAddressDataStatus? Status { get; set; }
        
        [Newtonsoft.JsonProperty("errors", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.JsonProperty("timestamp", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [Newtonsoft.JsonProperty("requestId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string RequestId { get; set;
 }
        
        [Newtonsoft.JsonProperty("accessResult", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() 
        {
            return Newtonsoft.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseOfAddressData FromJson(string data) 
        {
            return Newtonsoft.JsonConvert.DeserializeObject<ApiResponseOfAddressData>(data);
        }
    }
}
