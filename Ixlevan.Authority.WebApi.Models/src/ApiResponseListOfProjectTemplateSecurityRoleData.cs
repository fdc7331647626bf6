
/*
 * Wraps a list of ProjectTemplateSecurityRoleData rows together with counts, a status, error
 * messages, a timestamp, a request id and access results, converted to and from JSON by
 * Newtonsoft.Json. Every key is optional and every null property is dropped on write, so ToJson on
 * a fresh instance gives {} and FromJson accepts {} without error.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfProjectTemplateSecurityRoleData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ProjectTemplateSecurityRoleData> Result { get; set; }
        
        /// <summary>
        /// Nothing here ties ResultCount or TotalCount to Result.Count; each holds whatever the
        /// JSON carried and stays null when its key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        /// <summary>
        /// StringEnumConverter writes Status as the enum member's name rather than its number, and
        /// reads names back into the enum.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfProjectTemplateSecurityRoleDataStatus? Status { get; set; }
        
        /// <summary>
        /// Ignore only skips null, so an empty Errors list is still written as [].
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
        /// Returns null when data is the JSON literal null, and throws JsonReaderException on
        /// malformed text.
        /// </summary>
        public static ApiResponseListOfProjectTemplateSecurityRoleData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfProjectTemplateSecurityRoleData>(data);
        }
    
    }
}
