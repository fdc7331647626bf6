/*
 * Saves and restores the parts of a grid's look that change when it is shown as disabled: body and
 * header colours, the read-only flag and the header visual-styles flag. Extract copies these
 * values from a grid, and Apply writes them back in one step. DefaultDisabledStyle builds a
 * greyed, read-only preset. A grid can therefore save its current look, apply the preset, and
 * later apply the saved object to return to how it was.
 */
using System.Drawing;

namespace GalmeVik.DataGridView
{
    class DataGridViewEnabledStyle
    {
        internal Color DefaultCellStyleBackColor { get; set; }
        internal Color DefaultCellStyleForeColor { get; set; }
        internal Color ColumnHeadersDefaultCellStyleBackColor { get; set; }
        internal Color ColumnHeadersDefaultCellStyleForeColor { get; set; }
        internal bool EnableHeadersVisualStyles { get; set; }
        internal bool ReadOnly { get; set; }

        /// <summary>
        /// Leaves every colour as Color.Empty and both flags false until a caller or Extract sets
        /// them.
        /// </summary>
        internal DataGridViewEnabledStyle()
        {
        }

        internal DataGridViewEnabledStyle(DoubleBufferedDataGridView grid)
        {
            Extract(grid);
        }

        /// <summary>
        /// Reads the values by value into this object, so later changes to the grid do not alter
        /// the snapshot.
        /// </summary>
        internal void Extract(DoubleBufferedDataGridView grid)
        {
            DefaultCellStyleBackColor = grid.DefaultCellStyle.BackColor;
            DefaultCellStyleForeColor = grid.DefaultCellStyle.ForeColor;
            ColumnHeadersDefaultCellStyleBackColor = grid.ColumnHeadersDefaultCellStyle.BackColor;
            ColumnHeadersDefaultCellStyleForeColor = grid.ColumnHeadersDefaultCellStyle.ForeColor;
            ReadOnly = grid.ReadOnly;
            EnableHeadersVisualStyles = grid.EnableHeadersVisualStyles;
        }

        /// <summary>
        /// Writes back exactly the six values that Extract reads.
        /// </summary>
        internal void Apply(DoubleBufferedDataGridView grid)
        {
            grid.DefaultCellStyle.BackColor = DefaultCellStyleBackColor;
            grid.DefaultCellStyle.ForeColor = DefaultCellStyleForeColor;
            grid.ColumnHeadersDefaultCellStyle.BackColor = ColumnHeadersDefaultCellStyleBackColor ;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = ColumnHeadersDefaultCellStyleForeColor ;
            grid.ReadOnly = ReadOnly;
            grid.EnableHeadersVisualStyles = EnableHeadersVisualStyles;
        }

        /// <summary>
        /// A new object is built on each call, so callers can change the result without affecting
        /// other grids.
        /// </summary>
        internal static DataGridViewEnabledStyle DefaultDisabledStyle()
        {
            DataGridViewEnabledStyle disabled_style = new DataGridViewEnabledStyle();
            disabled_style.DefaultCellStyleBackColor = SystemColors.Control;
            disabled_style.DefaultCellStyleForeColor = SystemColors.GrayText;
            disabled_style.ColumnHeadersDefaultCellStyleBackColor = SystemColors.Control;
            disabled_style.ColumnHeadersDefaultCellStyleForeColor = SystemColors.GrayText;
            disabled_style.ReadOnly = true;
            // With header visual styles on, WinForms ignores the header cell style colours, so the
            // grey header colours above only show when this is false.
            disabled_style.EnableHeadersVisualStyles = false;
            return disabled_style;
        }
    }
}
