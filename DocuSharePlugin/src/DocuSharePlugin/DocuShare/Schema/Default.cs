/*
 * Maps a default element of a property schema: the format attribute, and the default value taken
 * from the element text.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [DebuggerDisplay("{Value} [{Format}]")]
    [XmlRoot("default")]
    public class Default
    {
        [XmlAttribute("format")]
        public string Format { get; set; }


        [XmlText]
        public string Value { get; set; }
    }
}
