/*
 * XML model of one stored record with index, index-file path and document path; any other child
 * elements are kept in Any, which the constructor starts as an empty list.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Archiver.Library.Models
{
    [XmlRoot("record")]
    public class ArchiveRecord
    {
        public ArchiveRecord()
        {
            Any = new List<XmlElement>();
        }

        [XmlAttribute("index")]
        public uint Index { get; set; }

        [XmlAttribute("indexpath")]
        public string IndexPath { get; set; }

        [XmlElement("path")]
        public string Path { get; set; }

        [XmlAnyElement]
        public List<XmlElement> Any { get; set; }
    }
}
