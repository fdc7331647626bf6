namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;
    using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

    /// <summary>
    /// Credits part of a gift to a fundraiser constituent. Amount uses the shared Currency model,
    /// and the constituent is linked by ID only.
    /// </summary>
    public class GiftFundraiser
    {
    
        /// <summary>
        /// The amount credited to the fundraiser.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public Currency Amount { get; set; }
    
        /// <summary>
        /// Type: str. The constituent's unique ID.
        /// </summary>
        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }
    
    }
}
