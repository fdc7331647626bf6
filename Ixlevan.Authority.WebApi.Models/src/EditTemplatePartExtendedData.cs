namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditTemplatePartExtendedData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("partKeyValueAction", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditTemplatePartKeyValueActionData PartKeyValueAction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("questionMaster", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditTemplateQuestionMasterData QuestionMaster { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("responseOptionAction", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditTemplateQuestionResponseOptionActionData ResponseOptionAction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalInput", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditTemplateAdditionalInputData AdditionalInput { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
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
        
        public static EditTemplatePartExtendedData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditTemplatePartExtendedData>(data);
        }
    }
}
