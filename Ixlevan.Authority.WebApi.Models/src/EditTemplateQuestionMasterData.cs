namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditTemplateQuestionMasterData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("questionAction", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditTemplateQuestionActionData QuestionAction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("responseTypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResponseTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required=Newtonsoft.Json.Required.Always)]
        public string Title { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("canEmployeeRespond", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CanEmployeeRespond { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("canReviewerRespond", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CanReviewerRespond { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("allowAddingMoreDuringReview", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowAddingMoreDuringReview { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditTemplateQuestionMasterData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditTemplateQuestionMasterData>(data);
        }
    }
}
