/*
 * XML model of the archive's settings block, each property mapped to the element name given in its
 * attribute. The two flags use SafeBool, so their text is read without regard to case.
 * MaxArchiveSize is XmlIgnore: it is carried in memory, filled from the upload settings, but never
 * written to or read from the XML.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.Archiver.Library.Models
{
    [XmlRoot("settings")]
    public class ArchiveSettings
    {
        [XmlElement("EzeArchiveVersion")]
        public string Version { get; set; }

        [XmlElement("EzeArchiveSizeInBytes")]
        public ulong SizeInBytes { get; set; }

        [XmlElement("EzeArchiveDiscPath")]
        public string DiscPath { get; set; }

        [XmlElement("EzeArchiveActualPath")]
        public string ActualPath { get; set; }

        [XmlElement("EzeArchiveVolumeSizeInMB")]
        public uint VolumeSizeInMB { get; set; }

        [XmlElement("EzeArchiveStoreImagesWithOriginalFilenames")]
        public SafeBool UseOriginalFilenames { get; set; }

        [XmlElement("EzeArchiveStoreIndexes")]
        public SafeBool StoreIndexes { get; set; }

        [XmlElement("EzeArchiveCustomSearchPath")]
        public string CustomSearchPath { get; set; }

        [XmlElement("EzeArchiveMaxFileCount")]
        public uint MaxFileCount { get; set; }

        [XmlIgnore]
        public uint MaxArchiveSize { get; set; }
    }
}
