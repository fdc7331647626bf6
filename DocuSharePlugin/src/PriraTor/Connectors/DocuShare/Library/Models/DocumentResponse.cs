/*
 * Reads a "document" element into its handle reference and its preferred version; each stays null
 * when its element is absent.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot(ElementName = "document")]
    public class DocumentResponse
    {
        [XmlElement(ElementName = "handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlElement(ElementName = "preferred_version")]
        public PreferredVersion PreferredVersion { get; set; }
    }
}
