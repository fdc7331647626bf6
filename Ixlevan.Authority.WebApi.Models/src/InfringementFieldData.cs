using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InfringementFieldData
    {
        [JsonProperty("fieldName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FieldName { get; set; }
    
        [JsonProperty("fieldValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FieldValue { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static InfringementFieldData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InfringementFieldData>(data);
        }
    
    }
    
}
