namespace Ixlevan.Authority.WebApi.Models
{

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>A base for OData querying</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfGstCodeData
    {
        [JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfGstCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfGstCodeData>(data);
        }
    }
    
    
    /// <summary>The API response.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfGstCodeData
    {
        [JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GstCodeData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfGstCodeDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        /// <summary>The timestamp of the response.</summary>
        [JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        /// <summary>The unique identifier of the request.</summary>
        [JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfGstCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfGstCodeData>(data);
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class GstCodeData
    {
        [JsonProperty("code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("taxCreditFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TaxCreditFlag { get; set; }
        
        [JsonProperty("taxCreditFlagDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TaxCreditFlagDescription { get; set; }
        
        [JsonProperty("gstRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? GstRate { get; set; }
        
        [JsonProperty("calculationRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CalculationRate { get; set; }
        
        [JsonProperty("roundingAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RoundingAmount { get; set; }
        
        [JsonProperty("roundingMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RoundingMethod { get; set; }
        
        [JsonProperty("roundingMethodDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RoundingMethodDescription { get; set; }
        
        [JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        [JsonProperty("defaultGstCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultGstCode { get; set; }
        
        [JsonProperty("creationDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDateTime { get; set; }
        
        [JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("isGstExclusive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsGstExclusive { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static GstCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GstCodeData>(data);
        }
    }
}
