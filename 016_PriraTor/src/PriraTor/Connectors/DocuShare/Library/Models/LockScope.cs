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
        /// True only when the exclusive element carries text; an empty element reads as not
        /// exclusive.
        /// </summary>
        public bool IsExclusive
        {
            get { return Exclusive != null && Exclusive.Count() > 0; }
        }
    }
}
