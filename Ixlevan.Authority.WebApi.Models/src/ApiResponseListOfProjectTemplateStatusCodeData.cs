
/*
 * Wraps a list of ProjectTemplateStatusCodeData rows with counts, status, errors, timestamp,
 * request id and access results, converted through Newtonsoft.Json. Every property is nullable and
 * marked Ignore, so nulls never appear in the output, and any subset of keys, including none,
 * deserializes.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfProjectTemplateStatusCodeData 
    {
        /// <summary>
        /// An absent result key leaves Result null, not empty, so callers that loop over it need a
        /// null check.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ProjectTemplateStatusCodeData> Result { get; set; }
        
        /// <summary>
        /// The counts are taken from the JSON as sent; nothing here keeps them consistent with
        /// Result.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        /// <summary>
        /// Status travels as the enum member's name, written and read by StringEnumConverter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfProjectTemplateStatusCodeDataStatus? Status { get; set; }
        
        /// <summary>
        /// An empty Errors list is still written as [], since Ignore only drops null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Returns null for the JSON literal null; text that is not valid JSON throws.
        /// </summary>
        public static ApiResponseListOfProjectTemplateStatusCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfProjectTemplateStatusCodeData>(data);
        }
    
    }
}
