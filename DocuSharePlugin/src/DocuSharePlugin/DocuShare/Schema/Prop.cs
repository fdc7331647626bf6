using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>
    /// Properties are null when the server does not return them.
    /// </summary>
    [XmlRoot("prop")]
    public class Prop
    {
        [XmlElement("displayname")]
        public string DisplayName { get; set; } // human readable name of the object

        [XmlElement("parents")]
        public ReferenceContainter Parents { get; set; }

        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; } // object reference which can be stored and used to reference obj

        [XmlElement("iscollection")]
        public string IsCollectionFlag { get; set; } // collection or document (placeholder)

        [XmlElement("getcontenttype")]
        public string ContentType { get; set; } // mime type of the document, if document

        [XmlElement("lockdiscovery")]
        public Lock LockDiscoveryFlags { get; set; } // holds an activelock if locked

        /// <summary>
        /// Locked when the lockdiscovery element in the reply holds an active lock.
        /// </summary>
        public bool IsLocked {
            get { return LockDiscoveryFlags != null && LockDiscoveryFlags.ActiveLock != null; }
        }

        /// <summary>
        /// Set by the presence of iscollection, not its text.
        /// </summary>
        public bool IsCollection
        {
            get { return IsCollectionFlag != null; }
        }

        [XmlElement("schemata")]
        public Schemata Schemata { get; set; } // the tree - contains classschema list, and linkdesc list
    }
}
