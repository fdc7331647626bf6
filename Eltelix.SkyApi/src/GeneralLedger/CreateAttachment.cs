using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// CreateAttachment
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateAttachment
    {
        /// <summary>
        /// Gets or sets the parent ID.
        /// </summary>
        [JsonProperty(PropertyName = "parent_id", Required = Required.Always)]
        public int ParentId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "name", Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        [JsonProperty(PropertyName = "url", NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "type", Required = Required.Always)]
        public CreateAttachmentType Type { get; set; }

        /// <summary>
        /// Gets or sets the media type.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "media_type", Required = Required.Always)]
        public string MediaType { get; set; }

        /// <summary>
        /// Gets or sets the file.
        /// </summary>
        [JsonProperty(PropertyName = "file", NullValueHandling = NullValueHandling.Ignore)]
        public HttpPostedFileBase File { get; set; }
    }
}
