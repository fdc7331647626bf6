/*
 * Holds one "value" item and keeps only its ID attribute, as a string.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot(ElementName = "value")]
    public class Value
    {
        [XmlAttribute(AttributeName = "ID")]
        public string Id { get; set; }
    }
}
