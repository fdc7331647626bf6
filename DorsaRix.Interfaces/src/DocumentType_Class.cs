/*
 * Reads one document type from an XML element's attributes into read-only values, as returned
 * through IXConnection.GetDocumentTypes. It links a type id and name to the id and name of its
 * property set.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class DocumentType_Class
    {
        private int _typeId;
        private string _typeName;
        private string _propertySetName;
        private int _propertySetId;

        /// <summary>
        /// All four attributes must exist, and TypeID and PropertySetID must parse as integers,
        /// otherwise parsing throws.
        /// </summary>
        public DocumentType_Class(XmlNode node)
        {
            _typeId = int.Parse(node.Attributes["TypeID"].Value);
            _typeName = node.Attributes["TypeName"].Value;
            _propertySetId = int.Parse(node.Attributes["PropertySetID"].Value);
            _propertySetName = node.Attributes["PropertySetName"].Value;
        }

        public int TypeID { get { return _typeId; } }
        public string TypeName { get { return _typeName; } }
        public int PropertySetID { get { return _propertySetId; } }
        public string PropertySetName { get { return _propertySetName; } }
    }
}
