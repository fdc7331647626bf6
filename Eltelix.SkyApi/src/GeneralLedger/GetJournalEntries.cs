using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;


namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// GetJournalEntries
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetJournalEntries
    {
        /// <summary>
        /// Gets or sets the value at which to offset the list of returned JournalEntries.
        /// </summary>
        [Range(0, Int32.MaxValue)]
        [JsonProperty(PropertyName = "offset", NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }

        /// <summary>
        /// Gets or sets the value to limit the number of returned JournalEntries.
        /// </summary>
        [Range(1, 500)]
        [JsonProperty(PropertyName = "limit", NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }
    }
}
