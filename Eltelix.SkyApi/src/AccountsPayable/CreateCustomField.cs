using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents a custom field for a transaction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateCustomField
    {
        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("field_name", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string FieldName { get; set; }
    
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Value { get; set; }
    
        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("comments", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Comments { get; set; }
    
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.DateTimeOffset? Date { get; set; }
    }
}
