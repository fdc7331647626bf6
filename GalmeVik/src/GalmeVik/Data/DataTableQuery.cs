/*
 * Copies in-memory DataTables into a temporary Access database file so they can be queried with
 * SQL over one lazily opened OleDb connection. The file path is picked once at construction, and
 * the file itself is only created the first time SharedConnection is read. Clear disposes that
 * connection and deletes the file; the next use of SharedConnection creates both again.
 * AddDataTable drops any table of the same name, builds a CREATE TABLE statement whose column
 * types come from ColumnTypeName, and then inserts each row as an INSERT with literal values built
 * by BuildColumnNameList and BuildColumnValues.
 */
using System.Data;
using System.Data.OleDb;
using System.IO;
using GalmeVik.Common;

namespace GalmeVik.Data
{
    internal class DataTableQuery
    {
        // Used to track temporarily loaded tables
        private OleDbConnection _sharedConnection;
        /// <summary>
        /// Set only in the constructor, so the instance keeps one path for its whole life,
        /// including after Clear.
        /// </summary>
        private string _databasePath = "";

        public DataTableQuery()
        {
            // Only a path is generated here; NewDatabaseConnection creates the file on first
            // access.
            _databasePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("mdb");
        }

        public string DatabasePath => _databasePath;

        public void Clear()
        {
            // Disposing first releases the connection's hold on the file before it is deleted.
            _sharedConnection?.Dispose();
            _sharedConnection = null;
            if (File.Exists(_databasePath))
            {
                File.Delete(_databasePath);
            }
        }

