namespace Ixlevan.Authority.WebApi.Models {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class HoursTypeCodesData
    {
        [Newtonsoft.Json.JsonProperty("hoursType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HoursType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static HoursTypeCodesData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HoursTypeCodesData>(data);
        }
    
    }

}
