using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using PriraTor.Xml;

using GalmeVik.Common;
using GalmeVik.KFI;

namespace GalmeVik.Data
{
    internal class CustomXmlNode
    {
        internal CustomXmlNode()
            : this(CustomXmlNodeTypes.Element, "", "", XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, null)
        {
        }

        internal CustomXmlNode(CustomXmlNodeTypes node_type, string node_name, string node_value, XmlProcessLevel process_level, CustomXmlActions node_action, CustomXmlNode parent_node)
        {
            _nodeType = node_type;
            _nodeName = node_name;
            _nodeValue = node_value;
            _processLevel = process_level;
            _nodeAction = node_action;
            _childNodes = new List<CustomXmlNode>();

            _parentNode = parent_node;

            // Namespace declarations are registered in the tree-wide NamespaceTable as the node is
            // built, so they must be built before any node that uses their prefix; a later
            // declaration of the same prefix overwrites the earlier one.
            if (node_type == CustomXmlNodeTypes.Attribute && node_name.StartsWith("xmlns", StringComparison.CurrentCultureIgnoreCase))
            {
                //User has defined in XML a namespace prefix
                string namespace_key = null;
                if (node_name.StartsWith("xmlns:", StringComparison.CurrentCultureIgnoreCase))
                {
                    //Extract the namespace prefix.
                    namespace_key = node_name.Substring(6);
                }
                else if (node_name.Equals("xmlns", StringComparison.CurrentCultureIgnoreCase))
                {
                    //Set to default namespace
                    namespace_key = "";
                }

                if (namespace_key != null)
                {
                    _isNamespaceDeclaration = true;

                    if (NamespaceTable.ContainsKey(namespace_key))
                    {
                        NamespaceTable[namespace_key] = _nodeValue;
                    }
                    else
                    {
                        NamespaceTable.Add(namespace_key, _nodeValue);
                    }
                }
            }
        }

        internal CustomXmlNodeTypes Type
        {
            get
            {
                return _nodeType;
            }

            set
            {
                _nodeType = value;
            }
        }

        internal string Name
        {
            get
            {
                return _nodeName;
            }

            set
            {
                _nodeName = value;
            }
        }

        internal string Value
        {
            get
            {
                return _nodeValue;
            }

            set
            {
                _nodeValue = value;
            }
        }

        internal XmlProcessLevel ProcessLevel
        {
            get
            {
                return _processLevel;
            }

            set
            {
                _processLevel = value;
            }
        }

        internal CustomXmlActions Action
        {
            get
            {
                return _nodeAction;
            }

            set
            {
                _nodeAction = value;
            }
        }

        /// <summary>
        /// True when any ancestor rule is Append or Replace; the whole subtree of such a node is
        /// written fresh with its parent, so its own action has no effect.
        /// </summary>
        internal bool ActionLocked
        {
            get
            {
                //Node Actions are locked if any ancestor has an Append or Replace action.
                if (_parentNode == null)
                {
                    return false;
                }
                else
                {
                    return (_parentNode.Action == CustomXmlActions.Append) || (_parentNode.Action == CustomXmlActions.Replace) || _parentNode.ActionLocked;
                }
            }
        }

        /// <summary>
        /// Bitwise OR of the stages of every descendant rule. The result is cached until a call
        /// with reset_cache true; None means not computed yet, so a node without children is
        /// rescanned each time.
        /// </summary>
        internal XmlProcessLevel CombinedChildProcessLevel(bool reset_cache)
        {
            if ((_cachedCombinedChildProcessLevel == XmlProcessLevel.None) || reset_cache)
            {
                if (reset_cache)
                {
                    // The cache must be cleared before the OR below, otherwise stages removed from
                    // children would stay set.
                    _cachedCombinedChildProcessLevel = XmlProcessLevel.None;
                }

                foreach (CustomXmlNode childnode in _childNodes)
                {
                    // Each child is recursed with the same reset flag, so a reset at the root
                    // refreshes the whole tree in one call.
                    _cachedCombinedChildProcessLevel |= childnode.CombinedChildProcessLevel(reset_cache) | childnode.ProcessLevel;
                }
            }

            return _cachedCombinedChildProcessLevel;
        }

