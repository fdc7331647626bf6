/*
 * Models the JSON response envelope for a list of WorkflowHeaderDefinitionBaseData, with the same
 * counts, status, errors, timestamp, request id and access results as the other list envelopes.
 * Newtonsoft.Json maps each property to the camel-case name in its attribute. ToJson produces the
 * text, and FromJson parses it back into a new object.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ApiResponseListOfWorkflowHeaderDefinitionBaseData 
    {
        /// <summary>
        /// The nested WorkflowHeaderDefinitionBaseData objects are serialized with their own
        /// attribute settings, so their unset fields are also dropped from the output.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<WorkflowHeaderDefinitionBaseData> Result { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        /// <summary>
        /// Nullable so that a response with no "totalCount" member reads as null rather than 0,
        /// which keeps an absent count distinct from a real zero.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfWorkflowHeaderDefinitionBaseDataStatus? Status { get; set; }

        /// <summary>
        /// An empty list serializes as [] because only null, not emptiness, triggers omission.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        /// <summary>
        /// Example: an instance with Status unset and Errors holding the single string "x" yields
        /// {"errors":["x"]}.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Unknown JSON members are ignored under default settings, so extra fields in the text do
        /// not break parsing.
        /// </summary>
        public static ApiResponseListOfWorkflowHeaderDefinitionBaseData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfWorkflowHeaderDefinitionBaseData>(data);
        }
    }
}
