/*
 * Maps a linkdesc XML element into an object that XmlSerializer fills. Flag-like elements are kept
 * as raw strings and exposed through bool properties that test only whether the element was
 * present. An empty element such as <readOnly/> therefore reads as true, and an absent one reads
 * as false. The numeric permission elements are nullable ints that stay null when missing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using PriraTor.Connectors.DocuShare.Utils;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("linkdesc")]
    public class LinkDescription
    {
        [XmlElement("type")]
        public string Type { get; set; }

        [XmlElement("isSystem")]
        public string IsSystemFlag { get; set; }

        public bool IsSystem
        {
            // Presence test only: any text, including an empty element, yields true, and the
            // content is never inspected.
            get { return IsSystemFlag != null; }
        }

        [XmlElement("requiredBySource")]
        public string RequiredBySourceFlag { get; set; }

        public bool RequiredBySource
        {
            get { return RequiredBySourceFlag != null; }
        }

        [XmlElement("autoInheritPermissions")]
        public int? AutoInheritPermissions { get; set; }

        [XmlElement("addToSourceACL")]
        public int? AddToSourceACL { get; set; }

        [XmlElement("export")]
        public string ExportFlag { get; set; }

        public bool Export
        {
            get { return ExportFlag != null; }
        }

        [XmlElement("sourcePermissions")]
        public int? SourcePermissions { get; set; }

        [XmlElement("destinationPermissions")]
        public int? DestinationPermissions { get; set; }

        [XmlElement("setsModified")]
        public string SetsModifiedFlag { get; set; }

        public bool SetsModified
        {
            get { return SetsModifiedFlag != null; }
        }

        [XmlElement("readOnly")]
        public string ReadOnlyFlag { get; set; }

        public bool ReadOnly
        {
            get { return ReadOnlyFlag != null; }
        }

        [XmlElement("multiSources")]
        public string MultiSourcesFlag { get; set; }

        public bool MultiSources
        {
            get { return MultiSourcesFlag != null; }
        }

        [XmlElement("multiDestinations")]
        public string MultiDestinationsFlag { get; set; }

        public bool MultiDestinations
        {
            get { return MultiDestinationsFlag != null; }
        }

        [XmlElement("indexablePropName")]
        public string IndexablePropName { get; set; }
    }
}
