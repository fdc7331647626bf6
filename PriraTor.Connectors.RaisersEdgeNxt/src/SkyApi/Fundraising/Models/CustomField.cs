using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    /// <summary>
    /// Value is typed as object because its JSON shape follows Type; a "date" field and an "int"
    /// field deserialize to different runtime types.
    /// </summary>
    public class CustomField
    {
        /// <summary> Custom Field identifier. </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary> Parent identifier. </summary>
        [JsonProperty(PropertyName = "parent_id")]
        public string ParentId { get; set; }

        /// <summary> Custom Field Category this custom field is associated with. </summary>
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        /// <summary> Custom field category type. Accepted values: decimal, int, logic, string, text, date. </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary> Date of the custom field. </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }

        /// <summary> Comment of the custom field. </summary>
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary> The custom field value. Supports multiple formats and is based on the type. </summary>
        [JsonProperty(PropertyName = "value")]
        public object Value { get; set; }

        /// <summary> The date and time that an record was added to the associated product. </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }

        /// <summary> The date and time the record was last modified. </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }
    }
}
