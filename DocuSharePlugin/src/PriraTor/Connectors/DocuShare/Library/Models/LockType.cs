using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("locktype")]
    public class LockType
    {
        [XmlElement("write")]
        public string Write { get; set; }

        /// <summary>
        /// True when the write element is present, including when it is an empty element.
        /// </summary>
        public bool IsWriteLock
        {
            get { return Write != null; }
        }
    }
}
