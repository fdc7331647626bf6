/*
 * Maps a propschema element, which describes one property definition, together with the Default
 * element it may contain. Flag elements are kept as raw strings and read as true when present. The
 * default element is different: it deserializes into a Default object carrying a format attribute
 * and text, and the Default bool reports only whether that element was there. MenuLength exposes
 * Length only for properties whose Type is exactly "Menu".
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [DebuggerDisplay("{Name} {Label}")]
    [XmlRoot("propschema")]
    public class PropSchema
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("label")]
        public string Label { get; set; }

        /// <summary>
        /// A public field rather than a property; XmlSerializer still fills it from the item
        /// elements under items.
        /// </summary>
        [XmlArray("items")]
        [XmlArrayItem("item")]
        public List<PropItem> Items;

        [XmlElement("type")]
        public string Type { get; set; }

        [XmlElement("help")]
        public string Help { get; set; }

        [XmlElement("system")]
        public string SystemFlag { get; set; }

        public bool System
        {
            get { return SystemFlag != null; }
        }

        [XmlElement("visible")]
        public string VisibleFlag { get; set; }

        public bool Visible
        {
            get { return VisibleFlag != null; }
        }

        [XmlElement("length")]
        public int? Length { get; set; }

        [XmlElement("searchable")]
        public string SearchableFlag { get; set; }

        public bool Searchable
        {
            get { return SearchableFlag != null; }
        }

        [XmlElement("global")]
        public string GlobalFlag { get; set; }

        public bool Global
        {
            get { return GlobalFlag != null; }
        }

        [XmlElement("default")]
        public Default DefaultFlag { get; set; }

        public bool Default
        {
            get { return DefaultFlag != null; }
        }

        /// <summary>
        /// Minimum and Maximum stay null when their elements are absent.
        /// </summary>
        [XmlElement("minimum")]
        public long? Minimum { get; set; }

        [XmlElement("maximum")]
        public long? Maximum { get; set; }

        [XmlElement("required")]
        public string RequiredFlag { get; set; }

        public bool Required
        {
            get { return RequiredFlag != null; }
        }

        [XmlElement("read_only")]
        public string ReadOnlyFlag { get; set; }

        public bool ReadOnly
        {
            get { return ReadOnlyFlag != null; }
        }

        public int MenuLength
        {
            get
            {
                // The match is case-sensitive, so "menu" or a null Type gives 0. A "Menu" schema
                // needs a length element, because Length.Value throws InvalidOperationException
                // when Length is null.
                return Type == "Menu" ? Length.Value : 0;
            }
        }
    }

    /// <summary>
    /// Example XML <default format="java">
    /// <![CDATA[EN]]>
    /// </default>
    /// </summary>
    [DebuggerDisplay("{Value} [{Format}]")]
    [XmlRoot("default")]
    public class Default
    {
        /// <summary>
        /// Read from the format attribute; Value holds the element's text, for example "EN".
        /// </summary>
        [XmlAttribute("format")]
        public string Format { get; set; }

        [XmlText()]
        public string Value { get; set; }
    }
}
