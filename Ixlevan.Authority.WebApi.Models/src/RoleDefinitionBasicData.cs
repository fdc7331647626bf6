
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfRoleDefinitionBasicData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfRoleDefinitionBasicData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfRoleDefinitionBasicData>(data);
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfRoleDefinitionBasicData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<RoleDefinitionBasicData> Result { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfRoleDefinitionBasicDataStatus? Status { get; set; }
    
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
    
        public static ApiResponseListOfRoleDefinitionBasicData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfRoleDefinitionBasicData>(data);
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class RoleDefinitionBasicData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("adminFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AdminFlag { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeAdd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NodeAdd { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeMaintain", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NodeMaintain { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeDelete", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NodeDelete { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkView", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkView { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkAdd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkAdd { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkMaintain", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkMaintain { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkDelete", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkDelete { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flagNo1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlagNo1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flagNo2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlagNo2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flagNo3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlagNo3 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flagNo4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlagNo4 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flagNo5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlagNo5 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer3 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer4 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer5 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("emailAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static RoleDefinitionBasicData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<RoleDefinitionBasicData>(data);
        }
    }
}
