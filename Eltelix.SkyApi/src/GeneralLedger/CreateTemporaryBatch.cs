using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// CreateTemporaryBatch
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateTemporaryBatch
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [JsonProperty(PropertyName = "description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create interfund set.
        /// </summary>
        [JsonProperty(PropertyName = "create_interfund_set", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateInterfundSet { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create bank adjustments.
        /// </summary>
        [JsonProperty(PropertyName = "create_bank_adjustments", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateBankAdjustments { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        [JsonProperty(PropertyName = "notes", NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the expiration in days.
        /// </summary>
        [JsonProperty(PropertyName = "expiration_in_days", NullValueHandling = NullValueHandling.Ignore)]
        public int? ExpirationInDays { get; set; }

        /// <summary>
        /// Gets or sets the source system name.
        /// </summary>
        [JsonProperty(PropertyName = "source_system_name", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceSystemName { get; set; }

        /// <summary>
        /// Gets or sets the source base URL.
        /// </summary>
        [JsonProperty(PropertyName = "source_base_url", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceBaseUrl { get; set; }
    }
}
