/*
 * Defines the event arguments and handler delegate that grid cells, columns and rows use to report
 * changes. Each parameterless constructor passes a default value to the one-argument constructor:
 * a default position for a cell, or an index built from -1 for a column or row. All the properties
 * can be set after construction.
 */
using System;

namespace PriraTor.LineItems
{
    internal class CellChangedEventArgs : EventArgs
    {
        internal CellChangedEventArgs()
            : this(new TableCellPosition())
        {
        }

        internal CellChangedEventArgs(TableCellPosition position)
        {
            Position = position;
        }

        internal TableCellPosition Position { get; set; }
    }

    /// <summary>
    /// GridProcessingCell stores a delegate of this type and invokes it with this cell as the
    /// sender.
    /// </summary>
    internal delegate void CellChangedHandler(object sender, CellChangedEventArgs e);

    internal class ColumnCountChangedEventArgs : EventArgs
    {
        internal ColumnCountChangedEventArgs()
            : this(new TableColumnIndex(-1))
        {
        }

        internal ColumnCountChangedEventArgs(TableColumnIndex column_index)
        {
            ColumnIndex = column_index;
        }

        internal TableColumnIndex ColumnIndex { get; set; }
    }

    internal class RowCountChangedEventArgs : EventArgs
    {
        internal RowCountChangedEventArgs()
            : this(new TableRowIndex(-1))
        {
        }

        internal RowCountChangedEventArgs(TableRowIndex row_index)
        {
            RowIndex = row_index;
        }

        internal TableRowIndex RowIndex { get; set; }
    }
}
