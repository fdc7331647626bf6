/*
 * Describes one class definition from the server's schema, read by XmlSerializer from a
 * "classschema" element. The string members ending in "Flag" only record whether an element was
 * present, and computed XmlIgnore members turn those flags and the name and base-class pair into
 * booleans.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot(ElementName = "classschema")]
    [DebuggerDisplay("{Name} - {Label}")]
    public class ClassSchema
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "label")]
        public string Label { get; set; }

        [XmlElement(ElementName = "base_class")]
        public string BaseClass { get; set; }

        /// <summary>
        /// The comparison ignores case and culture: Name "MyReport" with BaseClass "Document" gives
        /// true, while "Document" with "document" gives false.
        /// </summary>
        [XmlIgnore]
        public bool IsCustomType => !Name.Equals(BaseClass, System.StringComparison.InvariantCultureIgnoreCase);

        [XmlElement(ElementName = "isInstantiable")]
        public string IsInstantiableFlag { get; set; }

        /// <summary>
        /// Only presence matters, because an empty element deserializes to an empty string rather
        /// than null, so an empty isInstantiable element, or one holding "false", still gives true.
        /// </summary>
        [XmlIgnore]
        public bool IsInstantiable => IsInstantiableFlag != null;

        [XmlArray(ElementName = "legal_children")]
        [XmlArrayItem(ElementName = "legal_child")]
        public List<string> LegalChildren { get; set; }

        [XmlElement(ElementName = "isroot")]
        public string IsRootFlag { get; set; }

        [XmlIgnore]
        public bool IsRoot => IsRootFlag != null;

        [XmlElement(ElementName = "propschema")]
        public List<PropSchema> PropSchemas { get; set; }

    }
}
