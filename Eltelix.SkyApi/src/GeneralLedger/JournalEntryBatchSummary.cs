using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// JournalEntryBatchSummary
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class JournalEntryBatchSummary
    {
        /// <summary>
        /// Gets or sets the batch ID.
        /// </summary>
        [JsonProperty(PropertyName = "BatchId", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatchId { get; set; }

        /// <summary>
        /// Gets or sets the ui batch ID.
        /// </summary>
        [JsonProperty(PropertyName = "UiBatchId", NullValueHandling = NullValueHandling.Ignore)]
        public string UiBatchId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "Description", Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the batch status.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "BatchStatus", Required = Required.Always)]
        public JournalEntryBatchSummaryBatchStatus BatchStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create interfund sets.
        /// </summary>
        [JsonProperty(PropertyName = "CreateInterfundSets", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateInterfundSets { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create bank account adjustments.
        /// </summary>
        [JsonProperty(PropertyName = "CreateBankAccountAdjustments", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CreateBankAccountAdjustments { get; set; }

        /// <summary>
        /// Gets or sets the source system name.
        /// </summary>
        [JsonProperty(PropertyName = "SourceSystemName", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceSystemName { get; set; }

        /// <summary>
        /// Gets or sets the source base URL.
        /// </summary>
        [JsonProperty(PropertyName = "SourceBaseUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceBaseUrl { get; set; }

        /// <summary>
        /// Gets or sets the date added.
        /// </summary>
        [JsonProperty(PropertyName = "DateAdded", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? DateAdded { get; set; }

        /// <summary>
        /// Gets or sets the added by.
        /// </summary>
        [JsonProperty(PropertyName = "AddedBy", NullValueHandling = NullValueHandling.Ignore)]
        public string AddedBy { get; set; }

        /// <summary>
        /// Gets or sets the date modified.
        /// </summary>
        [JsonProperty(PropertyName = "DateModified", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? DateModified { get; set; }

        /// <summary>
        /// Gets or sets the modified by.
        /// </summary>
        [JsonProperty(PropertyName = "ModifiedBy", NullValueHandling = NullValueHandling.Ignore)]
        public string ModifiedBy { get; set; }
    }
}
