namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditSocialMediaData {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required=Newtonsoft.Json.Required.Always)]
        public string Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalDetails", Required=Newtonsoft.Json.Required.Always)]
        public string AdditionalDetails { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required=Newtonsoft.Json.Required.Always)]
        public System.DateTime StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("endDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditSocialMediaData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditSocialMediaData>(data);
        }
    }
}
