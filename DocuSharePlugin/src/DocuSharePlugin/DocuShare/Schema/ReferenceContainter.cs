using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary> contains the dsref element - tags that give an object reference use this
    /// http://dochelp.docushare.com/docushare6/Help/en/developGuide/schemaProp.html
    /// </summary>
    public class ReferenceContainter
    {
        /// <summary>
        /// Null when the wrapper element holds no dsref.
        /// </summary>
        [XmlElement("dsref")]
        public DSRef DSReference { get; set; }
    }
}
