/*
 * Stores a rectangular table of T values as a list of rows and lets callers read rows, columns and
 * cells or grow the table at any position. Every mutator keeps each row exactly ColumnCount long:
 * short input is padded with default(T), and wider or taller input first widens or lengthens the
 * whole table. The Add methods are the Insert methods called at the end position, and each returns
 * the new row or column count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Data
{
    /// <summary>
    /// Grid of cells arranged in columns and rows
    /// </summary>
    class Grid<T>
    {        
        /// <summary>
        /// Row-major storage, indexed as _gridRows[row][column]. RowCount comes from its length,
        /// while ColumnCount is tracked separately and must equal the length of every row.
        /// </summary>
        private List<List<T>> _gridRows;

        public Grid()
        {
            _gridRows = new List<List<T>>();
            ColumnCount = 0;
        }

        public Grid(int columns, int rows)
        {
            _gridRows = Enumerable.Range(0, rows).Select(row => new T[columns].ToList()).ToList();
            ColumnCount = columns;
        }

        public Grid(IEnumerable<T> row)
        {
            // Wraps the single row as a one-row grid, and its length sets ColumnCount.
            _gridRows = Enumerable.Repeat(row.ToList(), 1).ToList();
            ColumnCount = _gridRows[0].Count;
        }

        public Grid(IEnumerable<IEnumerable<T>> rows)
        {
            ColumnCount = rows.Any() ? rows.Max(row => row.Count()) : 0;
            // Pads every row to the longest one: for rows of lengths 2 and 3, ColumnCount is 3 and
            // the first row gets one default(T) appended.
            _gridRows = rows.Select(row => row.Concat(new T[ColumnCount - row.Count()]).ToList()).ToList();
        }

        public IEnumerable<T> Row(int row_index)
        {
            // Returns the stored list itself, so later changes to the grid show through it, unlike
            // Column, which returns a copy.
            return _gridRows[row_index];
        }

        public IEnumerable<T> Column(int column_index)
        {
            return _gridRows.Select(row => row[column_index]).ToList();
        }

        /// <summary>
        /// Takes the column index first and the row index second, the reverse of the storage order.
        /// </summary>
        public T this[int column_index, int row_index]
        {
            get
            {
                return _gridRows[row_index][column_index];
            }
            set
            {
                _gridRows[row_index][column_index] = value;
            }
        }

        public IEnumerable<IEnumerable<T>> Rows
        {
            get { return _gridRows; }
        }

        public IEnumerable<T> Cells
        {
            get { return _gridRows.SelectMany(row => row); }
        }

        public IEnumerable<IEnumerable<T>> Columns
        {
            // Cells are read from the live rows while the result is enumerated, not copied up
            // front.
            get { return Enumerable.Range(0, ColumnCount).Select(column => Enumerable.Range(0, RowCount).Select(row => _gridRows[row][column])); }
        }

        public int RowCount => _gridRows.Count;

        public int ColumnCount { get; private set; }

        public int AddRow()
        {
            return InsertRows(RowCount, 1);
        }

        public int AddRows(int count = 1)
        {
            return InsertRows(RowCount, count);
        }

        public int AddRow(IEnumerable<T> row)
        {
            return InsertRow(RowCount, row);
        }

        public int AddRows(IEnumerable<IEnumerable<T>> rows)
        {
            return InsertRows(RowCount, rows);
        }

        public int InsertRow(int insert_at)
        {
            return InsertRows(insert_at, 1);
        }

        public int InsertRows(int insert_at, int count = 1)
        {
            if(count == 0)
            {
                return RowCount;
            }

            // Each new row holds ColumnCount default(T) values.
            _gridRows.InsertRange(insert_at, Enumerable.Range(0, count).Select(row => new T[ColumnCount].ToList()));
            return RowCount;
        }

        public int InsertRow(int insert_at, IEnumerable<T> row)
        {
            // A longer row widens the whole grid first, and a shorter one is padded. With
            // ColumnCount 3, a 5-item row calls AddColumns(2), which appends two default cells to
            // every existing row.
            var delta_columns = row.Count() - ColumnCount;
            if(delta_columns == 0)
            {
                _gridRows.Insert(insert_at, row.ToList());
            }
            else if(delta_columns > 0)
            {
                AddColumns(delta_columns);
                _gridRows.Insert(insert_at, row.ToList());
            }
            else
            {
                _gridRows.Insert(insert_at, row.Concat(new T[-delta_columns]).ToList());
            }

            return RowCount;
        }

        public int InsertRows(int insert_at, IEnumerable<IEnumerable<T>> rows)
        {
            if(rows.Count() == 0)
            {
                return RowCount;
            }

            // Widens the grid once to fit the widest incoming row, then pads every row to the new
            // ColumnCount.
            AddColumns(Math.Max(rows.Max(row => row.Count()) - ColumnCount, 0));

            _gridRows.InsertRange(insert_at, rows.Select(row => row.Concat(new T[ColumnCount - row.Count()]).ToList()));

            return RowCount;
        }

        public int AddColumn()
        {
            return InsertColumns(ColumnCount, 1);
        }

        public int AddColumns(int count = 1)
        {
            return InsertColumns(ColumnCount, count);
        }

        public int AddColumn(IEnumerable<T> column)
        {
            return InsertColumn(ColumnCount, column);
        }
        
        public int AddColumns(IEnumerable<IEnumerable<T>> columns)
        {
            return InsertColumns(ColumnCount, columns);
        }

        public int InsertColumn(int insert_at)
        {
            return InsertColumns(insert_at, 1);
        }

        public int InsertColumns(int insert_at, int count = 1)
        {
            if(count == 0)
            {
                return ColumnCount;
            }

            foreach(var row in _gridRows)
            {
                // With no rows, nothing is inserted here, but ColumnCount still grows.
                row.InsertRange(insert_at, new T[count]);
            }

            ColumnCount += count;

            return ColumnCount;
        }

        public int InsertColumn(int insert_at, IEnumerable<T> column)
        {
            // Lengthens the grid to fit the column, then pads the column to RowCount. A 1-item
            // column in a 3-row grid gets two default(T) values, and a 4-item column in a 2-row
            // grid first adds two rows.
            AddRows(Math.Max(column.Count() - RowCount, 0));

            var column_list = column.Concat(new T[RowCount - column.Count()]).ToList();

            foreach(var row_index in Enumerable.Range(0, RowCount))
            {
                _gridRows[row_index].Insert(insert_at, column_list[row_index]);
            }

            ColumnCount += 1;

            return ColumnCount;
        }

        public int InsertColumns(int insert_at, IEnumerable<IEnumerable<T>> columns)
        {
            if(columns.Count() == 0)
            {
                return ColumnCount;
            }

            // Adds rows once for the tallest column, so each InsertColumn call only has to pad.
            // Advancing insert_at keeps the columns in their given order: columns A and B inserted
            // at position 1 land at 1 and 2.
            AddRows(Math.Max(columns.Max(column => column.Count()) - RowCount, 0));

            foreach(var column in columns)
            {
                InsertColumn(insert_at, column);
                insert_at += 1;
            }

            return ColumnCount;
        }

        public void Clear()
        {
            _gridRows.Clear();
            ColumnCount = 0;
        }
    }
}
