using System;
using Newtonsoft.Json;
using Currency = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models.Currency;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    /// <summary>
    /// Wire model for a fund; nullable value types keep missing fields null instead of zero or
    /// false.
    /// </summary>
    public class Fund
    {
        /// <summary> Identification number for the fund. </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary> Name or description of the fund. </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary> Lookup identifier of the fund. </summary>
        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        /// <summary> The date the fund started. </summary>
        [JsonProperty(PropertyName = "start_date")]
        public DateTime? StartDate { get; set; }

        /// <summary> The date the fund ended. </summary>
        [JsonProperty(PropertyName = "end_date")]
        public DateTime? EndDate { get; set; }

        /// <summary> Indicates whether an active fund is marked as inactive. </summary>
        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }

        /// <summary> The goal set for the fund. </summary>
        [JsonProperty(PropertyName = "goal")]
        public Currency Goal { get; set; }

        /// <summary> The date and time that an record was added to the associated product. </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }

        /// <summary> The date and time the record was last modified. </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }
    }
}
