/*
 * Represents one entry of a folder path, with its id, name, owner and workspace type. All of these
 * are optional on read and omitted on write when null.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class FolderPath
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }
    }
}