        /// <summary>
        /// The stages a rule may be set to, given as a flag set. Nodes below a rule that runs at a
        /// later stage may run at that stage or later, or at FileCreation.
        /// </summary>
        internal XmlProcessLevel AvailableProcessLevels
        {
            get
            {
                //Root Level, declaration or document element - only available at the start of the batch - no way to define these multiple times.
                if ((_nodeType == CustomXmlNodeTypes.FileRoot) || (_nodeType == CustomXmlNodeTypes.Declaration) || (_nodeType == CustomXmlNodeTypes.DocumentElement))
                {
                    return XmlProcessLevel.FileCreation;
                }

                //Direct Child of a Root, Declaration or document element - available to be set anywhere within the batch.
                if ((_parentNode == null) || (_parentNode.Type == CustomXmlNodeTypes.FileRoot) || (_parentNode.Type == CustomXmlNodeTypes.Declaration) || (_parentNode.Type == CustomXmlNodeTypes.DocumentElement))
                {
                    //Every enumeration value available.
                    return (XmlProcessLevel)Enum.GetValues(typeof(XmlProcessLevel)).Cast<int>().Sum();
                }

                //Parent beyond file creation level - available at the parent's level and those following it, plus file creation.
                if (_parentNode.ProcessLevel > XmlProcessLevel.FileCreation)
                {
                    // For example a Document parent gives Document|Item|FileCreation; None and
                    // lower stages are filtered out by the >= test.
                    return (XmlProcessLevel)Enum.GetValues(typeof(XmlProcessLevel)).Cast<int>().Where(flag => flag >= (int)_parentNode.ProcessLevel).Sum() | XmlProcessLevel.FileCreation;
                }

                //Otherwise Available process levels are same as those of the parent node.
                return _parentNode.AvailableProcessLevels;
            }
        }

        #region Additional Utility Functions

        /// <summary>
        /// A FileCreation rule runs only once when the file is made, so Append or Replace would
        /// mean nothing there and is forced to CreateOnce.
        /// </summary>
        internal void MakeValid()
        {
            //At FileCreation level the only allowed node action is Create Once
            if (_processLevel == XmlProcessLevel.FileCreation)
            {
                if (_nodeAction != CustomXmlActions.CreateOnce)
                {
                    _nodeAction = CustomXmlActions.CreateOnce;
                }
            }
        }

        #endregion

        #region Child Node Manipulation Functions

        internal List<CustomXmlNode> Nodes
        {
            get
            {
                return _childNodes;
            }

            set
            {
                _childNodes = value;
            }
        }

        internal CustomXmlNode Parent
        {
            get
            {
                return _parentNode;
            }

            set
            {
                _parentNode = value;
            }
        }

        internal CustomXmlNode AddAttribute(string name, string value)
        {
            CustomXmlNode attribute = new CustomXmlNode(CustomXmlNodeTypes.Attribute, name, value, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, this);
            _childNodes.Add(attribute);

            return attribute;
        }

        internal CustomXmlNode AddElement(string name, string value)
        {
            CustomXmlNode element = new CustomXmlNode(CustomXmlNodeTypes.Element, name, value, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, this);
            _childNodes.Add(element);

            return element;
        }

        internal CustomXmlNode AddContainerElement(string name)
        {
            CustomXmlNode element = new CustomXmlNode(CustomXmlNodeTypes.Element, name, null, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, this);
            _childNodes.Add(element);

            return element;
        }

