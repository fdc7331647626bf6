/*
 * Extends DocumentProfile with the "id" and "wstype" keys and implements IShortcut.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class Document : DocumentProfile, IShortcut
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }
    }
}
