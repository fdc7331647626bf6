/*
 * Declares a COM wrapper around an XML document: loading or creating the document node, querying
 * it by XPath or node name, cloning and creating nodes, and saving it or rendering it as text.
 * Nodes come back as SimpleXmlNode objects, and three properties control the default namespace and
 * the XML declaration.
 */
using System;
using System.Collections.Concurrent;


using System.Runtime.InteropServices;
using PriraTor.Xml;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("CE928B1F-39F9-48C9-BFBB-18F29AF9D03A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    public interface ISimpleXmlDocument
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LoadDocumentNode(string file_path, [MarshalAs(UnmanagedType.VariantBool)] bool resolve_externals);

        SimpleXmlNode CreateDefaultDocumentNode(string root_name);

        /// <summary>
        /// Unlike CreateDefaultDocumentNode, this takes the processing instruction, namespace URI
        /// and external resolution explicitly.
        /// </summary>
        SimpleXmlNode CreateDocumentNode(string root_name, string xml_processing_instruction, string namespace_uri, [MarshalAs(UnmanagedType.VariantBool)] bool resolve_externals);

        SimpleXmlNode CreateHtmlDocumentNode();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Save(string file_path, [MarshalAs(UnmanagedType.VariantBool)] bool apply_formatting);

        /// <summary>
        /// Text is a method rather than a property because it takes the formatting flag.
        /// </summary>
        string Text([MarshalAs(UnmanagedType.VariantBool)] bool apply_formatting);

        SimpleXmlNode SelectSingleNode(string xpath_query);

        SimpleXmlNode GetFirstNodeByName(string node_name);

        string GetFirstValueByNodeName(string node_name);
        /// <summary>
        /// Returns a value as a string, so the caller doesn't have to fetch the node first.
        /// </summary>
        string GetFirstValueByXPath(string xpath_query);

        /// <summary>
        /// source_node goes by reference, so the object pointer is marshalled in and out.
        /// </summary>
        SimpleXmlNode CloneNode(ref SimpleXmlNode source_node);

        SimpleXmlNode CreateNode(string node_name);

        SimpleXmlNode DocumentNode { get; }

        bool RemoveDefaultNamespace { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        string DefaultNamespacePrefixAlias { get; set; }

        bool OmitXmlDeclaration { [return: MarshalAs(UnmanagedType.VariantBool)]get; [param: MarshalAs(UnmanagedType.VariantBool)]set; }
    }
}
