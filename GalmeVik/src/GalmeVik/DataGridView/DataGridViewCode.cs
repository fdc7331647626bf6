/*
 * Swaps a new cell into one position of a grid and then disposes the cell it replaced.
 */
using System.Windows.Forms;

namespace GalmeVik.DataGridView
{
    static class DataGridViewCode
    {
        internal static void ApplyCell(System.Windows.Forms.DataGridView data_grid_view,
            int column_index, int row_index, System.Windows.Forms.DataGridViewCell cell)
        {
            DataGridViewCell old_cell = data_grid_view[column_index, row_index];
            data_grid_view[column_index, row_index] = cell;
            // The old cell is read before the assignment, because afterwards the indexer returns
            // the new cell.
            old_cell.Dispose();
        }
    }
}
