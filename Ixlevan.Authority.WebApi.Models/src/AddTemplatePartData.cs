namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddTemplatePartData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("partTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PartTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("partTitle", Required=Newtonsoft.Json.Required.Always)]
        public string PartTitle { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isPublished", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPublished { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isAdditionalInputRequired", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAdditionalInputRequired { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddTemplatePartData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddTemplatePartData>(data);
        }
    }
}
