namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class TemplateAdditionalInputData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("templatePartId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplatePartId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("instructions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Instructions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("canEmployeeInput", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CanEmployeeInput { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("canReviewerInput", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CanReviewerInput { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isManagerApprovalRequired", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsManagerApprovalRequired { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static TemplateAdditionalInputData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TemplateAdditionalInputData>(data);
        }
    }
}
