/*
 * Maps a lockentry element to its locktype and lockscope children, whose presence flags give write
 * and exclusive.
 */
using System.Xml;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("lockentry")]
    public class LockEntry
    {
        [XmlElement("locktype")]
        public LockType LockType { get; set; }

        [XmlElement("lockscope")]
        public LockScope LockScope { get; set; }
    }
}
