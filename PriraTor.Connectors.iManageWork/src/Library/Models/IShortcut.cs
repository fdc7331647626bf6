/*
 * Describes the JSON contract shared by shortcut items, which Newtonsoft.Json reads and writes
 * through these attributes.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public interface IShortcut
    {
        /// <summary>
        /// Required.Always makes deserialization throw when id is missing, whereas name and wstype
        /// may be absent and are omitted when null.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        string Id { get; set; }
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        string Name { get; set; }
        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        WsType? WsType { get; set; }
    }
}
