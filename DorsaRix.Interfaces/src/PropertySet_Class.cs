/*
 * Reads a property set definition from an XML element. The name, caption and applicability flags
 * come from its attributes. The fields come from the children of the element's second child node,
 * and each child is built as a PropertySetField_Class.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class PropertySet_Class
    {
        private string _name;
        private string _caption;
        private bool _appliesToDocuments;
        private bool _appliesToFolders;
        private bool _appliesToUsers;
        private bool _systemUseOnly;
        private PropertySetField_Class[] _fields;

        public PropertySet_Class(XmlNode node)
        {
            _name = node.Attributes["Name"].Value;
            _caption = node.Attributes["Caption"].Value;
            _appliesToDocuments = bool.Parse(node.Attributes["AppliesToDocuments"].Value);
            _appliesToFolders = bool.Parse(node.Attributes["AppliesToFolders"].Value);
            _appliesToUsers = bool.Parse(node.Attributes["AppliesToUsers"].Value);
            _systemUseOnly = bool.Parse(node.Attributes["SystemUseOnly"].Value);

            // Index 1 is the second child node. If there is none, the XmlNodeList indexer gives
            // null and Fields stays null rather than empty.
            XmlNode child_node = node.ChildNodes[1];
            if (child_node != null)
            {
                int field_count = child_node.ChildNodes.Count;
                _fields = new PropertySetField_Class[field_count];

                // Every child of that node is parsed as a field, so each must carry all the field
                // attributes; a node with no children gives an empty array.
                for (int field_index = 0; field_index < _fields.Length; field_index++)
                {
                    XmlNode child_node_2 = child_node.ChildNodes[field_index];
                    _fields[field_index] = new PropertySetField_Class(child_node_2);
                }
            }
        }

        public string Name { get { return _name; } }
        public string Caption { get { return _caption; } }
        public bool AppliesToDocuments { get { return _appliesToDocuments; } }
        public bool AppliesToFolders { get { return _appliesToFolders; } }
        public bool AppliesToUsers { get { return _appliesToUsers; } }
        public bool SystemUseOnly { get { return _systemUseOnly; } }
        public PropertySetField_Class[] Fields { get { return _fields; } }
    }
}
