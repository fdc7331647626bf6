/*
 * Drop-down input for popup attributes whose allowed values come from the attribute's ValidValues.
 * Initialise must run first: it stores the attribute, whose Type later steers GetValue and
 * ValueIsEmpty. It fills the combo with a "<None>" entry holding null, followed by one ListItem
 * per valid value. SetValue selects the entry whose stored value matches, GetValue turns the
 * selected entry back into a typed value, and ValueIsEmpty tests that result. ListItem pairs a
 * value with its display text and returns the text from ToString, which is what the combo shows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// Summary description for LookupControl.
    /// </summary>
    public partial class LookupControl : UserControl, IAttributeInputControl
    {
        private AttributeInfo _attribute;
      

        public LookupControl()
        {
            InitializeComponent();
        }

        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;

            ComboBox_Control.Items.Clear();
            // Index 0 always holds the null-valued "<None>" entry, which GetValue reports as null.
            ComboBox_Control.Items.Add(new ListItem(null, "<None>"));

            if (_attribute.ValidValues != null)
            {
                for (var i = 0; i < _attribute.ValidValues.Length; i++)
                {
                    var value  = _attribute.ValidValues.GetValue(i);
                    string text = "";

                    if (value != null)
                    {
                        // Display text depends on the attribute type. StringMulti and unlisted
                        // types keep an empty string, and a null value also gets empty text while
                        // still getting its own entry. The casts throw InvalidCastException when a
                        // value's runtime type does not match, such as a non-DateTime under
                        // DatePopup.
                        switch (_attribute.Type)
                        {
                            case AttributeTypes.StringPopup:
                                text = (string) value;
                                break;
                            case AttributeTypes.StringMulti:
                                break;
                            case AttributeTypes.DatePopup:
                                text = ((DateTime) value).ToShortDateString();
                                break;
                            case AttributeTypes.IntegerPopup:
                                text = ((Int32) value).ToString();
                                break;
                            case AttributeTypes.RealPopup:
                                // Convert.ToDecimal accepts any convertible number, so a Double
                                // 2.5, for example, is shown as "2.5".
                                text = Convert.ToDecimal(value).ToString();
                                break;
                        }
                    }

                    ListItem item = new ListItem(value, text);
                    ComboBox_Control.Items.Add(item);
                }
            }

            // Starting on "<None>" makes a freshly initialised control read as empty.
            ComboBox_Control.SelectedIndex = 0;
        }

        /// <summary>
        /// Matching compares the value with the Value of each ListItem in Items; a ListItem
        /// instance from Items is also accepted and selected directly.
        /// </summary>
        public void SetValue(Object value)
        {
            foreach (object entry in ComboBox_Control.Items)
            {
                ListItem listItem = entry as ListItem;
                // The Decimal-to-Double branch lets a Double, which GetValue returns for
                // RealPopup, match an entry stored as Decimal: 2.5m converts to 2.5 and equals
                // 2.5.
                if (listItem != null && (Object.Equals(listItem.Value, value) ||
                    (listItem.Value is Decimal && value is Double && Convert.ToDouble(listItem.Value) == (Double) value)))
                {
                    ComboBox_Control.SelectedItem = listItem;
                    return;
                }
            }
            ComboBox_Control.SelectedItem = value;
        }

        public Object GetValue()
        {
            Object value = null;

            ListItem item = ComboBox_Control.SelectedItem as ListItem;

            if (item != null && item.Value != null)
            {
                switch (_attribute.Type)
                {
                    case AttributeTypes.StringPopup:
                        value = item.Value;
                        break;
                    case AttributeTypes.StringMulti:
                        break;
                    case AttributeTypes.DatePopup:
                        value = (DateTime) item.Value;
                        break;
                    case AttributeTypes.IntegerPopup:
                        value = (Int32) item.Value;
                        break;
                    case AttributeTypes.RealPopup:
                        // RealPopup values come back as Double even when they are stored as
                        // Decimal.
                        value = Convert.ToDouble(item.Value);
                        break;
                }
            }
            
            return value;
        }

        public bool ValueIsEmpty()
        {
            // result is true when a value is present and is negated on return. For IntegerPopup
            // with "<None>" selected, GetValue gives null, result stays false, and true is
            // returned. StringMulti and other unlisted types always report empty.
            bool result = false;
            var value = GetValue();

            switch (_attribute.Type)
            {
                case AttributeTypes.DatePopup:
                    result = (((DateTime?) value != null) ? true : false);
                    break;
                case AttributeTypes.IntegerPopup:
                    result = (((Int32?) value != null) ? true : false);
                    break;
                case AttributeTypes.RealPopup:
                    result = (((Double?) value != null) ? true : false);
                    break;
                case AttributeTypes.StringPopup:
                    result = (!string.IsNullOrEmpty((string)value));
                    break;
            }

            return !result;
        }
    }

    public class ListItem
    {
        private object _value;
        private string _text;

        public ListItem(object value, string text)
        {
            _value = value;
            _text = text;
        }

        public Object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
