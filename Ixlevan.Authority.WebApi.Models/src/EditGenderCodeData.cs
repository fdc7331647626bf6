namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditGenderCodeData
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Always)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required=Newtonsoft.Json.Required.Always)]
        public int SequenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("activeFlag", Required=Newtonsoft.Json.Required.Always)]
        public string ActiveFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditGenderCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditGenderCodeData>(data);
        }
    }
}
