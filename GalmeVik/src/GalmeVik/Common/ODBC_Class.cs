/*
 * Wraps one database connection, opened either by ODBC data source or as an Access file through
 * DatabaseFunctions. It runs queries, non-queries and a binary image update on that connection,
 * and records the latest failure text in LastErrorMessage. A transaction started with
 * BeginTransation is held in a field and passed to each of those commands until Commit, Rollback
 * or CloseConnection disposes and clears it, so the connection has to be opened first. Exceptions
 * in these methods are caught, logged and returned as failed result objects instead of being
 * thrown. Static helpers copy an empty Access database out of an embedded resource and read typed
 * reader columns with fallback defaults.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using PriraTor;
using PriraTor.Models;
using GalmeVik.Data;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
    internal class ODBC_Class : IDisposable
    {
        /// <summary>
        /// Falls back to an empty string while no connection is set.
        /// </summary>
        public string ConnectionString => Connection?.ConnectionString ?? "";

        public System.Data.Common.DbConnection Connection { get; set; }

        /// <summary>
        /// Passed to ExecuteQuery and ExecuteNonQuery. UpdateWithImage does not apply it.
        /// </summary>
        public int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// Reset to "" when a call succeeds and set to the message of the call that failed.
        /// </summary>
        public string LastErrorMessage { get; private set; } = "";

        private const int DEFAULT_COMMAND_TIMEOUT = 30;

        private const int BLOB_BUFFER_SIZE = 100;

        /// <summary>
        /// Manifest resource name of the template database that CreateEmptyAccessDatabase copies
        /// out.
        /// </summary>
        private const string EMPTY_MDB_RESOURCE = "GalmeVik.Resources.Templates.empty.mdb";

        /// <summary>
        /// Null when no transaction is open, in which case each command runs on its own.
        /// </summary>
        private System.Data.Common.DbTransaction _odbcTransaction;
        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose does nothing.
        /// </summary>
        private bool _isDisposed;

        public bool OpenConnection(string data_source, string user_name, string user_password, int connection_timeout)
        {
            // Same as the full overload, with an empty suffix.
            return OpenConnection(data_source, user_name, user_password, "", connection_timeout);
        }

        public bool OpenConnection(string data_source, string user_name, string user_password, string suffix, int connection_timeout)
        {
            // A null connection means the open failed, and the reason comes back in error. That
            // text is stored even when the open succeeds.
            Connection = DatabaseFunctions.OpenOdbcConnection(data_source, user_name, user_password, suffix, connection_timeout, out string error);
            LastErrorMessage = error;
            return Connection != null;
        }

        #region things I added
        
        // ReSharper disable once UnusedMember.Global
        internal void BeginTransation()
        {
            // Without a connection this returns silently and no transaction is created, so later
            // commands run outside one.
            if (Connection == null)
            {
                return; // must call open first
            }
            MireTo.DebugMessage("Beginning ODBC transaction", MessageSeverity.InfoNormal);
            // ExecuteQuery, ExecuteNonQuery and UpdateWithImage all run their commands in this
            // transaction.
            _odbcTransaction = Connection.BeginTransaction();
        }

        // ReSharper disable once UnusedMember.Global
        internal void Commit()
        {
            // With no transaction open, Commit does nothing, the same as Rollback.
            if (_odbcTransaction == null)
            {
                return;
            }
            MireTo.DebugMessage("Committing ODBC transaction", MessageSeverity.InfoNormal);
            _odbcTransaction.Commit();
            // Disposing and clearing the field means later commands run outside any transaction
            // and a repeated Commit is a no-op.
            _odbcTransaction.Dispose();
            _odbcTransaction = null;
        }

        internal void Rollback()
        {
            // With no transaction started, Rollback does nothing and raises no error.
            if (_odbcTransaction == null)
            {
                return;
            }
            MireTo.DebugMessage("Rolling back ODBC transaction", MessageSeverity.WarnNormal);
            _odbcTransaction.Rollback();
            // Cleared the same way as after a commit, so the next command is not tied to the
            // rolled-back transaction.
            _odbcTransaction.Dispose();
            _odbcTransaction = null;
        }

        #endregion

        public bool OpenAccessConnection(string database_path)
        {
            // LastErrorMessage is not updated here. Success is judged only by a non-null
            // connection.
            Connection = DatabaseFunctions.OpenAccessDatabase(database_path);
            return Connection != null;
        }

        /// <summary>
        /// Execute a simple query (one that doesn't need parameter placeholders)
        /// </summary>
        /// <param name="odbc_statement">Query string to be executed</param>
        /// <returns>DbQueryResult containing a datatable with results</returns>
        public DbQueryResult ExecuteQuery(string odbc_statement)
        {
            try
            {
                // Runs with the current transaction, if any, and the configured CommandTimeout.
                DbQueryResult result = DatabaseFunctions.ExecuteQuery(Connection, odbc_statement, false, CommandTimeout, _odbcTransaction);

                if (result.Succeeded)
                {
                    MireTo.DebugMessage("Query returned " + result.DataTable.Rows.Count.PluraliseWithNumber("row"), MessageSeverity.InfoNormal);
                    LastErrorMessage = "";
                }
                else
                {
                    LastErrorMessage = result.ErrorMessage;
                }
                return result;

            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                MireTo.DebugError(ex);
                // Thrown errors become a failed result carrying the message, so callers test
                // Succeeded instead of catching.
                return new DbQueryResult(ex.Message);
            }
        }

        /// <summary>
        /// Execute a none query statement against the database (eg Insert, Update, Delete)
        /// </summary>
        /// <param name="odbc_statement">SQL string to be executed</param>
        /// <returns>DbResult object containing success state, rows affected and last command error text</returns>
        public DbResult ExecuteNonQuery(string odbc_statement)
        {
            try
            {
                MireTo.DebugMessage("ODBC Statement: " + odbc_statement, MessageSeverity.ErrorSevere);
                // Runs inside the current transaction, if one is open.
                DbResult result = DatabaseFunctions.ExecuteNonQuery(Connection, odbc_statement, CommandTimeout, _odbcTransaction);

                if (result.Succeeded)
                {
                    LastErrorMessage = "";
                }
                else
                {
                    LastErrorMessage = result.ErrorMessage;
                }

                return result;

            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                MireTo.DebugError(ex);
                // Like ExecuteQuery, an exception comes back as a failed result rather than
                // propagating.
                return new DbResult(ex.Message);
            }
        }

        /// <summary>
        /// Executes an update containing binary image data
        /// </summary>
        /// <param name="odbc_statement">Command to be executed</param>
        /// <param name="file_path">File path to image</param>
        /// <returns></returns>
        public DbResult UpdateWithImage(string odbc_statement, string file_path)
        {
            // Cleared up front, so the zero-row outcome below also leaves it empty.
            LastErrorMessage = "";

            try
            {
                MireTo.DebugMessage("Executing ODBC statement - " + odbc_statement, MessageSeverity.InfoNormal);

                // The connection must be an OdbcConnection. Any other type fails the cast, and the
                // catch returns that failure as a DbResult.
                using (OdbcDataAdapter odbc_adaptor = new OdbcDataAdapter(odbc_statement, (OdbcConnection)Connection))
                {
                    // The select joins the open transaction. A null field leaves the command
                    // without one.
                    odbc_adaptor.SelectCommand.Transaction = (OdbcTransaction)_odbcTransaction;
                    MireTo.DebugMessage("Filling DateTable with query results", MessageSeverity.InfoDetail);
                    using (DataTable data_table = new DataTable())
                    {
                        // Filling the table loads the current row so the command builder can write
                        // an UPDATE against it.
                        odbc_adaptor.Fill(data_table);

                        MireTo.DebugMessage("ODBC query returned " + data_table.Rows.Count + " rows", MessageSeverity.InfoNormal);

                        // Exactly one row must match. Zero rows, or two or more, return a count of
                        // 0 and change nothing.
                        if (data_table.Rows.Count == 1)
                        {
                            MireTo.DebugMessage("Reading binary from file " + file_path, MessageSeverity.InfoNormal);
                            // load images into byte array
                            byte[] image_binary = null;
                            using (FileStream image_file = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                            {
                                // The whole file is read into a buffer of its length. The int cast
                                // limits this to files below 2 GB.
                                image_binary = new byte[image_file.Length];
                                image_file.Read(image_binary, 0, (int)image_file.Length);
                            }
                            MireTo.DebugMessage("Updating first column with file binary", MessageSeverity.InfoNormal);
                            // The bytes replace the first column of that row, so the statement's
                            // first selected column must be the binary field.
                            data_table.Rows[0][0] = image_binary;                    //array goes into db

                            MireTo.DebugMessage("Committing changes to row", MessageSeverity.InfoNormal);
                            using (OdbcCommandBuilder odbc_builder = new OdbcCommandBuilder(odbc_adaptor))
                            {
                                // OdbcCommandBuilder derives the UPDATE from the select, which
                                // requires a single-table select that includes a primary key or
                                // unique column.
                                odbc_adaptor.UpdateCommand = odbc_builder.GetUpdateCommand();
                                // The generated update must run in the same transaction as the
                                // select that read the row.
                                odbc_adaptor.UpdateCommand.Transaction = (OdbcTransaction)_odbcTransaction;
                                //update!
                                odbc_adaptor.Update(data_table);
                            }

                            MireTo.DebugMessage("Update with image successful " + file_path, MessageSeverity.InfoNormal);
                            return new DbResult(1);
                        }

                        MireTo.DebugMessage("ODBC query return an invalid number of rows", MessageSeverity.WarnNormal);
                        return new DbResult(0); // if query didn't return any rows
                    }
                }
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                MireTo.DebugError(ex);
                return new DbResult(ex.Message);
            }
        }

        public bool CloseConnection()
        {
            // Ends true only if closing the connection and disposing the transaction both finish
            // without an exception.
            bool flag = false;

            LastErrorMessage = "";

            try
            {
                // An absent or already closed connection is skipped, so calling CloseConnection
                // again is harmless.
                if (Connection != null && Connection.State != ConnectionState.Closed)
                {
                    MireTo.DebugMessage("Closing ODBC connection", MessageSeverity.InfoNormal);
                    Connection.Close();
                }

                // The transaction is disposed after the connection is closed and cleared, so a
                // later ExecuteNonQuery does not pass it on.
                if (_odbcTransaction != null)
                {
                    MireTo.DebugMessage("Closing ODBC transaction", MessageSeverity.InfoNormal);
                    _odbcTransaction.Dispose();
                    _odbcTransaction = null;
                }

                flag = true;

            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                MireTo.DebugError(ex);
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// With disposing false, nothing is touched except the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (Connection != null)
                    {
                        // Closing first also disposes any open transaction before the connection
                        // itself is disposed and cleared.
                        CloseConnection();
                        Connection.Dispose();
                        Connection = null;
                    }
                }

                _isDisposed = true;
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Create an Access Database
        /// </summary>
        /// <param name="target_path">The path where the database is to be created</param>
        /// <returns>bool</returns>
        public bool CreateAccessDatabase(string target_path)
        {
            return CreateEmptyAccessDatabase(target_path);
        }

        internal static bool CreateEmptyAccessDatabase(string target_path)
        {
            try
            {
                ResourceLoader loader = new ResourceLoader();
                // Copies the embedded empty database to target_path. The result comes from
                // ExtractBinaryFile, and any exception is logged and reported as false.
                return loader.ExtractBinaryFile(EMPTY_MDB_RESOURCE, target_path);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static bool GetOdbcBooleanValueOrDefault(OdbcDataReader odbc_reader, int index, bool default_value)
        {
            try
            {
                // A negative index marks a column that is not there, so the default is returned
                // without reading.
                if (index > -1)
                {
                    // A DBNull column reads as an empty string, which goes to ToBoolean along with
                    // the default.
                    return odbc_reader[index]?.ToString().ToBoolean(default_value) ?? default_value;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return default_value;
        }

        internal static string GetOdbcStringValueOrDefault(OdbcDataReader odbc_reader, int index, string default_value)
        {
            try
            {
                if (index > -1)
                {
                    // Null or empty text, including DBNull, returns the default, so an empty
                    // column never replaces a non-empty default.
                    if (!string.IsNullOrEmpty(odbc_reader[index]?.ToString()))
                    {
                        return odbc_reader[index].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return default_value;
        }

        internal static int GetOdbcIntegerValueOrDefault(OdbcDataReader odbc_reader, int index, int default_value)
        {
            try
            {
                if (index > -1)
                {
                    // Only whole numbers parse. "12" gives 12, while "12.5" or an empty column
                    // give the default.
                    if (int.TryParse(odbc_reader[index]?.ToString(), out var value_out))
                    {
                        return value_out;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return default_value;
        }

        internal static decimal GetOdbcDecimalValueOrDefault(OdbcDataReader odbc_reader, int index, decimal default_value)
        {
            try
            {
                if (index > -1)
                {
                    // Parsing uses the current culture, so whether "1,5" or "1.5" is read as one
                    // and a half depends on it.
                    if (Decimal.TryParse(odbc_reader[index]?.ToString(), out var value_out))
                    {
                        return value_out;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return default_value;
        }
    }
}
