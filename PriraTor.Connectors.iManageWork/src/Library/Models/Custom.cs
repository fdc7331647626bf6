/*
 * Maps a custom metadata entry, with its parent link and database, and implements IModel.
 * Description, Enabled and Hipaa start at an empty string, false and false, so a response that
 * omits or nulls those keys keeps these values. The remaining members stay null.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class Custom : IModel
    {

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; } = "";

        [JsonProperty("enabled", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Enabled { get; set; } = false;

        [JsonProperty("hipaa", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Hipaa { get; set; } = false;

        [JsonProperty("activity_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ActivityDate { get; set; }

        [JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// Parent is a nested CustomParent object read from the "parent" key, and it stays null
        /// when that key is absent.
        /// </summary>
        [JsonProperty("parent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public CustomParent Parent { get; set; }

        [JsonProperty("wstype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WsType { get; set; }
    }
}
