using System;
using System.Xml;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// An XML index file loaded whole; its records (PopXmlRecord) share its document and the
    /// namespace manager that resolves the prefixes declared on the root element.
    /// </summary>
    class PopXmlFile
    {
        public PopXmlFile(string path)
        {
            Path = path ?? throw new ArgumentNullException("path");
        }

        public string Path { get; }

        public XmlDocument Document { get; private set; }

        public XmlNamespaceManager NamespaceManager { get; private set; }

        public PopXmlRecord Root { get; private set; }

        public void Load()
        {
            var document = new XmlDocument { PreserveWhitespace = false };
            document.Load(Path);
            var namespace_manager = new XmlNamespaceManager(document.NameTable);
            foreach (XmlAttribute attribute in document.DocumentElement.Attributes)
            {
                if (attribute.Prefix == "xmlns") namespace_manager.AddNamespace(attribute.LocalName, attribute.Value);
            }
            Document = document;
            NamespaceManager = namespace_manager;
            Root = new PopXmlRecord(this, document.DocumentElement, namespace_manager);
        }

        public void Save()
        {
            Document.Save(Path);
        }
    }
}
