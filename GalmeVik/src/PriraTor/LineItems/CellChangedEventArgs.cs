/*
 * Event data and handler signature for a change to a single grid cell.
 */
using System;

namespace PriraTor.LineItems
{
    internal class CellChangedEventArgs : EventArgs
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }

        /// <summary>
        /// Takes the row index first and the column second, the reverse of the property order.
        /// </summary>
        public CellChangedEventArgs(int row_index, int column_index)
        {
            ColumnIndex = column_index;
            RowIndex = row_index;
        }
    }

    internal delegate void CellChangedHandler(object sender, CellChangedEventArgs e);
}
