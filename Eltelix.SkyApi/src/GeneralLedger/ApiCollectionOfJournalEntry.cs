using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// ApiCollectionOfJournalEntry
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class ApiCollectionOfJournalEntry
    {
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        [JsonProperty(PropertyName = "count", NullValueHandling = NullValueHandling.Ignore)]
        public int? Count { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [JsonProperty(PropertyName = "value", NullValueHandling = NullValueHandling.Ignore)]
        public List<JournalEntry> Value { get; set; }
    }
}
