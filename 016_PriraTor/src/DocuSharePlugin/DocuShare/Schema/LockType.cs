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
        /// True only when the write element has text. An empty element gives false.
        /// </summary>
        public bool IsWriteLock
        {
            get { return Write != null && Write.Count() > 0; }
        }
    }
}
