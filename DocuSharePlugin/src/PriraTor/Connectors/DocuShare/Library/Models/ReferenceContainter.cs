/*
 * Wraps the dsref child found inside handle elements.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    public class ReferenceContainter
    {
        [XmlElement("dsref")]
        public DSRef DSReference { get; set; }
    }
}
