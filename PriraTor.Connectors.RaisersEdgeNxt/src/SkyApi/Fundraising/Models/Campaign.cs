using System;
using Newtonsoft.Json;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models
{
    public class Campaign
    {
        /// <summary> Identifier for the campaign. </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary> Short description of the campaign. </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary> Lookup identifier of the campaign. </summary>
        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        /// <summary> The date the campaign started. </summary>
        [JsonProperty(PropertyName = "start_date")]
        public DateTime? StartDate { get; set; }

        /// <summary> The date the campaign ended. </summary>
        [JsonProperty(PropertyName = "end_date")]
        public DateTime? EndDate { get; set; }

        /// <summary> Indicates whether the campaign is marked inactive. </summary>
        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }

        /// <summary> The goal set for the campaign, an amount and currency object. </summary>
        [JsonProperty(PropertyName = "goal")]
        public Currency Goal { get; set; }

        /// <summary> The date and time that an record was added to the associated product. </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }

        /// <summary> The date and time the record was last modified. </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }

        /// <summary>
        /// Parameterless constructor kept alongside the full one so the JSON deserializer and
        /// object initializers can build an empty campaign.
        /// </summary>
        public Campaign()
        {
        }

        /// <summary>
        /// Every argument is optional, so callers can set only the fields they need; unset ones
        /// stay null.
        /// </summary>
        public Campaign(string id = null, string description = null, string lookupId = null, DateTime? startDate = null, DateTime? endDate = null, bool? inactive = null, PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models.Currency goal = null, DateTime? dateAdded = null, DateTime? dateModified = null)
        {
            Id = id;
            Description = description;
            LookupId = lookupId;
            StartDate = startDate;
            EndDate = endDate;
            Inactive = inactive;
            Goal = goal;
            DateAdded = dateAdded;
            DateModified = dateModified;
        }
    }
}
