using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    /// <summary>
    /// A category pairs a name with the type its field values take.
    /// </summary>
    public class CustomFieldCategory
    {
        /// <summary> Custom Field Category this custom field is associated with. </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary> Custom Field Category Type. Accepted values: decimal, int, logic, string, text, date. </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
