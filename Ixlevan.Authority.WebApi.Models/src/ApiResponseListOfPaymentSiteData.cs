
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ApiResponseListOfPaymentSiteData 
    {
        /// <summary>
        /// The data from the service endpoint
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PaymentSiteData> Result { get; set; }
        
        /// <summary>
        /// When using $filter, $order, $top or $skip the count of items in the returned data. Does not apply to service operations that are called and return data
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        /// <summary>
        /// When using $filter, $order, $top or $skip the total count of items with a matching key. Does not apply to service operations that are called and return data
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        /// <summary>
        /// The status result from the call, this may be as a result of preconditions mostly, call will always return 200 if preconditions are met
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)][Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfPaymentSiteDataStatus? Status { get; set; }
        
        /// <summary>
        /// Any errors encountered
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        /// <summary>
        /// The date and time the service endpoint was called
        /// </summary>
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        /// <summary>
        /// Unique key of the request
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        /// <summary>
        /// For service operations the result of the users authorization to perform individual actions in the transaction
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfPaymentSiteData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfPaymentSiteData>(data);
        }
    
    }

}
