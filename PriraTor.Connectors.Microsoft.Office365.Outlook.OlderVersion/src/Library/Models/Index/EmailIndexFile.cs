using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{
    #region Attachment

    /// <summary>
    /// Every value is a string, so number and size are written exactly as they were set.
    /// </summary>
    public class Attachment
    {
        [XmlElement("number")]
        public string Number { get; set; }

        [XmlElement("filename")]
        public string FileName { get; set; }

        [XmlElement("basename")]
        public string BaseName { get; set; }

        [XmlElement("extension")]
        public string Extension { get; set; }

        [XmlElement("size")]
        public string Size { get; set; }
    }

    #endregion Attachment

    #region Email

    /// <summary>
    /// The root element is &lt;email&gt; with no namespace.
    /// </summary>
    [XmlRoot("email", Namespace = "")]
    public class Email
    {
        /// <summary>
        /// Backs both UidAttribute and Uid, so setting either one sets both, and the id is written
        /// as a uid attribute and as a uid element.
        /// </summary>
        private string _uid;

        /// <summary>
        /// Temporary hack to support a property with both an attribute and an element of the same name
        /// once serialised.  We want to support this becuase the previous version of this connector used a 
        /// uid attribute in the email element.  We'd like our new uid element to follow the same implementation
        /// without having an attribute.
        /// 
        /// The bug is here: https://github.com/dotnet/runtime/issues/32753
        /// </summary>
        [XmlAttribute("uid")]
        public string UidAttribute
        {
            get => _uid;
            set => _uid = value;
        }

        [XmlElement("uid")]
        public string Uid
        {
            get => _uid;
            set => _uid = value;
        }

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
        /// With IsNullable false, a null value writes no element at all rather than a nil one.
        /// </summary>
        [XmlElement("attachments", IsNullable = false)]
        public Attachments Attachments { get; set; }

        [XmlElement("importattachments", IsNullable = false)]
        public Attachments ImportAttachments { get; set; }

        [XmlElement("body")]
        public string Body { get; set; }
    }

    #endregion Email

    #region Attachments

    public class Attachments
    {
        [XmlElement("names")]
        public string Names { get; set; }

        [XmlElement("count")]
        public string Count { get; set; }

        /// <summary>
        /// Each item is written as a repeated &lt;attachment&gt; element directly under
        /// &lt;attachments&gt;, with no wrapper element.
        /// </summary>
        [XmlElement("attachment")]
        public Attachment[] Items { get; set; }
    }

    #endregion Attachments

    #region Sent

    /// <summary>
    /// The sent time in two forms, UTC and local.
    /// </summary>
    public class Sent
    {
        [XmlElement("utc")]
        public string Utc { get; set; }

        [XmlElement("local")]
        public string Local { get; set; }
    }

    #endregion Sent

    #region Party

    /// <summary>
    /// Sender details, with the reply-to address kept beside them.
    /// </summary>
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

    #endregion Party
}
