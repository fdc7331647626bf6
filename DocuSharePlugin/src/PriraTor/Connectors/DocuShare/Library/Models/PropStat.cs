/*
 * One propstat block, holding the prop payload deserialized as TProp and the status text reported
 * for it.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("propstat")]
    public class PropStat<TProp>
    {
        [XmlElement("prop")]
        public TProp Properties { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }
    }
}
