/*
 * Deserialization target for the schemata reply: a version string plus every classschema and
 * linkdesc element, read as repeated siblings without wrapper elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("schemata")]
    public class Schemata
    {
        [XmlElement("schemata_version")]
        public string Version { get; set; }

        [XmlElement("classschema")]
        public List<ClassSchema> ClassSchemas { get; set; }

        [XmlElement("linkdesc")]
        public List<LinkDescription> LinkDescriptions { get; set; }
    }
}
