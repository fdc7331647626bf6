/*
 * Root XML model of an archive store: structure, settings and a data list of records. The
 * constructor fills all three with empty objects, so a new store has no null parts.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Archiver.Library.Models
{

    [XmlRoot("store")]
    public class Store
    {
        public Store()
        {
            Structure = new ArchiveStructure();
            Settings = new ArchiveSettings();
            Records = new List<ArchiveRecord>();
        }

        [XmlElement("structure")]
        public ArchiveStructure Structure { get; set; }

        [XmlElement("settings")]
        public ArchiveSettings Settings { get; set; }

        [XmlArray("data")]
        [XmlArrayItem("record")]
        public List<ArchiveRecord> Records { get; set; }

    }

}
