/*
 * Carries the error body the API returns, with codes, messages, the DMS version and a list of
 * per-field ErrorMessage entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class ErrorResponse
    {
        [JsonProperty("code", Required = Required.Default)]
        public string Code { get; set; }

        [JsonProperty("code_message", Required = Required.Default)]
        public string CodeMessage { get; set; }

        [JsonProperty("detailed_error_message", Required = Required.Default)]
        public string DetailedErrorMessage { get; set; }

        [JsonProperty("dms_version", Required = Required.Default)]
        public string DmsVersion { get; set; }

        [JsonProperty("function", Required = Required.Default)]
        public string Function { get; set; }

        /// <summary>
        /// None of these members sets NullValueHandling, so null values follow the serializer's own
        /// setting. Messages stays null when the key is absent.
        /// </summary>
        [JsonProperty("messages", Required = Required.Default)]
        public IEnumerable<ErrorMessage> Messages { get; set; }
    }
}
