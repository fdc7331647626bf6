/*
 * Wraps one XML node of an index file for reading values and nested records by element name or
 * XPath. Every child record carries the same index file and namespace manager, so namespace
 * prefixes registered once resolve at any depth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace GalmeVik.Uploads
{
    class PopXmlRecord
    {
        private readonly XmlNamespaceManager _namespaceManager;
        public PopXmlRecord(PopXmlFile index_file, XmlNode root_node, XmlNamespaceManager namespace_manager)
        {
            IndexFile = index_file ?? throw new ArgumentNullException("index_file");
            RootNode = root_node ?? throw new ArgumentNullException("root_node");
            _namespaceManager = namespace_manager ?? throw new ArgumentNullException("namespace_manager");
        }

        public PopXmlFile IndexFile { get; }
        public XmlNode RootNode { get; }

        /// <summary>
        /// Because this is an iterator, the name check and the search run only when the result is
        /// enumerated. Only direct children whose local name matches, ignoring case, are returned.
        /// </summary>
        public IEnumerable<PopXmlRecord> GetRecordsByName(string name)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            foreach (XmlNode node in RootNode.ChildNodes) {
                if (node.LocalName.Equals(name, StringComparison.CurrentCultureIgnoreCase)) {
                    yield return new PopXmlRecord(IndexFile, node, _namespaceManager);
                }
            }
        }

        public IEnumerable<PopXmlRecord> GetRecordsByXPath(string xpath)
        {
            if (string.IsNullOrEmpty(xpath)) throw new ArgumentNullException("xpath");
            // The XPath is evaluated relative to this record's node, with prefixes resolved
            // through the shared namespace manager.
            var nodes = RootNode.SelectNodes(xpath, _namespaceManager);
            foreach (XmlNode node in nodes.OfType<XmlNode>()) {
                yield return new PopXmlRecord(IndexFile, node, _namespaceManager);
            }
        }

        public string GetValueByName(string name)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            // Attributes are searched before child elements, so when both carry the name, the
            // attribute's text wins. Null means neither matched.
            foreach (XmlNode node in RootNode.Attributes) {
                if (node.LocalName.Equals(name, StringComparison.CurrentCultureIgnoreCase)) {
                    return node.InnerText;
                }
            }
            foreach (XmlNode node in RootNode.ChildNodes) {
                if (node.LocalName.Equals(name, StringComparison.CurrentCultureIgnoreCase)) {
                    return node.InnerText;
                }
            }
            return null;
        }

        public string GetValueByXPath(string xpath)
        {
            if (string.IsNullOrEmpty(xpath)) throw new ArgumentNullException("xpath");
            var node = RootNode.SelectSingleNode(xpath, _namespaceManager);
            // Returns null when nothing matches the expression.
            return node?.InnerText;
        }
    }
}
