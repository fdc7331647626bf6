/*
 * One choice of a menu property: id and position attributes kept as strings, and the item text as
 * Value.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("item")]
    public class PropItem
    {
        [XmlAttribute("id")]
        public string ID { get; set; }

        [XmlAttribute("position")]
        public string Position { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
