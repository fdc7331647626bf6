namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditTemplateQuestionResponseOptionActionData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("add", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddTemplateQuestionResponseOptionData> Add { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("edit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EditTemplateQuestionResponseOptionData> Edit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("delete", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DeleteRequest> Delete { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditTemplateQuestionResponseOptionActionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditTemplateQuestionResponseOptionActionData>(data);
        }
    }
}
