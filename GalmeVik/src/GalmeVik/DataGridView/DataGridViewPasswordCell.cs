/*
 * A text cell that shows its value as a run of mask characters and lets the user edit the real
 * text in a masked TextBox. GetFormattedValue stores the raw text in _unformattedValue while it
 * builds the mask. InitializeEditingControl then puts that stored text into the shared editing
 * TextBox and sets its mask character. DetachEditingControl puts the TextBox's earlier mask
 * character back and attaches handlers that pass key events on to this cell. The raw text reaches
 * the editor only through that field, so it reflects the most recent formatting call.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Security;
using System.Security.Cryptography;

namespace GalmeVik.DataGridView
{
    class DataGridViewPasswordCell :DataGridViewTextBoxCell
    {
        /// <summary>
        /// Setting '\0' turns masking off, because GetFormattedValue then uses the base formatting.
        /// </summary>
        private char _passwordChar = '*';
        private char _originalPasswordChar;
        /// <summary>
        /// Raw text from the last GetFormattedValue call; it is an empty string when that call
        /// received null or masking was off.
        /// </summary>
        private string _unformattedValue = "";

        public char PasswordChar
        {
            get
            {
                return _passwordChar;
            }
            set
            {
                _passwordChar = value;
            }
        }

        public override object Clone()
        {
            // Only PasswordChar is copied here; the other two fields are not set on the clone by
            // this override.
            DataGridViewPasswordCell newPasswordCell = (DataGridViewPasswordCell)base.Clone();
            newPasswordCell.PasswordChar = _passwordChar;
            return newPasswordCell;
        }

        /// <summary>
        /// Example: value "abc" with '*' gives "***", one mask character per character of
        /// ToString(). A null value or a '\0' mask falls through to base formatting and clears the
        /// stored text.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && _passwordChar != '\0')
            {
                _unformattedValue = value.ToString();
                return new string(_passwordChar, value.ToString().Length);
            }
            else
            {
                _unformattedValue = "";
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call fills the TextBox with the masked string it was given, so the text is
            // replaced afterwards with the unmasked value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (this.DataGridView != null)
            {
                TextBox txtbox = (TextBox) this.DataGridView.EditingControl;
                if (txtbox != null)
                {
                    // The grid reuses one editing TextBox for many cells, so its mask character is
                    // saved here and restored on detach.
                    _originalPasswordChar = txtbox.PasswordChar;
                    txtbox.Text = _unformattedValue;
                    txtbox.PasswordChar = _passwordChar;                
                }
            }
        }

        public override void DetachEditingControl()
        {
            base.DetachEditingControl();
            if (this.DataGridView != null)
            {
                TextBox txtbox = (TextBox)this.DataGridView.EditingControl;
                if (txtbox != null)
                {
                    txtbox.PasswordChar = _originalPasswordChar;
                    // Removing before adding keeps exactly one subscription of each handler,
                    // however many times editing ends.
                    txtbox.KeyDown -= new KeyEventHandler(Value_TextBox_KeyDown);
                    txtbox.KeyPress -= new KeyPressEventHandler(Value_TextBox_KeyPress);
                    txtbox.KeyUp -= new KeyEventHandler(Value_TextBox_KeyUp);

                    txtbox.KeyDown += new KeyEventHandler(Value_TextBox_KeyDown);
                    txtbox.KeyPress += new KeyPressEventHandler(Value_TextBox_KeyPress);
                    txtbox.KeyUp += new KeyEventHandler(Value_TextBox_KeyUp);
                }
            }
        }

        /// <summary>
        /// Each handler passes the TextBox event to the cell's own key method with the cell's
        /// current row index.
        /// </summary>
        private void Value_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e, this.RowIndex);
        }

        private void Value_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress(e, this.RowIndex);
        }

        private void Value_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e, this.RowIndex);
        }
    }
}
