/*
 * Builds the fixed propfind body that asks the server for its class schemas; it has no settings
 * and can only be written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [Serializable]
    [XmlRoot("propfind")]
    public class SchemaRequest : IXmlSerializable
    {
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
            // Writes an empty classschema inside schemata inside prop, all under the propfind root
            // the serializer writes.
            writer.WriteStartElement("prop");
            writer.WriteStartElement("schemata");
            writer.WriteElementString("classschema", string.Empty);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    } // end SchemaRequest
}
