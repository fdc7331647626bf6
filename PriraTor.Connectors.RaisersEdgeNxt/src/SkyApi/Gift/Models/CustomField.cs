namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// The customfield resource associates specific, user-defined information to the individual record. Creating custom fields allows you to capture, view, and track information that is important to your company. For example, you may want to create a custom field for Children's Names to track this data for specific individuals in their record.
    /// </summary>
    public class CustomField
    {
        /// <summary>
        /// Type: str; Constant value: Category ID or constituent ID.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    
        /// <summary>
        /// Type: str. The unique ID of the parent gift's category field.
        /// </summary>
        [JsonProperty(PropertyName = "parent_id")]
        public string ParentId { get; set; }
    
        /// <summary>
        /// Type: str. The category of the field.
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }
    
        /// <summary>
        /// Type: str. The type of the field.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date of the field.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }
    
        /// <summary>
        /// Type: str. The comment of the field.
        /// </summary>
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Type: str. The value of the customfield.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public object Value { get; set; }

        /// <summary>
        /// Type: dateTime. The date the custom field was created.
        /// </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date the custom field was last modified.
        /// </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }
    
    }
}
