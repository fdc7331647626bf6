/*
 * Reads the login reply: an auth token, its max age and the User record.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class LoginResponse
    {
        [JsonProperty("X-Auth-Token", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string XAuthToken { get; set; }

        /// <summary>
        /// The "max_age" and "user" keys must both be present, though null is accepted for either.
        /// </summary>
        [JsonProperty("max_age", Required = Required.AllowNull)]
        public int? MaxAge { get; set; }

        [JsonProperty("user", Required = Required.AllowNull)]
        public User User { get; set; }
    }
}
