/*
 * Writes a propertyupdate body that sets document properties inside one set/prop pair. The six
 * standard properties are each written only when non-empty, under fixed element names; Comment
 * goes out as revision_comments. Every CustomProperties entry follows in list order, each as an
 * element named by its PropertyName. All values are written as CDATA sections. Reading throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [Serializable]
    [XmlRoot("propertyupdate")]
    public class UpdatePropertyRequest : IXmlSerializable
    {
        /// <summary>
        /// Created once in the constructor and exposed without a setter, so callers add to this
        /// same list instead of replacing it.
        /// </summary>
        private readonly List<CustomPropertyValue> _customProperties;

        public UpdatePropertyRequest()
        {
            _customProperties = new List<CustomPropertyValue>();
        }

        public string Author { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string Keywords { get; set; }
        public string Summary { get; set; }
        public string Title { get; set; }

        public List<CustomPropertyValue> CustomProperties
        {
            get { return _customProperties; }
        }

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
            writer.WriteStartElement("set");
            writer.WriteStartElement("prop");

            // Null and empty are both skipped, so this request cannot send an empty value for a
            // standard property.
            if (!string.IsNullOrEmpty(Author))
            {
                writer.WriteStartElement("author");
                writer.WriteCData(Author);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Comment))
            {
                writer.WriteStartElement("revision_comments");
                writer.WriteCData(Comment);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Description))
            {
                writer.WriteStartElement("description");
                writer.WriteCData(Description);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Keywords))
            {
                writer.WriteStartElement("keywords");
                writer.WriteCData(Keywords);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Summary))
            {
                writer.WriteStartElement("summary");
                writer.WriteCData(Summary);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Title))
            {
                writer.WriteStartElement("title");
                writer.WriteCData(Title);
                writer.WriteEndElement();
            }

            // Custom entries are not filtered. Each one is written, and a repeated name or a name
            // matching a standard element yields a second element.
            foreach (CustomPropertyValue customProp in _customProperties)
            {
                writer.WriteStartElement(customProp.PropertyName);
                writer.WriteCData(customProp.PropertyValue);
                writer.WriteEndElement();
            }

            // Closes prop and then set, the reverse of the order they were opened.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
