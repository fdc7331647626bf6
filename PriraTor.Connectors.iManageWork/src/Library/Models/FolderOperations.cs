/*
 * Lists which operations the API reports as allowed on a folder, with one non-nullable bool per
 * key. A key that is missing or null leaves its flag false, so false can mean either denied or not
 * reported. Every flag is written on serialization.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class FolderOperations
    {
        [JsonProperty("add_content", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AddContent { get; set; }

        [JsonProperty("add_folders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AddFolders { get; set; }

        /// <summary>
        /// ChangeName and Modify are separate keys, so one can be true while the other is false.
        /// </summary>
        [JsonProperty("change_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ChangeName { get; set; }

        [JsonProperty("modify", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Modify { get; set; }

        [JsonProperty("modify_layout", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ModifyLayout { get; set; }

        [JsonProperty("remove", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Remove { get; set; }

        [JsonProperty("remove_content", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool RemoveContent { get; set; }

        [JsonProperty("remove_folders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool RemoveFolders { get; set; }

        /// <summary>
        /// SetDefaultSecurity and SetSecurity map to the distinct keys "set_default_security" and
        /// "set_security" and are read independently.
        /// </summary>
        [JsonProperty("set_default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool SetDefaultSecurity { get; set; }

        [JsonProperty("set_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool SetSecurity { get; set; }

        [JsonProperty("update_content_shortcut", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool UpdateContentShortcut { get; set; }
    }
}
