using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfContractReferenceNameData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractReferenceNameData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfContractReferenceNameDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseListOfContractReferenceNameData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfContractReferenceNameData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApiResponseListOfContractReferenceNameData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ContractReferenceNameData 
    {
        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ContractReferenceNameData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractReferenceNameData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ContractReferenceNameData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfContractReferenceCodeData 
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ODataRequestBaseOfContractReferenceCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfContractReferenceCodeData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ODataRequestBaseOfContractReferenceCodeData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfContractReferenceCodeData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractReferenceCodeData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfContractReferenceCodeDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseListOfContractReferenceCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfContractReferenceCodeData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApiResponseListOfContractReferenceCodeData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ContractReferenceCodeData 
    {
        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ContractReferenceCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractReferenceCodeData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ContractReferenceCodeData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfContractorData 
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ODataRequestBaseOfContractorData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfContractorData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ODataRequestBaseOfContractorData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfContractorData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractorData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfContractorDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseListOfContractorData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfContractorData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApiResponseListOfContractorData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ContractorData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("familyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
        
        [JsonProperty("givenName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
        
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ContractorData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractorData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ContractorData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfContractData 
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ODataRequestBaseOfContractData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfContractData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ODataRequestBaseOfContractData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfContractData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ContractData> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfContractDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseListOfContractData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfContractData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApiResponseListOfContractData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ContractData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("contractType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ContractType { get; set; }
        
        [JsonProperty("contractTypeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContractTypeDescription { get; set; }
        
        [JsonProperty("statusCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }
        
        [JsonProperty("statusCodeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StatusCodeDescription { get; set; }
        
        [JsonProperty("contractStage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContractStage { get; set; }
        
        [JsonProperty("contractStageDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContractStageDescription { get; set; }
        
        [JsonProperty("category", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Category { get; set; }
        
        [JsonProperty("categoryDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CategoryDescription { get; set; }
        
        [JsonProperty("startDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        [JsonProperty("nameNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NameNo { get; set; }
        
        [JsonProperty("contractor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Contractor { get; set; }
        
        [JsonProperty("initialSumOfContract", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? InitialSumOfContract { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ContractData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ContractData()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ContractDetailRequest 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ContractDetailRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractDetailRequest>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ContractDetailRequest()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfContractDetailData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ContractDetailData Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfContractDetailDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseOfContractDetailData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfContractDetailData>(data);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApiResponseOfContractDetailData()
        {
        }
    }

}
