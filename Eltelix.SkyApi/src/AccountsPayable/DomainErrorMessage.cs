using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// The error returned when validation fails against one or more rules.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class DomainErrorMessage
    {
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("Error", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Error { get; set; }
    
        /// <summary>
        /// Gets or sets the details
        /// </summary>
        /// <value>
        /// The details.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("Details", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<string> Details { get; set; }
    
        /// <summary>
        /// Gets or sets the error path.
        /// </summary>
        /// <value>
        /// The error path.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("ErrorPath", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string ErrorPath { get; set; }
    }
}
