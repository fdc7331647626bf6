using System.Windows.Forms;

namespace PriraTor.Windows.WinForms.Controls.DataGridViews
{
    /// <summary>
    /// A double-buffered grid whose cells can be swapped for cells of another type.
    /// </summary>
    public class StyledDataGridView : DataGridView
    {
        public StyledDataGridView()
        {
            // Double buffering is turned off in remote sessions, where it can make drawing slower.
            DoubleBuffered = !SystemInformation.TerminalServerSession;
        }

        /// <summary>
        /// Puts the new cell in place of the cell at the column and row, keeping its style; ends an edit of that cell first.
        /// </summary>
        public void ReplaceCell(int column_index, int row_index, DataGridViewCell new_cell)
        {
            var old_cell = this[column_index, row_index];
            if (CurrentCell == old_cell && IsCurrentCellInEditMode)
            {
                EndEdit();
            }
            if (old_cell.HasStyle)
            {
                new_cell.Style = old_cell.Style;
            }
            Rows[row_index].Cells[column_index] = new_cell;
        }
    }
}
