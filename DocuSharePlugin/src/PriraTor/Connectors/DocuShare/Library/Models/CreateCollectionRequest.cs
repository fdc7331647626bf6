/*
 * Builds the body of a property-update request that sets a display name. XmlSerializer writes the
 * "propertyupdate" root from XmlRoot and then calls WriteXml, which nests set, prop and
 * displayname with the title as CDATA; reading this type back throws NotImplementedException.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [Serializable]
    [XmlRoot("propertyupdate")]
    public class CreateCollectionRequest : IXmlSerializable
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the type.
        /// </summary>
        public CreateCollectionRequest()
        { }
        public CreateCollectionRequest(string title)
        {
            DisplayName = title;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("set");
            writer.WriteStartElement("prop");
            writer.WriteStartElement("displayname");
            writer.WriteCData(DisplayName);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
