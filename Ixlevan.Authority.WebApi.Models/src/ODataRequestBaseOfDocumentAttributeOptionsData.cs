namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfDocumentAttributeOptionsData
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfDocumentAttributeOptionsData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfDocumentAttributeOptionsData>(data);
        }
    }
}
