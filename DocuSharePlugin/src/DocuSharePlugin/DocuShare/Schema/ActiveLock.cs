/*
 * Maps an activelock element from a lock discovery reply: lock type and scope become nested
 * objects, while depth and timeout stay raw strings and the owner is a reference container.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("activelock")]
    public class ActiveLock
    {
        [XmlElement("locktype")]
        public LockType LockType { get; set; }

        [XmlElement("lockscope")]
        public LockScope LockScope { get; set; }

        [XmlElement("depth")]
        public string Depth { get; set; }

        [XmlElement("owner")]
        public ReferenceContainter Owner { get; set; }

        [XmlElement("timeout")]
        public string Timeout { get; set; }
    }
}
