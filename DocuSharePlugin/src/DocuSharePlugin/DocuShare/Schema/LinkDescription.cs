/*
 * Deserializes one linkdesc entry from the schema reply, describing a kind of link between
 * objects. Boolean traits arrive as marker elements kept as raw strings, and each matching bool
 * property is true whenever its element was present. Permission settings arrive as optional
 * integers that stay null when absent.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>http://dochelp.docushare.com/docushare6/Help/en/developGuide/schemaProp.html
    /// </summary>
    [XmlRoot("linkdesc")]
    public class LinkDescription
    {
        [XmlElement("type")]
        public string Type { get; set; }

        [XmlElement("isSystem")]
        public string IsSystemFlag { get; set; }

        public bool IsSystem
        {
            get
            {
                // Presence check only: an empty element or any text gives true, so even the text
                // "false" reads as true.
                return IsSystemFlag != null;
            }
        }

        [XmlElement("requiredBySource")]
        public string RequiredBySourceFlag { get; set; }

        public bool RequiredBySource
        {
            get
            {
                return RequiredBySourceFlag != null;
            }
        }

        /// <summary>
        /// Nullable so a missing element stays null rather than becoming 0; text that is not an
        /// integer makes deserialization fail.
        /// </summary>
        [XmlElement("autoInheritPermissions")]
        public int? AutoInheritPermissions { get; set; }

        [XmlElement("addToSourceACL")]
        public int? AddToSourceACL { get; set; }

        [XmlElement("export")]
        public string ExportFlag { get; set; }

        public bool Export
        {
            get
            {
                return ExportFlag != null;
            }
        }

        /// <summary>
        /// Like the other permission fields, left as the raw integer from the reply with no
        /// interpretation here.
        /// </summary>
        [XmlElement("sourcePermissions")]
        public int? SourcePermissions { get; set; }

        [XmlElement("destinationPermissions")]
        public int? DestinationPermissions { get; set; }

        [XmlElement("setsModified")]
        public string SetsModifiedFlag { get; set; }

        public bool SetsModified
        {
            get
            {
                return SetsModifiedFlag != null;
            }
        }

        [XmlElement("readOnly")]
        public string ReadOnlyFlag { get; set; }

        public bool ReadOnly
        {
            get
            {
                return ReadOnlyFlag != null;
            }
        }

        [XmlElement("multiSources")]
        public string MultiSourcesFlag { get; set; }

        public bool MultiSources
        {
            get
            {
                return MultiSourcesFlag != null;
            }
        }

        [XmlElement("multiDestinations")]
        public string MultiDestinationsFlag { get; set; }

        public bool MultiDestinations
        {
            get
            {
                return MultiDestinationsFlag != null;
            }
        }

        /// <summary>
        /// Plain text, kept as sent; unlike the flag elements it has no bool wrapper.
        /// </summary>
        [XmlElement("indexablePropName")]
        public string IndexablePropName { get; set; }
    }
}