        internal static CustomXmlNode CreateFromXmlDocument(SimpleXmlDocument xml_document)
        {
            CustomXmlNode file_root = new CustomXmlNode(CustomXmlNodeTypes.FileRoot, "", "", XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, null);

            XmlDeclaration declaration = xml_document.XmlDeclaration;
            if (declaration != null)
            {
                file_root.Nodes.Add(new CustomXmlNode(CustomXmlNodeTypes.Declaration, "", declaration.InnerText, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, file_root));
            }

            // Walks the top-level siblings of the document element, so comments and the doctype
            // keep their position before or after it.
            XmlNode node = xml_document?.DocumentNode?.BaseNode?.ParentNode?.FirstChild;
            while (node != null)
            {
                switch (node.NodeType)
                {
                    case XmlNodeType.Comment:
                        file_root.Nodes.Add(new CustomXmlNode(CustomXmlNodeTypes.Comment, "", node.InnerText, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, file_root));
                        break;
                    case XmlNodeType.DocumentType:
                        string doctype = node.OuterXml.NonNull();
                        //Fix for Microsoft's 'doctype becomes empty brackets []' bug
                        if (string.IsNullOrEmpty((node as XmlDocumentType)?.InternalSubset) && Regex.IsMatch(doctype, @"\[\]\s*>$"))
                        {
                            doctype = Regex.Replace(doctype, @"\[\]\s*>$", ">");
                        }

                        file_root.Nodes.Add(new CustomXmlNode(CustomXmlNodeTypes.DocType, "", doctype, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, file_root));
                        break;
                    case XmlNodeType.Element:
                        // The whole document element is built here, whichever top-level element
                        // node triggered this case.
                        CustomXmlNode document_node = CreateFromXmlNode(xml_document.DocumentNode.BaseNode, file_root);
                        document_node.Type = CustomXmlNodeTypes.DocumentElement; //Override element type
                        file_root.Nodes.Add(document_node);
                        break;
                }

                node = node.NextSibling;
            }

            return file_root;
        }

        private static CustomXmlNode CreateFromXmlNode(XmlNode xml_node, CustomXmlNode parent_node)
        {
            // Built rules start as CreateOnce at FileCreation and keep the document order of
            // attributes, then elements and comments; other child node kinds are dropped.
            CustomXmlNode custom_node = new CustomXmlNode(CustomXmlNodeTypes.Element, xml_node.Name, SimpleXmlNode.GetNodeText(xml_node), XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, parent_node);

            foreach (XmlAttribute attribute in xml_node.Attributes)
            {
                custom_node.AddAttribute(attribute.Name, attribute.Value);
            }

            foreach (XmlNode child_node in xml_node.ChildNodes)
            {
                switch (child_node.NodeType)
                {
                    case XmlNodeType.Element:
                        custom_node.Nodes.Add(CreateFromXmlNode(child_node, custom_node));
                        break;
                    case XmlNodeType.Comment:
                        custom_node.Nodes.Add(new CustomXmlNode(CustomXmlNodeTypes.Comment, "", child_node.InnerText, XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce, custom_node));
                        break;
                }
            }

            return custom_node;
        }

        #endregion

        #region Output XML Generation

        internal static SimpleXmlDocument GetXmlDocument(CustomXmlNode file_root, string target_path, GridFieldPlaceholderReplacer placeholder_replacer, ReplacePlaceholderSettings replace_settings)
        {
            SimpleXmlDocument xml_document = new SimpleXmlDocument();

            //Update cached Combined ChildProcessLevel
            file_root.CombinedChildProcessLevel(true);

            //Check if Xml file already exists, if so then load it
            if (System.IO.File.Exists(target_path))
            {
                // An existing file is loaded as it is and FileCreation rules are not applied to it
                // again; later stages are merged into it by UpdateCustomXmlDocument.
                xml_document.LoadDocumentNode(target_path, false, out _);
            }
            else
            {
                string declaration = "";
                // The declaration is used only when it is the first root child and at least one
                // more node follows it.
                if (file_root.Nodes.Count > 1 && file_root.Nodes[0].Type == CustomXmlNodeTypes.Declaration)
                {
                    declaration = file_root.Nodes[0].Value;
                }
                xml_document.CreateEmptyDocument(declaration, false);

                //Go through the node rules, and create the initial document.
                //Create the Root node and Comments before the document node - Then any nodes that should be created at FileCreation level.
                if (!CreateRootLevelNodes(file_root, xml_document, placeholder_replacer, replace_settings))
                {
                    // A null result means creating the initial document failed; the error has
                    // already been logged in CreateRootLevelNodes.
                    return null;
                }
            }

            return xml_document;
        }

