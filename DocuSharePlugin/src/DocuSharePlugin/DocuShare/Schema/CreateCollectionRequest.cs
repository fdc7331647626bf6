/*
 * Builds the propertyupdate body that sets a new collection's display name; it only serializes,
 * and reading it back throws.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [Serializable]
    [XmlRoot("propertyupdate")]
    public class CreateCollectionRequest : IXmlSerializable
    {
        public CreateCollectionRequest()
        { }

        public CreateCollectionRequest(string title)
        {
            DisplayName = title;
        }

        public string DisplayName { get; set; }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            // Runs inside the propertyupdate root the serializer writes, producing
            // set/prop/displayname with the title as CDATA so markup characters in it need no
            // escaping.
            writer.WriteStartElement("set");
            writer.WriteStartElement("prop");
            writer.WriteStartElement("displayname");
            writer.WriteCData(DisplayName);
            // Closes displayname, prop and set in that order, matching the three start calls.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    } // end CreateCollectionRequest
}
