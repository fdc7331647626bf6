namespace Ixlevan.Authority.WebApi.Models {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Standard API response
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfOpenWorkflowResponseData {
    
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public OpenWorkflowResponseData Result { get; set; }
    
        /// <summary>
        /// The number of results returned from the data items requested. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        /// <summary>
        /// The status of response the service returned. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfOpenWorkflowResponseDataStatus? Status { get; set; }
    
        /// <summary>
        /// Any errors returned by the service. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        /// <summary>
        /// The time the response was generated. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        /// <summary>
        /// An internally generated request id that can be used for diagnostic analysis and support. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        /// <summary>
        /// Represents the result of validating a particular action and subject. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseOfOpenWorkflowResponseData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfOpenWorkflowResponseData>(data);
        }
    }
    
}
