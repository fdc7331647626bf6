using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("lockscope")]
    public class LockScope
    {
        [XmlElement("exclusive")]
        public string Exclusive { get; set; }

        /// <summary>
        /// True when the exclusive element is present; an empty element reads as
        /// exclusive.
        /// </summary>
        public bool IsExclusive
        {
            get { return Exclusive != null; }
        }
    }
}