        internal static void UpdateCustomXmlDocument(CustomXmlNode file_root, SimpleXmlDocument xml_document, XmlProcessLevel process_level, GridFieldPlaceholderReplacer placeholder_replacer, ReplacePlaceholderSettings replace_settings)
        {
            //Apply any rules that have a process level of "process_level", and have the appropriate action (i.e. don't override Create nodes, unless they don't currently exist)
            UpdateXmlNode(GetDocumentNode(file_root), xml_document.DocumentNode, process_level, false, placeholder_replacer, replace_settings);
        }

        /// <summary>
        /// Builds the root-level nodes in rule order: comments, doctype and the document element.
        /// The declaration node is not handled in the switch.
        /// </summary>
        private static bool CreateRootLevelNodes(CustomXmlNode file_root, SimpleXmlDocument xml_document, GridFieldPlaceholderReplacer placeholder_replacer, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                foreach (CustomXmlNode node_action in file_root.Nodes)
                {
                    switch (node_action.Type)
                    {
                        case CustomXmlNodeTypes.Comment:
                            xml_document.AppendCommentNode(node_action.Value);
                            break;
                        case CustomXmlNodeTypes.DocType:
                            xml_document.AppendDtdFragmentNode(node_action.Value.NonNull());
                            break;
                        case CustomXmlNodeTypes.DocumentElement:
                            xml_document.AddDocumentNode(node_action.Name, node_action.NameSpace);

                            // The document element was just created, so its whole FileCreation
                            // subtree is generated with created_parent_node true.
                            if (!UpdateXmlNode(node_action, xml_document.DocumentNode, XmlProcessLevel.FileCreation, true, placeholder_replacer, replace_settings))
                            {
                                return false;
                            }

                            break;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        //Xml nodes may be processed a whole document at a time, with document level data and file level data
        //being processed in parallel. When processing a document, and we are at a node with an action that requires
        //the creation of that node, and as of yet no node has been created for this xml parent node, then all child
        //nodes with rules are processed (piggy backing on the parent node creation). This also means that a document
        //written at a later stage than a previous one for the same xml node location will not be able to override a
        //'Create' rule which has been processed by the earlier document node.
        private static bool UpdateXmlNode(CustomXmlNode node_action, SimpleXmlNode xml_node, XmlProcessLevel process_level, bool created_parent_node, GridFieldPlaceholderReplacer placeholder_replacer, ReplacePlaceholderSettings replace_settings)
        {
            //Store list of available child nodes in XML file.
            var available_nodes = new List<SimpleXmlNode>(xml_node.ChildElements);

            for (int rule_index = 0; rule_index < node_action.Nodes.Count; rule_index++)
            {
                //Assume we won't generate the node...
                bool generate = false;
                CustomXmlNode custom_xml_node = node_action.Nodes[rule_index];

                //We only process xml rules at or above the current process level.
                if (custom_xml_node.ProcessLevel <= process_level)
                {
                    //Search for an existing node in available Xml Nodes...
                    SimpleXmlNode current_element = null;

                    //If the rule is at the current process level
                    //  OR we just created the parent node - Then we'll be dealing with creating attributes etc.
                    if ((custom_xml_node.ProcessLevel == process_level) || created_parent_node)
                    {
                        //We are at a comment - Only created along with its parent node.
                        if (custom_xml_node.Type == CustomXmlNodeTypes.Comment)
                        {
                            // Comments have no identity to match against an existing file, so they
                            // are only written when their parent element is being created in this
                            // same pass.
                            generate = created_parent_node;
                        }
                        
                        //We are creating a node - Either because this is an 'Append' rule and we always create a new node at this level.
                        //  OR we already created the match node at another level - Either a document, or batch - We 
                        //     know this if we came in to this when processing a parent element.
                        else if (created_parent_node|| (custom_xml_node.Action == CustomXmlActions.Append))
                        {
                            generate = true;
                        }
                        else if (custom_xml_node.Action == CustomXmlActions.Replace)
                        {
                            //Delete matching node...
                            if (custom_xml_node.Type == CustomXmlNodeTypes.Element)
                            {
                                current_element = FindMatchingElement(custom_xml_node, available_nodes, true);
                                if (current_element != null)
                                {
                                    xml_node.BaseNode.RemoveChild(current_element.BaseNode);
                                }
                            }
                            else if (custom_xml_node.Type == CustomXmlNodeTypes.Attribute)
                            {
                                // Replace removes the existing attribute and then always appends a
                                // fresh one; for elements only one matching element is removed,
                                // chosen with a forward search.
                                xml_node.DeleteAttribute(custom_xml_node.Name);
                            }

                            current_element = null;
                            generate = true;
                        }
                        else if (custom_xml_node.Type == CustomXmlNodeTypes.Element)
                        {
                            //Search forwards only for nodes created at Initialisation level.
                            current_element = FindMatchingElement(custom_xml_node, available_nodes, custom_xml_node.ProcessLevel == XmlProcessLevel.FileCreation);

                            //Not found - generate node.
                            generate = (current_element == null);
                        }
                        else if (custom_xml_node.Type == CustomXmlNodeTypes.Attribute)
                        {
                            generate = !xml_node.ContainsAttribute(custom_xml_node.Name);
                        }
                    }
                    //If this node lies further up the chain than the current process level...
                    //  Then we have to find the node in the existing document - we know we haven't created it yet, so we're going to have to browse through existing xml list.
                    else if (custom_xml_node.Type == CustomXmlNodeTypes.Element)
                    {
                        // The rule's stage is earlier than the current one, so its element should
                        // already exist in the file; it is only located here so its children can
                        // be processed, never created.
                        current_element = FindMatchingElement(custom_xml_node, available_nodes, custom_xml_node.ProcessLevel == XmlProcessLevel.FileCreation);
                    }
                    
                    string node_val = custom_xml_node.Value;
                    // Placeholder text is expanded only for nodes actually being written and only
                    // when the value contains "<<", so matched existing nodes keep their current
                    // text.
                    if (generate && placeholder_replacer != null && !string.IsNullOrEmpty(node_val) && node_val.Contains("<<"))
                    {
                        node_val = placeholder_replacer.ReplacePlaceholders(node_val, replace_settings).NonNull();
                    }

                    if (custom_xml_node.Type == CustomXmlNodeTypes.Element)
                    {
                        bool generate_parent_node;

                        if (generate)
                        {
                            //we are now creating a new element, Append text node if one is present
                            if (string.IsNullOrEmpty(node_val))
                            {
                                current_element = xml_node.AppendChildNode(custom_xml_node.Name, custom_xml_node.NameSpace);
                            }
                            else
                            {
                                current_element = xml_node.AppendChildNodeWithText(custom_xml_node.Name, node_val, custom_xml_node.NameSpace);
                            }

                            //We don't want to go down different search_forwards parameters when processing attributes/child elements for a new node, just processing all attributes/child nodes manually.
                            generate_parent_node = true;
                        }
                        else
                        {
                            //If not searching forwards, we need to see if this node is relevant to us ahead of time (i.e. does it contain the current process_level.)
                            generate_parent_node = ((custom_xml_node.CombinedChildProcessLevel(false) & process_level) != 0);                            
                        }

                        //Start processing this node for attributes and child element creation
                        if (generate_parent_node && current_element != null)
                        {
                            // Passing generate as created_parent_node means that inside a newly
                            // created element every child rule is produced at once, whatever its
                            // own stage.
                            UpdateXmlNode(custom_xml_node, current_element, process_level, generate, placeholder_replacer, replace_settings);
                        }
                    }
                    else if (custom_xml_node.Type == CustomXmlNodeTypes.Attribute)
                    {
                        //If the attribute isn't already present, and it isn't the parent's own Xml Namespace declaration
                        if (!custom_xml_node.IsParentNamespaceDeclaration && !xml_node.ContainsAttribute(custom_xml_node.Name))
                        {
                            if (custom_xml_node.IsNamespaceDeclaration)
                            {
                                // Namespace declarations are appended without a namespace URI;
                                // other attributes use the namespace found for their prefix.
                                xml_node.AppendAttribute(custom_xml_node.Name, node_val);
                            }
                            else
                            {
                                xml_node.AppendAttribute(custom_xml_node.Name, node_val, custom_xml_node.NameSpace);
                            }
                        }
                    }
                    else if (custom_xml_node.Type == CustomXmlNodeTypes.Comment)
                    {
                        //We don't add plain whitespace comments.
                        if (generate && !string.IsNullOrWhiteSpace(node_val))
                        {
                            xml_node.AppendCommentNode(node_val);
                        }
                    }
                }
            }

            return true;
        }
        
        private static SimpleXmlNode FindMatchingElement(CustomXmlNode custom_xml_node, List<SimpleXmlNode> available_nodes, bool search_forwards)
        {
            SimpleXmlNode found_node;

            // Matching compares names case-insensitively with the current culture and ignores
            // namespaces, so "ns:Item" and "NS:item" match each other but not "Item".
            if (search_forwards)
            {
                found_node = available_nodes.Find(element => element.BaseNode.Name.Equals(custom_xml_node.Name, StringComparison.CurrentCultureIgnoreCase));
            }
            else
            {
                found_node = available_nodes.FindLast(element => element.BaseNode.Name.Equals(custom_xml_node.Name, StringComparison.CurrentCultureIgnoreCase));
            }

            //Remove matching node
            if (found_node != null)
            {
                // Removing the match from the shared list is what stops two rules with the same
                // name from binding to one element.
                available_nodes.Remove(found_node);
            }

            return found_node;
        }
        #endregion

        #region Load/Save functions

        internal static string CustomXmlActionToString(CustomXmlActions xml_action)
        {
            switch (xml_action)
            {
                case CustomXmlActions.Append:
                    return "Append";
                case CustomXmlActions.Replace:
                    return "Replace";
                case CustomXmlActions.CreateOnce:
                default:
                    return "Create Once";
            }
        }

        internal static string XmlProcessLevelToString(XmlProcessLevel xml_process_level)
        {
            switch (xml_process_level)
            {
                case XmlProcessLevel.FileCreation:
                    return "XML Initialisation";
                case XmlProcessLevel.Batch:
                    return "Batch";
                case XmlProcessLevel.Document:
                    return "Document";
                case XmlProcessLevel.Item:
                    return "Line Items";
                default:
                    return "Unknown";
            }
        }

        internal static List<CustomXmlNode> Flatten(CustomXmlNode xml_node)
        {
            var flat_nodes = new List<CustomXmlNode>(256);
            //Return null if the process failed
            return BuildFlatList(flat_nodes, xml_node) ? flat_nodes : null;
        }

        private static bool BuildFlatList(List<CustomXmlNode> flat_nodes, CustomXmlNode xml_node)
        {
            flat_nodes.Add(xml_node);

            foreach (var child_node in xml_node.Nodes)
            {
                if (!BuildFlatList(flat_nodes, child_node))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Each packed node line is quoted and the lines are joined with commas, so the whole tree
        /// becomes a single string.
        /// </summary>
        internal static string PackToString(CustomXmlNode file_node)
        {
            var file_text = Pack(file_node);
            return file_text != null ? String.Join(",", file_text.SurroundWithQuotes("\"")) : null;
        }

        internal static List<string> Pack(CustomXmlNode file_node)
        {
            //Flatten node tree and update IDs - then rebuild node - flat should only be called when saving a custom node set - expensive function and shouldn't be called if nothing has changed.
            var flat_nodes = Flatten(file_node);
            if (flat_nodes != null && flat_nodes.Count > 0)
            {
                var text_nodes = new List<string>(128);

                // IDs are given in depth-first order so that a parent's ID is always lower than
                // its children's; Unpack depends on this when it looks parents up by index.
                flat_nodes[0]._nodeID = 0;
                flat_nodes[0]._parentID = -1;
                text_nodes.Add(PackNode(flat_nodes[0]));
                for (var index = 1; index < flat_nodes.Count; index++)
                {
                    flat_nodes[index]._nodeID = index;
                    // Parent is always set here, because every node after the first in the flat
                    // list was reached through its parent.
                    flat_nodes[index]._parentID = flat_nodes[index].Parent._nodeID;
                    text_nodes.Add(PackNode(flat_nodes[index]));
                }

                return text_nodes;
            }

            return null;
        }

        internal static string PackNode(CustomXmlNode xml_node)
        {
            //Comma Seperated List of Node variables.
            StringBuilder sb = new StringBuilder(32);
            // Values equal to their default are packed as empty fields, so a plain FileCreation
            // CreateOnce element packs as "3,1,,,,,Name,Value".
            string node_type = PackEnum(xml_node.Type, CustomXmlNodeTypes.Element);
            string process_level = PackEnum(xml_node.ProcessLevel, XmlProcessLevel.FileCreation);
            string node_action = PackEnum(xml_node.Action, CustomXmlActions.CreateOnce);
            string quotechar = "";
            string node_name = RemoveNewLines(xml_node.Name.NonNull());
            string node_value = RemoveNewLines(xml_node.Value.NonNull());

            //if previous quote flag has been set for this node - save it.
            if (xml_node._quoteChar != '\"')
            {
                quotechar = xml_node._quoteChar.ToString();
            }

            // Names and values containing a quote or comma are quoted, so that splitting still
            // gives exactly eight fields.
            if (Regex.IsMatch(node_name, "[\",]"))
            {
                node_name = node_name.SurroundWithQuotes("\"");
            }
            if (Regex.IsMatch(node_value, "[\",]"))
            {
                node_value = node_value.SurroundWithQuotes("\"");
            }

            sb.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                            //ID, ParentID, Type, ProcessLevel, Action, Quote, Name, Value
                            xml_node._nodeID, xml_node._parentID, node_type, process_level, node_action, quotechar, node_name, node_value
                );

            return sb.ToString();
        }

        private static string PackEnum<T>(T value, T default_value) where T : IComparable, IConvertible 
        {
            return value.CompareTo(default_value) != 0 ? Convert.ChangeType(value, typeof(int)).ToString() : "";
        }

        private static string RemoveNewLines(string value)
        {
            //Remove any linebreaks, or excess whitespace (ensures last node ,,,, never has empty space!)
            if (Regex.IsMatch(value, "[\\n\\r]"))
            {
                value = value.Replace("\r", ""); //Remove Carriage Return
                value = Regex.Replace(value, @"^[ \t\n]+|[ \t\n]+$", ""); //Trim Whitespace
                value = value.Replace('\n', ' '); //Replace new lines with spaces.
            }

            return value;
        }

        internal static CustomXmlNode Unpack(string packed_nodes_text)
        {
            return Unpack(packed_nodes_text.SplitExtended(",", true).ToList());
        }

        internal static CustomXmlNode Unpack(IList<string> packed_nodes)
        {
            // A null or empty list gives null. A node that fails to unpack is stored as null in
            // the list.
            var node_count = packed_nodes?.Count ?? 0;
            if (node_count > 0)
            {
                //Create node list and fill it - parent nodes are looked up by their ID.
                var flat_nodes = new List<CustomXmlNode>(node_count);
                for (var index = 0; index < node_count; index++)
                {
                    flat_nodes.Add(UnpackNode(packed_nodes[index], flat_nodes));
                }

                return flat_nodes[0];
            }

            return null;
        }

        internal static CustomXmlNode UnpackNode(string packed_node_text, List<CustomXmlNode> flat_nodes)
        {
            string[] node_values = packed_node_text.SplitExtended(",", true).ToArray();

            //We need 8 values: ID, ParentID, Type, ProcessLevel, Action, Quote, Name, Value
            if (ArrayUtil.Length(node_values) == 8)
            {
                CustomXmlNode parent_node = null;
                int parent_id = CommonFunctions.ForceConvertToInt32(node_values[1], -1);
                if (parent_id > -1)
                {
                    // A parent must come earlier in the list than its child; a higher ID throws an
                    // out-of-range exception.
                    parent_node = flat_nodes[parent_id];
                }

                var new_node = new CustomXmlNode(
                    UnpackEnum(node_values[2], CustomXmlNodeTypes.Element), node_values[6], node_values[7],
                    UnpackEnum(node_values[3], XmlProcessLevel.FileCreation),
                    UnpackEnum(node_values[4], CustomXmlActions.CreateOnce),
                    parent_node);

                // The ID is read only for the next Pack. Parent lookup uses list position, so IDs
                // are assumed to equal their line index.
                new_node._nodeID = CommonFunctions.ForceConvertToInt32(node_values[0], 0);
                new_node._parentID = parent_id;

                if (!string.IsNullOrEmpty(node_values[5]))
                {
                    new_node._quoteChar = node_values[5][0];
                }

                //Add node to its parent node.
                parent_node?.Nodes.Add(new_node);

                //Ensure valid.
                new_node.MakeValid();

                return new_node;
            }

            MireTo.DebugMessage("Invalid Node format - can't unpack node", PriraTor.Models.MessageSeverity.ErrorSevere);

            return null;
        }
        
        private static T UnpackEnum<T>(string value, T default_value) where T : IComparable, IConvertible
        {
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    // The number is converted to int and then cast; a non-numeric field is logged
                    // and the default is used.
                    return (T)Convert.ChangeType(value, typeof(int));
                }
                catch (Exception e)
                {
                    MireTo.DebugError(e);
                }
            }

            return default_value;
        }
        #endregion

        #region Private Utility Functions
        internal static CustomXmlNode GetDocumentNode(CustomXmlNode file_root)
        {
            return file_root.Nodes.FirstOrDefault(n => n.Type == CustomXmlNodeTypes.DocumentElement);
        }
        #endregion

        #region Convenience properties

        internal string Prefix
        {
            get
            {
                //Namespace declarations have no prefix.
                //Otherwise the prefix is the part of the name before the colon.
                if (_isNamespaceDeclaration)
                {
                    return "";
                }

                // The text before the first colon, or "" when there is none; for example "ns:Item"
                // gives "ns".
                return _nodeName.Substring(0, Math.Max(0, _nodeName.IndexOf(':')));
            }
        }

        internal bool IsNamespaceDeclaration
        {
            get
            {
                return _isNamespaceDeclaration;
            }
        }

        internal bool IsParentNamespaceDeclaration
        {
            get
            {
                if (_isNamespaceDeclaration)
                {
                    // A name longer than "xmlns" is taken to be "xmlns:prefix", while plain
                    // "xmlns" matches a parent that has no prefix.
                    if (_nodeName.Length > 6)
                    {
                        return _nodeName.Substring(6).Equals(_parentNode.Prefix, StringComparison.CurrentCultureIgnoreCase);
                    }

                    return string.IsNullOrEmpty(_parentNode.Prefix);
                }

                return false;
            }
        }

        internal string NameSpace
        {
            get
            {
                string current_prefix = Prefix;
                if (NamespaceTable.ContainsKey(current_prefix))
                {
                    return NamespaceTable[current_prefix];
                }

                return "";
            }
        }

        /// <summary>
        /// One dictionary is shared by the whole tree and created at the root, with prefix lookups
        /// ignoring case. A node moved under a new Parent keeps the table it first obtained.
        /// </summary>
        internal Dictionary<string, string> NamespaceTable
        {
            get
            {
                //The namespace table is shared with the parent node, the root node creates it.
                if (_namespaceTable == null)
                {
                    if (_parentNode != null)
                    {
                        _namespaceTable = _parentNode.NamespaceTable;
                    }
                    else
                    {
                        _namespaceTable = new Dictionary<string, string>(5, StringComparer.CurrentCultureIgnoreCase);
                    }
                }

                return _namespaceTable;
            }
        }
        #endregion

        #region Internal Member Variables

        private int _nodeID;
        private int _parentID;

        private CustomXmlNodeTypes _nodeType;
        private string _nodeName;
        private string _nodeValue;
        private XmlProcessLevel _processLevel;
        private CustomXmlActions _nodeAction;

        //Quote character is for saved Custom Xml templates - i.e. we want to make sure we save XML as it's being read.
        private char _quoteChar = '\"';

        private List<CustomXmlNode> _childNodes;
        private CustomXmlNode _parentNode; //We store the parent, although, strictly speaking, this isn't needed by the XML - but is very useful as a convenience.

        private Dictionary<string, string> _namespaceTable;
        private bool _isNamespaceDeclaration;

        private XmlProcessLevel _cachedCombinedChildProcessLevel;

        #endregion
    }
}
