using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// Example XML:
    /// <item id="language" position="1">
    /// <![CDATA[en]]>
    /// </item>
    /// <item id="language" position="2">
    /// <![CDATA[fr-CA]]>
    /// </item>
    /// </summary>
    [XmlRoot("item")]
    public class PropItem
    {
        /// <summary>
        /// Kept as the raw string; nothing here converts it to a number.
        /// </summary>
        [XmlAttribute("id")]
        public string ID { get; set; }

        [XmlAttribute("position")]
        public string Position { get; set; }

        /// <summary>
        /// Element text, which may arrive as CDATA.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
