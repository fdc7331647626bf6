/*
 * Holds one JSON response envelope whose result is a list of checklist headers, along with result
 * and total counts, a status, error strings, a timestamp, a request id and access results.
 * Newtonsoft.Json does the conversion in both directions: ToJson writes the current property
 * values, and FromJson builds a new instance from text. Neither method checks that the counts
 * match the list length or that the status agrees with the errors.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ApiResponseListOfCheckListHeaderData 
    {
        /// <summary>
        /// Every property here is optional on read because of Required.Default, and a property left
        /// null is omitted on write; with only ResultCount set to 2, ToJson yields
        /// {"resultCount":2}.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<CheckListHeaderData> Result { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        /// <summary>
        /// The converter writes the enum member's name as a JSON string instead of its number, so
        /// reading fails on a name the enum does not define.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfCheckListHeaderDataStatus? Status { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        /// <summary>
        /// Nested CheckListHeaderData entries are written through their own attributes, so their
        /// null members are dropped from the output as well.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Malformed JSON throws a JsonReaderException. JSON members with no matching property are
        /// skipped under default settings, and a JSON null leaves the property null.
        /// </summary>
        public static ApiResponseListOfCheckListHeaderData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfCheckListHeaderData>(data);
        }
    }
}
