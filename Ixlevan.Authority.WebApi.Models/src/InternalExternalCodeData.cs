using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class InternalExternalCodeData 
    {

        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("active", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Active { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static InternalExternalCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InternalExternalCodeData>(data);
        }
    }
}
