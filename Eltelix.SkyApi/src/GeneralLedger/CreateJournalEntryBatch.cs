using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// CreateJournalEntryBatch
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateJournalEntryBatch
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [JsonProperty(PropertyName = "description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the batch status.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "batch_status", NullValueHandling = NullValueHandling.Ignore)]
        public CreateJournalEntryBatchBatchStatus? BatchStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create interfund sets.
        /// </summary>
        [JsonProperty(PropertyName = "create_interfund_sets", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateInterfundSets { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create bank account adjustments.
        /// </summary>
        [JsonProperty(PropertyName = "create_bank_account_adjustments", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateBankAccountAdjustments { get; set; }

        /// <summary>
        /// Gets or sets the source base URL.
        /// </summary>
        [JsonProperty(PropertyName = "source_base_url", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceBaseUrl { get; set; }

        /// <summary>
        /// Gets or sets the source system name.
        /// </summary>
        [JsonProperty(PropertyName = "source_system_name", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceSystemName { get; set; }

        /// <summary>
        /// Gets or sets the journal entries.
        /// </summary>
        [JsonProperty(PropertyName = "journal_entries", NullValueHandling = NullValueHandling.Ignore)]
        public List<CreateJournalEntry> JournalEntries { get; set; }
    }
}
