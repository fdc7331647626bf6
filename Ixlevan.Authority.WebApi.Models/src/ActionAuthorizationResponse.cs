namespace Ixlevan.Authority.WebApi.Models
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Authorization response.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ActionAuthorizationResponse
    {
        [JsonProperty("actionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActionName { get; set; }
        
        [JsonProperty("resultList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AuthorizationResultData> ResultList { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ActionAuthorizationResponse FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ActionAuthorizationResponse>(data);
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AuthorizationResultData
    {
        
        [JsonProperty("metadataName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MetadataName { get; set; }
        
        [JsonProperty("hasAccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasAccess { get; set; }
        
        [JsonProperty("actionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActionName { get; set; }
        
        [JsonProperty("reason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Reason { get; set; }
        
        [JsonProperty("disabledContent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, string> DisabledContent { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AuthorizationResultData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AuthorizationResultData>(data);
        }
    }
}
