/*
 * Serializes the authorization body sent to log in. Each plain string is hidden from the
 * serializer and mirrored by a property typed as a CDATA section, so username, password and domain
 * are written as CDATA and read back into the plain strings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [Serializable]
    [XmlRoot(ElementName = "authorization")]
    public class LoginRequest
    {
        [XmlIgnore]
        public string Username { get; set; }

        [XmlElement(ElementName = "username")]
        public XmlCDataSection UsernameCData
        {
            get
            {
                // A fresh XmlDocument serves only as the factory for the CDATA node; the node is
                // rebuilt from Username on every read.
                XmlDocument xmlDocument = new XmlDocument();
                XmlCDataSection cDataSection = xmlDocument.CreateCDataSection(Username);
                return cDataSection;
            }
            set
            {
                // Copies the section text back into Username during deserialization; assigning a
                // null section throws.
                this.Username = value.Value;
            }
        }

        [XmlIgnore]
        public string Password { get; set; }

        [XmlElement("password")]
        public XmlCDataSection PasswordCData
        {
            get
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlCDataSection cDataSection = xmlDocument.CreateCDataSection(Password);
                return cDataSection;
            }
            set
            {
                // Same pattern as the username: the CDATA text flows back into the ignored plain
                // Password property.
                this.Password = value.Value;
            }
        }

        [XmlIgnore]
        public string Domain { get; set; }
        [XmlElement("domain")]
        public XmlCDataSection DomainCData
        {
            get
            {

                XmlDocument xmlDocument = new XmlDocument();
                XmlCDataSection cDataSection = xmlDocument.CreateCDataSection(Domain);
                return cDataSection;
            }
            set
            {
                this.Domain = value.Value;
            }
        }
    }
}
