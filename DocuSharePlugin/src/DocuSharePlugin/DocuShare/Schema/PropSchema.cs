/*
 * Deserializes one propschema entry, the definition of one property of a class: name, label, type,
 * help text, limits, default and menu items. Marker elements such as system, visible or required
 * are kept as raw strings and exposed as bools that test only for presence, while numeric limits
 * are nullable so absent ones stay null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("propschema")]
    [DebuggerDisplay("{Name} {Label}")]
    public class PropSchema
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("label")]
        public string Label { get; set; }

        [XmlElement("type")]
        public string Type { get; set; } // String, Menu

        [XmlElement("help")]
        public string Help { get; set; }

        [XmlElement("system")]
        public string SystemFlag { get; set; }

        public bool System
        {
            get
            {
                // Any text, even an empty element, gives true; only a missing element gives false.
                return SystemFlag != null;
            }
        }

        [XmlElement("visible")]
        public string VisibleFlag { get; set; }

        public bool Visible
        {
            get
            {
                return VisibleFlag != null;
            }
        }

        /// <summary>
        /// Nullable so it can be absent; MenuLength reads it only for menu types.
        /// </summary>
        [XmlElement("length")]
        public int? Length { get; set; }

        [XmlElement("searchable")]
        public string SearchableFlag { get; set; }

        public bool Searchable
        {
            get
            {
                return SearchableFlag != null;
            }
        }

        [XmlElement("global")]
        public string GlobalFlag { get; set; }

        public bool Global
        {
            get
            {
                return GlobalFlag != null;
            }
        }

        [XmlElement("default")]
        public Default DefaultFlag { get; set; }

        public bool Default
        {
            get
            {
                // True when a default element exists, whatever its value; the value and its format
                // are on DefaultFlag.
                return DefaultFlag != null;
            }
        }

        /// <summary>
        /// Minimum and maximum stay null when the reply gives no bound.
        /// </summary>
        [XmlElement("minimum")]
        public long? Minimum { get; set; }

        [XmlElement("maximum")]
        public long? Maximum { get; set; }

        [XmlElement("required")]
        public string RequiredFlag { get; set; }

        public bool Required
        {
            get
            {
                return RequiredFlag != null;
            }
        }

        [XmlElement("read_only")]
        public string ReadOnlyFlag { get; set; }

        public bool ReadOnly
        {
            get
            {
                return ReadOnlyFlag != null;
            }
        }

        [XmlArrayItem("item")]
        [XmlArray("items")]
        public List<PropItem> Items;

        public int MenuLength
        {
            get
            {
                // Exact, case-sensitive match: Type "Menu" with length 5 gives 5; any other type,
                // including "menu", gives 0.
                if (Type == "Menu")
                {
                    // A Menu entry without a length element throws InvalidOperationException here,
                    // since Value is read from an empty nullable.
                    return Length.Value;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
