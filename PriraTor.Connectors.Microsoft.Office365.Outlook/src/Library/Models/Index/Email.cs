/*
 * Maps one email to the root element of the index XML, using an empty namespace. The sender and
 * sent time are nested objects; recipients and body are plain text.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{

    [XmlRoot("email", Namespace = "")]
    public class Email
    {
        /// <summary>
        /// UidAttribute and Uid share _uid, so serialising writes the same value as both an
        /// attribute and an element. On reading, whichever of the two is set last wins.
        /// </summary>
        [XmlAttribute("uid")]
        public string UidAttribute { get { return _uid; } set { _uid = value; } }

        private string _uid;
        [XmlElement("uid")]
        public string Uid { get { return _uid; } set { _uid = value; } }

        [XmlElement("to")]
        public string To { get; set; }

        [XmlElement("cc")]
        public string Cc { get; set; }

        [XmlElement("bcc")]
        public string Bcc { get; set; }

        [XmlElement("from")]
        public Party From { get; set; }

        [XmlElement("subject")]
        public string Subject { get; set; }

        [XmlElement("sent")]
        public Sent SentTime { get; set; }

        [XmlElement("downloaded")]
        public string Downloaded { get; set; }

        [XmlElement("message-id")]
        public string MessageId { get; set; }

        /// <summary>
        /// IsNullable = false means a null Attachments leaves the element out instead of writing an
        /// xsi:nil element. ImportAttachments follows the same rule.
        /// </summary>
        [XmlElement("attachments", IsNullable = false)]
        public Attachments Attachments { get; set; }

        [XmlElement("importattachments", IsNullable = false)]
        public Attachments ImportAttachments { get; set; }

        [XmlElement("body")]
        public string Body { get; set; }
    }
}
