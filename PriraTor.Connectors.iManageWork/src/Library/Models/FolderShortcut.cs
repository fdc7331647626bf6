/*
 * Maps a shortcut to a folder to and from JSON with Newtonsoft.Json, carrying the folder's
 * metadata and an optional nested Folder target. Only "id" and "wstype" are required; every other
 * property is optional and left out of the output when null. The nullable booleans and date mean a
 * missing key stays null instead of defaulting to false or to the minimum date.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class FolderShortcut : IShortcut
    {

        [JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DefaultSecurity? DefaultSecurity { get; set; }

        [JsonProperty("edit_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EditDate { get; set; }

        [JsonProperty("has_subfolders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasSubfolders { get; set; }

        /// <summary>
        /// Required.Always: a missing or null "id" makes deserialization throw, and a null Id makes
        /// serialization throw.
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
        /// The nested Folder is deserialized only when "target" is present and non-null; otherwise
        /// Target stays null.
        /// </summary>
        [JsonProperty("target", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Folder Target { get; set; }

        [JsonProperty("view_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ViewType { get; set; }

        /// <summary>
        /// Also Required.Always, so despite the nullable type, WsType must hold a value when JSON
        /// is read and when it is written. The document shortcut, by contrast, treats wstype as
        /// optional.
        /// </summary>
        [JsonProperty("wstype", Required = Required.Always)]
        public WsType? WsType { get; set; }
    }
}
