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
        /// True when the exclusive element is present, including when it is empty. A missing
        /// element reads as false.
        /// </summary>
        public bool IsExclusive
        {
            get { return Exclusive != null; }
        }
    }
}
