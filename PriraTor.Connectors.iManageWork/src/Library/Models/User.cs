/*
 * Maps a user record from the API, including ids, names, domain, email and preferred database.
 * Most members are nullable and optional, so missing keys stay null and null members are left out
 * on output.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class User
    {
        [JsonProperty("distinguished_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DistinguishedName { get; set; }

        [JsonProperty("is_external", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsExternal { get; set; }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("user_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserId { get; set; }

        [JsonProperty("user_id_ex", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserIdEx { get; set; }

        [JsonProperty("preferred_database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreferredDatabase { get; set; }

        [JsonProperty("full_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FullName { get; set; }

        [JsonProperty("user_domain", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserDomain { get; set; }

        [JsonProperty("sync_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SyncId { get; set; }

        /// <summary>
        /// UserNos and UserNum map to the separate keys user_nos and user_num, and they differ in
        /// nullability.
        /// </summary>
        [JsonProperty("user_nos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UserNos { get; set; }

        [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        /// <summary>
        /// The last three members set no NullValueHandling, so null values follow the serializer's
        /// setting. A missing key leaves PwdNeverExpire false and UserNum 0.
        /// </summary>
        [JsonProperty("pwd_never_expire", Required = Required.Default)]
        public bool PwdNeverExpire { get; set; }

        /// <summary>
        /// A JSON null cannot be stored in this non-nullable int, so Json.NET reports an error
        /// instead of leaving 0.
        /// </summary>
        [JsonProperty("user_num", Required = Required.Default)]
        public int UserNum { get; set; }

        [JsonProperty("database", Required = Required.Default)]
        public string Database { get; set; }
    }
}
