namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    /// <summary>
    /// Attachments to a parent record
    /// </summary>
    [System.SerializableAttribute()]
    public class Attachment
    {
        /// <summary>
        /// Required.Always makes deserialization throw if parent_id is absent; since the property
        /// is a non-nullable int, a missing value would otherwise read as zero.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("parent_id", Required=Newtonsoft.Json.Required.Always)]
        public int ParentId { get; set; }
        
        /// <summary>
        /// Name or summary of the attachment
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// The URL of a linked file, if the attachment type is a Link.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("url", Required=Newtonsoft.Json.Required.Default)]
        public string Url { get; set; }
        
        /// <summary>
        /// The type of attachment file; either a Link to a file's URL, or Physical, the Base 64 encoded file itself.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public AttachmentType Type { get; set; }
        
        /// <summary>
        /// The media type of the attachment, for example, pdf, docx, xlsx, pptx, etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("media_type", Required=Newtonsoft.Json.Required.Always)]
        public string MediaType { get; set; }
        
        /// <summary>
        /// File is optional and, unlike the generated models, nulls are not ignored, so a null File
        /// or Url is written as JSON null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("file", Required=Newtonsoft.Json.Required.Default)]
        public AttachmentFileInfo File { get; set; }
    }
}
