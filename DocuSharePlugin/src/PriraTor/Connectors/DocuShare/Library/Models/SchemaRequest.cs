/*
 * Writes the propfind body that asks for class schemata as prop, then schemata, then an empty
 * classschema element. Only serialization is supported, and reading throws NotSupportedException.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [Serializable]
    [XmlRoot(ElementName = "propfind")]
    public class SchemaRequest : IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            // WriteXml emits only the inner content; the propfind root comes from XmlRoot when
            // XmlSerializer writes the object.
            writer.WriteStartElement("prop");

            writer.WriteStartElement("schemata");
            writer.WriteElementString("classschema", string.Empty);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }
}
