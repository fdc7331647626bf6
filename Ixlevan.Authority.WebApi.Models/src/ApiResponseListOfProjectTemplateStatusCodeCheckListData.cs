
/*
 * Wraps a list of ProjectTemplateStatusCodeCheckListData rows with result and total counts, a
 * string-named status, error messages, a timestamp, a request id and access results, converted
 * through Newtonsoft.Json by ToJson and FromJson. No key is required, and every null property is
 * left out when written, so an empty instance serializes to {}.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfProjectTemplateStatusCodeCheckListData 
    {
        /// <summary>
        /// A null Result omits the result key entirely, whereas an empty list is written as [].
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ProjectTemplateStatusCodeCheckListData> Result { get; set; }
        
        /// <summary>
        /// ResultCount and TotalCount are plain values from the JSON; no code here derives them
        /// from Result.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        /// <summary>
        /// StringEnumConverter sends Status as the member name instead of its underlying number.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfProjectTemplateStatusCodeCheckListDataStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        /// <summary>
        /// AccessResult is optional like the rest; when absent it stays null rather than becoming
        /// an empty list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// A JSON literal null returns null, and a missing key just leaves that property null.
        /// </summary>
        public static ApiResponseListOfProjectTemplateStatusCodeCheckListData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfProjectTemplateStatusCodeCheckListData>(data);
        }
    
    }
}
