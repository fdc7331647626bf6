namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    /// <summary>
    /// Describes a summarized attachment returned in a list view.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class AttachmentSummary
    {
        /// <summary>
        /// The unique system identifier (ID) of the attachment. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// The display name of the attachment.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        /// <summary>
        /// The URL of the attachment.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("url", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Url { get; set; }
        
        /// <summary>
        /// Indicates whether the attachment is a physical attachment (a file) or a URL to a file located elsewhere.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public AttachmentSummaryType? Type { get; set; }
        
        /// <summary>
        /// The media type of the attachment.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("media_type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MediaType { get; set; }
        
        /// <summary>
        /// The date the attachment was attached to the parent object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date_attached", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateAttached { get; set; }
    }
}
