/*
 * Declares the COM contract for one XML node: appending children, attributes and copies, walking
 * to the parent, child and sibling nodes, and reading values or running XPath queries beneath it.
 */
using System;
using System.Collections.Concurrent;


using System.Runtime.InteropServices;
using PriraTor.Xml;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("B9C56506-A00B-4DDA-B693-31013F2C39C2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleXmlNode
    {
        SimpleXmlNode AppendChildNodeWithText(string node_name, string node_text);

        SimpleXmlNode AppendChildNode(string node_name);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AppendAttribute(string attribute_name, string attribute_value);

        /// <summary>
        /// The source node goes by reference, as does the one in CopyAttributesFrom below.
        /// </summary>
        SimpleXmlNode AppendNodeCopy(ref SimpleXmlNode source_node);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CopyAttributesFrom(ref SimpleXmlNode soure_node);

        bool HasChildNodes { get; }

        SimpleXmlNode FirstChild { get; }

        SimpleXmlNode LastChild { get; }

        SimpleXmlNode NextSibling { get; }

        SimpleXmlNode PreviousSibling { get; }

        SimpleXmlNode ParentNode { get; }

        string GetAttributeValue(string attribute_name);

        string Value { get; set; }

        string NodeName { get; }

        int GetNodeCount(string xpath_query);

        /// <summary>
        /// Values of all matching nodes come back as one string array, which crosses COM as a
        /// SAFEARRAY.
        /// </summary>
        string[] GetNodesValues(string xpath_query);

        SimpleXmlNode SelectSingleNode(string xpath_query);
    }
}
