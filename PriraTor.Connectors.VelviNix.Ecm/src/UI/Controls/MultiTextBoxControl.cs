/*
 * Collects up to three search strings and an "And" choice in one row, exposing them as plain
 * properties. Key presses in any box are raised as this control's own KeyDown, and any box's text
 * change is raised through InputTextBoxTextChanged.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    public partial class MultiTextBoxControl : UserControl
    {
        public MultiTextBoxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sender passed on is the TextBox whose text changed, not this control, so setting an
        /// InputValue property to a different text also raises it.
        /// </summary>
        public event EventHandler InputTextBoxTextChanged;

        public string InputValue1
        {
            get { return Input1_TextBox.Text; }
            set { Input1_TextBox.Text = value; }
        }

        public string InputValue2
        {
            get { return Input2_TextBox.Text; }
            set { Input2_TextBox.Text = value; }
        }

        public string InputValue3
        {
            get { return Input3_TextBox.Text; }
            set { Input3_TextBox.Text = value; }
        }

        public bool AndSearch
        {
            get { return AndSearch_CheckBox.Checked; }
            set { AndSearch_CheckBox.Checked = value; }
        }

        /// <summary>
        /// OnKeyDown raises this UserControl's KeyDown event with the TextBox's arguments, so a
        /// host subscribed to KeyDown sees keys typed in any of the three boxes.
        /// </summary>
        private void Input1_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void Input2_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void Input3_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void Input1_TextBox_TextChanged(object sender, EventArgs e)
        {
            if(InputTextBoxTextChanged != null )
                InputTextBoxTextChanged(sender, e);
        }

        private void Input2_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (InputTextBoxTextChanged != null)
                InputTextBoxTextChanged(sender, e);
        }

        private void Input3_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (InputTextBoxTextChanged != null)
                InputTextBoxTextChanged(sender, e);
        }
    }
}
