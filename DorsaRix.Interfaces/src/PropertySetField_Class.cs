/*
 * Reads the definition of one property-set field from XML attributes: its name, caption, data type
 * and length, whether it is required, and the type, size and order of its input control. Value is
 * the only writable member and holds the entered value for that field.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class PropertySetField_Class
    {
        private string _fieldName;
        private string _caption;
        private string _dataType;
        private string _controlType;
        private int _dataLength;
        private int _controlSize;
        private int _controlOrder;
        private bool _required;
        private string _value;

        /// <summary>
        /// Every attribute is required. DataLength, ControlSize and ControlOrder must parse as
        /// integers, and Required must parse as a boolean.
        /// </summary>
        public PropertySetField_Class(XmlNode node)
        {
            _fieldName = node.Attributes["FieldName"].Value;
            _caption = node.Attributes["Caption"].Value;
            _dataType = node.Attributes["DataType"].Value;
            _dataLength = int.Parse(node.Attributes["DataLength"].Value);
            _required = bool.Parse(node.Attributes["Required"].Value);
            _controlSize = int.Parse(node.Attributes["ControlSize"].Value);
            _controlOrder = int.Parse(node.Attributes["ControlOrder"].Value);
            _controlType = node.Attributes["ControlType"].Value;

            // Value starts empty rather than null, so callers can read it before anything is set.
            _value = "";
        }

        public string Value { get { return _value; } set { _value = value; } }
        public string FieldName { get { return _fieldName; } }
        public string Caption { get { return _caption; } }
        public string DataType { get { return _dataType; } }
        public string ControlType { get { return _controlType; } }
        public int ControlOrder { get { return _controlOrder; } }
        public int ControlSize { get { return _controlSize; } }
        public int DataLength { get { return _dataLength; } }
        public bool Required { get { return _required; } }
    }
}
