/*
 * Pairs the properties of one propstat element with the text of its status element.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("propstat")]
    public class PropStat
    {
        [XmlElement("prop")]
        public Prop Properties { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }
    }
}
