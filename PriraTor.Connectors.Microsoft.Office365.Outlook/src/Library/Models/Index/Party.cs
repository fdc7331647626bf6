/*
 * XML shape of a sender: its name, address, full form and reply-to text.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{

    public class Party
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("address")]
        public string Address { get; set; }

        [XmlElement("full")]
        public string FullName { get; set; }

        [XmlElement("replyto")]
        public string ReplyTo { get; set; }
    }
}
