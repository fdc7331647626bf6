using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// HttpPostedFileBase
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class HttpPostedFileBase
    {
        /// <summary>
        /// Gets or sets the content length.
        /// </summary>
        [JsonProperty(PropertyName = "ContentLength", NullValueHandling = NullValueHandling.Ignore)]
        public int? ContentLength { get; set; }

        /// <summary>
        /// Gets or sets the content type.
        /// </summary>
        [JsonProperty(PropertyName = "ContentType", NullValueHandling = NullValueHandling.Ignore)]
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        [JsonProperty(PropertyName = "FileName", NullValueHandling = NullValueHandling.Ignore)]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the input stream.
        /// </summary>
        [JsonProperty(PropertyName = "InputStream", NullValueHandling = NullValueHandling.Ignore)]
        public Stream InputStream { get; set; }
    }
}