        /// <summary>
        /// Loads a <see cref="DataTable"/> into a database.
        /// </summary>
        /// <param name="data_table">The <see cref="DataTable"/> to be loaded.</param>
        /// <param name="table_name">The name to be assigned to the database table containing the loaded data.</param>
        /// <returns><c>True</c> if the <paramref name="data_table"/> was loaded into the database; otherwise <c>false</c>.</returns>
        public bool AddDataTable(DataTable data_table, string table_name)
        {
            try
            {
                if (data_table == null)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(table_name))
                {
                    // An empty name falls back to the table's own TableName; if that also trims or
                    // formats to empty, nothing is loaded and the method still returns true.
                    table_name = data_table.TableName;
                }
                table_name = DatabaseFunctions.FormatSqlServerObjectName(table_name.Trim());
                if (table_name.Length > 0)
                {
                    OleDbConnection conn = SharedConnection;
                    if (DatabaseFunctions.TableExists(conn, table_name, false))
                    {
                        // If the drop fails, the existing table is left in place and the method
                        // reports false.
                        if (!DatabaseFunctions.ExecuteNonQuery(conn, "DROP TABLE " + table_name).Succeeded)
                        {
                            return false;
                        }
                    }
                    if (DatabaseFunctions.ExecuteNonQuery(conn, BuildCreateTableScript(data_table, table_name)).Succeeded)
                    {
                        // The {0} placeholder is filled once per row with that row's
                        // comma-separated literals, in the same column order as the name list.
                        string insertScript = "insert into " + table_name + " (" + BuildColumnNameList(data_table) + ") values ({0})";
                        foreach (DataRow data_row in data_table.Rows)
                        {
                            // Results of individual inserts are not checked, so the method returns
                            // true once the table was created, whatever happens to the rows.
                            DatabaseFunctions.ExecuteNonQuery(conn, string.Format(insertScript, BuildColumnValues(data_row)));
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception, including a null connection, is logged and reported as false.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike AddDataTable, the name is used as given, without trimming or
        /// FormatSqlServerObjectName. It returns true for any non-empty name, whether or not a
        /// table existed or the drop succeeded.
        /// </summary>
        public bool RemoveDataTable(string table_name)
        {
            if (table_name == null)
            {
                return false;
            }

            if (table_name.Length > 0)
            {
                OleDbConnection conn = SharedConnection;
                if (DatabaseFunctions.TableExists(conn, table_name, false))
                {
                    DatabaseFunctions.ExecuteNonQuery(conn, "DROP TABLE " + table_name);
                }

                return true;
            }

            return false;
        }

        public OleDbConnection SharedConnection
        {
            get
            {
                // A null from NewDatabaseConnection is not cached, so every later access tries to
                // open the file again.
                if (_sharedConnection == null)
                {
                    _sharedConnection = NewDatabaseConnection();
                }
                return _sharedConnection;
            }
        }

        private OleDbConnection NewDatabaseConnection()
        {
            try
            {
                if (!File.Exists(_databasePath))
                {
                    // The empty database is created only when the file is missing, so reopening
                    // after Clear works the same as first use.
                    ODBC_Class.CreateEmptyAccessDatabase(_databasePath);
                }
                return DatabaseFunctions.OpenAccessDatabase(_databasePath);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
            // On failure, callers of SharedConnection receive null.
            return null;
        }

        private static string BuildCreateTableScript(DataTable data_table, string table_name)
        {
            string text = "";
            string[] array = new string[data_table.Columns.Count];
            for (int i = 0; i < data_table.Columns.Count; i++)
            {
                // Each column becomes "name TYPE", plus " NULL" when AllowDBNull is set. For
                // example, a nullable string column with MaxLength -1 yields its formatted name
                // followed by "VARCHAR(255) NULL". Non-nullable columns get no extra clause.
                text = DatabaseFunctions.FormatSqlServerObjectName(data_table.Columns[i].ColumnName) + " " + ColumnTypeName(data_table.Columns[i].DataType, data_table.Columns[i].MaxLength);
                if (data_table.Columns[i].AllowDBNull)
                {
                    text += " NULL";
                }
                array[i] = text;
            }
            return "create table " + table_name + " ( " + string.Join(", ", array) + " )";
        }

        private static string BuildColumnNameList(DataTable data_table)
        {
            string[] array = new string[data_table.Columns.Count];
            for (int i = 0; i < data_table.Columns.Count; i++)
            {
                array[i] = DatabaseFunctions.FormatSqlServerObjectName(data_table.Columns[i].ColumnName);
            }
            return string.Join(", ", array);
        }

        private static string BuildColumnValues(DataRow data_row)
        {
            string[] array = new string[data_row.Table.Columns.Count];
            for (int i = 0; i < data_row.Table.Columns.Count; i++)
            {
                // DBNull is written as the SQL literal null, whatever the column type.
                if (!data_row.IsNull(i))
                {
                    // Columns stored as text, and dates, are quoted, while every other type is written as its
                    // ToString() text, so numbers follow the current culture's formatting.
                    if (data_row.Table.Columns[i].DataType == typeof(System.DateTime) || ColumnTypeName(data_row.Table.Columns[i].DataType, data_row.Table.Columns[i].MaxLength) == "MEMO" || ColumnTypeName(data_row.Table.Columns[i].DataType, data_row.Table.Columns[i].MaxLength).StartsWith("VARCHAR"))
                    {
                        array[i] = DatabaseFunctions.QuoteText(data_row[i].ToString());
                    }
                    else
                    {
                        array[i] = data_row[i].ToString();
                    }
                }
                else
                {
                    array[i] = "null";
                }
            }
            return string.Join(", ", array);
        }

        /// <summary>
        /// Maps a CLR type to an Access column type. For strings, MaxLength -1 (unlimited) becomes
        /// 255, giving VARCHAR(255); 300 gives MEMO; 255 stays VARCHAR(255).
        /// </summary>
        private static string ColumnTypeName(System.Type column_type, int max_length)
        {
            if (column_type == typeof(string))
            {
                if (max_length < 0)
                {
                    max_length = 255;
                }
                if (max_length > 255)
                {
                    return "MEMO";
                }
                return string.Format("VARCHAR({0})", max_length);
            }
            if (column_type == typeof(int))
            {
                return "LONG";
            }
            if (column_type == typeof(short))
            {
                return "SHORT";
            }
            if (column_type == typeof(double))
            {
                return "DOUBLE";
            }
            if (column_type == typeof(float))
            {
                return "SINGLE";
            }
            if (column_type == typeof(System.DateTime))
            {
                return "DATETIME";
            }
            if (column_type == typeof(decimal))
            {
                // Every decimal column gets the same fixed precision of 24 and scale of 4.
                return "DECIMAL (24,4)";
            }
            // Any other type, such as long or bool, is stored as text. Its MaxLength is normally
            // -1, which gives VARCHAR(255), and BuildColumnValues then quotes its values.
            return ColumnTypeName(typeof(string), max_length);
        }
    }
}
