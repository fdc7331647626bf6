/*
 * Groups the attachment entries for the index XML. Items serialises as repeated attachment
 * elements with no wrapper element around them.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{

    public class Attachments
    {
        [XmlElement("names")]
        public string Names { get; set; }

        [XmlElement("count")]
        public string Count { get; set; }

        [XmlElement("attachment")]
        public Attachment[] Items { get; set; }
    }
}
