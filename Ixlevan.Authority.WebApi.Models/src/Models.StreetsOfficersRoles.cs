using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class StreetRegisterNameData 
    {
        [Newtonsoft.Json.JsonProperty("streetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("blockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BlockId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("typeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("suburbId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SuburbId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("suburbName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SuburbName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("localityName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LocalityName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postTown", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostTown { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        public string SuburbState { get; set; }
        public string FormattedStreet { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static StreetRegisterNameData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StreetRegisterNameData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfStreetSuffixTypeData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ODataRequestBaseOfStreetSuffixTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfStreetSuffixTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfStreetSuffixTypeData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<StreetSuffixTypeData> Result { get; set; }
    
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfStreetSuffixTypeDataStatus>  Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ApiResponseListOfStreetSuffixTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfStreetSuffixTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class StreetSuffixTypeData 
    {
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("activeFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActiveFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ModifiedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static StreetSuffixTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StreetSuffixTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfStreetClassificationTypeData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ODataRequestBaseOfStreetClassificationTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfStreetClassificationTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfStreetClassificationTypeData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<StreetClassificationTypeData> Result { get; set; }
    
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfStreetClassificationTypeDataStatus>  Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ApiResponseListOfStreetClassificationTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfStreetClassificationTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class StreetClassificationTypeData 
    {
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int>  Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("activeFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActiveFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ModifiedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static StreetClassificationTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StreetClassificationTypeData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfStreetData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ODataRequestBaseOfStreetData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfStreetData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfStreetData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<StreetData> Result { get; set; }
    
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfStreetDataStatus>  Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ApiResponseListOfStreetData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfStreetData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class StreetData 
    {
        [Newtonsoft.Json.JsonProperty("streetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("blockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BlockId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("typeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("suburbId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SuburbId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("suburbName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SuburbName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAddress { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        public string StreetSuffix { get; set; }
        public string SuffixDescription { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static StreetData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StreetData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfResponsibleOfficerData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ResponsibleOfficerData> Result { get; set; }
    
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public System.Nullable<ApiResponseListOfResponsibleOfficerDataStatus>  Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Timestamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ApiResponseListOfResponsibleOfficerData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfResponsibleOfficerData>(data);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfRoleDefinitionData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static ODataRequestBaseOfRoleDefinitionData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfRoleDefinitionData>(data);
        }
        
    }
}
