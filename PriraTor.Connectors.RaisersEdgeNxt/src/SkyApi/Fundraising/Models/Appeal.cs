using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    /// <summary>
    /// Wire model for an appeal; every value type is nullable so fields missing from a response
    /// stay null instead of becoming defaults.
    /// </summary>
    public class Appeal
    {
        /// <summary> Identification number for the appeal. </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary> Name or description of the appeal. </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary> Lookup identifier of the appeal. </summary>
        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        /// <summary> The date and time of the appeal. </summary>
        [JsonProperty(PropertyName = "start_date")]
        public DateTime? StartDate { get; set; }

        /// <summary> The date and time the appeal ended. </summary>
        [JsonProperty(PropertyName = "end_date")]
        public DateTime? EndDate { get; set; }

        /// <summary> Indicates whether the appeal is marked as inactive. </summary>
        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }

        /// <summary> the goal set for the appeal, an amount and currency object. </summary>
        [JsonProperty(PropertyName = "goal")]
        public Shared.Models.Currency Goal { get; set; }

        /// <summary> The date and time that an record was added to the associated product. </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }

        /// <summary> The date and time the record was last modified. </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }
    }
}
