using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// ValidationResult
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class ValidationResult
    {
        /// <summary>
        /// Gets or sets a value indicating whether is valid.
        /// </summary>
        [JsonProperty(PropertyName = "is_valid", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsValid { get; set; }

        /// <summary>
        /// Gets or sets the errors.
        /// </summary>
        [JsonProperty(PropertyName = "errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }
}
