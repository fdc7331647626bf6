/*
 * Holds the schemata property of a reply: the version text, and in document order every
 * classschema and linkdesc child, which sit directly under schemata without wrapper elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("schemata")]
    public class Schemata
    { // classschema = document type, linkdesc = link descriptions
        [XmlElement("schemata_version")]
        public string Version { get; set; }

        [XmlElement("classschema")]
        public List<ClassSchema> ClassSchemas { get; set; }

        [XmlElement("linkdesc")]
        public List<LinkDescription> LinkDescriptions { get; set; }
    }
}
