/*
 * Wraps one non-null XmlNode and reads or builds the tree around it; Wrap turns a null node into a
 * null wrapper, so navigation and queries give null for no result instead of throwing. New
 * elements and comments are created through the owning document (the node itself when it is the
 * document) and appended to the wrapped node. Attribute helpers work only on elements and report
 * false otherwise. Static helpers read an element's direct text and turn any text into a legal
 * element name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace PriraTor.Xml
{
    /// <summary>
    /// An element (or other node) of a <see cref="SimpleXmlDocument"/>, with helpers that read and build the tree by name.
    /// </summary>
    public class SimpleXmlNode
    {
        public SimpleXmlNode(XmlNode node)
        {
            BaseNode = node ?? throw new ArgumentNullException(nameof(node));
        }

        internal static SimpleXmlNode Wrap(XmlNode node) => node == null ? null : new SimpleXmlNode(node);

        public XmlNode BaseNode { get; }

        /// <summary>
        /// A document node has no OwnerDocument, so the node itself serves as the factory for new
        /// nodes.
        /// </summary>
        private XmlDocument Owner => BaseNode as XmlDocument ?? BaseNode.OwnerDocument;

        public string Name => BaseNode.Name;

        public string NodeName => BaseNode.Name;

        public XmlNodeType NodeType => BaseNode.NodeType;

        public string OuterXml => BaseNode.OuterXml;

        /// <summary>
        /// The node's text (for an element, the text of all it holds); setting it replaces what the element holds.
        /// </summary>
        public string Value
        {
            // Elements and the document give the joined text of all descendants; other nodes, such
            // as attributes, comments and text, give their own value.
            get => BaseNode.NodeType == XmlNodeType.Element || BaseNode.NodeType == XmlNodeType.Document ? BaseNode.InnerText : BaseNode.Value;
            set
            {
                if (BaseNode.NodeType == XmlNodeType.Element)
                {
                    // Setting InnerText replaces all the element's children with text; null is
                    // written as empty text.
                    BaseNode.InnerText = value ?? "";
                }
                else
                {
                    BaseNode.Value = value;
                }
            }
        }

        public bool HasChildNodes => BaseNode.HasChildNodes;

        public SimpleXmlNode FirstChild => Wrap(BaseNode.FirstChild);

        public SimpleXmlNode LastChild => Wrap(BaseNode.LastChild);

        public SimpleXmlNode NextSibling => Wrap(BaseNode.NextSibling);

        public SimpleXmlNode PreviousSibling => Wrap(BaseNode.PreviousSibling);

        public SimpleXmlNode ParentNode => Wrap(BaseNode.ParentNode);

        /// <summary>
        /// Each enumeration makes new wrappers, so two wrappers of one node are different objects.
        /// </summary>
        public IEnumerable<SimpleXmlNode> Nodes => BaseNode.ChildNodes.Cast<XmlNode>().Select(Wrap);

        public IEnumerable<SimpleXmlNode> ChildNodes => Nodes;

        /// <summary>
        /// Only element children; text, comments and other node kinds are skipped.
        /// </summary>
        public IEnumerable<SimpleXmlNode> ChildElements => BaseNode.ChildNodes.OfType<XmlElement>().Select(Wrap);

        /// <summary>
        /// Non-element nodes have null Attributes, which becomes an empty sequence here.
        /// </summary>
        public IEnumerable<XmlAttribute> Attributes => BaseNode.Attributes?.Cast<XmlAttribute>() ?? Enumerable.Empty<XmlAttribute>();

        public SimpleXmlNode AppendChildNode(string node_name)
        {
            // The child takes this node's namespace URI, so e.g. a child added under a root in
            // urn:x is also in urn:x rather than in no namespace.
            var element = Owner.CreateElement(node_name, BaseNode.NamespaceURI);
            BaseNode.AppendChild(element);
            return Wrap(element);
        }

        public SimpleXmlNode AppendChildNodeWithText(string node_name, string node_text)
        {
            var node = AppendChildNode(node_name);
            node.Value = node_text;
            return node;
        }

        /// <summary>
        /// As AppendChildNode, in the given namespace; a blank namespace keeps this node's.
        /// </summary>
        public SimpleXmlNode AppendChildNode(string node_name, string namespace_uri)
        {
            var element = Owner.CreateElement(node_name, string.IsNullOrEmpty(namespace_uri) ? BaseNode.NamespaceURI : namespace_uri);
            BaseNode.AppendChild(element);
            return Wrap(element);
        }

        public SimpleXmlNode AppendChildNodeWithText(string node_name, string node_text, string namespace_uri)
        {
            var node = AppendChildNode(node_name, namespace_uri);
            node.Value = node_text;
            return node;
        }

        /// <summary>
        /// Adds a child element holding the text.
        /// </summary>
        public SimpleXmlNode AddElement(string node_name, string node_text = null)
        {
            // A null text adds the element with no content; any other text is set through Value.
            return node_text == null ? AppendChildNode(node_name) : AppendChildNodeWithText(node_name, node_text);
        }

        public SimpleXmlNode AppendCommentNode(string comment)
        {
            var node = Owner.CreateComment(comment);
            BaseNode.AppendChild(node);
            return Wrap(node);
        }

        public bool AppendAttribute(string attribute_name, string attribute_value)
        {
            if (!(BaseNode is XmlElement element))
            {
                return false;
            }
            // SetAttribute overwrites an attribute of the same name instead of adding a second
            // one.
            element.SetAttribute(attribute_name, attribute_value);
            return true;
        }

        /// <summary>
        /// As AppendAttribute, in the given namespace; a blank namespace adds a plain attribute.
        /// </summary>
        public bool AppendAttribute(string attribute_name, string attribute_value, string namespace_uri)
        {
            if (string.IsNullOrEmpty(namespace_uri))
            {
                return AppendAttribute(attribute_name, attribute_value);
            }
            if (!(BaseNode is XmlElement element))
            {
                return false;
            }
            // The attribute is keyed by name and namespace, so SetAttributeNode replaces one
            // already there with the same pair.
            var attribute = Owner.CreateAttribute(attribute_name, namespace_uri);
            attribute.Value = attribute_value;
            element.SetAttributeNode(attribute);
            return true;
        }

        /// <summary>
        /// False both for non-elements and for elements without the attribute.
        /// </summary>
        public bool ContainsAttribute(string attribute_name) => (BaseNode as XmlElement)?.HasAttribute(attribute_name) == true;

        public bool DeleteAttribute(string attribute_name)
        {
            // ContainsAttribute has already shown the node is an element, so the cast below cannot
            // fail.
            if (!ContainsAttribute(attribute_name))
            {
                return false;
            }
            ((XmlElement)BaseNode).RemoveAttribute(attribute_name);
            return true;
        }

        /// <summary>
        /// The attribute's value, or an empty string when the node has no such attribute.
        /// </summary>
        public string GetAttributeValue(string attribute_name) => (BaseNode as XmlElement)?.GetAttribute(attribute_name) ?? "";

        public SimpleXmlNode AppendNodeCopy(ref SimpleXmlNode source_node)
        {
            // ImportNode deep-copies the source, from any document, into this node's document
            // before appending it; the source stays where it was.
            var copy = Owner.ImportNode(source_node.BaseNode, true);
            BaseNode.AppendChild(copy);
            return Wrap(copy);
        }

        public bool CopyAttributesFrom(ref SimpleXmlNode source_node)
        {
            if (!(BaseNode is XmlElement element))
            {
                return false;
            }
            // Attributes are copied by qualified name and value, overwriting same-named attributes
            // already on this element.
            foreach (var attribute in source_node.Attributes)
            {
                element.SetAttribute(attribute.Name, attribute.Value);
            }
            return true;
        }

        /// <summary>
        /// Counts matches relative to this node; e.g. "./item" counts direct item children, and a
        /// query matching nothing gives 0.
        /// </summary>
        public int GetNodeCount(string xpath_query) => BaseNode.SelectNodes(xpath_query)?.Count ?? 0;

        public string[] GetNodesValues(string xpath_query)
        {
            // Each match goes through the Value property, so matched elements give the text of all
            // their descendants.
            return BaseNode.SelectNodes(xpath_query)?.Cast<XmlNode>().Select(n => Wrap(n).Value).ToArray() ?? new string[0];
        }

        public SimpleXmlNode SelectSingleNode(string xpath_query) => Wrap(BaseNode.SelectSingleNode(xpath_query));

        public IEnumerable<SimpleXmlNode> SelectNodes(string xpath_query)
        {
            return BaseNode.SelectNodes(xpath_query)?.Cast<XmlNode>().Select(Wrap) ?? Enumerable.Empty<SimpleXmlNode>();
        }

        /// <summary>
        /// The node's own text (its text children, not its descendants'), or an empty string for none.
        /// </summary>
        public static string GetNodeText(SimpleXmlNode node)
        {
            return GetNodeText(node?.BaseNode);
        }

        public static string GetNodeText(XmlNode node)
        {
            if (node == null)
            {
                return "";
            }
            // Non-elements give their own value, or empty when it is null.
            if (node.NodeType != XmlNodeType.Element)
            {
                return node.Value ?? "";
            }
            // Only direct text, CDATA and significant whitespace children count, so
            // <a>x<b>y</b>z</a> gives "xz" where Value would give "xyz".
            return string.Concat(node.ChildNodes.Cast<XmlNode>()
                .Where(n => n.NodeType == XmlNodeType.Text || n.NodeType == XmlNodeType.CDATA || n.NodeType == XmlNodeType.SignificantWhitespace)
                .Select(n => n.Value));
        }

        /// <summary>
        /// Makes a valid element name from the text: each character that may not stand in a name becomes the replacement,
        /// and a name that may not start as it does gets the replacement in front.
        /// </summary>
        public static string CleanNodeName(string name, string replacement)
        {
            replacement = replacement ?? "";
            var result = new StringBuilder();
            foreach (char c in name ?? "")
            {
                // Colons are replaced too, since they are not NCName characters, so the result has
                // no prefix; e.g. "1 a" with "_" becomes "1_a".
                result.Append(XmlConvert.IsNCNameChar(c) ? c.ToString() : replacement);
            }
            if (result.Length == 0 || !XmlConvert.IsStartNCNameChar(result[0]))
            {
                // A start the name may not have gets the replacement, or an underscore when the
                // replacement is empty or cannot start a name; so "1_a" becomes "_1_a", and an
                // empty name gives just that prefix.
                result.Insert(0, replacement.Length > 0 && XmlConvert.IsStartNCNameChar(replacement[0]) ? replacement : "_");
            }
            return result.ToString();
        }
    }
}
