using System.Linq;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("lockscope")]
    public class LockScope
    {
        [XmlElement("exclusive")]
        public string Exclusive { get; set; }

        /// <summary>
        /// True only when the exclusive element has non-empty text. An empty element reads as
        /// false.
        /// </summary>
        public bool IsExclusive
        {
            get { return Exclusive != null && Exclusive.Count() > 0; }
        }
    }
}
