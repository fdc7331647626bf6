/*
 * Deserializes a document reply into its handle reference and the preferred version, which carries
 * the renditions.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("document")]
    public class DocumentResponse
    {
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlElement("preferred_version")]
        public PreferredVersion PreferredVersion { get; set; }
    }
}
