/*
 * Extends UploadFolder with the folder fields the API returns, such as the id, folder type,
 * saved-search flags, hidden state and owning workspace, and implements IShortcut. Every added
 * member is nullable and optional, so absent keys stay null and null members are skipped on
 * output.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class Folder : UploadFolder, IShortcut
    {
        [JsonProperty("edit_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EditDate { get; set; }

        [JsonProperty("folder_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FolderType? FolderType { get; set; }

        [JsonProperty("has_subfolders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasSubfolders { get; set; }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// The container and content saved-search flags are read independently; nothing here stops
        /// both from being set.
        /// </summary>
        [JsonProperty("is_container_saved_search", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContainerSavedSearch { get; set; }

        [JsonProperty("is_content_saved_search", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContentSavedSearch { get; set; }

        [JsonProperty("is_hidden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsHidden { get; set; }

        [JsonProperty("view_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ViewType { get; set; }

        /// <summary>
        /// WorkspaceId holds only the workspace's id as a string; no workspace object is embedded.
        /// </summary>
        [JsonProperty("workspace_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkspaceId { get; set; }

        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }
    }
}
