namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EmployeeReviewMasterPartData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("templatePartId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplatePartId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("partTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PartTypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequence", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Sequence { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EmployeeReviewMasterPartData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EmployeeReviewMasterPartData>(data);
        }
    }
}
