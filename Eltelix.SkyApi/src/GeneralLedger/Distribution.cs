using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Eltelix.SkyApi.AccountsPayable;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// Distribution
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Distribution
    {
        /// <summary>
        /// Gets or sets the distribution ID.
        /// </summary>
        [JsonProperty(PropertyName = "distribution_id", NullValueHandling = NullValueHandling.Ignore)]
        public int? DistributionId { get; set; }

        /// <summary>
        /// Gets or sets the ui project ID.
        /// </summary>
        [JsonProperty(PropertyName = "ui_project_id", NullValueHandling = NullValueHandling.Ignore)]
        public string UiProjectId { get; set; }

        /// <summary>
        /// Gets or sets the account class.
        /// </summary>
        [JsonProperty(PropertyName = "account_class", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountClass { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        [JsonProperty(PropertyName = "amount", NullValueHandling = NullValueHandling.Ignore)]
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets the percent.
        /// </summary>
        [JsonProperty(PropertyName = "percent", NullValueHandling = NullValueHandling.Ignore)]
        public double? Percent { get; set; }

        /// <summary>
        /// Gets or sets the transaction code values.
        /// </summary>
        [Required]
        [JsonProperty(PropertyName = "transaction_code_values", Required = Required.Always)]
        public List<TransactionCodeValue> TransactionCodeValues { get; set; } = new List<TransactionCodeValue>();
    }
}
