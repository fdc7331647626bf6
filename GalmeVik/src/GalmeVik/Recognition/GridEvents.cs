/*
 * Defines three event-argument types that carry grid positions: a column and row for one cell, a
 * column index for a column-count change, and a row index for a row-count change. Each
 * parameterless constructor chains to the indexed one with -1 for every index. All indexes have
 * public setters, so a raiser can fill in or change an instance after it is built.
 */
using System;

namespace GalmeVik.Recognition
{
    class CellChangedEventArgs : EventArgs
    {
        internal CellChangedEventArgs () : this (-1, -1)
        {
        }
        /// <summary>
        /// The column comes first and the row second, the reverse of the usual row-column order, so
        /// check the argument order at every call.
        /// </summary>
        internal CellChangedEventArgs (int column_index, int row_index)
        {
            _columnIndex = column_index;
            _rowIndex = row_index;
        }

        private int _columnIndex;
        private int _rowIndex;

        internal int ColumnIndex
        {
            get
            {
                return _columnIndex;
            }
            set
            {
                _columnIndex = value;
            }
        }
        internal int RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }
    }
    /// <summary>
    /// A column-count change carries a single column index; the parameterless form leaves it at -1.
    /// </summary>
    class ColumnCountChangedEventArgs : EventArgs
    {
        internal ColumnCountChangedEventArgs () : this (-1)
        {
        }
        internal ColumnCountChangedEventArgs (int column_index)
        {
            _columnIndex = column_index;
        }

        private int _columnIndex;

        internal int ColumnIndex
        {
            get
            {
                return _columnIndex;
            }
            set
            {
                _columnIndex = value;
            }
        }
    }
    /// <summary>
    /// Mirrors the column-count type but carries a row index, which also defaults to -1.
    /// </summary>
    class RowCountChangedEventArgs : EventArgs
    {
        internal RowCountChangedEventArgs () : this (-1)
        {
        }

        internal RowCountChangedEventArgs (int row_index)
        {
            _rowIndex = row_index;
        }
            
        private int _rowIndex;

        internal int RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }
    }
}
