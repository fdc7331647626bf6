using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// CreateJournalEntry
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateJournalEntry
    {
        /// <summary>
        /// Gets or sets the journal entry ID.
        /// </summary>
        [JsonProperty(PropertyName = "journal_entry_id", NullValueHandling = NullValueHandling.Ignore)]
        public int? JournalEntryId { get; set; }

        /// <summary>
        /// Gets or sets the type code.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "type_code", Required = Required.Always)]
        public CreateJournalEntryTypeCode TypeCode { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        [JsonProperty(PropertyName = "line_number", NullValueHandling = NullValueHandling.Ignore)]
        public int? LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "account_number", Required = Required.Always)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the post date.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "post_date", Required = Required.Always)]
        public DateTimeOffset PostDate { get; set; }

        /// <summary>
        /// Gets or sets the encumbrance.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "encumbrance", Required = Required.Always)]
        public CreateJournalEntryEncumbrance Encumbrance { get; set; }

        /// <summary>
        /// Gets or sets the journal.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "journal", Required = Required.Always)]
        public string Journal { get; set; }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty(PropertyName = "reference", Required = Required.Always)]
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        [JsonProperty(PropertyName = "amount", Required = Required.Always)]
        public double Amount { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        [JsonProperty(PropertyName = "notes", NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the relative source URL.
        /// </summary>
        [JsonProperty(PropertyName = "relative_source_url", NullValueHandling = NullValueHandling.Ignore)]
        public string RelativeSourceUrl { get; set; }

        /// <summary>
        /// Gets or sets the custom fields.
        /// </summary>
        [JsonProperty(PropertyName = "custom_fields", NullValueHandling = NullValueHandling.Ignore)]
        public List<CreateCustomField> CustomFields { get; set; }

        /// <summary>
        /// Gets or sets the reverse date.
        /// </summary>
        [JsonProperty(PropertyName = "reverse_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? ReverseDate { get; set; }

        /// <summary>
        /// Gets or sets the distributions.
        /// </summary>
        [Required]
        [JsonProperty(PropertyName = "distributions", Required = Required.Always)]
        public List<Distribution> Distributions { get; set; } = new List<Distribution>();
    }
}
