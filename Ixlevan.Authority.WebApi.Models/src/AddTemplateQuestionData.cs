namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddTemplateQuestionData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("questionNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuestionNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("question", Required=Newtonsoft.Json.Required.Always)]
        public string Question { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddTemplateQuestionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddTemplateQuestionData>(data);
        }
    }
}
