using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class StatusCodeDataLegacy 
    {

        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("statusSequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StatusSequence { get; set; }
        
        [JsonProperty("creationDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOprId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static StatusCodeDataLegacy FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StatusCodeDataLegacy>(data);
        }
    }
}
