/*
 * Provides an integer attribute editor over a text box. Initialise clears the designer's
 * placeholder text and sizes the box for eleven characters. GetValue parses the text and accepts
 * only values from -2147483647 to 2147483646, the range given by the two public constants. The
 * TextChanged handler runs a regular-expression replace on every edit.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// AttributeInputControl Integer type
    /// </summary>
    public partial class IntegerControl : UserControl, IAttributeInputControl
    {
        /// <summary>
        /// RANGE_MAX_VALUE
        /// </summary>
        public const long RANGE_MAX_VALUE = Int32.MaxValue - 1;

        /// <summary>
        /// RANGE_MIN_VALUE
        /// </summary>
        public const long RANGE_MIN_VALUE = -Int32.MaxValue;

        private AttributeInfo _attribute;

        /// <summary>
        /// IntegerControl
        /// </summary>
        public IntegerControl()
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

            // Removes the placeholder text "-2147483647" left by the designer.
            Textbox_Control.Text = "";
            // Eleven characters allow a minus sign plus ten digits, for example "-2147483647".
            Textbox_Control.MaxLength = 11;
            Textbox_Control.Size = TextRenderer.MeasureText(new string('0', 11), Font);
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(object value)
        {
            // The value must be a boxed int or null. A null value leaves the text unchanged.
            int? int_value = (int?)value;
            if (int_value != null && int_value.HasValue)
            {
                Textbox_Control.Text = int_value.Value.ToString();
            }
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns></returns>
        public object GetValue()
        {
            int? int_value = null;

            if (!string.IsNullOrEmpty(Textbox_Control.Text))
            {
                // Int32.Parse throws for text that is not a whole number or does not fit an int.
                int_value = Int32.Parse(Textbox_Control.Text);
                // Only Int32.MinValue and Int32.MaxValue pass the parse and fail here. For
                // example, "2147483647" parses but is above 2147483646 and throws.
                if(int_value < IntegerControl.RANGE_MIN_VALUE || int_value > IntegerControl.RANGE_MAX_VALUE)
                {
                    throw new Exception(string.Format("Integer value must be between '{0}' and '{1}'.", IntegerControl.RANGE_MIN_VALUE, IntegerControl.RANGE_MAX_VALUE));
                }
            }

            return int_value;
        }

        /// <summary>
        /// ValueIsEmpty
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEmpty()
        {
            // Uses GetValue, so it throws for the same text that GetValue rejects. It returns true
            // only when the text is empty.
            int? int_value = (int?)GetValue();
            return (int_value == null || !int_value.HasValue);
        }

        private void Textbox_Control_TextChanged(object sender, EventArgs e)
        {
            Regex regex = new Regex(@"(^-||[0-9])");
            Textbox_Control.Text = regex.Replace(Textbox_Control.Text, "");
        }
    }
}
