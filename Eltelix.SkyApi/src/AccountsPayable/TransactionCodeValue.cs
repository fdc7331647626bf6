using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents a transaction code and a value for it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class TransactionCodeValue
    {
        /// <summary>
        /// Gets or sets the name of the Transaction code.
        /// </summary>
        /// <value>
        /// The name of the Transaction code.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Name { get; set; }
    
        /// <summary>
        /// Gets or sets the value for the transaction code.
        /// </summary>
        /// <value>
        /// The value for the transaction code.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Value { get; set; }
    
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Always)]
        
        public int Id { get; set; }
    
        /// <summary>
        /// Gets or sets a value that specifies whether or not the transaction code is marked inactive in Eltelix Financial Edge NXT
        /// </summary>
        /// <value>
        /// Indicates whether or not the transaction code is marked inactive in Eltelix Financial Edge NXT
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("inactive", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public bool? Inactive { get; set; }
    }
}
