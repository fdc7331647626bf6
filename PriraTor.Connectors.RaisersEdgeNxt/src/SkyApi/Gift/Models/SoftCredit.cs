namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;
    using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

    /// <summary>
    /// A soft credit gives recognition for a gift to another constituent. GiftId links back to the
    /// gift and ConstituentId names the credited constituent; Amount uses the shared Currency
    /// model.
    /// </summary>
    public class SoftCredit
    {
    
        /// <summary>
        /// Type: str. The unique ID for the soft credit.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    
        /// <summary>
        /// The amount of the specified soft credit..
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public Currency Amount { get; set; }
    
        /// <summary>
        /// Type: str. The constituent's unique ID.
        /// </summary>
        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }
    
        /// <summary>
        /// Type: str. The unique ID for the gift.
        /// </summary>
        [JsonProperty(PropertyName = "gift_id")]
        public string GiftId { get; set; }
    
    }
}
