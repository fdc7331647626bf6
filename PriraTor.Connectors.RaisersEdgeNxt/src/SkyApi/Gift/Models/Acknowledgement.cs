using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    /// <summary>
    /// One acknowledgement entry on a gift; Date is nullable so a missing date deserialises as null
    /// rather than a default date.
    /// </summary>
    public class Acknowledgement
    {
        /// <summary>
        /// Type: str. The status of an acknowledgment.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date the acknowledgment was created.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }
    
    }
}
