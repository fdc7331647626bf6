using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Data
{
    /// <summary>
    /// A small XML document builder over System.Xml: create the root, append nodes and text, and
    /// write the document out (optionally indented).
    /// </summary>
    public class SimpleXmlDocument
    {
        private static readonly Regex InvalidXmlChars = new Regex(@"[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD]", RegexOptions.Compiled);

        private readonly ILogger _logger;

        public SimpleXmlDocument()
            : this(null)
        {
        }

        public SimpleXmlDocument(ILogger logger)
        {
            _logger = logger;
            Document = new XmlDocument();
        }

        internal XmlDocument Document { get; private set; }

        /// <summary>
        /// Takes over a loaded document (HtmlReader's result).
        /// </summary>
        internal void Load(XmlDocument document)
        {
            Document = document;
        }

        public SimpleXmlNode DocumentNode => Document.DocumentElement == null ? null : new SimpleXmlNode(Document.DocumentElement);

        /// <summary>
        /// Starts a new document with an XML declaration and a root element of that name.
        /// </summary>
        public SimpleXmlNode CreateDefaultDocumentNode(string root_name)
        {
            Document = new XmlDocument();
            Document.AppendChild(Document.CreateXmlDeclaration("1.0", "utf-8", null));
            return new SimpleXmlNode((XmlElement)Document.AppendChild(Document.CreateElement(SimpleXmlNode.CleanNodeName(root_name, "_"))));
        }

        /// <summary>
        /// Starts a new document whose root is an "html" element (no XML declaration).
        /// </summary>
        public SimpleXmlNode CreateHtmlDocumentNode()
        {
            Document = new XmlDocument();
            return new SimpleXmlNode((XmlElement)Document.AppendChild(Document.CreateElement("html")));
        }

        public string Text(bool apply_formatting)
        {
            using (var writer = new StringWriter())
            {
                Save(writer, apply_formatting);
                return writer.ToString();
            }
        }

        public bool Save(TextWriter writer, bool apply_formatting)
        {
            try
            {
                var settings = new XmlWriterSettings
                {
                    Indent = apply_formatting,
                    OmitXmlDeclaration = !(Document.FirstChild is XmlDeclaration),
                    Encoding = writer.Encoding ?? Encoding.UTF8
                };
                using (var xml_writer = XmlWriter.Create(writer, settings))
                {
                    Document.Save(xml_writer);
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger?.LogException(LogLevel.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Drops the characters that XML 1.0 cannot hold.
        /// </summary>
        public static string SanitizeXmlString(string text)
        {
            return string.IsNullOrEmpty(text) ? text : InvalidXmlChars.Replace(text, "");
        }
    }

    public static class SimpleXmlExtensions
    {
        public static string SanitizeXmlString(this string text)
        {
            return SimpleXmlDocument.SanitizeXmlString(text);
        }
    }
}
