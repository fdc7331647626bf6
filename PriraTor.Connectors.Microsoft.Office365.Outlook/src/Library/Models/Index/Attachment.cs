/*
 * Describes one attachment in the email index XML, with each property mapped to a lower-case
 * element.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{

    public class Attachment
    {
        [XmlElement("number")]
        public int Number { get; set; }

        [XmlElement("filename")]
        public string FileName { get; set; }

        [XmlElement("basename")]
        public string BaseName { get; set; }

        [XmlElement("extension")]
        public string Extension { get; set; }

        [XmlElement("size")]
        public long Size { get; set; }

        /// <summary>
        /// MemberwiseClone is a shallow copy. Every field here is a value type or a string, so the
        /// copy shares no state that can change.
        /// </summary>
        public Attachment Clone()
        {
            return (Attachment)MemberwiseClone();
        }
    }
}
