namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditNameTitleCodeData
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("titleFull", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TitleFull { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("titleMultiple", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TitleMultiple { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatField1Code", Required=Newtonsoft.Json.Required.Always)]
        public string FormatField1Code { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatField2Code", Required=Newtonsoft.Json.Required.Always)]
        public string FormatField2Code { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatField3Code", Required=Newtonsoft.Json.Required.Always)]
        public string FormatField3Code { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatField4Code", Required=Newtonsoft.Json.Required.Always)]
        public string FormatField4Code { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatFlag", Required=Newtonsoft.Json.Required.Always)]
        public string FormatFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("genderCode", Required=Newtonsoft.Json.Required.Always)]
        public string GenderCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("maritalStatusCode", Required=Newtonsoft.Json.Required.Always)]
        public string MaritalStatusCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditNameTitleCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditNameTitleCodeData>(data);
        }
    }
}
