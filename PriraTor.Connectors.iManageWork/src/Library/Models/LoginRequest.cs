/*
 * Forms the login body sent to the API.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class LoginRequest
    {
        [JsonProperty("user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserId { get; set; }

        [JsonProperty("password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password { get; set; }

        /// <summary>
        /// ApplicationName and Persona start as "Web Mobile" and "user". Required.AllowNull makes
        /// reading this type fail if either key is absent.
        /// </summary>
        [JsonProperty("application_name", Required = Required.AllowNull)]
        public string ApplicationName { get; set; } = "Web Mobile";

        [JsonProperty("persona", Required = Required.AllowNull)]
        public string Persona { get; set; } = "user";
    }
}
