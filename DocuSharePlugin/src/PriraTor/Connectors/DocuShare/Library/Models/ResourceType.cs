using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// Resource type of an item; the "collection" element marks it as a collection.
    /// </summary>
    [XmlRoot(ElementName = "resourcetype")]
    public class ResourceType
    {
        ///<summary>
        /// Resource type. Collection (f nonempty, collection).
        ///</summary>
        [XmlElement(ElementName = "collection")]
        public string Collection { get; set; }
    }
}
