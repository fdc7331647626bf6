/*
 * Lists which operations the API reports as allowed on a document, one flag per JSON key. Most
 * flags are plain bool, so a key that is missing or null leaves the flag false. On serialization
 * every plain flag is written, because it can never be null.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class DocumentOperations
    {
        [JsonProperty("archive", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Archive { get; set; }

        [JsonProperty("copy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Copy { get; set; }

        [JsonProperty("create_new_version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool CreateNewVersion { get; set; }

        /// <summary>
        /// Declare and Undeclare are the only nullable flags here, so for them null marks "not
        /// reported" where the other flags would read as false.
        /// </summary>
        [JsonProperty("declare", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Declare { get; set; }

        [JsonProperty("delete", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Delete { get; set; }

        [JsonProperty("freeze", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Freeze { get; set; }

        /// <summary>
        /// Lock and Unlock are separate keys, each read on its own; nothing here ties one to the
        /// other.
        /// </summary>
        [JsonProperty("lock", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Lock { get; set; }

        [JsonProperty("move", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Move { get; set; }

        [JsonProperty("relate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Relate { get; set; }

        [JsonProperty("replace", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Replace { get; set; }

        [JsonProperty("restore", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Restore { get; set; }

        [JsonProperty("set_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool SetSecurity { get; set; }

        [JsonProperty("undeclare", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Undeclare { get; set; }

        [JsonProperty("unfreeze", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Unfreeze { get; set; }

        [JsonProperty("unlock", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Unlock { get; set; }

        [JsonProperty("update", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Update { get; set; }
    }
}
