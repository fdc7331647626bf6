
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    /// <summary>
    /// This action authorization response schema is used for all POST, PUT, PATCH, and DELETE method responses, as well as GET responses against a single record (after a resource request has been processed).  This schema is returned by the API in addition to the processing results as an extended part of the API header or body response.  For single record responses, it complements the result by indicating the return of a model rather than a collection, and gives the user context when even when the request fails.  For collections, this schema represents only the header action authorization response schema is used for all POST, PUT, PATCH, and DELETE method responses, as well as GET responses against a single record (after a resource request has been processed).  This schema is returned by the API in addition to the processing results as an extended part of the API header or body response.  For single record responses, it complements the result by indicating the return of a model rather than a collection, and gives the user context when even when the request fails.  For collections, this schema represents only the header.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfProjectWorkOrderData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ProjectWorkOrderData> Result { get; set; }
    
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfProjectWorkOrderDataStatus? Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfProjectWorkOrderData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfProjectWorkOrderData>(data);
        }
    }
}
