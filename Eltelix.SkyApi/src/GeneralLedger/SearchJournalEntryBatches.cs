using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;


namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// SearchJournalEntryBatches
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class SearchJournalEntryBatches
    {
        /// <summary>
        /// Gets or sets the value at which to offset the list of returned JournalEntryBatches.
        /// </summary>
        [Range(0, Int32.MaxValue)]
        [JsonProperty(PropertyName = "offset", NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }

        /// <summary>
        /// Gets or sets the value to limit the number of returned JournalEntryBatches.
        /// </summary>
        [Range(1, 500)]
        [JsonProperty(PropertyName = "limit", NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }

        /// <summary>
        /// Gets or sets the status of the JournalEntryBatch.
        /// </summary>
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the value of when the JournalEntryBatch was last modified.
        /// </summary>
        [JsonProperty(PropertyName = "last_modified", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? LastModified { get; set; }

        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        [JsonProperty(PropertyName = "search_text", NullValueHandling = NullValueHandling.Ignore)]
        public string SearchText { get; set; }
    }
}
