/*
 * One rendition of a document version: its handle reference and its rendition_type text.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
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
