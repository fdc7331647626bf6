/*
 * Turns a document, domain or folder XML element from the repository tree into a node with an id,
 * a name, a kind and a hidden flag. The element's local name picks which attributes are read.
 */
using System;
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class Node_Class
    {
        private string _name;
        private string _id;
        private bool _isHidden;
        private NodeType_Enum _type;

        public Node_Class(XmlNode node)
        {
            // The switch runs once per attribute and gives the same result each time. An element
            // with no attributes, or with another local name, leaves id and name null and the type
            // at Document.
            foreach (XmlAttribute attribute in node.Attributes)
            {
                switch (node.LocalName)
                {
                    case "document":
                        _id =  node.Attributes["DocumentID"].Value;
                        _name = node.Attributes["Name"].Value;
                        _type = NodeType_Enum.Document;
                        break;

                    case "domain":
                        _id = node.Attributes["DomainID"].Value;
                        _name = node.Attributes["DomainName"].Value;
                        // Only domain elements set IsHidden; documents and folders keep false.
                        _isHidden = bool.Parse(node.Attributes["IsHidden"].Value);
                        _type = NodeType_Enum.Domain;
                        break;

                    case "folder":
                        _id = node.Attributes["FolderID"].Value;
                        _name = node.Attributes["Name"].Value;
                        _type = NodeType_Enum.Folder;
                        break;
                }
            }
        }

        public string Name { get { return _name; } }
        public string Id { get { return _id;} }
        public NodeType_Enum Type { get { return _type; } }
        public bool IsHidden { get { return _isHidden; } }
    }
}
