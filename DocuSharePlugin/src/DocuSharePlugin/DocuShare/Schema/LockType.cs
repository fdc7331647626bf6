using System.Linq;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("locktype")]
    public class LockType
    {
        [XmlElement("write")]
        public string Write { get; set; }

        /// <summary>
        /// True when the write element is present. An empty element also gives true.
        /// </summary>
        public bool IsWriteLock
        {
            get { return Write != null; }
        }
    }
}
