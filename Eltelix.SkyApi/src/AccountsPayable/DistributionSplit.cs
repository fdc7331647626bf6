using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents a split distribution.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class DistributionSplit
    {
        /// <summary>
        /// Gets or sets the distribution split ID.
        /// </summary>
        /// <value>
        /// The distribution split ID.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("distribution_split_id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? DistributionSplitId { get; set; }
    
        /// <summary>
        /// Gets or sets the ui project identifier.
        /// </summary>
        /// <value>
        /// The ui project identifier.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("ui_project_id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string UiProjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("amount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Amount { get; set; }
    
        /// <summary>
        /// Gets or sets the percent.
        /// </summary>
        /// <value>
        /// The percent.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("percent", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Percent { get; set; }
    
        /// <summary>
        /// Gets or sets the account class.
        /// </summary>
        /// <value>
        /// The account class.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("account_class", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string AccountClass { get; set; }
    
        /// <summary>
        /// Gets or sets the set of transaction code values.
        /// </summary>
        /// <value>
        /// The transaction code values.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("transaction_code_values", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.Generic.List<TransactionCodeValue> TransactionCodeValues { get; set; } = new global::System.Collections.Generic.List<TransactionCodeValue>();
    }
}
