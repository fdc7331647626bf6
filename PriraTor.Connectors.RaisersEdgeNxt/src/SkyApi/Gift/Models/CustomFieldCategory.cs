namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// The category of the custom field.
    /// </summary>
    public class CustomFieldCategory
    {
    
        /// <summary>
        /// Type: str. Category field name.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    
        /// <summary>
        /// Type: str. The type of values of the given category.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    
    }
}
