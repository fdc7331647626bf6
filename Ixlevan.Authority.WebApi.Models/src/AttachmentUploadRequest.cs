using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class AttachmentUploadRequest
    {
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.DisallowNull)]
        public string ModuleReference { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.DisallowNull)]
        public string FormattedAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fileUpload", Required = Newtonsoft.Json.Required.DisallowNull)]
        public byte[] FileUpload { get; set; }
    
        [Newtonsoft.Json.JsonProperty("externalDocumentType", Required = Newtonsoft.Json.Required.DisallowNull)]
        public string ExternalDocumentType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("filename", Required = Newtonsoft.Json.Required.DisallowNull)]
        public string Filename { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("onHold", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OnHold { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AttachmentUploadRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AttachmentUploadRequest>(data);
        }

    }
}
