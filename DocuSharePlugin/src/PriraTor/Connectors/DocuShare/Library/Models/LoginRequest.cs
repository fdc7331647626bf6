/*
 * Builds the authorization XML body with the username, password and domain each written as a CDATA
 * section. The plain string properties are hidden from the serializer. Each wrapper property
 * creates a CDATA node from its string on write and copies the node's Value back on read, so
 * characters such as < or & travel unescaped.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [Serializable]
    [XmlRoot("authorization")]
    public class LoginRequest
    {
        [XmlIgnore]
        public string Username { get; set; }

        [XmlElement(ElementName = "username")]
        public XmlCDataSection UsernameCData
        {
            // The throwaway XmlDocument serves only as a factory for the CDATA node and is rebuilt
            // on every get.
            get { return new XmlDocument().CreateCDataSection(this.Username); }
            set { this.Username = value.Value; }
        }

        [XmlIgnore]
        public string Password { get; set; }

        [XmlElement("password")]
        public XmlCDataSection PasswordCData
        {
            get { return new XmlDocument().CreateCDataSection(this.Password); }
            set { this.Password = value.Value; }
        }

        [XmlIgnore]
        public string Domain { get; set; }

        [XmlElement("domain")]
        public XmlCDataSection DomainCData
        {
            get { return new XmlDocument().CreateCDataSection(this.Domain); }
            set { this.Domain = value.Value; }
        }
    }
}
