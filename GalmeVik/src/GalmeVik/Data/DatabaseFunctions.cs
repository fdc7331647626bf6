/*
 * Static helpers for running SQL over ADO.NET connections and for adapting identifiers and date
 * literals to the dialect a connection speaks. DetermineSupportedDateFunction works out that
 * dialect once per connection string by probing NOW(), GETDATE() and SYSDATE in turn, and caches
 * the result. FormatSqlObjectName and FormatUserSqlObjectName branch on that result to choose
 * bracket quoting, double-quote quoting or no quoting. DetermineSupportedDateQuotes and
 * PrepareDateForOracle take the same text as input to pick a date literal style. The execution
 * helpers wrap each command in using blocks and return logged DbResult or DbQueryResult values
 * instead of throwing. The two static caches are shared process-wide and keyed by connection
 * string without regard to case, so the first probe decides the dialect for every later caller
 * that uses the same string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik.Data
    {
    internal static class DatabaseFunctions
        {
        /// <summary>
        /// Words checked by isReservedWord. The entries mix upper and mixed case and include the
        /// two-word entry "GROUP BY", so whether a lookup matches depends on the comparison that
        /// ArrayUtil.Contains uses.
        /// </summary>
        static readonly string[] RESERVED_DB_WORDS = {   "Action",
                                                         "ADD",
                                                         "ALL",
                                                         "Alphanumeric",
                                                         "ALTER",
                                                         "AND",
                                                         "ANY",
                                                         "Application",
                                                         "AS",
                                                         "ASC",
                                                         "Assistant",
                                                         "AUTOINCREMENT",
                                                         "Avg",
                                                         "BAND",
                                                         "BETWEEN",
                                                         "BINARY",
                                                         "BIT",
                                                         "BOOLEAN",
                                                         "BY",
                                                         "BYTE",
                                                         "CHAR",
                                                         "CHARACTER",
                                                         "COLUMN",
                                                         "CompactDatabase",
                                                         "CONSTRAINT",
                                                         "Container",
                                                         "Count",
                                                         "COUNTER",
                                                         "CREATE",
                                                         "CreateDatabase",
                                                         "CreateField",
                                                         "CreateGroup",
                                                         "CreateIndex",
                                                         "CreateObject",
                                                         "CreateProperty",
                                                         "CreateRelation",
                                                         "CreateTableDef",
                                                         "CreateUser",
                                                         "CreateWorkspace",
                                                         "CURRENCY",
                                                         "CurrentUser",
                                                         "DATABASE",
                                                         "DATE",
                                                         "DATETIME",
                                                         "Day",
                                                         "DELETE",
                                                         "DESC",
                                                         "Description",
                                                         "DISALLOW",
                                                         "DISTINCT",
                                                         "DISTINCTROW",
                                                         "Document",
                                                         "DOUBLE",
                                                         "DROP",
                                                         "Echo",
                                                         "Else",
                                                         "End",
                                                         "Eqv",
                                                         "Error",
                                                         "EXISTS",
                                                         "Exit",
                                                         "FALSE",
                                                         "Field",
                                                         "Fields",
                                                         "FillCache",
                                                         "FLOAT",
                                                         "FLOAT4",
                                                         "FLOAT8",
                                                         "FOREIGN",
                                                         "Form",
                                                         "Forms",
                                                         "FROM",
                                                         "Full",
                                                         "FUNCTION",
                                                         "GENERAL",
                                                         "GetDate",
                                                         "GetObject",
                                                         "GetOption",
                                                         "GotoPage",
                                                         "GROUP",
                                                         "GROUP BY",
                                                         "GUID",
                                                         "HAVING",
                                                         "Idle",
                                                         "IEEEDOUBLE",
                                                         "IEEESINGLE",
                                                         "If",
                                                         "IGNORE",
                                                         "Imp",
                                                         "IN",
                                                         "INDEX",
                                                         "Index",
                                                         "Indexes",
                                                         "INNER",
                                                         "INSERT",
                                                         "InsertText",
                                                         "INT",
                                                         "INTEGER",
                                                         "INTEGER1",
                                                         "INTEGER2",
                                                         "INTEGER4",
                                                         "INTO",
                                                         "IS",
                                                         "JOIN",
                                                         "KEY",
                                                         "LastModified",
                                                         "LEFT",
                                                         "Level",
                                                         "Like",
                                                         "LOGICAL",
                                                         "LOGICAL1",
                                                         "LONG",
                                                         "LONGBINARY",
                                                         "LONGTEXT",
                                                         "LOWER",
                                                         "Macro",
                                                         "Match",
                                                         "Max",
                                                         "Min",
                                                         "Mod",
                                                         "MEMO",
                                                         "Module",
                                                         "MONEY",
                                                         "Month",
                                                         "Move",
                                                         "NAME",
                                                         "NewPassword",
                                                         "NO",
                                                         "Not",
                                                         "Note",
                                                         "Now",
                                                         "NULL",
                                                         "NUMBER",
                                                         "NUMERIC",
                                                         "Object",
                                                         "OLEOBJECT",
                                                         "OFF",
                                                         "ON",
                                                         "OpenRecordset",
                                                         "OPTION",
                                                         "OR",
                                                         "ORDER",
                                                         "Orientation",
                                                         "Outer",
                                                         "OWNERACCESS",
                                                         "Parameter",
                                                         "PARAMETERS",
                                                         "Partial",
                                                         "PERCENT",
                                                         "PIVOT",
                                                         "PRIMARY",
                                                         "PROCEDURE",
                                                         "Property",
                                                         "Queries",
                                                         "Query",
                                                         "Quit",
                                                         "REAL",
                                                         "Recalc",
                                                         "Recordset",
                                                         "REFERENCES",
                                                         "Refresh",
                                                         "RefreshLink",
                                                         "RegisterDatabase",
                                                         "Relation",
                                                         "Repaint",
                                                         "RepairDatabase",
                                                         "Report",
                                                         "Reports",
                                                         "Requery",
                                                         "RIGHT",
                                                         "SCREEN",
                                                         "Second",
                                                         "SECTION",
                                                         "SELECT",
                                                         "SET",
                                                         "SetFocus",
                                                         "SetOption",
                                                         "SHORT",
                                                         "SINGLE",
                                                         "SMALLINT",
                                                         "SOME",
                                                         "SQL",
                                                         "StDev",
                                                         "StDevP",
                                                         "STRING",
                                                         "Sum",
                                                         "TABLE",
                                                         "TableDef",
                                                         "TableDefs",
                                                         "TableID",
                                                         "TEXT",
                                                         "TIME",
                                                         "TIMESTAMP",
                                                         "TOP",
                                                         "TRANSFORM",
                                                         "TRIM",
                                                         "TRUE",
                                                         "Type",
                                                         "UNION",
                                                         "UNIQUE",
                                                         "UPDATE",
                                                         "UPPER",
                                                         "USER",
                                                         "VALUE",
                                                         "VALUES",
                                                         "Var",
                                                         "VarP",
                                                         "VARBINARY",
                                                         "VARCHAR",
                                                         "VERSION",
                                                         "WHERE",
                                                         "WITH",
                                                         "Workspace",
                                                         "Xor",
                                                         "Year",
                                                         "YES",
                                                         "YESNO"};

        /// <summary>
        /// Maps a connection string to the date function found by DetermineSupportedDateFunction.
        /// The empty string is stored too when no probe worked, so a failed detection is not
        /// repeated. Keys compare case-insensitively under the current culture, and nothing in this
        /// class removes entries, so results persist for the life of the process.
        /// </summary>
        private static Dictionary<string, string> _dateConnectionCache = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// Maps a connection string to the identifier formatter that FormatSqlObjectName picked for
        /// it when no command builder was given. The choice is made once, from the date function,
        /// and reused for every later name on any connection with the same string.
        /// </summary>
        private static Dictionary<string, Func<string, string>> _nameFormatterPerConnection = new Dictionary<string, Func<string, string>>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// A [ or ] anywhere in a name tells FormatSqlServerObjectName that the name is already
        /// quoted.
        /// </summary>
        private static char[] _brackets = new char [] { '[', ']' };

        /// <summary>
        /// Plain membership test against RESERVED_DB_WORDS. Nothing here splits or trims the input,
        /// so a word with surrounding spaces is looked up exactly as given.
        /// </summary>
        public static bool isReservedWord(string word_text)
            {
            return ArrayUtil.Contains(RESERVED_DB_WORDS, word_text);
            }

        /// <summary>
        /// Quotes a user-supplied identifier but leaves alone names the user already quoted. A name
        /// longer than two characters wrapped in [ ], " " or ` ` is returned untouched, whatever
        /// dialect the connection uses. Otherwise the name goes through FormatSqlObjectName. On a
        /// SYSDATE connection without a builder, a name that formatting changed is also
        /// upper-cased: Orders becomes "Orders" and then "ORDERS".
        /// </summary>
        public static string FormatUserSqlObjectName(IDbCommandBuilderWrapper command_builder, DbConnection connection, string name)
            {
            // Null and empty names come back as given; the index access below needs at least one
            // character.
            if (string.IsNullOrEmpty(name))
            return name;

            // These are the raw end characters of the input. They are reused after formatting and
            // compared with the ends of the formatted result.
            var leftChar = name[0];
            var rightChar = name.Last();

            // Names of one or two characters skip the wrapper test, so a bare "[]" goes on to
            // formatting instead of being kept here.
            if (name.Length > 2)
                {
                if (leftChar == '[' && rightChar == ']')
                return name;

                if (leftChar == '"' && rightChar == '"')
                return name;

                if (leftChar == '`' && rightChar == '`')
                return name;
                }

            var formatted = FormatSqlObjectName(command_builder, connection, name);
            // Applies only when a builder did the quoting. If the formatted result starts and ends
            // with the same characters as the input, the original name is returned instead of the
            // builder's output.
            if (command_builder != null)
            {
            if (name.Length > 2) {
                if (leftChar == formatted[0] && rightChar == formatted.Last())
                return name;
            }
            }

            // DetermineSupportedDateFunction is consulted even when a command builder did the
            // quoting, so the first call for a new connection string can run up to three probe
            // queries here. The formatted != name test stops names the formatter returned
            // unchanged, such as one already containing a double quote, from being upper-cased.
            if (string.Equals(DatabaseFunctions.DetermineSupportedDateFunction(connection) , "SYSDATE", StringComparison.CurrentCultureIgnoreCase)
            && formatted != name)
            return formatted?.ToUpper();

            return formatted;
        }

        /// <summary>
        /// Quotes an identifier for the connection's dialect. When a command builder is given, it
        /// does all the work and nothing is cached. Otherwise the formatter comes from
        /// _nameFormatterPerConnection and is chosen on first use from the date function. An empty
        /// result means FormatUnknownSqlObjectName, SYSDATE means FormatOracleSqlObjectName, and
        /// NOW() or GETDATE() both mean FormatSqlServerObjectName.
        /// </summary>
        public static string FormatSqlObjectName(IDbCommandBuilderWrapper command_builder, DbConnection connection, string name)
            {
            if (string.IsNullOrEmpty(name))
            return name;

            if (command_builder != null)
            return command_builder.QouteIdentifier(name, connection);
            
            // Without a builder the connection must be non-null, because its ConnectionString is
            // the cache key.
            var key = connection.ConnectionString;
            if (!_nameFormatterPerConnection.TryGetValue(key, out var formatter)) {
                // If DetermineSupportedDateFunction hits an exception it returns GETDATE(), so
                // such a connection is cached with the bracket formatter.
                var dateFn = DatabaseFunctions.DetermineSupportedDateFunction(connection);
                if (string.IsNullOrEmpty(dateFn))
                formatter = FormatUnknownSqlObjectName;
                else if (string.Equals(dateFn, "SYSDATE", StringComparison.CurrentCultureIgnoreCase))
                formatter = FormatOracleSqlObjectName;
                else
                    formatter = FormatSqlServerObjectName;

                _nameFormatterPerConnection.Add(key, formatter);
                }

            return formatter(name);
            }

        /// <summary>
        /// Wraps each dot-separated part in square brackets: dbo.Orders becomes [dbo].[Orders] and
        /// Orders becomes [Orders].
        /// </summary>
        public static string FormatSqlServerObjectName(string object_name)
        {
            if (string.IsNullOrEmpty(object_name))
            return object_name;

            // A bracket anywhere counts as already quoted. A partly bracketed name such as
            // dbo.[Order Lines] is therefore returned unchanged rather than wrapped again.
            if (object_name.IndexOfAny(_brackets) >= 0)
            return object_name;

            // Empty parts stay empty: db..Orders becomes [db]..[Orders], and a trailing dot stays
            // a trailing dot.
            return object_name.Contains('.') 
            ? string.Join(".", object_name.Split('.').Select(on => string.IsNullOrEmpty(on) ? "" : "[" + on + "]"))
            : "[" + object_name + "]";
            }

        /// <summary>
        /// Uses the same part-by-part wrapping as FormatSqlServerObjectName, but with double
        /// quotes: hr.emp becomes "hr"."emp".
        /// </summary>
        public static string FormatOracleSqlObjectName(string object_name)
        {
            if (string.IsNullOrEmpty(object_name))
            return object_name;

            // A double quote anywhere in the name means the name is returned as is, even if only
            // one part is quoted.
            if (object_name.IndexOf('"') >= 0)
            return object_name;

            return object_name.Contains('.')
            ? string.Join(".", object_name.Split('.').Select(on => string.IsNullOrEmpty(on) ? "" : "\"" + on + "\""))
            : "\"" + object_name + "\"";
            }

        /// <summary>
        /// Identity formatter for connections whose dialect could not be detected; names pass
        /// through unquoted.
        /// </summary>
        public static string FormatUnknownSqlObjectName(string object_name)
        {
            return object_name;
            }

        /// <summary>
        /// Builds a single-quoted SQL string literal by doubling each embedded single quote, so
        /// O'Brien becomes 'O''Brien'. NonNull is applied before the Replace.
        /// </summary>
        public static string QuoteText(string text_value) {
            return "'" + text_value.NonNull().Replace("'", "''") + "'";
            }

        /// <summary>
        /// Checks for a table by selecting from it with a condition that matches no rows, so no
        /// data is read. Any exception yields false, whether it comes from a missing table, a bad
        /// name or a closed connection. log_errors only controls whether the message is written at
        /// info level. table_name is inserted into the SQL as given, so a name that needs quoting
        /// must already be formatted, for example through FormatSqlObjectName.
        /// </summary>
        public static bool TableExists(DbConnection database_connection,
                                       string table_name,
                                       bool log_errors)
            {
            try
                {
                using (DbCommand select_for_connection_check = database_connection.CreateCommand())
                    {
                    select_for_connection_check.CommandText = "select * from " + table_name + " where 0 = 1";
                    // The reader is opened and disposed at once; executing it is what raises the
                    // error when the table is missing.
                    using (DbDataReader data_reader = select_for_connection_check.ExecuteReader())
                        {}
                    return true;
                    }
                }
            catch (Exception ex)
                {
                if (log_errors)
                    MireTo.DebugMessage("Table does not exist: " + ex.Message, PriraTor.Models.MessageSeverity.InfoNormal);
                }
            return false;
            }

        /// <summary>
        ///     Executes non-query DB actions...
        ///     </summary>
        /// <param name="query_text">The query that should be executed</param>
        public static DbResult ExecuteNonQuery(
            DbConnection database_connection, 
            string query_text,
            int timeout_seconds = -1,
            DbTransaction transaction = null)
            {
            // Errors come back inside the DbResult instead of propagating. A failure while
            // creating or preparing the command lands in the outer catch and is logged as an
            // error. A failure during execution lands in the inner catch and is logged only as a
            // warning, with the same kind of result.
            try
                {
                using (DbCommand executeNonQuery = database_connection.CreateCommand())
                    {
                    executeNonQuery.CommandText = query_text;
                    // -1 means "do not override". Any value from 0 up replaces the provider's
                    // default command timeout, and under the ADO.NET convention 0 means no limit.
                    if (timeout_seconds > -1)
                        executeNonQuery.CommandTimeout = timeout_seconds;

                    if (transaction != null)
                        {
                        MireTo.DebugMessage("Attaching DB transaction", PriraTor.Models.MessageSeverity.InfoDetail);
                        executeNonQuery.Transaction = transaction;
                        }
                    try
                        {
                        // The count is whatever the provider reports, which under ADO.NET can be
                        // -1 for statements that do not count rows.
                        int affected_rows = executeNonQuery.ExecuteNonQuery();
                        return new DbResult(affected_rows);
                        }
                    catch (Exception executeEx)
                        {
                        MireTo.DebugMessage(executeEx.Message, PriraTor.Models.MessageSeverity.WarnNormal);
                        return new DbResult(executeEx.Message);
                        }
                    }
                } 
            catch (Exception ex)
                {
                MireTo.DebugError(ex);
                return new DbResult(ex.Message);
                }
            }

        /// <summary>
        /// Fills a DataTable through the provider's data adapter and wraps it in a DbQueryResult;
        /// any failure becomes a DbQueryResult carrying the message. suppress_errors lowers the
        /// logging severity for both row errors and the final exception, but does not change what
        /// is returned.
        /// </summary>
        public static DbQueryResult ExecuteQuery(DbConnection database_connection,
                                                 string query_text,
                                                 bool suppress_errors = false,
                                                 int timeout_seconds = -1,
                                                 DbTransaction transaction = null)
            {
            try
                {
                // The adapter comes from SaferGetFactory. If that returns null, the
                // CreateDataAdapter call throws and the outer catch turns the exception into an
                // error result.
                using (DbCommand selectCommand = database_connection.CreateCommand())
                using (DbDataAdapter selectAdapter = DatabaseFunctions.SaferGetFactory(database_connection).CreateDataAdapter())
                    {
                    selectCommand.CommandText = query_text;
                    if (timeout_seconds > -1)
                        selectCommand.CommandTimeout = timeout_seconds;
                    // This is assigned even when null, which leaves the command without a
                    // transaction.
                    selectCommand.Transaction = transaction;

                    var data_set = new DataTable();
                    try
                        {
                        selectAdapter.SelectCommand = selectCommand;
                        selectAdapter.Fill(data_set);
                        }
                    catch
                        {
                        // Row errors recorded during a partial fill are logged before rethrowing.
                        // The outer catch then still produces the error result, and the partly
                        // filled table is not returned.
                        foreach (DataRow row in data_set.GetErrors())
                            MireTo.DebugMessage("Row error '" + row.RowError + "'", suppress_errors ? PriraTor.Models.MessageSeverity.InfoNormal : PriraTor.Models.MessageSeverity.WarnNormal);

                        throw;
                        }
                    return new DbQueryResult(data_set);
                    }
                }
            catch (Exception ex)
                {
                if (suppress_errors)
                    MireTo.DebugQuietError(ex);
                else
                    MireTo.DebugError(ex);
                return new DbQueryResult(ex.Message);
                }
            }

            /// <summary>
            /// Resolves a provider factory for a connection. DbProviderFactories.GetFactory is
            /// tried first. When it yields null, connections whose exact runtime type is
            /// OdbcConnection or OleDbConnection fall back to that provider's static factory
            /// instance. A subclass of either type gets no fallback, so null is returned after
            /// logging.
            /// </summary>
            static DbProviderFactory SaferGetFactory(DbConnection connection) {
                var full_factory = DbProviderFactories.GetFactory(connection);
                if (full_factory != null)
                return full_factory;

                if (connection.GetType() == typeof(OdbcConnection))
                return OdbcFactory.Instance;

                if (connection.GetType() == typeof(OleDbConnection))
                return OleDbFactory.Instance;

                MireTo.DebugMessage("Failed to get factory for db connection '" + connection?.ConnectionString + "' of type '" + connection.GetType().FullName + "'", PriraTor.Models.MessageSeverity.ErrorSevere);
                return null;
            }

        /// <summary>
        ///     Executes an ODBC statement with an output parameter
        /// </summary>
        /// <param name="database_connection">An ODBC connection object to execute the query with</param>
        /// <param name="query_text">The stored procedure to execute</param>
        internal static DbQueryResult ExecuteOdbcQueryWithOutputParam(
            OdbcConnection database_connection,
            string query_text,
            string parameter_name,
            OdbcType parameter_type,
            int parameter_size)
            {
            // Runs query_text as a stored procedure with a single output parameter. The value
            // comes back as a one-column, one-row table of strings, with the column named after
            // the parameter. No other parameters are added, and any error becomes a DbQueryResult
            // carrying the message.
            try
                {
                using (OdbcCommand select_for_comment_entry = database_connection.CreateCommand())
                    {
                    select_for_comment_entry.CommandText = query_text;
                    select_for_comment_entry.CommandType = CommandType.StoredProcedure;
                    MireTo.DebugMessage("Adding parameter to ODBC command: " + parameter_name, PriraTor.Models.MessageSeverity.InfoDetail);
                    select_for_comment_entry.Parameters.Add(parameter_name, parameter_type, parameter_size);
                    select_for_comment_entry.Parameters[parameter_name].Direction = ParameterDirection.Output;
                    // ExecuteNonQuery is what fills the output parameter; any result set the
                    // procedure returns is ignored.
                    select_for_comment_entry.ExecuteNonQuery();
                    var result_data_set = new DataTable();
                    result_data_set.Columns.Add(parameter_name, typeof(string));
                    // A null value gives an empty-string row. A DBNull value also ends up empty,
                    // because DBNull.ToString returns an empty string, so the result cannot tell a
                    // null output from an empty one.
                    if (select_for_comment_entry.Parameters[parameter_name].Value != null)
                        {
                        MireTo.DebugMessage("Getting value of ODBC parameter: " + parameter_name, PriraTor.Models.MessageSeverity.InfoDetail);
                        result_data_set.Rows.Add(select_for_comment_entry.Parameters[parameter_name].Value.ToString());
                        }
                    else
                        result_data_set.Rows.Add("");

                    return new DbQueryResult(result_data_set);                    
                    }
                }
            catch (Exception exc)
                {
                MireTo.DebugError(exc);
                return new DbQueryResult(exc.Message);
                }
            }

        /// <summary>
        /// Opens a file-based database through an OLE DB connection string built from
        /// database_path. On success the caller owns the open connection and must dispose of it; on
        /// any failure the error is logged and null is returned.
        /// </summary>
        internal static OleDbConnection OpenAccessDatabase(string database_path)
            {
            try
                {
                OleDbConnection access_db = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + database_path);
                access_db.Open();
                return access_db;
                }
            catch (Exception ex)
                {
                MireTo.DebugError(ex);
                }
            return null;
            }

        /// <summary>
        /// Convenience overload that passes an empty suffix, so nothing is appended to the
        /// connection string.
        /// </summary>
        internal static OdbcConnection OpenOdbcConnection(string data_source, string username, string password, int timeout, out string last_error_message)
            {
            return OpenOdbcConnection(data_source, username, password, "", timeout, out last_error_message);
            }

        /// <summary>
        /// Builds a DSN-based ODBC connection string, opens it and returns the open connection,
        /// which the caller must dispose of. last_error_message is empty on success. On failure it
        /// holds the exception text and null is returned.
        /// </summary>
        internal static OdbcConnection OpenOdbcConnection(string data_source, string username, string password, string suffix, int timeout, out string last_error_message)
            {
            try
                {
                string connection_string = "DSN=" + data_source + ";" +
                                           "UID=" + username + ";" +
                                           "PWD=" + password + ";";
                // suffix is appended directly after PWD=...; with no separator added. For example,
                // a suffix of X=1; gives DSN=d;UID=u;PWD=p;X=1;.
                if (!String.IsNullOrEmpty(suffix))
                    {
                    MireTo.DebugMessage("Adding connection string suffix: " + suffix, PriraTor.Models.MessageSeverity.InfoDetail);
                    connection_string += suffix;
                    }
                var selected_odbc = new OdbcConnection(connection_string)
                                             {
                                                 ConnectionTimeout = timeout
                                             };
                MireTo.DebugMessage("Opening ODBC connection", PriraTor.Models.MessageSeverity.InfoDetail);
                selected_odbc.Open();
                last_error_message = "";
                return selected_odbc;
                }
            catch (OdbcException exc)
                {
                // OdbcException is logged as a warning and any other exception as an error. Both
                // paths hand back the message and return null.
                MireTo.DebugMessage("Opening ODBC connection failed with - " + exc.Message, PriraTor.Models.MessageSeverity.WarnNormal);
                last_error_message = exc.Message;
                }
            catch (Exception exc)
                {
                MireTo.DebugError(exc);
                last_error_message = exc.Message;
                }
            return null;
            }

        /// <summary>
        /// Works out the connection's dialect by probing which current-date expression it accepts.
        /// Returns NOW(), GETDATE(), SYSDATE, or an empty string when none of them runs. The result
        /// is cached per connection string, empty included, so the probes run once per string.
        /// FormatSqlObjectName and FormatUserSqlObjectName branch on the returned text, and
        /// DetermineSupportedDateQuotes and PrepareDateForOracle match against it.
        /// </summary>
        internal static string DetermineSupportedDateFunction(DbConnection database_connection)
            {
            try
                {
                // Check the cache first...
                string date_function;
                if (_dateConnectionCache.TryGetValue(database_connection.ConnectionString, out date_function))
                    return date_function;

                // Try NOW()
                date_function = "NOW()";
                string error_message;
                if (!DatabaseFunctions.SupportsScalar(database_connection, date_function, out error_message))
                    {
                    // Try GETDATE()
                    date_function = "GETDATE()";
                    if (!DatabaseFunctions.SupportsScalar(database_connection, date_function, out error_message))
                        {
                        // Try SYSDATE (used by oracle)
                        date_function = "SYSDATE";
                        // The probe adds FROM DUAL to the SELECT, but the returned and cached
                        // value is plain SYSDATE.
                        if (!DatabaseFunctions.SupportsScalar(database_connection, date_function + " FROM DUAL", out error_message))
                            {
                            MireTo.DebugMessage("Could not determine the supported date function for the database connection '" + database_connection.ConnectionString + "' - Last error " + error_message, PriraTor.Models.MessageSeverity.WarnNormal);
                            date_function = "";

                            OdbcConnection odbcConnection = database_connection as OdbcConnection;
                            if (odbcConnection != null) {
                                MireTo.DebugMessage("Driver type: " + odbcConnection.Driver, PriraTor.Models.MessageSeverity.InfoDetail);
                            }
                            }
                        }
                    }

                if (!String.IsNullOrEmpty(date_function))
                    MireTo.DebugMessage("Supported date function is '" + date_function + "' for the database connection '" +
                        database_connection.ConnectionString + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                else
                    MireTo.DebugMessage("Supported date function was not determined for the database connection '" + database_connection.ConnectionString + "'", PriraTor.Models.MessageSeverity.WarnNormal);

                // The empty result is cached as well, so a connection whose dialect cannot be
                // detected is not probed again.
                _dateConnectionCache.Add(database_connection.ConnectionString, date_function);
                return date_function;
                }
            catch (Exception ex)
                {
                // Any exception, including one from a null connection, returns GETDATE() without
                // caching it, so the next call probes again.
                MireTo.DebugError(ex);
                return "GETDATE()";
                }
            }

        /// <summary>
        /// Tests whether the connection accepts SELECT followed by scalar_name by executing it and
        /// discarding the value. Returns true with a null error_message on success. Returns false
        /// with the exception text on any failure, or with a fixed message when the connection is
        /// null. ExecuteScalar needs an open connection, so a closed one reports false with the
        /// provider's message.
        /// </summary>
        internal static bool SupportsScalar(DbConnection database_connection, string scalar_name, out string error_message)
            {
            if (database_connection is null) {
                error_message = "Connection parameter is null";
                return false;
                }

            try {
                using (DbCommand c = database_connection.CreateCommand())
                    {
                    c.CommandText = "SELECT " + scalar_name;
                    c.ExecuteScalar();
                    }

                error_message = null;
                return true;
                }
            catch (Exception ex) {
                error_message = ex.Message;
                return false;
                }
            }

        /// <summary>
        /// Picks the delimiter for date literals from the date function. Anything starting with
        /// NOW, ignoring case, gets # (NOW() gives #). GETDATE(), SYSDATE and the empty string all
        /// give a single quote. A null argument throws.
        /// </summary>
        internal static string DetermineSupportedDateQuotes(string date_function)
            {
            if (date_function.StartsWith("NOW", StringComparison.InvariantCultureIgnoreCase))
                return "#";

            return "'";
            }

        /// <summary>
        /// Turns a date string into a literal for the detected dialect. Only for SYSDATE is it
        /// wrapped in TO_DATE with the mask YYYY/MM/DD HH24:MI:SS, so the input must already follow
        /// that layout, with slashes and 24-hour time. Every other dialect gets a plain
        /// single-quoted string from QuoteText, and the # delimiter is never used here.
        /// </summary>
        internal static string PrepareDateForOracle(string unquoted_date_string, string date_function)
            {
            if (date_function.Equals("SYSDATE", StringComparison.InvariantCultureIgnoreCase))
                return "TO_DATE(" + DatabaseFunctions.QuoteText(unquoted_date_string) + ",'YYYY/MM/DD HH24:MI:SS')";

            return QuoteText(unquoted_date_string);
            }

        /// <summary>
        /// Pulls candidate table names from a SQL statement by taking the word directly after FROM,
        /// INTO or UPDATE. Results have brackets stripped and duplicates removed with the default
        /// case-sensitive comparer, so t1 and T1 are both kept. If the regex call throws, null is
        /// returned, so callers must handle null.
        /// </summary>
        internal static IEnumerable<string> GetTableNamesFromQuery(string odbc_statement)
            {
            try
                {
                // The lookbehind needs the keyword as a whole word followed by exactly one space.
                // The name is either a bracketed run without ] or a run of letters, digits and
                // underscores. For SELECT a FROM [Order Lines] JOIN t2, only Order Lines is found,
                // because JOIN is not one of the keywords. A dotted name such as dbo.t1 yields
                // dbo, and two spaces after FROM yield nothing.
                return Regex.Matches(odbc_statement, @"(?<=\b(FROM|INTO|UPDATE) )(\[[^\]]+\]|[A-Z0-9_]+)", RegexOptions.IgnoreCase)
                    .OfType<Match>()
                        .Select(match => match.Value.TrimStart('[').TrimEnd(']')).Distinct();
                }
            catch (Exception ex)
                {
                MireTo.DebugError(ex);
                return null;
                }
            }

        /// <summary>
        /// Writes the binary value in the first row of a query result to target_file_path and
        /// replaces the result with a one-row text table for display. The using block disposes of
        /// the input DataTable, so callers must use only the returned DbQueryResult afterwards.
        /// With one column the blob comes from column 0 and the text row is a fixed loading
        /// message. With two or more columns the blob comes from column 1 and the text row is
        /// column 0's value as a string.
        /// </summary>
        internal static DbQueryResult ExtractBlobFromFirstRow(DbQueryResult query_result, string target_file_path)
            {
            try
            {
                using (var data_set = query_result.DataTable) {
                    query_result = new DbQueryResult(new DataTable());
                    // The output column is named after the first input column only when there are
                    // at least two columns; a single-column input gets DummyColumn.
                    query_result.DataTable.Columns.Add(data_set.Columns.Count > 1 ? data_set.Columns[0].ColumnName ?? "Column1" : "DummyColumn", typeof (string));
                    // With no rows, the returned table has just the column and no row, and no file
                    // is written.
                    if (data_set.Rows.Count > 0)
                        {
                        int column_ordinal;
                        if (data_set.Columns.Count == 1)
                            {
                            column_ordinal = 0;
                            query_result.DataTable.Rows.Add(
                                "Image now loading into 2nd viewer");
                            }
                        else
                            {
                            column_ordinal = 1;
                            query_result.DataTable.Rows.Add(
                                CommonFunctions.ObjectToNonNullString(data_set.Rows[0][0]));
                            }
                        // A value that is not a byte array, including DBNull, writes no file, but
                        // the text row is still returned. An existing file at the path is
                        // overwritten.
                        var binaryData = data_set.Rows[0][column_ordinal] as byte [];
                            if (binaryData != null)
                                {
                                System.IO.File.WriteAllBytes(target_file_path, binaryData);
                                }
                            }
                        return query_result;
                        }
                    }
            catch (Exception ex)
                {
                MireTo.DebugError(ex);
                // On failure the returned result carries the message with a fixed prefix instead
                // of a table.
                return new DbQueryResult("Blob Extraction Failed - " + ex.Message);
                }
            }

        /// <summary>
        /// Null and DBNull both map to the empty string. Any other value uses its own ToString, so
        /// numbers and dates follow the current culture.
        /// </summary>
        public static string StringFromColumnValue(object column_value)
            {
            return column_value == null || column_value == DBNull.Value
                       ? ""
                       : column_value.ToString();
            }

        /// <summary>
        /// Null and DBNull map to default(T), for example 0 for int and null for string. Any other
        /// value is cast directly, which for value types is an unboxing that needs the exact stored
        /// type. A column holding an Int32 read as long therefore throws InvalidCastException
        /// instead of converting.
        /// </summary>
        public static T ConvertFromColumnValue<T>(Object column_value)
            {
            return column_value == null || column_value == DBNull.Value
                       ? default(T)
                       : (T) column_value;
            }
        }
    }
