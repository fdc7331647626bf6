using System.IO;
using System.Xml;

namespace PriraTor.Connectors.DocuShare.Library
{
    ///<summary>
    /// XML reader that ignores namespaces, so XML with undefined namespaces can be parsed.
    ///</summary>
    public class CustomXmlTextReader : XmlTextReader
    {
        /// <summary>
        /// Wraps the given stream reader; every element and attribute is still read, only the
        /// namespace is dropped.
        /// </summary>
        public CustomXmlTextReader(StreamReader stream) : base(stream) { }

        /// <summary>
        /// Reporting an empty namespace for every node lets XmlSerializer match elements by local
        /// name alone, whatever prefix the server used.
        /// </summary>
        public override string NamespaceURI => "";
    }
}
