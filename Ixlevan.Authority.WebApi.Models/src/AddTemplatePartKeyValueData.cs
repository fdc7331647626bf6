namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddTemplatePartKeyValueData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("keyNameId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KeyNameId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required=Newtonsoft.Json.Required.Always)]
        public string Value { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddTemplatePartKeyValueData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddTemplatePartKeyValueData>(data);
        }
    }
}
