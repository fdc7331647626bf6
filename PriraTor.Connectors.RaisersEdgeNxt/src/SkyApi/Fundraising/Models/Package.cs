/*
 * Maps the service's appeal package JSON onto four string properties, naming each by its
 * snake_case key. AppealId ties the package to its appeal, and Id and LookupId are kept in
 * separate properties.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    /// <summary> Wire model for an appeal package (read by FundraisingClient.PackageGetAsync). </summary>
    public class Package
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        [JsonProperty(PropertyName = "appeal_id")]
        public string AppealId { get; set; }
    }
}
