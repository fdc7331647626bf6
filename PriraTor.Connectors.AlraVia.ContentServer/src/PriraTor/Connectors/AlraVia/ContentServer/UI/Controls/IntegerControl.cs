/*
 * Text-box input for whole-number attribute values, limited to the range RANGE_MIN_VALUE to
 * RANGE_MAX_VALUE. Initialise clears the box and sizes it for eleven characters, and SetValue
 * writes a value as text. GetValue parses the text back, and ValueIsEmpty is built on GetValue.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// Summary description for IntegerControl.
    /// </summary>
    public partial class IntegerControl : UserControl, IAttributeInputControl
    {
        /// <summary>
        /// Both limits sit one inside the Int32 range, so GetValue rejects -2147483648 and
        /// 2147483647.
        /// </summary>
        public const Int64 RANGE_MAX_VALUE = 2147483646;
        public const Int64 RANGE_MIN_VALUE = -2147483647;

        private AttributeInfo _attribute;
      

        public IntegerControl()
        {
            InitializeComponent();
        }

        public void Initialise(AttributeInfo attribute)
        {
            this._attribute = attribute;

            // clear input
            Textbox_Control.Text = "";
            // setup max length
            Textbox_Control.MaxLength = 11;
            // Eleven characters fit a sign plus ten digits, as in -2147483647.
            Textbox_Control.Size = TextRenderer.MeasureText(new String('0', 11), this.Font);
        }

        public void SetValue(object value)
        {
            // This unboxes the value: null leaves the text unchanged, and a boxed value that is
            // not an Int32 throws InvalidCastException.
            Int32? int32_value = (Int32?)value;
            if (int32_value.HasValue)
            {
                if (int32_value.HasValue)
                {
                    Textbox_Control.Text = int32_value.Value.ToString();
                }
            }
        }

        public object GetValue()
        {
            Int32? value = null;

            if (!string.IsNullOrEmpty(Textbox_Control.Text))
            {
                // Int32.Parse throws for non-numeric text or for values outside Int32, before the
                // range check runs.
                value = Int32.Parse(Textbox_Control.Text);

                if (value < RANGE_MIN_VALUE || value > RANGE_MAX_VALUE)
                    throw new Exception(string.Format("Integer value must be between '{0}' and '{1}'.", RANGE_MIN_VALUE, RANGE_MAX_VALUE));
            }

            return value;
        }

        public bool ValueIsEmpty()
        {
            // Can throw for the same inputs as GetValue.
            return ((GetValue() as Int32?) == null);
        }

        #region Control Methods

        private void Textbox_Control_TextChanged(object sender, EventArgs e)
        {
            Regex regex = new Regex("(^-||[0-9])");
            Textbox_Control.Text = regex.Replace(Textbox_Control.Text, "");
        }

        #endregion
    }
}
