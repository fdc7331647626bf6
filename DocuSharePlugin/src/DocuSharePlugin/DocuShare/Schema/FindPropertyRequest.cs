/*
 * Builds a propfind body asking for the properties named in Properties; it can only be written,
 * and reading throws.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [Serializable]
    [XmlRoot("propfind")]
    public class FindPropertyRequest : IXmlSerializable
    {
        private readonly List<string> _propertyNames;

        public FindPropertyRequest()
        {
            _propertyNames = new List<string>();
        }

        public List<string> Properties
        {
            get
            {
                return _propertyNames;
            }
        }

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
            writer.WriteStartElement("prop");
            // Each name becomes an empty element inside prop, in list order, so the list decides
            // which properties the reply contains. An empty list writes an empty prop element, and
            // names are written as given.
            foreach (string propName in _propertyNames)
            {
                writer.WriteElementString(propName, string.Empty);
            }
            writer.WriteEndElement();
        }
    } // end FindPropertyRequest
}
