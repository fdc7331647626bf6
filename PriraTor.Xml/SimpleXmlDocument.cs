/*
 * Wraps an XmlDocument that each load or create call replaces wholesale, and hands out its nodes
 * as SimpleXmlNode wrappers. File and text loading share one private path that either resolves
 * external DTDs or skips them, may strip the root's unprefixed default namespace by reparsing, and
 * swaps in the new document only after every step succeeds. Building starts with
 * CreateEmptyDocument or CreateDocumentNode and continues through the append methods; Text
 * serialises the top-level nodes as UTF-8 without a byte order mark, and Save writes that text to
 * a file. Static helpers filter, escape and unescape text for XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace PriraTor.Xml
{
    /// <summary>
    /// An XML document read from or written to a file, with helpers that find values by name or XPath. With
    /// <see cref="RemoveDefaultNamespace"/> (the default) a loaded document's default namespace is dropped, so XPath queries
    /// need no prefixes.
    /// </summary>
    public class SimpleXmlDocument
    {
        /// <summary>
        /// Starts as an empty document, so queries made before any load return null or empty values
        /// instead of failing.
        /// </summary>
        private XmlDocument _document = new XmlDocument();

        public bool RemoveDefaultNamespace { get; set; } = true;

        public string DefaultNamespacePrefixAlias { get; set; } = "";

        /// <summary>
        /// When true, Text leaves out the declaration even when the document has one.
        /// </summary>
        public bool OmitXmlDeclaration { get; set; }

        public SimpleXmlNode DocumentNode => SimpleXmlNode.Wrap(_document.DocumentElement);

        public XmlDocument XmlDocument => _document;

        public bool LoadDocumentNode(string file_path, bool resolve_externals = false)
        {
            // The reason for a failure is discarded; callers learn only whether the load worked.
            return LoadDocumentNode(file_path, resolve_externals, out _);
        }

        /// <summary>
        /// Loads the file; on failure the document is left as it was and the reason is given.
        /// </summary>
        public bool LoadDocumentNode(string file_path, bool resolve_externals, out string error_message)
        {
            return Load(settings => XmlReader.Create(file_path, settings), resolve_externals, out error_message);
        }

        /// <summary>
        /// Loads the document from XML text; on failure the document is left as it was and the reason is given.
        /// </summary>
        public bool LoadDocumentNodeFromText(string xml_text, bool resolve_externals, out string error_message)
        {
            // Null text is read as empty, which fails to parse for want of a root element and so
            // returns false with the reason.
            return Load(settings => XmlReader.Create(new StringReader(xml_text ?? ""), settings), resolve_externals, out error_message);
        }

        private bool Load(Func<XmlReaderSettings, XmlReader> open, bool resolve_externals, out string error_message)
        {
            error_message = null;
            try
            {
                // External resources are used only on request: then a resolver is set and DTDs are
                // parsed; otherwise there is no resolver and DTDs are skipped, so nothing outside
                // the source is fetched.
                var resolver = resolve_externals ? new XmlUrlResolver() : null;
                var document = new XmlDocument { XmlResolver = resolver, PreserveWhitespace = false };
                var settings = new XmlReaderSettings { DtdProcessing = resolve_externals ? DtdProcessing.Parse : DtdProcessing.Ignore, XmlResolver = resolver };
                // The reader comes from a callback, so files and text share this path; it is
                // disposed once the document is built.
                using (var reader = open(settings))
                {
                    document.Load(reader);
                }
                if (RemoveDefaultNamespace && document.DocumentElement != null && !string.IsNullOrEmpty(document.DocumentElement.NamespaceURI)
                    && string.IsNullOrEmpty(document.DocumentElement.Prefix))
                {
                    // The removal is textual: every xmlns declaration with exactly that URI is cut
                    // from the serialised XML and the result reparsed, so elements that inherited
                    // the namespace end up in none; e.g. <a xmlns="urn:x"><b/></a> becomes <a
                    // ><b/></a>, queryable as /a/b.
                    var xml = document.OuterXml.Replace($"xmlns=\"{document.DocumentElement.NamespaceURI}\"", "");
                    document = new XmlDocument { XmlResolver = null };
                    document.LoadXml(xml);
                }
                _document = document;
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                // Only I/O, XML, access and argument exceptions become false with their message;
                // e.g. a null file path raises ArgumentNullException, an ArgumentException, and
                // returns false. Any other exception reaches the caller.
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The document's XML declaration, or null when it has none.
        /// </summary>
        public XmlDeclaration XmlDeclaration => _document.FirstChild as XmlDeclaration;

        /// <summary>
        /// Starts a new, empty document, with an XML declaration made from the text (e.g. version="1.0" encoding="utf-8")
        /// unless the text is empty.
        /// </summary>
        public void CreateEmptyDocument(string declaration, bool resolve_externals)
        {
            _document = new XmlDocument { XmlResolver = resolve_externals ? new XmlUrlResolver() : null };
            if (!string.IsNullOrWhiteSpace(declaration))
            {
                var parsed = new XmlDocument();
                // The declaration text is checked by parsing it inside a throwaway document with a
                // dummy root, then its version, encoding and standalone parts are copied; text
                // that is not a valid declaration throws XmlException here.
                parsed.LoadXml("<?xml " + declaration.Trim() + "?><x/>");
                var source = (XmlDeclaration)parsed.FirstChild;
                _document.AppendChild(_document.CreateXmlDeclaration(source.Version, source.Encoding, source.Standalone));
            }
        }

        /// <summary>
        /// Adds a comment at the document's top level.
        /// </summary>
        public SimpleXmlNode AppendCommentNode(string comment)
        {
            var node = _document.CreateComment(comment);
            _document.AppendChild(node);
            return SimpleXmlNode.Wrap(node);
        }

        /// <summary>
        /// Adds the document type declaration given as text (&lt;!DOCTYPE ...&gt;); external definitions are not fetched.
        /// </summary>
        public SimpleXmlNode AppendDtdFragmentNode(string doctype)
        {
            // The root name is taken from the DOCTYPE so a matching empty root can follow it and
            // the fragment parses as a whole document; e.g. <!DOCTYPE note [...]> is read as
            // <!DOCTYPE note [...]><note/>.
            var name = System.Text.RegularExpressions.Regex.Match(doctype ?? "", @"<!DOCTYPE\s+([^\s\[>]+)").Groups[1].Value;
            var parsed = new XmlDocument { XmlResolver = null };
            using (var reader = XmlReader.Create(new StringReader(doctype + "<" + name + "/>"),
                new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null }))
            {
                parsed.Load(reader);
            }
            var source = parsed.DocumentType;
            // The type node is rebuilt in this document from the parsed name, identifiers and
            // internal subset, since a node created by another document cannot be appended here.
            var node = _document.CreateDocumentType(source.Name, source.PublicId, source.SystemId, source.InternalSubset);
            _document.AppendChild(node);
            return SimpleXmlNode.Wrap(node);
        }

        /// <summary>
        /// Adds the document element.
        /// </summary>
        public SimpleXmlNode AddDocumentNode(string node_name, string namespace_uri)
        {
            // A null namespace becomes empty, placing the root in no namespace.
            var root = _document.CreateElement(node_name, namespace_uri ?? "");
            _document.AppendChild(root);
            return SimpleXmlNode.Wrap(root);
        }

        public SimpleXmlNode CreateDefaultDocumentNode(string root_name)
        {
            return CreateDocumentNode(root_name, "version=\"1.0\" encoding=\"utf-8\"", "", false);
        }

        public SimpleXmlNode CreateDocumentNode(string root_name, string xml_processing_instruction, string namespace_uri, bool resolve_externals)
        {
            _document = new XmlDocument { XmlResolver = resolve_externals ? new XmlUrlResolver() : null };
            if (!string.IsNullOrEmpty(xml_processing_instruction))
            {
                // The declaration is kept as a processing instruction named xml; Text skips that
                // node and has the writer emit a declaration instead, whose version and encoding
                // come from the writer settings rather than from this text.
                _document.AppendChild(_document.CreateProcessingInstruction("xml", xml_processing_instruction));
            }
            var root = _document.CreateElement(root_name, namespace_uri ?? "");
            _document.AppendChild(root);
            return SimpleXmlNode.Wrap(root);
        }

        public SimpleXmlNode CreateHtmlDocumentNode()
        {
            // A null instruction skips the check above, so the HTML document has no declaration
            // and Text writes none.
            return CreateDocumentNode("html", null, "", false);
        }

        public SimpleXmlNode CreateNode(string node_name)
        {
            // The element is in no namespace and not yet attached; the caller has to append it
            // somewhere.
            return SimpleXmlNode.Wrap(_document.CreateElement(node_name));
        }

        public SimpleXmlNode CloneNode(ref SimpleXmlNode source_node)
        {
            // ImportNode deep-copies the node, which may come from another document, into one
            // owned by this document but unattached; the source is only read.
            return SimpleXmlNode.Wrap(_document.ImportNode(source_node.BaseNode, true));
        }

        public bool Save(string file_path, bool apply_formatting = true)
        {
            try
            {
                // Written as UTF-8 without a byte order mark; I/O and access failures return false
                // with no reason kept.
                File.WriteAllText(file_path, Text(apply_formatting), new UTF8Encoding(false));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public string Text(bool apply_formatting = true)
        {
            // A declaration is written only when the property allows it and the first child is an
            // XmlDeclaration or an xml instruction; e.g. a document from CreateHtmlDocumentNode
            // has neither and is written without one.
            var settings = new XmlWriterSettings
            {
                Indent = apply_formatting,
                OmitXmlDeclaration = OmitXmlDeclaration || _document.FirstChild?.NodeType != XmlNodeType.XmlDeclaration && !(_document.FirstChild is XmlProcessingInstruction pi && pi.Name == "xml"),
                Encoding = new UTF8Encoding(false)
            };
            // Writing bytes through a BOM-free UTF-8 encoding, rather than to a string writer,
            // lets the written declaration name utf-8.
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    // Top-level nodes are written one by one instead of the whole document, so
                    // that the xml instruction can be left out.
                    foreach (XmlNode node in _document.ChildNodes)
                    {
                        if (node is XmlProcessingInstruction instruction && instruction.Name == "xml")
                        {
                            continue;
                        }
                        node.WriteTo(writer);
                    }
                }
                // The inner using has already disposed, and so flushed, the writer before the
                // bytes are read.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// A query that matches nothing gives null, while text that is not valid XPath throws.
        /// </summary>
        public SimpleXmlNode SelectSingleNode(string xpath_query) => SimpleXmlNode.Wrap(_document.SelectSingleNode(xpath_query));

        public System.Collections.Generic.IEnumerable<SimpleXmlNode> SelectNodes(string xpath_query)
        {
            // Wrappers are made as the sequence is enumerated.
            return _document.SelectNodes(xpath_query)?.Cast<XmlNode>().Select(SimpleXmlNode.Wrap) ?? Enumerable.Empty<SimpleXmlNode>();
        }

        public SimpleXmlNode GetFirstNodeByName(string node_name)
        {
            // Matches by qualified tag name over the whole document, so the first matching element
            // in document order is returned, or null.
            return SimpleXmlNode.Wrap(_document.GetElementsByTagName(node_name).Cast<XmlNode>().FirstOrDefault());
        }

        /// <summary>
        /// A missing node and an empty value both give an empty string, so callers cannot tell them
        /// apart.
        /// </summary>
        public string GetFirstValueByNodeName(string node_name) => GetFirstNodeByName(node_name)?.Value ?? "";

        public string GetFirstValueByXPath(string xpath_query) => SelectSingleNode(xpath_query)?.Value ?? "";

        /// <summary>
        /// Drops the characters that XML 1.0 does not allow in a document.
        /// </summary>
        public static string SanitizeXmlString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text ?? "";
            }
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    result.Append(c).Append(text[++i]);
                }
                else if (XmlConvert.IsXmlChar(c))
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Escapes the text for use as XML content or an attribute value.
        /// </summary>
        public static string XmlEncode(string text)
        {
            // Replaces <, >, &, " and ' with entities; e.g. a<b & 'c' becomes a&lt;b &amp;
            // &apos;c&apos;.
            return System.Security.SecurityElement.Escape(text ?? "");
        }

        /// <summary>
        /// Turns entity and character references back into the characters they stand for.
        /// </summary>
        public static string XmlDecode(string text)
        {
            // HTML decoding understands the XML entities and numeric references, as well as HTML
            // names such as &nbsp;, so it undoes XmlEncode.
            return System.Net.WebUtility.HtmlDecode(text ?? "");
        }
    }
}
