/*
 * Supports per-document KFI processing: deciding whether OMR groups and fields are ignored,
 * collecting group member output, hit and NA values, naming zone image files, scoring expected
 * answers, running per-field ODBC lookups, picking an exception output folder, substituting
 * several placeholder kinds and dispatching field recognition by type. Template settings live in
 * Kfi and per-document values in DocumentKfi, and both are read with the same zero-based field
 * index. Group Members, ImageFilename and exception field lists hold one-based field numbers,
 * which the code turns into indexes by subtracting 1. Many methods catch exceptions, log them
 * through MireTo.DebugError and return false, an empty list or an empty string instead of
 * throwing. ExecuteFieldOdbcLookupReturningPlaceholders runs ExecuteFieldOdbcLookup and then
 * rewrites the string columns of a single-row result through placeholder replacement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Collections.Extensions;
using PriraTor.IntegrationServices.Contracts;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

#pragma warning disable 1573,1591

namespace GalmeVik.KFI
{
    static partial class KfiUtil
    {
        /// <summary>
        /// Evaluates the group's IgnoreField process action against the fields' actual state and
        /// returns its ActionResult whatever the evaluation state is, unlike IgnoreField below,
        /// which only trusts a Success evaluation; any exception yields false, so the group counts
        /// as not ignorable.
        /// </summary>
        static bool CanIgnoreGroup(Kfi kfi, KfiOmrGroup group, IFieldValueProvider field_value_provider, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                var evaluator = new ProcessActionEvaluator(kfi, @group);
                var evaluation = evaluator.TryEvaluate(FieldProcessActionTypes.IgnoreField, field_value_provider, replace_settings, FieldProcessAs.ActualState);
                return evaluation.ActionResult;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static List<string> MemberOutputValues(Kfi kfi, KfiOmrGroup group, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            // Members are one-based field numbers, so subtracting 1 indexes kfi.Fields and
            // document_kfi.Fields in parallel; for example Members {3, 5} reads indexes 2 and 4,
            // and results keep Members order, with null Members giving an empty list.
            return @group.Members.NonNull().Select(m => m - 1).Select(field_index => GetFieldOutputValue(kfi.Fields[field_index], document_kfi.Fields[field_index], replace_settings)).ToList();
        }

        internal static List<string> MemberHitValues(Kfi kfi, KfiOmrGroup group, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            // Keeps the hit value of each member whose output equals its configured hit value;
            // unlike MemberNAValues there is no empty-output check, so a member whose output and
            // hit value are both empty still adds an entry.
            return @group.Members.NonNull()
                .Select(m => m - 1)
                .Select(field_index => new
                {
                    OutputValue = GetFieldOutputValue(kfi.Fields[field_index], document_kfi.Fields[field_index], replace_settings).NonNull(),
                    HitValue = kfi.Fields[field_index].HitValue.NonNull()
                })
                .Where(v => string.Equals(v.OutputValue, v.HitValue)).Select(v => v.HitValue).ToList();
        }

        internal static List<string> MemberNAValues(Kfi kfi, KfiOmrGroup group, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            // A member counts only when its output is non-empty and equals its NA value, so blank
            // fields with a blank NA value are not reported as NA.
            return @group.Members
                .NonNull()
                .Select(m => m - 1)
                .Select(field_index => new
                {
                    OutputValue = GetFieldOutputValue(kfi.Fields[field_index], document_kfi.Fields[field_index], replace_settings).NonNull(),
                    NAValue = kfi.Fields[field_index].NAValue.NonNull()
                })
                .Where(v => !string.IsNullOrEmpty(v.OutputValue) && string.Equals(v.OutputValue, v.NAValue))
                .Select(v => v.NAValue).ToList();
        }

        /// <summary>
        /// Walks the first hit_count members, where hit_count is the largest entry of the group's
        /// valid hits; for example hits {1, 3} with members {4, 5, 6, 7} checks fields 4, 5 and 6.
        /// If hit_count exceeds the member count, the List indexer throws, the catch logs it and
        /// the entries gathered so far are returned.
        /// </summary>
        internal static List<string> MemberNAValuesByHitMax(Kfi kfi, KfiOmrGroup group, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            var list = new List<string>();
            try
            {
                var hits = group.ValidHitsArray(kfi).ToList();
                // Max throws on an empty sequence, so with no valid hits the list stays empty.
                if (hits.Count > 0)
                {
                    var hit_count = hits.Max();
                    var field_index_list = @group.Members.NonNull().ToList();
                    // One value provider serves both the group ignore evaluation and the
                    // per-member reads.
                    var valueProvider = new OutputFieldValueProvider(kfi, document_kfi, replace_settings);
                    for (var index = 0; index < hit_count; index++)
                    {
                        // When the group is ignorable and configured to replace its output with NA
                        // values, every checked member contributes its NA value unconditionally;
                        // CanIgnoreGroup is evaluated again on each pass with the same inputs.
                        if (CanIgnoreGroup(kfi, group, valueProvider, replace_settings) && @group.ReplaceGroupOutputWithNAValues)
                        {
                            list.Add(kfi.Fields[field_index_list[index] - 1].NAValue.NonNull());
                        }
                        else
                        {
                            var field_index = field_index_list[index] - 1;
                            var output_value = valueProvider.FieldValue(field_index).NonNull();
                            // Otherwise only members whose output already equals their NA value
                            // are added.
                            if (output_value == kfi.Fields[field_index].NAValue.NonNull())
                            {
                                list.Add(output_value);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return list;
        }

        /// <summary>
        /// For each field that outputs its zone as an image, picks the zone file name:
        /// ImageFilename 0 means a custom name with placeholders replaced, or the document name
        /// with "_z" plus the one-based field number appended; a non-zero ImageFilename is the
        /// one-based number of the field whose output value becomes the name. Returns false on the
        /// first exception, leaving names already assigned in place.
        /// </summary>
        internal static bool SetZoneFileNames(string document_file_name, Kfi kfi, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                foreach (var field in kfi.Fields)
                {
                    // A zero right or bottom edge is treated as no zone, so such fields get no
                    // zone file name.
                    if (field.UseZoneAsImage && field.ZoneRight != 0 && field.ZoneBottom != 0)
                    {
                        if (field.ImageFilename == 0)
                        {
                            if (!string.IsNullOrEmpty(field.ZoneImageCustomFileName))
                            {
                                document_kfi.Fields[field.Index].ZoneFileName = ReplacePlaceholders(field.ZoneImageCustomFileName, replace_settings);
                            }
                            else
                            {
                                document_kfi.Fields[field.Index].ZoneFileName = FileSystemUtil.AppendTextToFilename(document_file_name, "_z" + (field.Index + 1).ToString());
                            }
                        }
                        else
                        {
                            document_kfi.Fields[field.Index].ZoneFileName = GetFieldOutputValue(kfi.Fields[field.ImageFilename - 1], document_kfi.Fields[field.ImageFilename - 1], replace_settings);
                        }

                        // An empty name, for example from a blank source field, skips the
                        // extension change and stays empty; otherwise the extension is taken from
                        // ZoneImageOutputType.
                        if (!string.IsNullOrEmpty(document_kfi.Fields[field.Index].ZoneFileName))
                            document_kfi.Fields[field.Index].ZoneFileName = FileSystemUtil.ReplaceFileExtension(document_kfi.Fields[field.Index].ZoneFileName, TargetFileTypeToExtension(ParseTargetFileType(field.ZoneImageOutputType.NonNull())));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static string GetExpectedFieldStatistics(DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            // Works on a clone so the caller's settings keep their options; field output values,
            // single-quote escaping and numeric treatment are switched off before values are
            // compared with the expected answers.
            replace_settings = replace_settings.Clone();
            replace_settings.UseFieldOutputValues = false;
            replace_settings.EscapeSingleQuotes = false;
            replace_settings.TreatFieldsAsNumeric = false;

            var correctCount = 0;
            var expectedCount = 0;
            // Fields come from replace_settings.Kfi; only fields with an ExpectedFieldAnswer are
            // counted, giving "correct/expected" such as "3/4", or "0/0" when none define one.
            foreach (var field in replace_settings.Kfi.Fields)
            {
                if (!string.IsNullOrEmpty(field.ExpectedFieldAnswer))
                {
                    if (GetFieldOutputValue(field, document_kfi.Fields[field.Index], replace_settings).NonNull() == field.ExpectedFieldAnswer)
                        correctCount += 1;

                    expectedCount += 1;
                }
            }
            return correctCount.ToString() + "/" + expectedCount.ToString();
        }

        internal static string GetExpectedGroupStatistics(Kfi kfi, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings, string group_separator)
        {
            replace_settings = replace_settings.Clone();
            replace_settings.UseFieldOutputValues = false;
            replace_settings.EscapeSingleQuotes = false;
            replace_settings.TreatFieldsAsNumeric = false;

            var correctCount = 0;
            var expectedCount = 0;
            // Groups come from replace_settings.Kfi while GroupHitValues receives the kfi
            // parameter; hit values are joined with group_separator, so hits "A" and "C" with ","
            // give "A,C", which must equal ExpectedGroupAnswer exactly.
            foreach (var group in replace_settings.Kfi.OmrGroups)
            {
                if (!string.IsNullOrEmpty(group.ExpectedGroupAnswer))
                {
                    if (string.Join(group_separator, GroupHitValues(kfi, group, document_kfi, replace_settings)) == group.ExpectedGroupAnswer)
                        correctCount += 1;

                    expectedCount += 1;
                }
            }
            return correctCount.ToString() + "/" + expectedCount.ToString();
        }

        internal static DbQueryResult ExecuteFieldOdbcLookupReturningPlaceholders(OdbcLookupSettings lookup_settings, KfiField field, string value, string odbc_blob_file, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            // Only a successful result with exactly one row is rewritten; a failure that carries a
            // message is shown to the user as a severe error, and the result is returned either
            // way.
            var result = ExecuteFieldOdbcLookup(lookup_settings, field, value, odbc_blob_file, context);
            if (result.Succeeded)
            {
                if (result.RowsAffected == 1)
                {
                    var escape_settings = replace_settings.Clone();
                    // Long-name replacement is turned off for the cell values only, on a clone, so
                    // the caller's settings are untouched.
                    escape_settings.ReplaceLongNames = false;
                    var row = result.DataTable.Rows[0];
                    // Each string cell is converted to short KFI format, then placeholder-replaced
                    // and written back; the column is made writable first, and a failure on one
                    // column is logged without stopping the others.
                    foreach (var column in result.DataTable.Columns.Cast<DataColumn>().Where(column => column.DataType == typeof(string)))
                    {
                        try
                        {
                            column.ReadOnly = false;
                            var escaped_value = ReplacePlaceholders(ConvertKFIToShortFormat(DatabaseFunctions.ConvertFromColumnValue<string>(row[column]), replace_settings.Kfi), escape_settings);
                            // MaxLength -1 means unlimited; otherwise it is widened to fit the
                            // replaced text, since DataColumn rejects strings longer than
                            // MaxLength.
                            if (column.MaxLength > -1)
                            {
                                if (column.MaxLength < (escaped_value?.Length ?? 0))
                                {
                                    column.MaxLength = escaped_value.Length;
                                }
                            }
                            row[column] = escaped_value;
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(result.ErrorMessage))
            {
                MireTo.LogWarningAndShowUser(result.ErrorMessage, ApplicationInstance.ApplicationInstanceName, MessageSeverity.ErrorSevere);
            }

            return result;
        }

        /// <summary>
        /// Uses the shared lookups connection when UseLookup is set, otherwise opens its own ODBC
        /// connection; only an own connection is closed and disposed in the finally blocks, so the
        /// shared one stays open for later lookups. Any exception becomes a failed result carrying
        /// its message.
        /// </summary>
        internal static DbQueryResult ExecuteFieldOdbcLookup(OdbcLookupSettings lookup_settings, KfiField field, string value, string odbc_blob_file, AppContext context)
        {
            DbConnection connection = null;
            bool use_shared_lookups_connection = false;
            try
            {
                use_shared_lookups_connection = lookup_settings.UseLookup;
                if (use_shared_lookups_connection)
                {
                    connection = context.Lookups.SharedConnection;
                    if (connection == null)
                        return new DbQueryResult("Failed to open lookups");
                }
                else
                {
                    string status;
                    connection = DatabaseFunctions.OpenOdbcConnection(lookup_settings.DataSourceName, lookup_settings.UserId, lookup_settings.Password, 100, out status);
                    if (connection == null)
                        return new DbQueryResult("Failed to open ODBC database - " + status);
                }

                try
                {
                    var sql_command_text = lookup_settings.SqlStatement.NonNull().Trim();
                    MireTo.DebugMessage("SQL Query = " + sql_command_text, MessageSeverity.InfoNormal);
                    // After trimming, a statement starting with INSERT INTO, UPDATE or DELETE
                    // FROM, in any case, takes the modification path; anything else runs as a
                    // query.
                    if (( new[]{ "INSERT INTO", "UPDATE", "DELETE FROM"}).Any(command => sql_command_text.StartsWith(command, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        string[] affected_tables = null;
                        ResourceLockManager resource_lock_manager = null;
                        IEnumerable<ResourceLock> resource_locks = null;
                        var lock_request_status = "";
                        // Locks are taken only on the shared lookups connection and only when at
                        // least one affected table is a server table; all affected tables are then
                        // locked together, and a failed lock returns before the statement runs.
                        if (lookup_settings.UseLookup)
                        {
                            affected_tables = DatabaseFunctions.GetTableNamesFromQuery(sql_command_text).ToArray() ?? new string[0];
                            if ((affected_tables.Where(name => context.Lookups.ContainsServerTable(name))).Any())
                            {
                                resource_lock_manager = context.AuthorityServer.CreateResourceLockManager();
                                resource_locks = context.AuthorityServer.LockLookupTables(resource_lock_manager, affected_tables);
                                if (resource_locks == null)
                                    return new DbQueryResult("Unable to run database modification - Failed to Lock Server tables for updating - " + sql_command_text);
                            }
                        }
                        try
                        {
                            // On success each affected table is saved through the same connection;
                            // affected_tables stays null without UseLookup, so nothing is saved
                            // then.
                            if (DatabaseFunctions.ExecuteNonQuery(connection, sql_command_text, -1, null).Succeeded)
                            {
                                foreach (var table_name in affected_tables ?? new string[0])
                                {
                                    MireTo.DebugMessage("Saving changes to lookup '" + table_name + "'", MessageSeverity.InfoNormal);
                                    context.Lookups.Save(table_name, connection);
                                }

                                // A modification returns no data of its own, so the caller gets a
                                // one-row, one-column table holding the input value under
                                // "OriginalValue".
                                var table = new DataTable();
                                table.Columns.Add("OriginalValue", typeof(string));
                                table.Rows.Add(new object[] { value });
                                return new DbQueryResult(table);
                            }

                            return new DbQueryResult("Unable to run database modification - " + lock_request_status + " - " + sql_command_text);
                        }
                        finally
                        {
                            // Runs whether the statement succeeded, failed or threw, so the table
                            // locks are always released.
                            if (resource_locks != null)
                                resource_lock_manager.ReleaseMany(resource_locks);
                        }
                    }

                    // The output-parameter path casts to OdbcConnection and does not update
                    // OdbcLookupWasRebuilt.
                    if (lookup_settings.UseOutputParameter)
                    {
                        return DatabaseFunctions.ExecuteOdbcQueryWithOutputParam((OdbcConnection)connection, sql_command_text, lookup_settings.OutputParameterName, lookup_settings.OutputParameterType.OdbcTypeFromParameterType(), lookup_settings.OutputParameterSize);
                    }
                    else
                    {
                        var result = DatabaseFunctions.ExecuteQuery(connection, sql_command_text, false);
                        // With a blob file named, the first row's blob is extracted after a
                        // successful query; the rebuilt flag is true only for a successful result
                        // with at least one row.
                        if (!string.IsNullOrEmpty(odbc_blob_file) && result.Succeeded)
                        {
                            result = DatabaseFunctions.ExtractBlobFromFirstRow(result, odbc_blob_file);
                        }
                        field.OdbcLookupWasRebuilt = (result.Succeeded && result.RowsAffected > 0);
                        return result;
                    }
                }
                finally
                {
                    if (!use_shared_lookups_connection)
                        connection.Close();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return new DbQueryResult(ex.Message);
            }
            finally
            {
                if (connection != null && !use_shared_lookups_connection)
                {
                    connection.Dispose();
                    connection = null;
                }
            }
        }

        /// <summary>
        /// Only a Success evaluation is applied: its result is recorded as the field's skipped
        /// state under field.Index and returned; any other state or an exception returns false and
        /// leaves the skipped flag unchanged.
        /// </summary>
        internal static bool IgnoreField(Kfi kfi, KfiField field, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings, FieldProcessAs treat_current_field_as)
        {
            try
            {
                var evaluator = new ProcessActionEvaluator(kfi, field);
                var evaluation = evaluator.TryEvaluate(FieldProcessActionTypes.IgnoreField, field_values, replace_settings, treat_current_field_as);
                if (evaluation.EvaluationState == ProcessActionEvaluator.EvaluationState.Success)
                {
                    field_values.SetWasFieldSkipped(field.Index, evaluation.ActionResult);
                    return evaluation.ActionResult;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Yields zero-based indexes of filename fields lazily, in field order.
        /// </summary>
        internal static IEnumerable<int> GetFileNameFields(this Kfi kfi)
        {
            return kfi.Fields.Where(f => f.UseFieldAsFilename).Select(f => f.Index);
        }

        internal static IEnumerable<int> GetExceptionFileNameFields(this Kfi kfi)
        {
            return kfi.Fields.Where(f => f.UseFieldAsExceptionFilename).Select(f => f.Index);
        }

        internal static string GetExceptionOutputFolderForJobKfi(bool ignore_field_exceptions, Kfi kfi, DocumentKfi document_kfi, AppContext context, ReplacePlaceholderSettings replace_settings, out KfiExceptionFiles exception_files)
        {
            // Starts from the KFI's own exception file settings; only the field branch below
            // replaces them.
            exception_files = kfi.ExceptionOutputFiles;

            try
            {
                var exception_folder = "";
                // Save to field exception folder first
                var saved_to_field_folder = false;
                // Only the first exception field is examined; if it does not send to exceptions,
                // later exception fields are not tried and the reroute job is used instead.
                if (document_kfi.Fields.HasExceptions && !ignore_field_exceptions)
                {
                    // GetExceptionFields returns one-based field numbers, hence the subtraction.
                    var field_index = document_kfi.Fields.GetExceptionFields()[0] - 1;
                    var field_settings = kfi.Fields[field_index];
                    if (field_settings.SendToExceptions)
                    {
                        exception_files = field_settings.ExceptionOutputFiles;
                        exception_folder = ReplacePlaceholders(field_settings.ExceptionFolder.NonNull(), replace_settings);
                        saved_to_field_folder = true;
                    }
                }

                if (!saved_to_field_folder)
                {
                    var jobs_to_reroute_data_exceptions = kfi.JobsToRerouteDataExceptions.NonNull().ToList();
                    // The first rerouting job, looked up by name, supplies its current input
                    // folder as the target; with no field folder and no reroute job the result is
                    // an empty string.
                    if ((jobs_to_reroute_data_exceptions.Any()) && !string.IsNullOrEmpty(jobs_to_reroute_data_exceptions[0]))
                    {
                        var job = context.Settings.UserSettings.Jobs[jobs_to_reroute_data_exceptions[0]];
                        exception_folder = JobUtil.CurrentInputFolder(job, new ReplacePlaceholderSettings(context, job));
                    }
                }

                return exception_folder;
            }
            catch (Exception ex)
            {
                // On failure the empty folder is returned, but exception_files keeps whatever was
                // assigned before the exception.
                MireTo.DebugError(ex);
                return "";
            }
        }

        internal static string ReplaceLineEndingPlaceholders(string value)
        {
            // Every "<<br>>" becomes a newline; trailing runs of "<<cbr>>" are removed before the
            // remaining runs collapse to a single newline, so "A<<cbr>><<cbr>>B<<cbr>>" gives A,
            // newline, B. Reversing the two regex steps would leave a newline at the end.
            if (!string.IsNullOrEmpty(value) && value.Contains("<<"))
            {
                value = value.Replace("<<br>>", Environment.NewLine, StringComparison.CurrentCultureIgnoreCase);
                value = Regex.Replace(value, @"(<<cbr>>)+$", "", RegexOptions.IgnoreCase);
                value = Regex.Replace(value, @"(<<cbr>>)+", Environment.NewLine, RegexOptions.IgnoreCase);
            }
            return value;
        }

        internal static string ReplaceBytePlaceholder(string placeholder, long bytes)
        {
            PriraTor.Environment.ByteFormats format = PriraTor.Environment.ByteFormats.Bytes;
            // The first alternative captures the text inside the first parentheses of a whole
            // "<<NAME(unit)>>" placeholder; any other non-empty text matches "().+" with an empty
            // group, so it falls to the default and returns the raw byte count. For example
            // "<<NAME(MB)>>" yields "mb", selecting megabytes.
            switch (Regex.Replace(placeholder.NonNull(), @"<<[^(]+\(([^)]*)\).*>>|().+", "$1", RegexOptions.IgnoreCase).ToLower())
            {
                case "b":
                case "byte":
                case "bytes":
                    format = PriraTor.Environment.ByteFormats.Bytes;
                    break;
                case "k":
                case "kb":
                case "kilobyte":
                case "kilobytes":
                    format = PriraTor.Environment.ByteFormats.KiloBytes;
                    break;
                case "m":
                case "mb":
                case "megabyte":
                case "megabytes":
                    format = PriraTor.Environment.ByteFormats.MegaBytes;
                    break;
                case "g":
                case "gb":
                case "gigabyte":
                case "gigabytes":
                    format = PriraTor.Environment.ByteFormats.GigaBytes;
                    break;
                case "t":
                case "tb":
                case "terabyte":
                case "terabytes":
                case "teraabytes":
                    format = PriraTor.Environment.ByteFormats.TeraBytes;
                    break;
                case "a":
                case "auto":
                    format = PriraTor.Environment.ByteFormats.Auto;
                    break;
                default:
                    return string.Format("{0}", bytes);
            }

            return PriraTor.Environment.ByteFormatter.FormatValue(bytes, format);
        }

        internal static string ReplaceSecurePlaceholders(string value, UserIdentity user)
        {
            // Replaces "<<CURRENTPASSWORD>>" in any case with the user's password, or with an
            // empty string when it is null.
            return value.Replace("<<CURRENTPASSWORD>>", user.Password ?? "", StringComparison.OrdinalIgnoreCase);
        }

        internal static string ReplaceNumericKfiPlaceHolders(string value, Kfi kfi, ILiveFieldInfo field_info)
        {
            try
            {
                // Field references are zero-based indexes, and any beyond the field count are
                // dropped; each "<<Fn>>" gets the field value, or "0" when empty, so
                // "<<F1>>+<<F2>>" with values "5" and empty becomes "5+0".
                if (value.Contains("<<F", StringComparison.CurrentCultureIgnoreCase))
                {
                    KfiPlaceholders.ExtractFieldReferences(value).Where(i => i < kfi.Fields.Count).ToList().ForEach(i => { value = value.Replace("<<F" + (i + 1).ToString() + ">>", string.IsNullOrEmpty(field_info.FieldValue(i)) ? "0": field_info.FieldValue(i)); });

                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return value;
        }

        /// <summary>
        /// Uses only the first recognition page, except for Discovery, which receives the whole
        /// page sequence; with no pages it returns false before any zone work. The zone rectangle
        /// is passed by ref, so the caller sees the position adjusted for the selected page.
        /// </summary>
        internal static bool PerformRecognitionOnField(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, ReplacePlaceholderSettings replace_settings, AppContext context, Kfi kfi, KfiField field_settings, IEnumerable<PriraTor.Documents.Models.IFilePageReference> recognition_pages, FieldRecognitionOptions recognition_options, ref Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            var success = true;
            recognition_result = FieldRecognitionResult.Empty;
            try
            {
                var recognition_pages_local = recognition_pages.FirstOrDefault();
                if (recognition_pages_local == null)
                {
                    MireTo.DebugMessage("No recognition pages defined", MessageSeverity.WarnNormal);
                    return false;
                }

                // Discovery is excluded because it locates its own match; other types adjust the
                // zone with the first discovery profile and the template and relative offsets
                // requested in the options.
                if (recognition_options.CalculateZonePosition && recognition_options.RecognitionType != RecognitionTypes.Discovery)
                {
                    MireTo.DebugMessage(string.Format("Calculating field zone position: CurrentZone={0}; ApplyTemplatePageOffsets={1}; ApplyRelativeZoneOffsets={2}", zone_rectangle, recognition_options.ApplyTemplatePageOffsets, recognition_options.ApplyRelativeZoneOffsets), MessageSeverity.InfoDetail);
                    CalculateFieldZonePosition(kfi_processing_info, kfi, field_settings, field_settings.DiscoveryProfiles.FirstOrDefault(), recognition_pages_local.Path, recognition_pages_local.PageNumber, ref zone_rectangle, recognition_options.ApplyTemplatePageOffsets, recognition_options.ApplyRelativeZoneOffsets, false, false, context);
                }

                MireTo.DebugMessage(string.Format("Zone rectangle = {0}", zone_rectangle), MessageSeverity.InfoNormal);

                // A recognition type without a case here leaves success true and the result Empty.
                switch (recognition_options.RecognitionType)
                {
                    case RecognitionTypes.Icr:
                        success = FieldRecognition_Class.GetFieldValueUsingICR(image_processor, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, out recognition_result);
                        break;
                    case RecognitionTypes.Micr:
                        success = FieldRecognition_Class.GetFieldValueUsingMICR(image_processor, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, out recognition_result);
                        break;
                    case RecognitionTypes.Ocr:
                        success = FieldRecognition_Class.GetFieldValueUsingOcr(image_processor, context, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, recognition_options.DesignMode, out recognition_result, recognition_options.OcrEngine);
                        break;
                    case RecognitionTypes.Bcr:
                        success = FieldRecognition_Class.GetFieldValueUsingBCR(image_processor, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, out recognition_result);
                        break;
                    case RecognitionTypes.Omr:
                        success = FieldRecognition_Class.GetFieldValueUsingOMR(image_processor, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, out recognition_result);
                        break;
                    case RecognitionTypes.Discovery:
                        success = FieldRecognition_Class.GetFieldValueUsingDiscovery(image_processor, replace_settings, context, kfi_processing_info, kfi, field_settings, recognition_pages, recognition_options, recognition_options.FindAllDiscoveryMatches, out recognition_result);
                        break;
                    case RecognitionTypes.LineMark:
                        success = FieldRecognition_Class.GetFieldValueUsingLineMarkRecognition(image_processor, kfi_processing_info, kfi, field_settings, recognition_pages_local.Path, recognition_pages_local.PageNumber, zone_rectangle, out recognition_result);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// A limit of 100 or less reports the field's confidence, for example 72 with limit 80
        /// gives "confidence = 72%"; a limit above 100 gets the mandatory-verification wording
        /// instead.
        /// </summary>
        private static string GetConfidenceWarningMessage(int field_confidence, int confidence_limit)
        {
            if (confidence_limit <= 100)
            {
                return "Verify the field value (confidence = " + field_confidence.ToString() + "%)";
            }

            return "Verify the field value (mandatory verification required)";
        }

    }
}
