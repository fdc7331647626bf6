/*
 * Provides a pick-list attribute editor. Initialise turns the attribute's ValidValues array into
 * drop-down entries that keep the original object as their value and show text formatted according
 * to the attribute type. A leading "<None>" entry with a null value stands for no choice. GetValue
 * hands back the selected object typed for the attribute, and ValueIsEmpty checks that result per
 * type.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// AttributeInputControl Lookup type
    /// </summary>
    public partial class LookupControl : UserControl, IAttributeInputControl
    {
        private AttributeInfo _attribute;

        /// <summary>
        /// LookupControl
        /// </summary>
        public LookupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise
        /// </summary>
        /// <param name="attribute"></param>
        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;

            // Clearing first lets Initialise be called again without duplicating the entries.
            ComboBox_Control.Items.Clear();
            ComboBox_Control.Items.Add(new ListItem(null, "<None>"));

            if (_attribute.ValidValues != null)
            {
                for (int i = 0; i < _attribute.ValidValues.Length; i++)
                {
                    object valid_value = _attribute.ValidValues.GetValue(i);
                    string display_value = "";

                    // Null entries, and types other than the four popup kinds, appear with empty
                    // display text.
                    if (valid_value != null)
                    {
                        switch (_attribute.Type)
                        {
                            case AttributeTypes.TextPopup:
                                display_value = (string)valid_value;
                                break;

                            case AttributeTypes.DatePopup:
                                // The short date format follows the current culture. The
                                // underlying DateTime value is kept unchanged in the item.
                                display_value = ((DateTime)valid_value).ToShortDateString();
                                break;

                            case AttributeTypes.IntegerPopup:
                                display_value = ((int)valid_value).ToString();
                                break;

                            case AttributeTypes.RealPopup:
                                display_value = ((decimal)valid_value).ToString();
                                break;
                        }
                    }

                    ListItem item = new ListItem(valid_value, display_value);
                    ComboBox_Control.Items.Add(item);
                }
            }

            // Starts on "<None>", so GetValue returns null until a real entry is picked.
            ComboBox_Control.SelectedIndex = 0;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(object value)
        {
            ComboBox_Control.SelectedItem = value;
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns></returns>
        public object GetValue()
        {
            object value = null;
            ListItem item = ComboBox_Control.SelectedItem as ListItem;

            // "<None>", no selection, or a type outside the four cases all yield null.
            if (item != null && item.Value != null)
            {
                switch (_attribute.Type)
                {
                    case AttributeTypes.TextPopup:
                        value = item.Value;
                        break;

                    case AttributeTypes.DatePopup:
                        DateTime date_value = (DateTime)item.Value;
                        value = date_value;
                        break;

                    case AttributeTypes.IntegerPopup:
                        int int_value = (int)item.Value;
                        value = int_value;
                        break;

                    case AttributeTypes.RealPopup:
                        // Real popup values are stored as decimal and handed back as double.
                        double real_value = (double)(decimal)item.Value;
                        value = real_value;
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// ValueIsEmpty
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEmpty()
        {
            // This flag is true when a value is present, and the method returns its negation.
            bool value_is_empty = false;
            object value = GetValue();

            // For attribute types not listed here, the flag stays false and the value counts as
            // empty.
            switch (_attribute.Type)
            {
                case AttributeTypes.DatePopup:
                    value_is_empty = ((DateTime?)value != null && ((DateTime?)value).HasValue);
                    break;

                case AttributeTypes.IntegerPopup:
                    value_is_empty = ((int?)value != null && ((int?)value).HasValue);
                    break;

                case AttributeTypes.RealPopup:
                    value_is_empty = ((double?)value != null && ((double?)value).HasValue);
                    break;

                case AttributeTypes.TextPopup:
                    // For text popups, an empty string counts as empty as well as null.
                    value_is_empty = !string.IsNullOrEmpty((string)value);
                    break;
            }

            return !value_is_empty;
        }
    }
}
