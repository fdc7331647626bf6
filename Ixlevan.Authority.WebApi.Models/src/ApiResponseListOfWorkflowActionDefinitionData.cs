/*
 * Carries a JSON response envelope whose result is a list of WorkflowActionDefinitionData, along
 * with result and total counts, a status, error messages, a timestamp, a request id and access
 * results. ToJson and FromJson round-trip it through Newtonsoft.Json using the member names given
 * in the attributes. The C# property names can therefore change without altering the wire format,
 * as long as the attribute strings stay fixed.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ApiResponseListOfWorkflowActionDefinitionData 
    {
        /// <summary>
        /// A null list is omitted from output rather than written as null, and an absent or null
        /// "result" member leaves this property null, so callers must check for null before
        /// enumerating.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<WorkflowActionDefinitionData> Result { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        /// <summary>
        /// Serialized as the enum member's name string rather than its numeric value; the nullable
        /// type lets a missing status stay null instead of defaulting to the first enum member.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfWorkflowActionDefinitionDataStatus? Status { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        /// <summary>
        /// Default settings write the timestamp as an ISO 8601 string and keep its DateTimeKind on
        /// a round trip.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Returns a fresh instance each call and throws on malformed JSON.
        /// </summary>
        public static ApiResponseListOfWorkflowActionDefinitionData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfWorkflowActionDefinitionData>(data);
        }
    }
}
