using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// MediaType
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class MediaType
    {
        /// <summary>
        /// Gets or sets the type ID.
        /// </summary>
        [JsonProperty(PropertyName = "type_id", NullValueHandling = NullValueHandling.Ignore)]
        public int? TypeId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [JsonProperty(PropertyName = "description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [JsonProperty(PropertyName = "value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }
}
