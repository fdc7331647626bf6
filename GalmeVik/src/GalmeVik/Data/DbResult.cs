using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalmeVik.Data
{
    /// <summary>
    /// The outcome of a database command: the rows it touched, or why it failed.
    /// </summary>
    public class DbResult
    {
        public DbResult(int rows_affected)
        {
            Succeeded = true;
            RowsAffected = rows_affected;
        }

        public DbResult(string error_message)
        {
            Succeeded = false;
            ErrorMessage = error_message;
        }

        public bool Succeeded { get; protected set; }

        public string ErrorMessage { get; protected set; }

        public int RowsAffected { get; protected set; }
    }

    /// <summary>
    /// The outcome of a database query: the table it returned (RowsAffected is its row count), or
    /// why it failed. Disposing releases the table.
    /// </summary>
    public class DbQueryResult : DbResult, IDisposable
    {
        public DbQueryResult(DataTable data_table) : base(data_table?.Rows.Count ?? 0)
        {
            DataTable = data_table;
        }

        public DbQueryResult(string error_message) : base(error_message)
        {
        }

        public DataTable DataTable { get; private set; }

        /// <summary>
        /// Every cell of the table as text, row by row; DBNull gives "".
        /// </summary>
        public IEnumerable<string> FlattenedResults =>
            DataTable == null ? Enumerable.Empty<string>() :
            DataTable.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray.Select(value => value == null || value is DBNull ? "" : Convert.ToString(value)));

        /// <summary>
        /// The table's cells as text, one list per row; DBNull gives "". Null when there is no table.
        /// </summary>
        public IEnumerable<IEnumerable<string>> TextResults =>
            DataTable?.Rows.Cast<DataRow>().Select(row => row.ItemArray.Select(value => value == null || value is DBNull ? "" : Convert.ToString(value)).ToList()).ToList();

        /// <summary>
        /// The names of the table's columns, in order.
        /// </summary>
        public IEnumerable<string> ColumnNames =>
            DataTable == null ? Enumerable.Empty<string>() : DataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName);

        public void Dispose()
        {
            DataTable?.Dispose();
            DataTable = null;
        }
    }
}
