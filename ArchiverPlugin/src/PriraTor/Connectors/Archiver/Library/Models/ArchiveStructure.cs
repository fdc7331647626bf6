/*
 * XML model of the archive structure: a fields wrapper holding field elements, which the
 * constructor starts as an empty list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Archiver.Library.Models
{
    [XmlRoot("structure")]
    public class ArchiveStructure
    {
        public ArchiveStructure()
        {
            Fields = new List<ArchiveField>();
        }

        [XmlArray("fields")]
        [XmlArrayItem("field")]
        public List<ArchiveField> Fields { get; set; }

    }

}
