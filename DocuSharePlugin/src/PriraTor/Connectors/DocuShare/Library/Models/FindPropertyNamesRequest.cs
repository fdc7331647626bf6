/*
 * Builds a WebDAV-style "propfind" body that asks for property names only: XmlSerializer writes
 * the root from XmlRoot, and WriteXml adds one empty "propname" element inside it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    ///<summary>
    /// Request to FindAllProperties.
    ///</summary>
    [Serializable]
    [XmlRoot("propfind")]
    public class FindPropertyNamesRequest : IXmlSerializable
    {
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
            writer.WriteStartElement("propname");
            writer.WriteEndElement();
        }
    }
}
