/*
 * Builds a "propfind" body that asks for chosen properties by name: WriteXml writes one "prop"
 * element holding an empty element for each entry in Properties, in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    ///<summary>
    /// Request to FindProperties.
    ///</summary>
    [Serializable]
    [XmlRoot("propfind")]
    public class FindPropertyRequest : IXmlSerializable
    {
        /// <summary>
        /// Starts as an empty list, not null, so WriteXml can loop without a check; an empty list
        /// still writes an empty "prop" element, and a duplicate name is written twice.
        /// </summary>
        public List<string> Properties { get; set; } = new List<string>();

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
            writer.WriteStartElement("prop");
            foreach (var property in Properties)
            {
                writer.WriteElementString(property, string.Empty);
            }
            writer.WriteEndElement();
        }
    }
}
