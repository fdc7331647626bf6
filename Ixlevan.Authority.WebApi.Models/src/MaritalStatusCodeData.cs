namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MaritalStatusCodeData
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("code", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> SequenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("activeFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActiveFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<long> RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> ModifiedOperatorId { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MaritalStatusCodeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MaritalStatusCodeData>(data);
        }
    }
}
