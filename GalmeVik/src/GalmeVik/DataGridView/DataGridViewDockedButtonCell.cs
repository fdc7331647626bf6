/*
 * Draws a button that fills its cell, handing painting to the stock button cell while Enabled is
 * true and drawing a greyed, disabled button itself otherwise.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GalmeVik.DataGridView
{
    /// <summary>
    /// Button cell that fills its cell and can be shown disabled; the property grid uses it for
    /// button properties and ignores clicks on a disabled one.
    /// </summary>
    internal class DataGridViewDockedButtonCell : DataGridViewButtonCell
    {
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// The grid copies cells through Clone, for example from a column's template, and the base
        /// copy does not know about Enabled, so it is carried over here.
        /// </summary>
        public override object Clone()
        {
            var cell = (DataGridViewDockedButtonCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clip_bounds, Rectangle cell_bounds, int row_index,
            DataGridViewElementStates element_state, object value, object formatted_value, string error_text,
            DataGridViewCellStyle cell_style, DataGridViewAdvancedBorderStyle advanced_border_style, DataGridViewPaintParts paint_parts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clip_bounds, cell_bounds, row_index, element_state, value, formatted_value, error_text,
                    cell_style, advanced_border_style, paint_parts);
                return;
            }

            using (var back_brush = new SolidBrush(cell_style.BackColor))
            {
                graphics.FillRectangle(back_brush, cell_bounds);
            }
            PaintBorder(graphics, clip_bounds, cell_bounds, cell_style, advanced_border_style);
            // The button is inset one pixel at the top-left and shrunk by three pixels in each
            // dimension so it stays inside the painted border: a 100 by 20 cell gives a 97 by 17
            // button.
            Rectangle button_area = new Rectangle(cell_bounds.X + 1, cell_bounds.Y + 1, cell_bounds.Width - 3, cell_bounds.Height - 3);
            ButtonRenderer.DrawButton(graphics, button_area, PushButtonState.Disabled);
            TextRenderer.DrawText(graphics, formatted_value as string, cell_style.Font, button_area, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
