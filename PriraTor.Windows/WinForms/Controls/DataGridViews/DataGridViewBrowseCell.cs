/*
 * Adds a painted browse button and text masking to the grid's text cell. The button is only drawn,
 * not a control, so OnMouseClick hit-tests clicks against the same ButtonBounds that Paint uses.
 * Masking happens in two places: GetFormattedValue masks the displayed text, while
 * InitializeEditingControl and DetachEditingControl set and clear the mask on the grid's shared
 * editing TextBox. Clone copies the added properties because the grid makes new cells by cloning a
 * template cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms.Controls.DataGridViews
{
    /// <summary>
    /// The handler receives the current text in value and may replace it. Setting cancel_browse
    /// leaves the cell unchanged.
    /// </summary>
    public delegate void BrowseCellHandler(object sender, ref string value, ref bool cancel_browse);

    /// <summary>
    /// A text cell with a browse ("...") button at its right. Clicking the button raises <see cref="BrowseHandler"/> with the
    /// cell's text; unless the handler cancels, the text it returns becomes the cell's value. With
    /// <see cref="AllowBrowsingOnly"/> the text can't be typed, only browsed for. A <see cref="PasswordChar"/> other than
    /// '\0' shows and edits the text masked.
    /// </summary>
    public class DataGridViewBrowseCell : DataGridViewTextBoxCell
    {
        private const int BUTTON_WIDTH = 20;

        public event BrowseCellHandler BrowseHandler;

        public bool AllowBrowsingOnly { get; set; }

        public bool Enabled { get; set; } = true;

        public char PasswordChar { get; set; }

        public override bool ReadOnly
        {
            // A browse-only or disabled cell reports read-only, so typing never opens the editor,
            // but Browse still sets Value directly. The setter stores only the base flag, so after
            // setting false this can still read true.
            get => base.ReadOnly || AllowBrowsingOnly || !Enabled;
            set => base.ReadOnly = value;
        }

        public override object Clone()
        {
            var clone = (DataGridViewBrowseCell)base.Clone();
            clone.AllowBrowsingOnly = AllowBrowsingOnly;
            clone.Enabled = Enabled;
            clone.PasswordChar = PasswordChar;
            return clone;
        }

        protected override object GetFormattedValue(object value, int row_index, ref DataGridViewCellStyle cell_style,
            System.ComponentModel.TypeConverter value_type_converter, System.ComponentModel.TypeConverter formatted_value_type_converter,
            DataGridViewDataErrorContexts context)
        {
            var formatted = base.GetFormattedValue(value, row_index, ref cell_style, value_type_converter, formatted_value_type_converter, context);
            // Only string output is masked, and its length is kept. Example: "secret" with '*'
            // displays as "******".
            return PasswordChar != '\0' && formatted is string text ? new string(PasswordChar, text.Length) : formatted;
        }

        public override void InitializeEditingControl(int row_index, object initial_formatted_value, DataGridViewCellStyle cell_style)
        {
            base.InitializeEditingControl(row_index, initial_formatted_value, cell_style);
            // The shared editing TextBox edits the real text, masked, and is unmasked again on detach.
            if (PasswordChar != '\0' && DataGridView?.EditingControl is TextBox text_box)
            {
                // The initial formatted value is already masked, so the raw Value is loaded
                // instead. Otherwise the editor would hold the mask characters and commit them.
                text_box.Text = Value?.ToString() ?? "";
                text_box.PasswordChar = PasswordChar;
            }
        }

        public override void DetachEditingControl()
        {
            if (PasswordChar != '\0' && DataGridView?.EditingControl is TextBox text_box)
            {
                // Other cells of the grid reuse this editing TextBox, so the mask is cleared
                // before it is handed on.
                text_box.PasswordChar = '\0';
            }
            base.DetachEditingControl();
        }

        private Rectangle ButtonBounds(Rectangle cell_bounds)
        {
            // Example: a cell from 0,0 sized 100 by 22 gives a button at x 79, y 1, 20 wide and 19
            // high.
            return new Rectangle(cell_bounds.Right - BUTTON_WIDTH - 1, cell_bounds.Top + 1, BUTTON_WIDTH, cell_bounds.Height - 3);
        }

        protected override void Paint(Graphics graphics, Rectangle clip_bounds, Rectangle cell_bounds, int row_index,
            DataGridViewElementStates cell_state, object value, object formatted_value, string error_text,
            DataGridViewCellStyle cell_style, DataGridViewAdvancedBorderStyle advanced_border_style, DataGridViewPaintParts paint_parts)
        {
            base.Paint(graphics, clip_bounds, cell_bounds, row_index, cell_state, value, formatted_value, error_text, cell_style,
                advanced_border_style, paint_parts);
            var button = ButtonBounds(cell_bounds);
            // Width is always BUTTON_WIDTH, so this only skips rows 3 pixels or less tall, whose
            // button height would be zero or negative.
            if (button.Width > 0 && button.Height > 0)
            {
                ButtonRenderer.DrawButton(graphics, button, "...", cell_style.Font, false,
                    Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            }
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (DataGridView == null || !Enabled || e.Button != MouseButtons.Left)
            {
                return;
            }
            // e.Location is relative to the cell, so the button is placed in a rectangle at origin
            // 0,0 with the cell's displayed size.
            var bounds = DataGridView.GetCellDisplayRectangle(ColumnIndex, RowIndex, false);
            var button = ButtonBounds(new Rectangle(0, 0, bounds.Width, bounds.Height));
            if (button.Contains(e.Location))
            {
                Browse();
            }
        }

        /// <summary>
        /// Raises <see cref="BrowseHandler"/> and takes the value it returns unless it cancels.
        /// </summary>
        public void Browse()
        {
            var handler = BrowseHandler;
            if (handler == null)
            {
                return;
            }
            // When Value is null, the handler starts with an empty string.
            string value = Value?.ToString() ?? "";
            bool cancel = false;
            handler(this, ref value, ref cancel);
            if (!cancel)
            {
                if (DataGridView != null && RowIndex >= 0)
                {
                    // Any edit in progress is ended first, so the editor's pending text doesn't
                    // replace the browsed value when it commits.
                    DataGridView.EndEdit();
                }
                Value = value;
            }
        }
    }
}
