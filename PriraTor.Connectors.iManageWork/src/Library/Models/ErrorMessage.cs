/*
 * Holds one field-level entry of an API error: the field name, an error code and its message text.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class ErrorMessage
    {
        [JsonProperty("field", Required = Required.Default)]
        public string Field { get; set; }

        [JsonProperty("code", Required = Required.Default)]
        public string Code { get; set; }

        [JsonProperty("code_message", Required = Required.Default)]
        public string CodeMessage { get; set; }
    }
}
