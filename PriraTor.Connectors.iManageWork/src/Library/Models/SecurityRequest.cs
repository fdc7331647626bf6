using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Body for changing who can reach a document or folder.
    /// </summary>
    public class SecurityRequest
    {
        /// <summary>
        /// Optional Security Setting Override
        /// </summary>
        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SecurityDefaultSecurity? DefaultSecurity { get; set; }

        /// <summary>
        /// The users to include in the document or folder security settings.
        /// </summary>
        [JsonProperty("include", Required = Required.AllowNull)]
        public SecurityUserSetting[] Include { get; set; }

        /// <summary>
        /// The users to remove from the document or folder's security settings.
        /// </summary>
        [JsonProperty("remove", Required = Required.AllowNull)]
        public SecurityUserSetting[] Remove { get; set; }
    }
}
