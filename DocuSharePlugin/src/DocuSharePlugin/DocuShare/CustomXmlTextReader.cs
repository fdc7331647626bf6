/*
 * Reads XML while reporting an empty namespace URI for every node, so elements bind to serializer
 * types declared without namespaces; resolution of external resources is switched off.
 */
using System.IO;
using System.Xml;

namespace DocuSharePlugin.DocuShare
{
    public class CustomXmlTextReader : XmlTextReader
    {
        public CustomXmlTextReader(StreamReader stream)
            : base(stream)
        {
            XmlResolver = null;
        }

        public override string NamespaceURI
        {
            get
            {
                return "";
            }
        }
    }
}
