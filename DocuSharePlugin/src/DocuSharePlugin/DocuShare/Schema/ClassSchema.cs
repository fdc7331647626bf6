/*
 * Deserializes one classschema entry of the schema reply: the class name, label and base class,
 * which child classes it may hold, and its property schemas. Flag elements carry meaning by
 * presence alone, so each bool property only reports whether its element was there. IsCustomType
 * compares the class name with its base class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>Class schema in DocuShare - documentation:
    /// http://dochelp.docushare.com/docushare6/Help/en/developGuide/schemaProp.html
    /// </summary>
    [DebuggerDisplay("{Name} - {Label}")]
    [XmlRoot("classschema")]
    public class ClassSchema
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("label")]
        public string Label { get; set; } // Document, Collection etc, human readable - meta data

        [XmlElement("base_class")]
        public string BaseClass { get; set; }

        [XmlElement("isInstantiable")]
        public string IsInstantiableFlag { get; set; }

        public bool IsInstantiable
        {
            get
            {
                // Presence test: an empty isInstantiable element still deserializes to an empty
                // string, so it counts as true; only a missing element leaves null.
                return IsInstantiableFlag != null;
            }
        }

        [XmlArrayItem("legal_child")]
        [XmlArray("legal_children")]
        public List<string> LegalChildren { get; set; }

        [XmlElement("isroot")]
        public string IsRootFlag { get; set; }

        public bool IsRoot
        {
            get
            {
                return IsRootFlag != null;
            }
        }

        [XmlElement("propschema")]
        public List<PropSchema> PropSchemas { get; set; } // the custom field meta data

        public bool IsCustomType
        {
            get
            {
                // A name that differs from the base class, ignoring case and culture, counts as
                // custom; Name "Document" with BaseClass "document" is not custom, and a null
                // BaseClass makes it custom. A null Name throws here.
                return !Name.Equals(BaseClass, StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
