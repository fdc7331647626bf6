using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    ///<summary>
    /// http://media.docushare.com/data/docushare/en_US/assets/9ff/92b7de0b4c71c290d3b59ab0170bd9/DocuShare_621_API_XML_Schemas_(first_edition).htm#Anchor-XMLSchemaPrint-98928
    ///</summary>
    [XmlRoot(ElementName = "activelock")]
    public class ActiveLock
    {
        ///<summary>
        /// The XML element corresponding to this element contains the type of the lock.
        /// Values are defined in this Section.
        ///</summary>
        [XmlElement("locktype")]
        public LockType LockType { get; set; }

        /// <summary>
        /// The XML element corresponding to this element contains the scope of the lock.
        /// Values are defined in this Section.
        /// </summary>
        [XmlElement("lockscope")]
        public LockScope LockScope { get; set; }

        /// <summary>
        /// The XML element corresponding to this element contains the depth to which the lock is applied..
        /// Values are defined in this Section.
        /// </summary>
        [XmlElement("depth")]
        public string Depth { get; set; }

        /// <summary>
        /// This element is a reference corresponding to the DocuShare user who owns the lock.
        /// See the Lock Property Element section for requirements on the contents of the "owner" element.
        /// </summary>
        [XmlElement("owner")]
        public ReferenceContainter Owner { get; set; }

        /// <summary>
        /// The "timeout" element contains the amount of time since the last request before the lock will expire.
        /// The value for "infinity" is "-1" seconds.
        /// </summary>
        [XmlElement("timeout")]
        public string Timeout { get; set; }
    }
}
