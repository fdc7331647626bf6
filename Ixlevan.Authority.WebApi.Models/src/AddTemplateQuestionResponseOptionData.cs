namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddTemplateQuestionResponseOptionData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("sequence", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Sequence { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("label", Required=Newtonsoft.Json.Required.Always)]
        public string Label { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddTemplateQuestionResponseOptionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddTemplateQuestionResponseOptionData>(data);
        }
    }
}
