/*
 * Boolean that converts implicitly to and from bool and controls its own XML text. Reading
 * lowercases the element content and accepts only "true", so "True" or "TRUE" give true and
 * anything else, including empty text, gives false; writing always emits "True" or "False".
 */
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Schema;

namespace PriraTor.Connectors.Archiver.Library
{
    public struct SafeBool : IXmlSerializable
    {
        private bool _value;
        public static implicit operator bool(SafeBool yn)
        {
            return yn._value;
        }
        public static implicit operator SafeBool(bool b)
        {
            return new SafeBool
            {
                _value = b
            };
        }
        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            string contentAsString = reader.ReadElementContentAsString().ToLowerInvariant();
            _value = contentAsString == "true";
        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(_value ? "True" : "False");
        }
    }
}
