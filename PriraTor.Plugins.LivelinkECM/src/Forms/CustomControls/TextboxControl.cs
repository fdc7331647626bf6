/*
 * Provides a text attribute editor over a single text box. Initialise sets single-line or
 * multiline mode from the attribute type and sizes the box by measuring sample text. It also caps
 * the input at the attribute's Length. SetValue, GetValue and ValueIsEmpty pass plain strings in
 * and out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// AttributeInputControl Text type
    /// </summary>
    public partial class TextboxControl : UserControl, IAttributeInputControl
    {
        private AttributeInfo _attribute;

        /// <summary>
        /// TextboxControl
        /// </summary>
        public TextboxControl()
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

            string example_string = "";
            Size size_proposed = new Size(0, 0);

            switch (_attribute.Type)
            {
                case AttributeTypes.Text:
                    Textbox_Control.Multiline = false;
                    // DisplayLength zeros set the visible width. For example, 20 gives the
                    // measured width of twenty zeros.
                    example_string = new string('0', _attribute.DisplayLength);
                    break;

                case AttributeTypes.MultilineText:
                    Textbox_Control.Multiline = true;
                    // Columns zeros set the width and Rows - 1 newlines add line height. For
                    // example, Columns 40 and Rows 3 measure 40 zeros over three lines. Rows must
                    // be at least 1, because a negative count makes the string constructor throw.
                    example_string = new string('0', _attribute.Columns) + new string('\n', _attribute.Rows - 1);
                    break;
            }

            // A zero proposed size places no limit on the measurement, so the box takes the
            // natural size of the sample text.
            Textbox_Control.Size = TextRenderer.MeasureText(example_string, Font, size_proposed, TextFormatFlags.ExpandTabs);
            Textbox_Control.MaxLength = _attribute.Length;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(object value)
        {
            // The value must be a string or null; any other type fails the cast.
            Textbox_Control.Text = (string)value;
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns></returns>
        public object GetValue()
        {
            return Textbox_Control.Text;
        }

        /// <summary>
        /// ValueIsEmpty
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEmpty()
        {
            string str_value = (string)GetValue();
            // Both null and "" count as empty.
            return (string.IsNullOrEmpty(str_value));
        }
    }
}
