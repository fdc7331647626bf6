using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// One user or group entry in a security change. Every member is nullable with null ignored, so
    /// only the fields that are set reach the JSON.
    /// </summary>
    public class SecurityUserSetting
    {
        /// <summary>
        /// Security option, used instead of access level.
        /// </summary>
        [JsonProperty("access", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Access { get; set; }

        /// <summary>
        /// Security option, used instead of access.
        /// </summary>
        [JsonProperty("access_level", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SecurityAccess? AccessLevel { get; set; }

        /// <summary>
        /// User ID
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// Nullable so the flag is left out entirely unless a value is assigned.
        /// </summary>
        [JsonProperty("isExcluded", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsExcluded { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// User SID
        /// </summary>
        [JsonProperty("sid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Sid { get; set; }

        /// <summary>
        /// Nullable so no type is sent unless one is chosen.
        /// </summary>
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SecurityType? Type { get; set; }
    }
}
