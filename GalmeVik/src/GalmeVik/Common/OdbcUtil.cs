/*
 * Runs the ODBC stage of a document upload and provides helpers for building filter conditions and
 * mapping parameter, column-type and column-state values. UploadToOdbc works in a fixed order:
 * copy the document to a target folder, run a pre-upload command, run the SQL script, then run a
 * post-upload command. Each stage is optional, and each runs only after the previous one
 * succeeded. The script's placeholders are replaced and it is split into statements. It runs
 * either on the shared lookup connection, with server tables locked, or on a connection opened
 * from the DSN settings. Statements share the row count of the last SELECT, which IF QRYROWS
 * prefixes test.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.AuthorityServer;
using GalmeVik.Data;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Odbc;
using GalmeVik.Uploads;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GalmeVik.Common
{
    using Upload = PriraTor.Models.Upload;
    /// <summary>
    /// Holds no state: every member is static, and three of the methods are extension methods.
    /// </summary>
    internal static class OdbcUtil
    {
        // do not localise the string below
        private const string PARAM_TYPE_TEXT = "TEXT";
        /// <summary>
        /// PARAM_TYPE_TEXT, PARAM_TYPE_VARCHAR and PARAM_TYPE_INTEGER are the exact, case-sensitive
        /// names that ParameterTypeFromName accepts and that ParameterTypeToName and
        /// GetParameterTypeNames return.
        /// </summary>
        private const string PARAM_TYPE_VARCHAR = "VARCHAR";
        private const string PARAM_TYPE_INTEGER = "INTEGER";

        /// <summary>
        /// ValidOperatorsForDbDataType offers this list for date columns and for any type it does
        /// not recognise as string or number; the list has no Between and no word operators.
        /// </summary>
        internal static readonly string[] COMMON_OPERATORS = new string[] { "=", "<", "<=", ">", ">=", "<>" };

        // do not localise the strings below
        public const string OPERATOR_EQUAL = "=";

        /// <summary>
        /// The private operators here are compared literally by CreateCondition and by the QRYROWS
        /// evaluation in RunNextUploadOdbcStatement.
        /// </summary>
        private const string OPERATOR_NOT_EQUAL = "<>";
        private const string OPERATOR_LESS_THAN = "<";
        private const string OPERATOR_GREATER_THAN = ">";
        private const string OPERATOR_LESS_THAN_OR_EQUAL = "<=";
        private const string OPERATOR_GREATER_THAN_OR_EQUAL = ">=";
        /// <summary>
        /// Begins With, Like and Contains are not SQL operators: CreateCondition rewrites Begins
        /// With and Contains to Like and emits Like as written.
        /// </summary>
        private const string OPERATOR_BEGINS_WITH = "Begins With";
        private const string OPERATOR_LIKE = "Like";
        private const string OPERATOR_CONTAINS = "Contains";
        private const string OPERATOR_BETWEEN = "Between";
        /// <summary>
        /// The operators offered for string columns; the list has no Between.
        /// </summary>
        internal static readonly string[] STRING_OPERATORS = new string[] { OPERATOR_BEGINS_WITH, OPERATOR_LIKE, OPERATOR_CONTAINS, OPERATOR_EQUAL, OPERATOR_LESS_THAN, OPERATOR_LESS_THAN_OR_EQUAL, OPERATOR_GREATER_THAN, OPERATOR_GREATER_THAN_OR_EQUAL, OPERATOR_NOT_EQUAL };
        /// <summary>
        /// The operators offered for integer and numeric columns; this is the only list that
        /// contains Between, which CreateCondition expands into two formatted bounds.
        /// </summary>
        private static readonly string[] NUMERIC_OPERATORS = new string[] { OPERATOR_EQUAL, OPERATOR_LESS_THAN, OPERATOR_LESS_THAN_OR_EQUAL, OPERATOR_GREATER_THAN, OPERATOR_GREATER_THAN_OR_EQUAL, OPERATOR_NOT_EQUAL, OPERATOR_BETWEEN };

        /// <summary>
        /// Display names of the column states; StateNameToDbColumnState and
        /// DbColumnStateToStateName convert between these names and DbColumnStates.
        /// </summary>
        private const string DB_STATE_DEFAULT = "(default)";
        private const string DB_STATE_RETAIN = "retain";
        private const string DB_STATE_LOCKED = "locked";
        internal static readonly string[] DB_STATE_NAMES = new string[] { DB_STATE_DEFAULT, DB_STATE_RETAIN, DB_STATE_LOCKED };

        /// <summary>
        /// Counts the progress steps of one upload: one base step plus one for each non-blank
        /// setting among copy path, pre-upload command, SQL statement and post-upload command. For
        /// example, a copy path and an SQL statement give 3.
        /// </summary>
        private static int CalculateUploadProgressIncrements(OdbcUploadSettings upload_settings)
        {
            int increments = 1;

            if (!string.IsNullOrWhiteSpace(upload_settings.OdbcCopyToPath))
            {
                increments++;
            }
            if (!string.IsNullOrWhiteSpace(upload_settings.OdbcPreUploadRunCommand))
            {
                increments++;
            }
            if (!string.IsNullOrWhiteSpace(upload_settings.OdbcSQLStatement))
            {
                increments++;
            }
            if (!string.IsNullOrWhiteSpace(upload_settings.OdbcRunCommand))
            {
                increments++;
            }

            return increments;
        }

        /// <summary>
        /// Returns true only when every configured stage succeeded. On failure,
        /// upload_error_message describes the stage that failed, and no later stage runs.
        /// </summary>
        internal static bool UploadToOdbc(string document_path, OdbcConnectionSettings connection_settings, OdbcUploadSettings upload_settings, ReplacePlaceholderSettings replace_settings, IntegrationDocumentReferences last_document_reference, AppContext context, IUploadIndexRecord index_record, ItemProgress progress, out string upload_error_message)
        {
            bool success = false;
            string target_file_path = "";

            upload_error_message = "";

            // Sets the progress maximum before any stage runs; the copy and SQL stages each
            // advance the value by one.
            progress.StatusMax = OdbcUtil.CalculateUploadProgressIncrements(upload_settings);

            // After this call, target_file_path is the copied file when a copy path is set and the
            // original document otherwise. It stays empty when document_path is blank. Both
            // commands receive it.
            success = CopyOdbcDocumentToTargetFolder(document_path, ref target_file_path, upload_settings, replace_settings, index_record, progress, out upload_error_message);

            if (success)
            {
                // The pre- and post-upload commands share OdbcApplicationState; the prefix added
                // to UploadUtil's error text tells the two stages apart in the message.
                if (!UploadUtil.RunUploadCommand(target_file_path, "pre ODBC upload", upload_settings.OdbcPreUploadRunCommand, upload_settings.OdbcApplicationState, replace_settings, last_document_reference, index_record, progress, out upload_error_message))
                {
                    upload_error_message = "Run pre upload application failed: " + upload_error_message;
                    success = false;
                }
            }

            if (success)
            {
                // The SQL stage uses document_path, not the copied file, for its placeholders and
                // blob data.
                success = RunUploadOdbcStatements(document_path, connection_settings, upload_settings, replace_settings, last_document_reference, context, index_record, progress, out upload_error_message);
            }

            if (success)
            {
                if (!UploadUtil.RunUploadCommand(target_file_path, "post ODBC upload", upload_settings.OdbcRunCommand, upload_settings.OdbcApplicationState, replace_settings, last_document_reference, index_record, progress, out upload_error_message))
                {
                    upload_error_message = "Run post upload application failed: " + upload_error_message;
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Returns true without touching any connection when OdbcSQLStatement is blank. Otherwise
        /// it prepares the statement list and runs it in one of two ways: on the shared lookup
        /// connection, where touched lookup tables are locked and then saved, or on a connection
        /// opened from the DSN settings. Any exception is logged and reported through
        /// upload_error_message with a false result.
        /// </summary>
        internal static bool RunUploadOdbcStatements(string document_path, OdbcConnectionSettings connection_settings, OdbcUploadSettings upload_settings, ReplacePlaceholderSettings replace_settings, IntegrationDocumentReferences last_document_reference, AppContext context, IUploadIndexRecord index_record, ItemProgress progress, out string upload_error_message)
        {
            upload_error_message = "";

            try
            {
                bool success = true;

                if (!string.IsNullOrWhiteSpace(upload_settings.OdbcSQLStatement))
                {
                    progress.Update("Running SQL Scripts", progress.StatusValue + 1);
                    MireTo.DebugMessage("Building SQL statement", MessageSeverity.InfoDetail);
                    string odbc_sql = upload_settings.OdbcSQLStatement;

                    // Turning Windows line breaks into spaces makes the script one line, so an 'IF
                    // QRYROWS>0 THEN' prefix that ends a line still matches the 'THEN ' pattern
                    // that RunNextUploadOdbcStatement looks for.
                    odbc_sql = odbc_sql.Replace("\r\n", " ");
                    MireTo.DebugMessage($"Upload Field Count = {index_record.CsvValues.Count()}", MessageSeverity.InfoDetail);

                    // A null last_document_reference passes null for both the document id and the
                    // URI.
                    odbc_sql = UploadUtil.ReplaceOdbcUploadPlaceholders(odbc_sql, document_path, replace_settings.CloneForOdbc(), last_document_reference?.DocumentId, last_document_reference?.DocumentUri, index_record);

                    string[] odbc_sql_statements;
                    // The script is split on ';', then blank pieces are dropped and the rest
                    // trimmed, so 'A; ;B;' yields the two statements 'A' and 'B'.
                    odbc_sql_statements = odbc_sql.SplitExtended(";", false, -1, StringComparison.CurrentCulture, '\'').ToArray();
                    odbc_sql_statements = odbc_sql_statements.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()).ToArray();

                    // The blob placeholder is replaced after splitting, so the file's hex text
                    // never passes through the splitter. The file is read only when the replaced
                    // script contains the placeholder in this exact case.
                    if (odbc_sql.Contains(@"<<DOCBLOBDATA>>"))
                    {
                        string document_blob_data = FileToBlobData(document_path);
                        odbc_sql_statements = odbc_sql_statements.Select(s => s.Replace(@"<<DOCBLOBDATA>>", document_blob_data, StringComparison.CurrentCultureIgnoreCase)).ToArray();
                    }

                    for (int count = 0; count < odbc_sql_statements.Length; count++)
                    {
                        // Each statement is logged up to its first 16000 characters, so an
                        // embedded blob appears in the log only in part.
                        MireTo.DebugMessage($"SQL Statement {count + 1} = {odbc_sql_statements[count].Substring(0, Math.Min(16000, odbc_sql_statements[count].Length))}", MessageSeverity.InfoDetail);
                    }

                    using (ODBC_Class odbc_connection = new ODBC_Class())
                    {
                        // Lookup mode borrows context.Lookups.SharedConnection instead of opening
                        // a connection; a null shared connection ends the stage with the lookup
                        // error message.
                        if (connection_settings.OdbcViaLookup)
                        {
                            try
                            {
                                odbc_connection.Connection = context.Lookups.SharedConnection;
                                if (odbc_connection.Connection == null)
                                {
                                    success = false;
                                    upload_error_message = "Load KFI Lookups failed";
                                }

                                if (success)
                                {
                                    // Table names are read from the whole script, not from each
                                    // statement. A null result becomes an empty list, so nothing
                                    // is then locked or saved.
                                    var updated_lookups = DatabaseFunctions.GetTableNamesFromQuery(odbc_sql) ?? new string[] { };

                                    var server_update_lookups = updated_lookups.Where(name => context.Lookups.ContainsServerTable(name));

                                    ResourceLockManager lock_manager = null;
                                    IEnumerable<ResourceLock> locked_server_tables = null;

                                    // Locks are taken only when at least one touched table is a
                                    // server table, but the whole updated_lookups list is then
                                    // passed to LockLookupTables. A null result fails the stage.
                                    if (server_update_lookups.Any())
                                    {
                                        lock_manager = context.AuthorityServer.CreateResourceLockManager();
                                        locked_server_tables = context.AuthorityServer.LockLookupTables(lock_manager, updated_lookups);

                                        if (locked_server_tables == null)
                                        {
                                            success = false;
                                            upload_error_message = "Failed to Lock Server tables for updating";
                                        }
                                    }

                                    // After a lock failure this short-circuits: no statement runs
                                    // and the lock error message is kept. Otherwise the out
                                    // parameter takes the statements' own error text.
                                    success = success && RunUploadOdbcStatementsInternal(odbc_connection, odbc_sql_statements, document_path, connection_settings, out upload_error_message);

                                    if (success)
                                    {
                                        // Each touched table is saved through the shared
                                        // connection only after every statement has succeeded.
                                        foreach (var table_name in updated_lookups)
                                        {
                                            MireTo.DebugMessage($"Saving changes to lookup '{table_name}'", MessageSeverity.InfoDetail);
                                            context.Lookups.Save(table_name, odbc_connection.Connection);
                                        }
                                    }

                                    // Locks are released whether or not the statements succeeded,
                                    // but only when they were acquired.
                                    if (locked_server_tables != null)
                                    {
                                        lock_manager.ReleaseMany(locked_server_tables);
                                    }
                                }
                            }
                            finally
                            {
                                // Detaches the borrowed connection on every path, so the using
                                // block disposes the wrapper with no connection attached.
                                odbc_connection.Connection = null;
                            }
                        }
                        else
                        {
                            // Opens a dedicated connection from the DSN, credentials, connection
                            // string suffix and timeout; on failure the wrapper's LastErrorMessage
                            // becomes the upload error.
                            success = odbc_connection.OpenConnection(connection_settings.OdbcDSN, connection_settings.OdbcUserID, connection_settings.OdbcPassword, connection_settings.OdbcConnectionStringSuffix, connection_settings.OdbcConnectionTimeout);

                            if (success)
                            {
                                success = RunUploadOdbcStatementsInternal(odbc_connection, odbc_sql_statements, document_path, connection_settings, out upload_error_message);
                            }
                            else
                            {
                                upload_error_message = odbc_connection.LastErrorMessage;
                            }
                        }
                    }
                }

                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                upload_error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the statements in order on a wrapper that already has a connection, optionally
        /// inside one transaction, and stops at the first statement that fails. last_rows_returned
        /// starts at 0 for each script, so a QRYROWS condition placed before any SELECT compares
        /// against 0.
        /// </summary>
        private static bool RunUploadOdbcStatementsInternal(ODBC_Class odbc_connection, string[] odbc_statements, string document_path, OdbcConnectionSettings connection_settings, out string error_message)
        {
            error_message = "";

            try
            {
                if (connection_settings.UseOdbcTransaction)
                {
                    // When UseOdbcTransaction is set, the whole statement list forms one
                    // transaction, ended below by a commit or a rollback.
                    odbc_connection.BeginTransation();
                }
                MireTo.DebugMessage("ODBC connection successfully opened", MessageSeverity.InfoDetail);

                // The command timeout comes from the connection settings and is applied before the
                // first statement runs.
                odbc_connection.CommandTimeout = connection_settings.OdbcCommandTimeout;
                MireTo.DebugMessage($"ODBC Command Timeout - {odbc_connection.CommandTimeout}", MessageSeverity.InfoDetail);

                bool success = true;
                int last_rows_returned = 0;

                for (int count = 0; count < odbc_statements.Length; count++)
                {
                    // error_message is passed by reference, so the text set by the failing
                    // statement is what the caller receives.
                    if (!RunNextUploadOdbcStatement(odbc_connection, odbc_statements[count], count, document_path, ref last_rows_returned, ref error_message))
                    {
                        success = false;
                        break;
                    }
                }

                if (connection_settings.UseOdbcTransaction)
                {
                    // A failed statement rolls back the statements before it.
                    if (success)
                    {
                        odbc_connection.Commit();
                    }
                    else
                    {
                        odbc_connection.Rollback();
                    }
                }

                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs one statement after handling two optional features. An 'IF
        /// QRYROWS&lt;op&gt;&lt;n&gt; THEN ' prefix skips the statement unless the row count from
        /// the last successful SELECT passes the test. An UPDATE_WITH_IMAGE or
        /// UPDATE_WITH_ZONE_IMAGE marker sends the statement together with a document image through
        /// UpdateWithImage. Only SELECT statements update last_rows_returned.
        /// </summary>
        internal static bool RunNextUploadOdbcStatement(ODBC_Class odbc_connection, string odbc_statement, int statement_index, string document_path, ref int last_rows_returned, ref string upload_error_message)
        {
            bool success;

            try
            {
                string statement_number = CommonFunctions.AddNumberSuffix(statement_index + 1);

                MireTo.DebugMessage($"Executing {statement_number} SQL statement", MessageSeverity.InfoDetail);

                odbc_statement = odbc_statement.Trim();

                // QRY1ROWS is accepted as another spelling and normalised to QRYROWS before
                // matching.
                if (odbc_statement.Contains("IF QRY1ROWS"))
                {
                    odbc_statement = odbc_statement.Replace("IF QRY1ROWS", "IF QRYROWS");
                }

                bool condition_failed = false;

                if (odbc_statement.Contains("IF QRYROWS"))
                {
                    // The pattern allows no spaces inside the condition and needs exactly one
                    // space after THEN. For example, 'IF QRYROWS >= 1 THEN ...' does not match,
                    // and the statement then runs with its prefix text still in place.
                    Match conditional_statement = Regex.Match(odbc_statement, @"IF QRYROWS(?<operator>[<>=]+)(?<rows>\d+) THEN ");

                    if (conditional_statement.Success)
                    {
                        string comparison_operator = conditional_statement.Groups["operator"].Value;
                        int compare_rows = CommonFunctions.ForceConvertToInt32(conditional_statement.Groups["rows"].Value, 0);

                        MireTo.DebugMessage("Removing condition '" + conditional_statement.Value + "' from ODBC statement", MessageSeverity.InfoDetail);

                        // Keeps only the text after the matched condition, also discarding
                        // anything before 'IF'. Example: after a SELECT that returned 3 rows, 'IF
                        // QRYROWS>0 THEN (UPDATE t SET a=1)' leaves '(UPDATE t SET a=1)' with
                        // operator '>' and 0, and 3 > 0 passes.
                        odbc_statement = odbc_statement.Substring(conditional_statement.Index + conditional_statement.Length);

                        bool condition_passed = false;

                        // Only =, <>, < and > are evaluated. Any other operator the pattern
                        // accepts, such as <= or >=, leaves condition_passed false, so the
                        // statement is skipped.
                        switch (comparison_operator)
                        {
                            case OPERATOR_EQUAL:
                                MireTo.DebugMessage($"Evaluating condition: {last_rows_returned} = {compare_rows}", MessageSeverity.InfoDetail);
                                condition_passed = (last_rows_returned == compare_rows);
                                break;
                            case OPERATOR_NOT_EQUAL:
                                MireTo.DebugMessage($"Evaluating condition: {last_rows_returned} <> {compare_rows}", MessageSeverity.InfoDetail);
                                condition_passed = (last_rows_returned != compare_rows);
                                break;
                            case OPERATOR_LESS_THAN:
                                MireTo.DebugMessage($"Evaluating condition: {last_rows_returned} < {compare_rows}", MessageSeverity.InfoDetail);
                                condition_passed = (last_rows_returned < compare_rows);
                                break;
                            case OPERATOR_GREATER_THAN:
                                MireTo.DebugMessage($"Evaluating condition: {last_rows_returned} > {compare_rows}", MessageSeverity.InfoDetail);
                                condition_passed = (last_rows_returned > compare_rows);
                                break;
                        }

                        if (!condition_passed)
                        {
                            MireTo.DebugMessage($"QRYROWS condition returned False, skipping {statement_number} SQL statement", MessageSeverity.InfoDetail);
                            condition_failed = true;
                        }
                    }

                    // This trim and the StripSurroundingText call with '(' and ')' run whenever
                    // the text mentions IF QRYROWS, even when the pattern did not match.
                    odbc_statement = odbc_statement.Trim().StripSurroundingText("(", ")");
                }

                if (!condition_failed)
                {
                    string update_with_image_type = "";
                    bool update_with_zone_image = false;

                    // 'UPDATE_WITH_IMAGE ' is not a substring of 'UPDATE_WITH_ZONE_IMAGE ', so
                    // checking it first does not hide the zone form.
                    if (odbc_statement.Contains("UPDATE_WITH_IMAGE "))
                    {
                        update_with_image_type = "UPDATE_WITH_IMAGE";
                    }
                    else if (odbc_statement.Contains("UPDATE_WITH_ZONE_IMAGE "))
                    {
                        update_with_image_type = "UPDATE_WITH_ZONE_IMAGE";
                        update_with_zone_image = true;
                    }

                    if (string.IsNullOrWhiteSpace(update_with_image_type))
                    {
                        MireTo.DebugMessage("Executing: " + odbc_statement.Substring(0, Math.Min(16000, odbc_statement.Length)), MessageSeverity.InfoDetail);

                        // Only text that starts with upper-case 'SELECT' followed by a space takes
                        // the query path. Its RowsAffected becomes the count that later QRYROWS
                        // conditions test. Any other text, including 'select ...', runs as a
                        // non-query.
                        if (odbc_statement.StartsWith("SELECT "))
                        {
                            using (DbQueryResult qry_result = odbc_connection.ExecuteQuery(odbc_statement))
                            {
                                if (qry_result.Succeeded)
                                {
                                    last_rows_returned = qry_result.RowsAffected;
                                }
                                else
                                {
                                    upload_error_message = "ODBC ExecuteQuery failed - " + qry_result.ErrorMessage;
                                    MireTo.DebugMessage(upload_error_message, MessageSeverity.ErrorSevere);
                                }
                            }

                            success = true;
                        }
                        else
                        {
                            // A non-query result is logged but does not change last_rows_returned.
                            var result = odbc_connection.ExecuteNonQuery(odbc_statement);

                            if (result.Succeeded)
                            {
                                MireTo.DebugMessage($"ODBC ExecuteNonQuery was successful - Rows affected = {result.RowsAffected}", MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                upload_error_message = "ODBC ExecuteNonQuery failed - " + result.ErrorMessage;
                                MireTo.DebugMessage(upload_error_message, MessageSeverity.ErrorSevere);
                            }

                            success = result.Succeeded;
                        }
                    }
                    else //UPDATE_WITH_IMAGE
                    {
                        MireTo.DebugMessage($"Detected {update_with_image_type} statement", MessageSeverity.InfoDetail);

                        // Removes every occurrence of the marker and its following space, then
                        // trims the text and passes it through StripSurroundingText, as the
                        // QRYROWS path does.
                        odbc_statement = odbc_statement.Replace(update_with_image_type + " ", "");
                        odbc_statement = odbc_statement.Trim().StripSurroundingText("(", ")");

                        if (update_with_zone_image)
                        {
                            MireTo.DebugMessage("Building Zone Image File", MessageSeverity.InfoDetail);

                            // Looks beside the document for files named after it plus '_Z', for
                            // example scan_Z*.* next to C:\in\scan.tif, and uses the first entry
                            // returned. If there is none, the full document is sent.
                            string folder = Path.GetDirectoryName(document_path);
                            string wildcard = Path.GetFileNameWithoutExtension(document_path) + "_Z*.*";
                            MireTo.DebugMessage("Searching for zone image file " + Path.Combine(folder, wildcard), MessageSeverity.InfoDetail);

                            var zone_image_matches = FileSystemUtil.GetFilesMatchingWildcard(folder, wildcard);

                            if (zone_image_matches.Length > 0)
                            {
                                document_path = zone_image_matches[0];
                                MireTo.DebugMessage("Using Zone Image File = " + document_path, MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                MireTo.DebugMessage("Unable to locate zone image file, loading full image file instead", MessageSeverity.ErrorSevere);
                                update_with_zone_image = false;
                            }
                        }

                        // document_path may now point to the zone image; the reassignment affects
                        // only this call.
                        var update_result = odbc_connection.UpdateWithImage(odbc_statement, document_path);

                        // Success needs at least one affected row. With none, the message gives
                        // the driver error when the call failed, or a no-row message when the call
                        // ran but affected nothing.
                        if (update_result.RowsAffected > 0)
                        {
                            MireTo.DebugMessage($"{update_with_image_type} Sql Query returned one row", MessageSeverity.InfoDetail);
                            success = true;
                        }
                        else
                        {
                            upload_error_message = update_result.Succeeded ? $"{update_with_image_type} Sql Query failed to return one row" : "ODBC " + update_with_image_type + " failed - " + update_result.ErrorMessage;
                            MireTo.DebugMessage(upload_error_message, MessageSeverity.ErrorSevere);
                            success = false;
                        }
                    }
                }
                else
                {
                    // A skipped statement counts as success, so the caller's loop moves on to the
                    // next statement.
                    success = true;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and reported as a failed statement.
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the whole file and returns its bytes as upper-case hexadecimal with no separators,
        /// two characters per byte. For example, bytes 0x01 0xFF give '01FF', and an empty file
        /// gives an empty string.
        /// </summary>
        internal static string FileToBlobData(string file_path)
        {
            string result = null;

            using (FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read))
            using (BinaryReader reader = new BinaryReader(fs))
            {
                result = BitConverter.ToString(reader.ReadBytes((Int32)fs.Length)).Replace("-", "");
            }

            return result;
        }

        /// <summary>
        /// Copies the document into the folder named by OdbcCopyToPath after placeholder
        /// replacement, creating the folder if needed and overwriting any file of the same name.
        /// For example, C:\scan\a.pdf with a copy path that resolves to D:\out\batch gives
        /// target_file_path D:\out\batch\a.pdf. Without a copy path, the target is the document
        /// itself. With a blank document_path, nothing is copied and target_file_path is left
        /// unchanged.
        /// </summary>
        internal static bool CopyOdbcDocumentToTargetFolder(string document_path, ref string target_file_path, OdbcUploadSettings upload_settings, ReplacePlaceholderSettings replace_settings, IUploadIndexRecord index_record, ItemProgress progress, out string upload_error_message)
        {
            upload_error_message = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(document_path))
                {
                    if (!string.IsNullOrWhiteSpace(upload_settings.OdbcCopyToPath))
                    {
                        progress.Update("Copying document to target folder", progress.StatusValue + 1);
                        MireTo.DebugMessage("Building 'Copy To' path", MessageSeverity.InfoDetail);
                        // Placeholders in the copy path are resolved with an empty document path
                        // and an empty document id and URI.
                        string copy_to_path_parsed = UploadUtil.ReplaceOdbcUploadPlaceholders(upload_settings.OdbcCopyToPath, "", replace_settings, "", "", index_record);

                        MireTo.DebugMessage("Making directory '" + copy_to_path_parsed + "'", MessageSeverity.InfoDetail);
                        Directory.CreateDirectory(copy_to_path_parsed);

                        target_file_path = Path.Combine(copy_to_path_parsed, Path.GetFileName(document_path));

                        MireTo.DebugMessage("Copying '" + document_path + "' to '" + copy_to_path_parsed + "'", MessageSeverity.InfoDetail);

                        File.Copy(document_path, target_file_path, true);

                        MireTo.DebugMessage("Copy complete", MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        target_file_path = document_path;
                    }
                }

                // Only an exception makes this method return false.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                upload_error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// True only for the upload type "ODBC" in exact case, and only when the upload sets no
        /// copy path and no post-upload command and its SQL uses neither
        /// &lt;&lt;DOCBLOBDATA&gt;&gt; nor 'UPDATE_WITH_IMAGE '. A null SQL statement counts as
        /// containing neither.
        /// </summary>
        internal static bool IsOdbcUploadWhichShouldKeepTheDocument(string upload_type, Upload upload)
        {
            bool result = false;

            if (upload_type == "ODBC")
            {
                if (string.IsNullOrEmpty(upload.OdbcCopyToPath) && string.IsNullOrEmpty(upload.PostUploadRunCommand) && !(upload.OdbcSQLStatement ?? "").Contains("<<DOCBLOBDATA>>") && !(upload.OdbcSQLStatement ?? "").Contains("UPDATE_WITH_IMAGE "))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an enum value to its stored name; any value other than the three supported
        /// types throws.
        /// </summary>
        internal static string ParameterTypeToName(this OdbcParameterTypes parameter_type)
        {
            switch (parameter_type)
            {
                case OdbcParameterTypes.Text: return PARAM_TYPE_TEXT;
                case OdbcParameterTypes.Varchar: return PARAM_TYPE_VARCHAR;
                case OdbcParameterTypes.Integer: return PARAM_TYPE_INTEGER;
                default:
                    throw new Exception("Parameter type is not supported");
            }
        }

        /// <summary>
        /// Inverse of ParameterTypeToName. The match is exact and case-sensitive, so 'text' throws.
        /// </summary>
        internal static OdbcParameterTypes ParameterTypeFromName(this string parameter_type)
        {
            switch (parameter_type)
            {
                case PARAM_TYPE_TEXT: return OdbcParameterTypes.Text;
                case PARAM_TYPE_VARCHAR: return OdbcParameterTypes.Varchar;
                case PARAM_TYPE_INTEGER: return OdbcParameterTypes.Integer;
                default:
                    throw new Exception("Parameter type is not supported");
            }
        }

        /// <summary>
        /// Returns a new array on each call, in the order Text, Varchar, Integer.
        /// </summary>
        internal static string[] GetParameterTypeNames()
        {
            return new string[] { PARAM_TYPE_TEXT, PARAM_TYPE_VARCHAR, PARAM_TYPE_INTEGER };
        }

        /// <summary>
        /// Maps the setting to the System.Data.Odbc parameter type: Text to Text, Varchar to
        /// VarChar, Integer to Int. Anything else throws.
        /// </summary>
        internal static OdbcType OdbcTypeFromParameterType(this OdbcParameterTypes parameter_type)
        {
            switch (parameter_type)
            {
                case OdbcParameterTypes.Text: return OdbcType.Text;
                case OdbcParameterTypes.Varchar: return OdbcType.VarChar;
                case OdbcParameterTypes.Integer: return OdbcType.Int;
                default:
                    throw new Exception("Parameter type is not supported");
            }
        }

        /// <summary>
        /// Signed integer families; TINYINT is also reported by IsPositiveIntegerDBType.
        /// </summary>
        internal static bool IsIntegerDBType(DbDataTypes db_type_index)
        {
            if (db_type_index == DbDataTypes.BIGINT || db_type_index == DbDataTypes.INTEGER || db_type_index == DbDataTypes.SMALLINT || db_type_index == DbDataTypes.TINYINT) return true;
            return false;
        }

        /// <summary>
        /// The unsigned integer families, plus TINYINT.
        /// </summary>
        internal static bool IsPositiveIntegerDBType(DbDataTypes db_type_index)
        {
            switch (db_type_index)
            {
                case DbDataTypes.UNSIGNED_BIGINT:
                case DbDataTypes.UNSIGNED_INTEGER:
                case DbDataTypes.UNSIGNED_SMALLINT:
                case DbDataTypes.TINYINT:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Non-integer numeric families, CURRENCY included.
        /// </summary>
        internal static bool IsNumericDBType(DbDataTypes db_type_index)
        {
            if (db_type_index == DbDataTypes.DECIMAL || db_type_index == DbDataTypes.DOUBLE || db_type_index == DbDataTypes.FLOAT || db_type_index == DbDataTypes.REAL || db_type_index == DbDataTypes.NUMERIC || db_type_index == DbDataTypes.CURRENCY) return true;
            return false;
        }

        internal static bool IsDateDBType(DbDataTypes db_type_index)
        {
            if (db_type_index == DbDataTypes.DATE || db_type_index == DbDataTypes.DATETIME || db_type_index == DbDataTypes.TIME || db_type_index == DbDataTypes.TIMESTAMP) return true;
            return false;
        }

        /// <summary>
        /// Types whose condition values CreateCondition quotes as text; GUID and LONGVARBINARY are
        /// included.
        /// </summary>
        internal static bool IsStringDBType(DbDataTypes db_type_index)
        {
            if (db_type_index == DbDataTypes.CHAR || db_type_index == DbDataTypes.TEXT || db_type_index == DbDataTypes.VARCHAR || db_type_index == DbDataTypes.GUID || db_type_index == DbDataTypes.LONGVARCHAR || db_type_index == DbDataTypes.LONGVARBINARY || db_type_index == DbDataTypes.NCHAR || db_type_index == DbDataTypes.NVARCHAR) return true;
            return false;
        }

        /// <summary>
        /// String types are checked first. Integer, positive-integer and numeric types share
        /// NUMERIC_OPERATORS, and dates or anything else get COMMON_OPERATORS.
        /// </summary>
        internal static string[] ValidOperatorsForDbDataType(DbDataTypes type)
        {
            if (OdbcUtil.IsStringDBType(type)) return OdbcUtil.STRING_OPERATORS;
            if ((OdbcUtil.IsIntegerDBType(type)) || (OdbcUtil.IsNumericDBType(type)) || (OdbcUtil.IsPositiveIntegerDBType(type))) return OdbcUtil.NUMERIC_OPERATORS;
            return OdbcUtil.COMMON_OPERATORS;
        }

        /// <summary>
        /// String columns default to Begins With; every other type defaults to '='.
        /// </summary>
        internal static string DefaultOperatorForDbDataType(DbDataTypes type)
        {
            if (OdbcUtil.IsStringDBType(type)) return OdbcUtil.OPERATOR_BEGINS_WITH;
            return OdbcUtil.OPERATOR_EQUAL;
        }

        /// <summary>
        /// Builds one SQL condition of the form 'column operator value'. Word operators become
        /// Like, with '*' wildcards rewritten to '%'. The column name is formatted for the
        /// connection and case-adjusted. The value is quoted for string columns, delimited for date
        /// columns, or emitted bare when it parses as a number. Example: a string column Name with
        /// Contains, value 'ab*c' and case Upper gives value '%AB%C%' with operator Like.
        /// </summary>
        internal static string CreateCondition(IDbCommandBuilderWrapper command_builder, DbConnection database_connection, string column_name, DbDataTypes column_type, string operator_value, string conditional_value, DbCaseTypes column_case, string date_delimiter)
        {
            switch (operator_value)
            {
                case OPERATOR_LIKE:
                    conditional_value = conditional_value.Replace('*', '%');
                    break;
                // Begins With only appends a trailing '%' when one is missing, so 'ab' becomes
                // 'ab%' and 'a*' becomes 'a%'.
                case OPERATOR_BEGINS_WITH:                    
                    conditional_value = conditional_value.Replace('*', '%');

                    if (!conditional_value.EndsWith("%"))
                    {
                        conditional_value = conditional_value + "%";
                    }                    

                    operator_value = OPERATOR_LIKE;
                    break;
                // Contains adds a '%' at each end where one is missing, so 'ab' becomes '%ab%'.
                case OPERATOR_CONTAINS:                    
                    conditional_value = conditional_value.Replace('*', '%');

                    if (!conditional_value.StartsWith("%"))
                    {
                        conditional_value = "%" + conditional_value;
                    }
                    
                    if (!conditional_value.EndsWith("%"))
                    {
                        conditional_value = conditional_value + "%";
                    }

                    operator_value = OPERATOR_LIKE;
                    break;
            }

            column_name = DatabaseFunctions.FormatSqlObjectName(command_builder, database_connection, column_name);
            
            // Upper and Lower change both the column name and the value; Ignore upper-cases only
            // the value and Off lower-cases only the value. Any other case setting leaves both
            // unchanged.
            switch(column_case)
            {
                case DbCaseTypes.Upper:
                    column_name = column_name.ToUpper();
                    conditional_value = conditional_value.ToUpper();
                    break;
                case DbCaseTypes.Ignore:
                    conditional_value = conditional_value.ToUpper();
                    break;
                case DbCaseTypes.Lower:
                    column_name = column_name.ToLower();
                    conditional_value = conditional_value.ToLower();
                    break;
                case DbCaseTypes.Off:
                    conditional_value = conditional_value.ToLower();
                    break;
            }

            // String columns always get the whole value quoted, even with Between, which is not
            // split here.
            if (OdbcUtil.IsStringDBType(column_type))
            {
                return column_name + " " + operator_value + " " + DatabaseFunctions.QuoteText(conditional_value);
            }
            else if (IsDateDBType(column_type))
            {
                // Between values are split on ' And ' in any letter case and each bound is
                // formatted. With delimiter '#', 'a and b' becomes '#a# And #b#'.
                if (operator_value == OPERATOR_BETWEEN)
                {
                    return column_name + " " + operator_value + " " + string.Join(" And ", SplitBetweenValues(conditional_value).Select(v => FormatDateValue(v, date_delimiter)));
                }

                return column_name + " " + operator_value + " " + FormatDateValue(conditional_value, date_delimiter);
            }
            else
            {
                // Example: '1 and 5' on a numeric column Qty gives 'Qty Between 1 And 5'.
                if (operator_value == OPERATOR_BETWEEN)
                {
                    return column_name + " " + operator_value + " " + string.Join(" And ", SplitBetweenValues(conditional_value).Select(v => FormatNumericValue(v)));
                }

                return column_name + " " + operator_value + " " + FormatNumericValue(conditional_value);
            }
        }

        private static string[] SplitBetweenValues(string value)
        {
            return Regex.Split(value, " And ", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// With a delimiter, any delimiters already in the value are removed before it is wrapped,
        /// so with '#' the value '#x#' becomes '#x#', not '##x##'. Without a delimiter, the value
        /// is quoted as text.
        /// </summary>
        private static string FormatDateValue(string value, string date_delimiter)
        {
            if (string.IsNullOrEmpty(date_delimiter))
            {
                return DatabaseFunctions.QuoteText(value);
            }

            return date_delimiter + value.Replace(date_delimiter, "") + date_delimiter;
        }

        /// <summary>
        /// Parsing uses the invariant culture, so '1.5' and '1e3' are emitted trimmed and bare,
        /// while '1,5' or 'abc' are quoted as text.
        /// </summary>
        private static string FormatNumericValue(string value)
        {
            double number;

            if (double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value.Trim();
            }

            return DatabaseFunctions.QuoteText(value);
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any unknown name maps to Default.
        /// </summary>
        internal static DbColumnStates StateNameToDbColumnState(string name)
        {
            if (name.Equals(DB_STATE_DEFAULT)) return DbColumnStates.Default;
            if (name.Equals(DB_STATE_LOCKED)) return DbColumnStates.Locked;
            if (name.Equals(DB_STATE_RETAIN)) return DbColumnStates.Retain;
            return DbColumnStates.Default;
        }

        /// <summary>
        /// Any state other than Locked or Retain yields the default name.
        /// </summary>
        internal static string DbColumnStateToStateName(DbColumnStates state)
        {
            switch(state)
            {
                case DbColumnStates.Default: return DB_STATE_DEFAULT;
                case DbColumnStates.Locked: return DB_STATE_LOCKED;
                case DbColumnStates.Retain: return DB_STATE_RETAIN;
                default:
                    return DB_STATE_DEFAULT;
            }
        }

        /// <summary>
        /// Enumerates the system ODBC data sources, returning each DSN name with its driver
        /// description. If the environment cannot be allocated, the list is empty.
        /// </summary>
        internal static List<OdbcDataSourceInfo> GetOdbcSources()
        {
            int henv = 0;/* Handle ODBC environment */
            int rc;
            List<OdbcDataSourceInfo> list = new List<OdbcDataSourceInfo>(20);

            rc = Win32.SQLAllocEnv(ref henv);
            // -1 is the ODBC error return; any other allocation result proceeds to the
            // enumeration.
            if (rc != -1)
            {
                StringBuilder dsnName = new StringBuilder(1024);
                StringBuilder driverDesc = new StringBuilder(1024);
                Int32 retDsn = 0;
                Int32 retDriverDesc = 0;

                // Starts at the first system source and fetches the next one while the call
                // returns 0, the ODBC success code; the end-of-list code or any other code stops
                // the loop. Both buffers are reused for each source and hold up to 1024
                // characters.
                rc = Win32.SQLDataSources(henv, Win32.SQL_FETCH_FIRST_SYSTEM, dsnName, dsnName.Capacity, ref retDsn, driverDesc, driverDesc.Capacity, ref retDriverDesc);
                while (rc == 0)
                {
                    list.Add(new OdbcDataSourceInfo(dsnName.ToString(), driverDesc.ToString()));
                    rc = Win32.SQLDataSources(henv, Win32.SQL_FETCH_NEXT, dsnName, dsnName.Capacity, ref retDsn, driverDesc, driverDesc.Capacity, ref retDriverDesc);
                };
            }

            return list;
        }
    }
}
