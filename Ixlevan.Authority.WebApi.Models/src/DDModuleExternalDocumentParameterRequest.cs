namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DDModuleExternalDocumentParameterRequest
    {
        [Newtonsoft.Json.JsonProperty("externalDocumentType", Required = Newtonsoft.Json.Required.Always)]
        public string ExternalDocumentType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("subjectModuleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubjectModuleReference { get; set; }
        
        [Newtonsoft.Json.JsonProperty("subjectFormattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubjectFormattedAccount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("narId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NarId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("applicationItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ApplicationItem { get; set; }
        
        [Newtonsoft.Json.JsonProperty("argument1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Argument1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("argument2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Argument2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("attachmentIndicator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttachmentIndicator { get; set; }
        
        [Newtonsoft.Json.JsonProperty("automaticGenerationFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AutomaticGenerationFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("nameLinkType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameLinkType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("emailAddressOverride", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddressOverride { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static DDModuleExternalDocumentParameterRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DDModuleExternalDocumentParameterRequest>(data);
        }
    }
}
