/*
 * Builds a propertyupdate body that sets standard metadata fields and custom properties on an
 * object. Each standard field is written only when it holds text, so null or empty values are left
 * out of the body rather than sent empty. Custom properties follow in list order under the same
 * set/prop pair, and reading throws.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [Serializable]
    [XmlRoot("propertyupdate")]
    public class UpdatePropertyRequest : IXmlSerializable
    {
        /// <summary>
        /// Created once in the constructor and exposed without a setter, so callers add to this
        /// list rather than replace it.
        /// </summary>
        private readonly List<CustomPropertyValue> _customProperties;

        public UpdatePropertyRequest()
        {
            _customProperties = new List<CustomPropertyValue>();
        }

        /// <summary>Defines the Author property.</summary>
        public string Author { get; set; }

        public string Comment { get; set; }

        public string Description { get; set; }

        public string Keywords { get; set; }

        public string Summary { get; set; }

        /// <summary>Defines the Title property.</summary>
        public string Title { get; set; }

        public List<CustomPropertyValue> CustomProperties
        { get { return _customProperties; } }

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
            writer.WriteStartElement("set");
            writer.WriteStartElement("prop");
            // Standard fields always go out in this fixed order: author, revision_comments,
            // description, keywords, summary, title, whatever order they were set in.
            if (!string.IsNullOrEmpty(Author))
            {
                writer.WriteStartElement("author");
                writer.WriteCData(Author);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Comment))
            {
                // Comment is sent under the element name revision_comments, not comment.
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

            // Custom entries are written even when the value is empty, unlike the standard fields;
            // PropertyName becomes the element name as given, so a name "x" with value "5" writes
            // x holding CDATA 5.
            foreach (var customProp in _customProperties)
            {
                writer.WriteStartElement(customProp.PropertyName);
                writer.WriteCData(customProp.PropertyValue);
                writer.WriteEndElement();
            }
            // Closes prop then set; the propertyupdate root around them comes from the serializer.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
