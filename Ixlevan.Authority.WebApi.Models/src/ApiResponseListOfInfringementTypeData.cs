namespace Ixlevan.Authority.WebApi.Models {
    /// <summary>
    /// Data Transfer Object class used to wrap data returned in response to a call to a Web API.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfInfringementTypeData {
        
        /// <summary>
        /// Response data, if any
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InfringementTypeData> Result { get; set; }
        
        /// <summary>
        /// Number of records returned in the response.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        /// <summary>
        /// Total number of records of the resource type matching the request criteria.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        /// <summary>
        /// API response status, CreateSucceeded, CreateFailed, UpdateSucceeded, UpdateFailed, DeleteSucceeded or DeleteFailed
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfInfringementTypeDataStatus> Status { get; set; }
        
        /// <summary>
        /// List of any errors that have occurred.  Defined as collection of strings for now
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        /// <summary>
        /// The UTC time when the response was generated.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
        
        /// <summary>
        /// Unique identifier to identify each individual request
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        /// <summary>
        /// List of results for action requests made to authorise users
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfInfringementTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfInfringementTypeData>(data);
        }
    }
}
