/*
 * Maps a shortcut to a workspace and implements IShortcut. It carries the shortcut's own id, name,
 * owner, parent and flags, plus the target Workspace it points to. Every member except Id is
 * optional and nullable, so absent keys stay null and null values are not written.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class WorkspaceShortcut : IShortcut
    {
        [JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        /// <summary>
        /// Uses the DefaultSecurity type, which is distinct from the ClassDefaultSecurity and
        /// SecurityDefaultSecurity types used elsewhere.
        /// </summary>
        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DefaultSecurity? DefaultSecurity { get; set; }

        [JsonProperty("edit_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EditDate { get; set; }

        [JsonProperty("has_subfolders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasSubfolders { get; set; }

        /// <summary>
        /// Required.Always makes reading fail when "id" is missing or null, and makes writing fail
        /// if Id is null.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty("is_container_saved_search", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContainerSavedSearch { get; set; }

        [JsonProperty("is_content_saved_search", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContentSavedSearch { get; set; }

        [JsonProperty("is_hidden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsHidden { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        [JsonProperty("parent_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParentId { get; set; }

        /// <summary>
        /// Target holds the full Workspace object from the "target" key, whereas ParentId names the
        /// parent only by id.
        /// </summary>
        [JsonProperty("target", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Workspace Target { get; set; }

        [JsonProperty("view_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ViewType { get; set; }

        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }
    }
}
