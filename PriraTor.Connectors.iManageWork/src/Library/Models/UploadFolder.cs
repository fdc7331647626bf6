/*
 * Describes a folder for JSON output with Newtonsoft.Json. Every field is optional and omitted
 * when null, so only the fields a caller sets appear in the body. The nested FolderProfile
 * serializes its own numbered custom slots, and the nullable DefaultSecurity and
 * IsExternalAsNormal let a caller leave those keys out instead of sending a default.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class UploadFolder
    {
        [JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DefaultSecurity? DefaultSecurity { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset omits the key rather than sending false.
        /// </summary>
        [JsonProperty("is_external_as_normal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsExternalAsNormal { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        [JsonProperty("parent_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParentId { get; set; }

        /// <summary>
        /// Serialized through FolderProfile's numbered properties, so only the custom slots whose
        /// getters return non-null values appear under "profile".
        /// </summary>
        [JsonProperty("profile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FolderProfile Profile { get; set; }
    }
}
