using System;
using System.IO;
using System.Linq;
using System.Xml;
using HtmlAgilityPack;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Data
{
    /// <summary>
    /// Reads HTML as it comes (e.g. an e-mail body, often not well-formed) so it can be handled as
    /// XML: ToXmlDocument gives a SimpleXmlDocument whose root is the html element, or the
    /// snippet's root element.
    /// </summary>
    public class HtmlReader
    {
        private readonly HtmlDocument _document;
        private readonly ILogger _logger;

        private HtmlReader(HtmlDocument document, ILogger logger)
        {
            _document = document;
            _logger = logger;
        }

        /// <summary>
        /// A whole HTML page; comments are dropped unless keep_comments.
        /// </summary>
        public static HtmlReader FromText(string html_text, bool keep_comments, ILogger logger)
        {
            var document = Load(html_text, keep_comments);
            if (document.DocumentNode.SelectSingleNode("//html") == null)
            {
                // A fragment gets an html root so the XML has one document element.
                document = Load("<html>" + (html_text ?? "") + "</html>", keep_comments);
            }

            return new HtmlReader(document, logger);
        }

        /// <summary>
        /// A piece of HTML placed inside a root_tag element, which becomes the XML root.
        /// </summary>
        public static HtmlReader FromSnippet(string html_snippet, string root_tag, bool keep_comments, ILogger logger)
        {
            return new HtmlReader(Load($"<{root_tag}>{html_snippet ?? ""}</{root_tag}>", keep_comments), logger);
        }

        private static HtmlDocument Load(string html_text, bool keep_comments)
        {
            var document = new HtmlDocument
            {
                OptionOutputAsXml = true,
                OptionFixNestedTags = true,
                OptionAutoCloseOnEnd = true
            };
            document.LoadHtml(html_text ?? "");
            if (!keep_comments)
            {
                foreach (var comment in document.DocumentNode.Descendants().OfType<HtmlCommentNode>().ToList())
                {
                    comment.Remove();
                }
            }

            return document;
        }

        public SimpleXmlDocument ToXmlDocument()
        {
            var xml = new SimpleXmlDocument(_logger);
            var root = _document.DocumentNode.ChildNodes.FirstOrDefault(n => n.NodeType == HtmlNodeType.Element);
            if (root == null)
            {
                return xml;
            }

            using (var writer = new StringWriter())
            {
                root.WriteTo(writer);
                var document = new XmlDocument();
                using (var reader = XmlReader.Create(new StringReader(writer.ToString()), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, CheckCharacters = false }))
                {
                    document.Load(reader);
                }

                xml.Load(document);
            }

            return xml;
        }
    }
}
