/*
 * Maps one rendition to its handle, which wraps a dsref, and its rendition_type text.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("rendition")]
    public class Rendition
    {
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlElement("rendition_type")]
        public string RenditionType { get; set; }
    }
}
