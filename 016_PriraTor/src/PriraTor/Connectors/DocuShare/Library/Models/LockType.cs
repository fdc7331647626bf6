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
        /// True only when the write element has text, so an empty write element reads as false.
        /// </summary>
        public bool IsWriteLock
        {
            get { return Write != null && Write.Count() > 0; }
        }
    }
}
