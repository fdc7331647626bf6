namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;
    using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

    /// <summary>
    /// Receipt data for a gift. Number and Date are nullable so that an unreceipted gift can
    /// deserialise with these values absent.
    /// </summary>
    public class Receipt
    {
    
        /// <summary>
        /// Type: str. The receipt status
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    
        /// <summary>
        /// The receipt date that was provided during the receipting process.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }
    
        /// <summary>
        /// Type: int. The receipt number.
        /// </summary>
        [JsonProperty(PropertyName = "number")]
        public int? Number { get; set; }
    
        /// <summary>
        /// The receipt amount.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public Currency Amount { get; set; }
    
    }
}
