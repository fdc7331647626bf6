using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.DataGridView
{
    /// <summary>
    /// Row helpers for the editable grids: the rows a command acts on, and moving a block of rows.
    /// </summary>
    static class DataGridViewRowExtensions
    {
        /// <summary>
        /// The selected rows (rows of selected cells too), or else the row at current_row_index;
        /// the placeholder row for new entries is never included.
        /// </summary>
        public static List<DataGridViewRow> GetSelectedRowsOrCurrent(this System.Windows.Forms.DataGridView grid, int current_row_index)
        {
            var rows = grid.SelectedRows.Cast<DataGridViewRow>()
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.OwningRow))
                .Where(row => row != null && !row.IsNewRow)
                .Distinct()
                .ToList();

            if (rows.Count == 0 && current_row_index >= 0 && current_row_index < grid.Rows.Count && !grid.Rows[current_row_index].IsNewRow)
            {
                rows.Add(grid.Rows[current_row_index]);
            }

            return rows;
        }

        /// <summary>
        /// Moves the rows, kept in their order, so that the first of them lands at new_index; does
        /// nothing when the block would not fit above the placeholder row. The moved rows stay selected.
        /// </summary>
        public static void MoveRows(this System.Windows.Forms.DataGridView grid, IEnumerable<DataGridViewRow> rows, int new_index)
        {
            var moving = rows.OrderBy(row => row.Index).ToList();
            int row_limit = grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0);

            if (moving.Count == 0 || new_index < 0 || new_index + moving.Count > row_limit)
            {
                return;
            }

            int column_index = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : -1;
            grid.EndEdit();
            grid.ClearSelection();

            foreach (var row in moving)
            {
                grid.Rows.Remove(row);
            }

            for (int i = 0; i < moving.Count; i++)
            {
                grid.Rows.Insert(new_index + i, moving[i]);
            }

            // Setting the current cell resets the selection, so it comes before the rows are selected.
            if (column_index >= 0 && grid.Columns[column_index].Visible)
            {
                grid.CurrentCell = moving[0].Cells[column_index];
            }

            foreach (var row in moving)
            {
                row.Selected = true;
            }
        }
    }
}
