/*
 * Edits a DataGridView cell through a borderless text box next to a small "…" button, and acts as
 * the grid's editing control. The grid supplies itself and the row index through the interface
 * properties, then calls PrepareEditingControlForEdit, which loads the current cell value and
 * stores it as previousText. Later text changes or loss of focus are compared against that
 * baseline to flag the cell as dirty. Key messages sent to the control are passed on to the text
 * box, and the text box's key events are raised again on the control. Resizing keeps the button
 * square at the right edge, with the text box filling the rest.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace GalmeVik.DataGridView
{
    public partial class DataGridViewBrowseEditingControl : UserControl, IDataGridViewEditingControl
    {
        /// <summary>
        /// Stays null until the grid assigns EditingControlDataGridView, so NotifyChange checks it
        /// before use.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;
        /// <summary>
        /// Holds the text as it was when editing began; it is the only reference used to decide
        /// whether the value changed.
        /// </summary>
        private string previousText;

        /// <summary>
        /// Used by ProcessKeyEventArgs to forward a raw key message to the text box's window
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);


        public DataGridViewBrowseEditingControl()
        {
            InitializeComponent();

            // Both handlers go through NotifyChange, so typing and leaving the box use the same
            // change test.
            this.Value_TextBox.LostFocus += new System.EventHandler(this.Value_TextBox_LostFocus);
            this.Value_TextBox.TextChanged += new System.EventHandler(this.Value_TextBox_TextChanged);
        }

        public override string Text
        {
            get
            {
                return this.Value_TextBox.Text;
            } 
            set
            {
                if (this.Value_TextBox.Text != value)
                { 
                    this.Value_TextBox.Text = value;
                }
            }
        }

        private void Value_TextBox_TextChanged(object sender, EventArgs e)
        {
            NotifyChange();
        }
        private void Value_TextBox_LostFocus(object sender, EventArgs e)
        {
            NotifyChange();
        }
        /// <summary>
        /// Once valueChanged is set it stays true here; only the grid clears it through
        /// EditingControlValueChanged. For example, editing "abc" to "abd" sets it, and typing back
        /// to "abc" leaves it true.
        /// </summary>
        private void NotifyChange()
        {
            if (this.Value_TextBox.Text != this.previousText)
            {
                this.valueChanged = true;

                if (this.dataGridView != null)
                {
                    // Tells the grid the current cell holds an uncommitted edit.
                    this.dataGridView.NotifyCurrentCellDirty(true);

                }
            }
        }


        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {

        }

        public Cursor EditingControlCursor
        {
            get { return Cursors.IBeam; }

        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public System.Windows.Forms.DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        /// <summary>
        /// The formatted value is the raw text box string, with no conversion in either direction.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                return this.Value_TextBox.Text;
            }
            set
            {
                this.Value_TextBox.Text = value.ToString();

            }
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return this.valueChanged;
            }
            set
            {
                this.valueChanged = value;
            }

        }





        /// <summary>
        /// Returning true keeps the key in this control, and false lets the grid handle it. The
        /// switch matches only bare keys, so a combination such as Ctrl+Right skips it and reaches
        /// the bit tests below.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {

            // Every Shift combination stays in the text box.
            if ((keyData & Keys.Shift) == Keys.Shift)
            {
                return true;
            }

            switch (keyData)
            {
                case Keys.Right:
                    break;
                case Keys.Home:
                case Keys.End:
                case Keys.Tab:
                    return true;
                // Enter first records any pending change and then goes to the grid, so the dirty
                // flag is set before the grid acts on the key.
                case Keys.Return:
                    NotifyChange();
                    return false;
                case Keys.Delete:
                    // In a read-only box, Delete clears the text instead of being passed on.
                    if (this.Value_TextBox.ReadOnly)
                    {
                        this.Value_TextBox.Text = "";
                        return true;
                    }
                    return !dataGridViewWantsInputKey;
                default:
                    break;
            }
            // Arrow keys stay local only while the caret can still move or a selection exists. In
            // "abc" with the caret at position 3 and nothing selected, Right goes to the grid.
            if ((keyData & Keys.Right) == Keys.Right)
            {
                if (Value_TextBox.SelectionStart < Value_TextBox.Text.Length || Value_TextBox.SelectionLength > 0)
                {
                    return true;
                }

            }
            else
            if ((keyData & Keys.Left) == Keys.Left)
            {
                if (Value_TextBox.SelectionStart > 0 || Value_TextBox.SelectionLength  > 0)
                {
                    return true;
                }
            }
            return !dataGridViewWantsInputKey;



        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Value_TextBox.Text;
        }

        /// <summary>
        /// Requires dataGridView and its CurrentCell to be set. A null cell value becomes the empty
        /// string.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (this.dataGridView.CurrentCell.Value == null)
            {
                this.previousText = "";
                this.Value_TextBox.Text = "";
            }
            else
            {
                this.previousText = this.dataGridView.CurrentCell.Value.ToString();
                this.Value_TextBox.Text = this.previousText;
            }

            if (selectAll)
            {
                Value_TextBox.SelectAll();
            }

            // Save current Text
            this.previousText = Value_TextBox.Text;


        }


        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }


        /// <summary>
        /// Sends every key message straight to the text box and reports it as handled. The base
        /// class runs only if the text box does not exist.
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            if (this.Value_TextBox != null)
            {
                SendMessage(Value_TextBox.Handle, m.Msg, m.WParam, m.LParam);
                return true;
            }

            return base.ProcessKeyEventArgs(ref m);

        }

        private void DataGridViewBrowseEditingControl_Resize(object sender, EventArgs e)
        {
            PositionControls();        
        }
        /// <summary>
        /// With a 149x27 client area and the designer's text box offset of 3, the button becomes
        /// 27x27 at left 122. The text box becomes 24 high and 149-(27+3)=119 wide. Each size is
        /// assigned only when it differs.
        /// </summary>
        private void PositionControls()
        {
            if (Browse_Button.Height != this.ClientSize.Height)
                Browse_Button.Height = this.ClientSize.Height;

            if (Browse_Button.Width != Browse_Button.Height)
                Browse_Button.Width = Browse_Button.Height;
            
            if (Browse_Button.Left != this.ClientSize.Width - Browse_Button.Width)
                Browse_Button.Left = this.ClientSize.Width - Browse_Button.Width;
            
            if (Value_TextBox.Height != this.ClientSize.Height - Value_TextBox.Top)
                Value_TextBox.Height = this.ClientSize.Height - Value_TextBox.Top;
            
            if (Value_TextBox.Width !=this.ClientSize.Width -(Browse_Button.Width + Value_TextBox.Left))
                Value_TextBox.Width = this.ClientSize.Width -(Browse_Button.Width + Value_TextBox.Left);

        }

        private void DataGridViewBrowseEditingControl_FontChanged(object sender, EventArgs e)
        {
            SizeF graph_size;
            // Both target dimensions come from the control's client height minus the button's
            // border thickness, so the text is fitted into a square matching the button.
            Size new_size = new Size(this.ClientSize.Height - (Browse_Button.Height - Browse_Button.ClientRectangle.Height), this.ClientSize.Height - (Browse_Button.Width - Browse_Button.ClientRectangle.Width));
            using (Graphics graphics = Graphics.FromHwnd(Browse_Button.Handle))
            {
                Browse_Button.Font = AutomaticallyResizeFont(graphics, 4, 50, new_size, Browse_Button.Text, Browse_Button.Font, out graph_size);
            }
        }
        /// <summary>
        /// Scales the font by the smaller of the height and width ratios between the target size
        /// and the measured text, then clamps it to the range. For text measuring 10x14 at size 8
        /// in a 20x20 target, the ratios are 2 and about 1.43, so the new size is about 11.4. When
        /// min equals max the size is fixed at min. When min exceeds max the font is returned
        /// unchanged, and only its measurement is reported.
        /// </summary>
        private static Font AutomaticallyResizeFont(Graphics graphics, float min_font_size, float max_font_size, Size client_size, string text, Font font,
            out SizeF final_layout)
        {

            if (max_font_size == min_font_size)
                font = new Font(font.FontFamily, (float)min_font_size, font.Style);
            final_layout = graphics.MeasureString(text, font);

            if (max_font_size <= min_font_size) return font;

            float hratio = (float)client_size.Height / final_layout.Height;
            float wratio = (float)client_size.Width / final_layout.Width;
            float ratio = Math.Min(hratio, wratio);
            float new_size = font.Size * ratio;

            // Make sure new_size is >= min_font_size.
            new_size = Math.Max(new_size, (float)min_font_size);
            // Make sure new_size is <= max_font_size.
            new_size = Math.Min(new_size, (float)max_font_size);

            font = new Font(font.FontFamily, (float)new_size, font.Style);
            final_layout = graphics.MeasureString(text, font);

            return font;
        }

        /// <summary>
        /// Exposes the text box caret position.
        /// </summary>
        public int SelectionStart { get { return Value_TextBox.SelectionStart; } set { Value_TextBox.SelectionStart = value; } }

        /// <summary>
        /// F3 clicks the browse button. Other keys are raised again on this control so that
        /// handlers attached to it see the typing.
        /// </summary>
        private void Value_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Browse_Button.PerformClick();
                e.Handled = true;
            }
            else
            {
                this.OnKeyDown(e);
            }
        }

        private void Value_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress(e);
        }

        private void Value_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }


    }
}
