/*
 * XML model of one archive field: an index attribute and a name element.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.Archiver.Library.Models
{
    [XmlRoot("field")]
    public class ArchiveField
    {
        [XmlAttribute("index")]
        public uint Index { get; set; }

        [XmlElement("name")]
        public string Name { get; set; }
    }

}
