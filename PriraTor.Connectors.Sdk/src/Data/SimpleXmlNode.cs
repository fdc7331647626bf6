using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace PriraTor.Connectors.Sdk.Data
{
    /// <summary>
    /// An element of a SimpleXmlDocument.
    /// </summary>
    public class SimpleXmlNode
    {
        internal SimpleXmlNode(XmlElement element)
        {
            Element = element;
        }

        internal XmlElement Element { get; }

        public string Name => Element.Name;

        public string Value
        {
            get => Element.InnerText;
            set => Element.InnerText = value ?? "";
        }

        public SimpleXmlNode AppendChildNode(string node_name)
        {
            var child = Element.OwnerDocument.CreateElement(CleanNodeName(node_name, "_"));
            Element.AppendChild(child);
            return new SimpleXmlNode(child);
        }

        public SimpleXmlNode AppendChildNodeWithText(string node_name, string node_text)
        {
            var child = AppendChildNode(node_name);
            child.Value = node_text;
            return child;
        }

        public bool AppendAttribute(string attribute_name, string attribute_value)
        {
            Element.SetAttribute(CleanNodeName(attribute_name, "_"), attribute_value ?? "");
            return true;
        }

        /// <summary>
        /// Appends a deep copy of a node, which may come from another document, and returns the copy.
        /// </summary>
        public SimpleXmlNode AppendNodeCopy(SimpleXmlNode source_node)
        {
            var copy = (XmlElement)Element.OwnerDocument.ImportNode(source_node.Element, true);
            Element.AppendChild(copy);
            return new SimpleXmlNode(copy);
        }

        /// <summary>
        /// Removes the child elements of that name (ignoring case), at any depth when recursive;
        /// gives the number removed.
        /// </summary>
        public int RemoveChild(string node_name, bool recursive)
        {
            var matches = (recursive ? Element.GetElementsByTagName("*").Cast<XmlElement>() : Element.ChildNodes.OfType<XmlElement>())
                .Where(e => string.Equals(e.Name, node_name, System.StringComparison.OrdinalIgnoreCase))
                .ToList();
            foreach (var match in matches)
            {
                match.ParentNode?.RemoveChild(match);
            }

            return matches.Count;
        }

        /// <summary>
        /// The element as XML text.
        /// </summary>
        public override string ToString()
        {
            return Element.OuterXml;
        }

        /// <summary>
        /// Makes a valid element name: each character a name may not hold becomes replacement, and a
        /// name that does not start with a letter or underscore gets one in front.
        /// </summary>
        public static string CleanNodeName(string node_name, string replacement)
        {
            var name = Regex.Replace(node_name ?? "", @"[^\w\.\-]", replacement ?? "");
            if (name.Length == 0 || !(char.IsLetter(name[0]) || name[0] == '_'))
            {
                name = "_" + name;
            }

            return name;
        }
    }
}
