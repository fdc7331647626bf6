using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents a distribution, which records financial data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateDistribution
    {
        /// <summary>
        /// Gets or sets the distribution identifier.
        /// </summary>
        /// <value>
        /// The distribution identifier.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("distribution_id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? DistributionId { get; set; }
    
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("amount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Amount { get; set; }
    
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Description { get; set; }
    
        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        /// <value>
        /// The account number.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("account_number", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string AccountNumber { get; set; }
    
        /// <summary>
        /// Gets or sets the type code.
        /// </summary>
        /// <value>
        /// The type code.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("type_code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public CreateDistributionTypeCode? TypeCode { get; set; }
    
        /// <summary>
        /// Gets or sets the set of custom fields for the distribution.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("custom_fields", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<CreateCustomField> CustomFields { get; set; }
    
        /// <summary>
        /// Gets or sets the set of distribution splits.
        /// </summary>
        /// <value>
        /// The distribution splits.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("distribution_splits", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.Generic.List<DistributionSplit> DistributionSplits { get; set; } = new global::System.Collections.Generic.List<DistributionSplit>();
    }
}
