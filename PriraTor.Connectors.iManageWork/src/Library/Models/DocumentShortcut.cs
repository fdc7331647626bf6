/*
 * Maps a shortcut that points at a document to and from JSON with Newtonsoft.Json. Only "id" must
 * be present, and every other property is left out of the output when it is null.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class DocumentShortcut : IShortcut
    {
        /// <summary>
        /// Required.Always makes deserialization throw when "id" is missing or null, and makes
        /// serialization throw when Id is null.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Unlike on the folder shortcut, wstype is optional here, so a document shortcut may
        /// arrive without it and WsType then stays null.
        /// </summary>
        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }

        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("target", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Document Target { get; set; }
    }
}
