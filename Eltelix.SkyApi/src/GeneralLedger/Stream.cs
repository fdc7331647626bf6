using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// Stream
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Stream
    {
        /// <summary>
        /// Gets or sets a value indicating whether can read.
        /// </summary>
        [JsonProperty(PropertyName = "CanRead", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanRead { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether can seek.
        /// </summary>
        [JsonProperty(PropertyName = "CanSeek", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanSeek { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether can timeout.
        /// </summary>
        [JsonProperty(PropertyName = "CanTimeout", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether can write.
        /// </summary>
        [JsonProperty(PropertyName = "CanWrite", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanWrite { get; set; }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        [JsonProperty(PropertyName = "Length", NullValueHandling = NullValueHandling.Ignore)]
        public long? Length { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        [JsonProperty(PropertyName = "Position", NullValueHandling = NullValueHandling.Ignore)]
        public long? Position { get; set; }

        /// <summary>
        /// Gets or sets the read timeout.
        /// </summary>
        [JsonProperty(PropertyName = "ReadTimeout", NullValueHandling = NullValueHandling.Ignore)]
        public int? ReadTimeout { get; set; }

        /// <summary>
        /// Gets or sets the write timeout.
        /// </summary>
        [JsonProperty(PropertyName = "WriteTimeout", NullValueHandling = NullValueHandling.Ignore)]
        public int? WriteTimeout { get; set; }
    }
}
