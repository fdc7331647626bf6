/*
 * Produces work reports and writes audit rows about document processing. Outstanding-work reports
 * scan each job's or route's input folder into a summary DataTable and an optional details
 * DataTable, then render them as CSV lines or into an HTML template. Audit reports build a SQL
 * query from report options, run it against the audit database (an Access file or an ODBC source
 * chosen in user settings), and render the result the same way before opening or mailing the file.
 * RunReport is the entry point for reports: it picks table and columns per report type, adds the
 * shared WHERE filters, then queries, writes and distributes. The Audit*Event methods insert one
 * row per completed, queued, deleted or routed file, each opening and closing its own connection,
 * while InitialiseMissingDatabase and CreateMissingTables provision the database file and its four
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;

using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Data;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using GalmeVik.Imaging;
using PriraTor.Environment;




namespace GalmeVik.Common
{
    /// <summary>
    /// Holds no fields, so each call works only from its arguments, the AppContext settings and the
    /// audit database it opens itself.
    /// </summary>
    internal static class AuditReporting
    {
        /// <summary>
        /// Writes the outstanding-work report for one job or route, or for all of them when
        /// job_name matches none, to report_path. generate_routing_report switches from jobs to
        /// routes. It returns false when any folder scan fails, in which case nothing is written,
        /// or when the chosen writer fails.
        /// </summary>
        internal static bool GenerateOutstandingWorkReport(AppContext context, string job_name, string report_path, ReportFileFormats report_output, bool generate_routing_report)
        {
            bool result = true;
            // The normalised name is what ContainsName is asked about, so an empty or unknown name
            // falls into the branch that scans every item.
            job_name = job_name.NonNull();

            // The writers read through these sourcerers rather than the raw DataTables; tables are
            // attached to them only after every scan has succeeded.
            var summary_source = new DataSourcerer();
            var details_source = new DataSourcerer();

            // summary_table starts null so that the first FolderToDataTable call creates it with
            // its columns; each later call adds one row to the same table through the ref
            // parameter.
            DataTable summary_table = null;
            DataTable details_table = null;

            var settings = context.Settings;

            if (!generate_routing_report)
            {
                if (settings.UserSettings.Jobs.ContainsName(job_name))
                {
                    var job = settings.UserSettings.Jobs[job_name];
                    // A single named job: its current input folder, with placeholders resolved for
                    // that job, is scanned, and names matching "*.bad" are skipped along with the
                    // job's delete patterns. details_table keeps this job's per-file rows for the
                    // report.
                    if (!FolderToDataTable("Job", job.Name, JobUtil.CurrentInputFolder(job, new ReplacePlaceholderSettings(context, job, null)), job.MaximumFolderImportDepth, job.FilesToImport.NonNull(), job.FilesToDelete.NonNull(), "*.bad", job.TreatUnsupportedFilesAs, ref summary_table, out details_table))
                    {
                        result = false;
                    }
                }
                else
                {
                    // Every job is scanned into the shared summary. Each call replaces
                    // details_table with a new table, so after the loop it would hold only the
                    // last job's files.
                    foreach (var job in settings.UserSettings.Jobs)
                    {
                        if (!FolderToDataTable("Job", job.Name, JobUtil.CurrentInputFolder(job, new ReplacePlaceholderSettings(context, job, null)), job.MaximumFolderImportDepth, job.FilesToImport.NonNull(), job.FilesToDelete.NonNull(), "*.bad", job.TreatUnsupportedFilesAs, ref summary_table, out details_table))
                        {
                            result = false;
                            // Stops at the first job whose scan fails; since result is then false,
                            // no report is written and the partly filled summary is discarded.
                            break;
                        }
                    }
                    // The all-jobs report carries only the summary: both writers skip the detail
                    // section when the details source has a null DataSet.
                    details_table = null;
                }
            }
            else
            {
                if (settings.UserSettings.Routes.ContainsName(job_name))
                {
                    var route = settings.UserSettings.Routes[job_name];
                    // A single named route is scanned from its own source path, and names matching
                    // either "*.bad" or "*.db" are skipped, so the route scan ignores one more
                    // pattern than the job scan.
                    if (!FolderToDataTable("Route", route.Name, route.GetSourcePathOrDefault(context), route.MaximumFolderImportDepth, route.FilesToImport.NonNull(), route.FilesToDelete.NonNull(), "*.bad|*.db", route.TreatUnsupportedFilesAs, ref summary_table, out details_table))
                    {
                        result = false;
                    }
                }
                else
                {
                    // Every route is scanned into the shared summary, with the same replacement of
                    // details_table on each call as in the job loop.
                    foreach (var route in settings.UserSettings.Routes)
                    {
                        if (!FolderToDataTable("Route", route.Name, route.GetSourcePathOrDefault(context), route.MaximumFolderImportDepth, route.FilesToImport.NonNull(), route.FilesToDelete.NonNull(), "*.bad|*.db", route.TreatUnsupportedFilesAs, ref summary_table, out details_table))
                        {
                            result = false;
                            // Stops at the first route whose scan fails; no report is written in
                            // that case.
                            break;
                        }
                    }
                    // As for jobs, the all-routes report has no detail section.
                    details_table = null;
                }
            }
            // Only a complete set of scans reaches this point with result still true; the writer's
            // result then becomes the method's result.
            if (result)
            {
                summary_source.DataSet = summary_table;
                details_source.DataSet = details_table;

                // GetDirectoryName gives an empty string for a bare name such as "report.csv", so
                // the directory step is skipped and the file is written relative to the working
                // directory.
                var report_directory = Path.GetDirectoryName(report_path);
                if (!string.IsNullOrEmpty(report_directory) && !Directory.Exists(report_directory))
                {
                    Directory.CreateDirectory(report_directory);
                }

                string report_title;
                // Routing reports and job reports differ only in this title; the table columns
                // come from CreateSummary's item_type.
                if (generate_routing_report)
                    report_title = "PriraTor Routing - Work Outstanding Report";
                else
                    report_title = "PriraTor - Work Outstanding Report";

                // HTML goes to the template writer; every other format goes to the CSV writer,
                // which adds titles only for plain CSV, so CSV_multiple_files produces bare
                // tables.
                if (report_output == ReportFileFormats.HTML)
                {
                    result = GenerateHTML_OutstandingReport(report_path, summary_source, details_source, report_title);
                }
                else
                {
                    result = GenerateCSV_OutstandingReport(report_path, summary_source, details_source, report_output == ReportFileFormats.CSV, report_title);
                }

            }
            return result;
        }

        /// <summary>
        /// Scans folder_path down to max_search_depth, adds one details row for each file that
        /// matches files_to_import, matches neither files_to_delete nor files_to_ignore, and has a
        /// known or fallback file type, then appends one summary row for the item through
        /// CreateSummary. Every other enumerated file counts as ignored. It returns CreateSummary's
        /// result, or false when an exception is caught.
        /// </summary>
        private static bool FolderToDataTable(string item_type, string item_name, string folder_path, int max_search_depth, string files_to_import, string files_to_delete, string files_to_ignore, PriraTorFileType treat_unsupported_files_as, ref DataTable folder_summary, out DataTable folder_details)
        {
            // Created before the try so the out parameter is assigned even when scanning throws.
            folder_details = new DataTable("Details");
            try
            {
                // Captured once so every row's Minutes Queued is measured against the same
                // instant.
                var now = DateTime.Now;

                // Tracking values: min_date starts at the 1900 floor and is only ever raised, and
                // max_date starts ten years ahead and is only ever lowered, so after the loop they
                // hold the newest and oldest creation times respectively.
                var min_date = new DateTime(1900, 01, 01);
                var max_date = now.AddYears(10);
                // Raw byte lengths are summed here and formatted only once, in the summary row.
                long total_size = 0;
                // Counts files that match no import pattern, that hit a delete or ignore pattern,
                // or whose type stays Unknown.
                int ignored_files = 0;

                // The column lengths bound the strings the rows may hold; Size is stored as
                // formatted text, not as a number.
                folder_details.Columns.Add("File Name", typeof(string)).MaxLength = 255;
                folder_details.Columns.Add("Folder Path", typeof(string)).MaxLength = 1024;
                folder_details.Columns.Add("Date Created", typeof(DateTime));
                folder_details.Columns.Add("Minutes Queued", typeof(long));
                folder_details.Columns.Add("Size", typeof(string)).MaxLength = 255;

                // A missing folder is not an error: the details table stays empty and the summary
                // row records zero files with no dates.
                if (Directory.Exists(folder_path))
                {
                    // Enumeration stops at the item's maximum import depth, so files in deeper
                    // subfolders are neither queued nor counted as ignored.
                    var FileToQueueEnumerator = new SimpleFileEnumerator(folder_path, max_search_depth);
                    foreach (FileInfo file_info in FileToQueueEnumerator.EnumerateFiles())
                    {
                        // only match files to import before checking any filters, assumed in default scan job search
                        if (CommonFunctions.TextMatchesWildcard(file_info.Name, files_to_import, true))
                        {
                            // Delete and ignore patterns are checked only for files that already
                            // match the import patterns, so a file matching neither import nor
                            // delete counts once, not twice.
                            if (!CommonFunctions.TextMatchesWildcard(file_info.Name, files_to_delete, true) && !CommonFunctions.TextMatchesWildcard(file_info.Name, files_to_ignore, true))
                            {
                                // The type comes from the file name's extension alone; file
                                // contents are not inspected.
                                PriraTorFileType file_type = ImageUtil.ImageTypeFromExtension(file_info.Name);
                                if (file_type == PriraTorFileType.Unknown)
                                {
                                    // Unsupported extensions take the item's fallback type. If
                                    // that fallback is itself Unknown, the file is counted as
                                    // ignored below.
                                    file_type = treat_unsupported_files_as;
                                }
                                if (file_type != PriraTorFileType.Unknown)
                                {
                                    DataRow folder_row = folder_details.NewRow();
                                    folder_row["File Name"] = file_info.Name;
                                    folder_row["Folder Path"] = file_info.DirectoryName;
                                    var date_created = file_info.CreationTime;
                                    folder_row["Date Created"] = date_created;
                                    // Example: a file created 90.5 minutes before now gives
                                    // TotalMinutes 90.5, which Convert.ToInt32 rounds to the even
                                    // 90, while 91.5 becomes 92. A creation time later than now
                                    // gives a negative count.
                                    var total_minutes = now - date_created;
                                    folder_row["Minutes Queued"] = Convert.ToInt32(total_minutes.TotalMinutes);
                                    folder_row["Size"] = ByteFormatter.FormatValue(file_info.Length);

                                    folder_details.Rows.Add(folder_row);
                                    // With files created at 09:00 and 11:00, min_date rises to
                                    // 11:00 and max_date falls to 09:00.
                                    min_date = CommonFunctions.DateMax(min_date, date_created);
                                    max_date = CommonFunctions.DateMin(max_date, date_created);

                                    // Only files that became rows add to the total, so ignored
                                    // files do not inflate the reported size.
                                    total_size += file_info.Length;
                                }
                                else
                                {
                                    ignored_files++;
                                }
                            }
                            else
                            {
                                ignored_files++;
                            }
                        }
                        else
                        {
                            // Ignore file
                            ignored_files++;
                        }
                    }
                }
                // max_date is passed as the oldest date and min_date as the newest. When no row
                // was added, min_date is still at the 1900 floor and CreateSummary leaves both
                // date cells empty.
                return CreateSummary(ref folder_summary, item_type, item_name, folder_details.Rows.Count, max_date, min_date, total_size, ignored_files);
            }
            catch (Exception ex)
            {
                // Logged and turned into a false result, which stops the caller's loop.
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Appends one row describing an item to folder_summary, creating the table on first use.
        /// It returns true when the row was added and false on any exception.
        /// </summary>
        private static bool CreateSummary(ref DataTable folder_summary, string item_type, string item_name, int file_count, DateTime oldest_date, DateTime newest_date, long total_size, int files_ignored)
        {
            try
            {
                // The table and its columns are built only once per report; the first column is
                // named after item_type, for example "Job Name" or "Route Name", and later rows
                // are written to that same column name.
                if (folder_summary == null)
                {
                    folder_summary = new DataTable("Summary");
                    folder_summary.Columns.Add(item_type + " Name", typeof(string)).MaxLength = 255;
                    folder_summary.Columns.Add("Files Queued", typeof(int));
                    folder_summary.Columns.Add("Oldest File Date", typeof(DateTime));
                    folder_summary.Columns.Add("Newest File Date", typeof(DateTime));
                    folder_summary.Columns.Add("Total Size", typeof(string)).MaxLength = 255;
                    folder_summary.Columns.Add("Files Ignored", typeof(int));
                }
                DataRow summary_row = folder_summary.NewRow();

                summary_row[item_type + " Name"] = item_name;
                summary_row["Files Queued"] = file_count;
                // newest_date only exceeds the 1900 floor when at least one file was recorded;
                // otherwise both date cells stay DBNull instead of showing the sentinel values.
                if (newest_date > new DateTime(1900, 01, 01))
                {
                    summary_row["Oldest File Date"] = oldest_date;
                    summary_row["Newest File Date"] = newest_date;
                }
                // Formatted once from the summed bytes, so the summary shows a single readable
                // size.
                summary_row["Total Size"] = ByteFormatter.FormatValue(total_size);
                summary_row["Files Ignored"] = files_ignored;

                folder_summary.Rows.Add(summary_row);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Writes the outstanding-work report as comma-separated lines. With include_titles it adds
        /// a five-line heading block and "Summary"/"Details" labels, and it passes include_titles
        /// on to AsText. Any existing file at report_path is replaced by File.WriteAllLines.
        /// </summary>
        private static bool GenerateCSV_OutstandingReport(string report_path, DataSourcerer summary_table, DataSourcerer detail_table, bool include_titles, string report_title)
        {
            try
            {
                bool result = true;
                var report_lines = new List<string>();

                // Heading block: title, workstation, generation time, a blank line and the
                // "Summary" label.
                if (include_titles)
                {
                    report_lines.Add(report_title);
                    report_lines.Add("Generated On Workstation: " + Environment.MachineName);
                    report_lines.Add("Generated At: " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());
                    report_lines.Add("");
                    report_lines.Add("Summary");
                }

                // The no-data text is only used when titles are on, so a headerless CSV carries no
                // explanatory text.
                string no_data = "";
                if (include_titles)
                {
                    no_data = "No reportable jobs defined";
                }
                report_lines.AddRange(summary_table.AsText(",", include_titles, no_data, "", true, ""));

                // The details section is written only when a DataSet is attached, which
                // GenerateOutstandingWorkReport does only for a single named job or route.
                if (detail_table != null && detail_table.DataSet != null)
                {
                    // A blank line separates the summary block from the details block.
                    report_lines.Add("");
                    if (include_titles)
                    {
                        report_lines.Add("Details");
                    }
                    if (include_titles)
                    {
                        no_data = "No reportable jobs defined";
                    }
                    // Details use their own no-data text, so an empty single-item scan reads "No
                    // outstanding work found".
                    report_lines.AddRange(detail_table.AsText(",", include_titles, "No outstanding work found", "", true, ""));
                }
                // All lines are written in one call, so the file is created only after every
                // section has been built.
                File.WriteAllLines(report_path, report_lines);

                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Fills the HTML report template for the outstanding-work report and saves it to
        /// report_path. The template path comes from ApplicationInstance; a missing file, a load
        /// error or a missing body element is shown to the user as a warning and returns false
        /// without writing anything.
        /// </summary>
        private static bool GenerateHTML_OutstandingReport(string report_path, DataSourcerer summary_table, DataSourcerer detail_table, string report_title)
        {
            try
            {
                bool result = true;

                string template_path = ApplicationInstance.ReportTemplatePath;

                if (File.Exists(template_path))
                {
                    var doc = new PriraTor.Xml.SimpleXmlDocument();
                    string error_message;
                    // error_message is filled only on a failed load and is quoted in the warning
                    // below.
                    if (doc.LoadDocumentNode(template_path, false, out error_message))
                    {
                        // A template without head/title is tolerated; only the body element is
                        // required.
                        var title_node = doc.SelectSingleNode("/html/head/title");
                        if (title_node != null)
                        {
                            title_node.Value = report_title;
                        }

                        var body_node = doc.SelectSingleNode("/html/body");
                        if (body_node != null)
                        {

                            // Nodes are appended after any existing body content in this order: h1
                            // title, two h3 lines, the "Summary" h2 and its table, then the
                            // optional detail section.
                            body_node.AppendChildNodeWithText("h1", report_title);
                            body_node.AppendChildNodeWithText("h3", "Generated On Workstation: " + Environment.MachineName);
                            body_node.AppendChildNodeWithText("h3", "Generated At: " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());

                            body_node.AppendChildNodeWithText("h2", "Summary");
                            summary_table.AsXmlTable(body_node, true, "No reportable jobs defined");

                            // Matches the CSV writer: detail appears only for a single named job
                            // or route.
                            if (detail_table != null && detail_table.DataSet != null)
                            {
                                body_node.AppendChildNodeWithText("h2", "Detail");
                                detail_table.AsXmlTable(body_node, true, "No outstanding work found");
                            }
                            // Save's result becomes the method's result, so a write failure
                            // reports false without a warning.
                            result = doc.Save(report_path, true);
                        }
                        else
                        {
                            result = false;
                            MireTo.LogWarningAndShowUser("Missing Body Section in Report Template file '" + template_path + "'", ApplicationInstance.ApplicationName);
                        }
                    }
                    else
                    {
                        result = false;
                        MireTo.LogWarningAndShowUser(string.Format("Failed to load Report Template file '{0}' due to error '{1}'", template_path, error_message), ApplicationInstance.ApplicationName);
                    }
                }
                else
                {
                    result = false;
                    MireTo.LogWarningAndShowUser("Missing Report Template file '" + template_path + "', make sure you have completely installed the latest version of " + ApplicationInstance.ApplicationName, ApplicationInstance.ApplicationName);
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Builds and runs the summary query, and the detail query when detail columns are set,
        /// then chooses the output path and produces the report file. report_path is passed by ref
        /// so the caller receives the file name to distribute. It returns false when an exception
        /// is caught or the writer fails.
        /// </summary>
        internal static bool GenerateAuditReport(AppContext context, ref PriraTorReportOptions report_options, Report current_report, ref string report_path)
        {
            try
            {
                bool result = true;
                string error_text = "";

                // One connection serves both queries and is disposed when the block ends.
                using (DbConnection database = ConnectToAuditDatabase(context, ref error_text))
                {
                    // Clauses are collected in order and joined with spaces, for example "select
                    // Job_Type as [Job Name], ... from Completed_Work where (Module_Type <>
                    // 'ROUTING') AND (Date_Time between ...) Group By Job_Type".
                    var query = new string[] { };
                    ArrayUtil.Append(ref query, "select " + string.Join(", ", report_options.SelectColumns));
                    ArrayUtil.Append(ref query, "from " + report_options.FromTable);
                    // Conditions are joined with spaces, not with AND, because
                    // AddCommonReportWhereConditions already starts every condition after the
                    // first with "AND".
                    ArrayUtil.Append(ref query, "where " + string.Join(" ", report_options.WhereConditions));
                    // Group By is added only when set, which among the report types here is the
                    // Completed report.
                    if (!string.IsNullOrEmpty(report_options.GroupBy))
                    {
                        ArrayUtil.Append(ref query, "Group By " + report_options.GroupBy);
                    }

                    // The third argument is passed as false; only the result's DataTable is used,
                    // and a null summary skips the detail query.
                    var summary_table = DatabaseFunctions.ExecuteQuery(database, string.Join(" ", query), false).DataTable;
                    DataTable detail_table = null;
                    // Only the Completed report sets detail columns, so the other reports produce
                    // a single table.
                    if (summary_table != null && ArrayUtil.Length(report_options.DetailSelectColumns) > 0)
                    {
                        query = new string[] { };
                        ArrayUtil.Append(ref query, "select " + string.Join(", ", report_options.DetailSelectColumns));
                        ArrayUtil.Append(ref query, "from " + report_options.DetailFromTable);
                        ArrayUtil.Append(ref query, "where " + string.Join(" ", report_options.DetailWhereConditions));
                        // The Completed report sets this to ID, listing detail rows in insertion
                        // order.
                        if (!string.IsNullOrEmpty(report_options.DetailOrderBy))
                        {
                            ArrayUtil.Append(ref query, "Order By " + report_options.DetailOrderBy);
                        }
                        detail_table = DatabaseFunctions.ExecuteQuery(database, string.Join(" ", query), false).DataTable;
                    }

                    if (result)
                    {
                        // The path is chosen only after both queries ran, so a Folder target's
                        // timestamp reflects when the report was produced.
                        report_path = GenerateReportPath(context, current_report);
                        result = ProduceReport(report_path, summary_table, detail_table, report_options.ReportTitle, current_report, report_options.DateFrom, report_options.DateTo);
                    }

                    // Just in case we didn't manage to automatically clean these up when finished producing the report
                    if (summary_table != null)
                    {
                        // Clear removes the rows but leaves the columns.
                        summary_table.Clear();
                    }
                    if (detail_table != null)
                    {
                        detail_table.Clear();
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Reads the connection choice from user settings: the Access file path built from the
        /// audit directory, the ODBC flag, and DSN, user and password each normalised with NonNull.
        /// </summary>
        private static DbConnection ConnectToAuditDatabase(AppContext context, ref string last_error_message)
        {
            return ConnectToAuditDatabase(AuditDatabasePath(context.Settings.UserSettings.GetAuditDirectoryOrDefault(context)),
                                            context.Settings.UserSettings.AuditUseOdbc,
                                            context.Settings.UserSettings.AuditOdbcDsn.NonNull(),
                                            context.Settings.UserSettings.AuditOdbcUser.NonNull(),
                                            context.Settings.UserSettings.AuditOdbcPassword.NonNull(),
                                            ref last_error_message);
        }

        /// <summary>
        /// Opens either an ODBC connection with the given credentials or the Access file at
        /// database_path. An exception is caught, its message is stored in last_error_message, and
        /// null is returned; the Access branch otherwise leaves the message unchanged.
        /// </summary>
        private static DbConnection ConnectToAuditDatabase(string database_path, bool use_odbc, string odbc_dsn, string odbc_user, string odbc_password, ref string last_error_message)
        {
            try
            {
                if (use_odbc)
                {
                    return DatabaseFunctions.OpenOdbcConnection(odbc_dsn, odbc_user, odbc_password, 100, out last_error_message);
                }
                else
                {
                    return DatabaseFunctions.OpenAccessDatabase(database_path);
                }
            }
            catch (Exception ex)
            {
                last_error_message = ex.Message;
                MireTo.DebugError(ex);
            }
            return null;
        }

        /// <summary>
        /// Builds the report file path from the report's output target and file format. It returns
        /// an empty string when an exception is caught.
        /// </summary>
        private static string GenerateReportPath(AppContext context, Report report)
        {
            try
            {
                var report_path = "";
                switch (report.OutputTarget)
                {
                    // A fixed name in the temp folder, so each temporary report replaces the
                    // previous one of the same format.
                    case ReportOutputTargets.Temporary:
                        report_path = Path.Combine(Path.GetTempPath(), "report");
                        break;

                    case ReportOutputTargets.Folder:
                        // Uses OutputFolder, or the application's reports folder when empty, with
                        // a name such as "report_SCAN1_" followed by the eight-digit date, an
                        // underscore and the six-digit time, so reports from different machines
                        // and seconds do not collide.
                        report_path = Path.Combine(String.IsNullOrEmpty(report.OutputFolder) ? AppFolderPaths.Reports(context) : report.OutputFolder, "report_" + Environment.MachineName + DateTime.Now.ToString("_yyyyMMdd_HHmmss"));
                        break;

                    case ReportOutputTargets.Email:
                        // The format string starts with an underscore, so the name reads
                        // "report__" followed by the timestamp, and it carries no machine name;
                        // the file is deleted after sending.
                        report_path = Path.Combine(Path.GetTempPath(), "report_" + DateTime.Now.ToString("_yyyyMMdd_HHmmss"));
                        break;

                    // Any other target leaves the base empty, so the path becomes just the
                    // extension, for example ".html".
                    default:
                        break;
                }
                // CSV_multiple_files also gets ".csv"; formats not listed get no extension.
                switch (report.FileFormat)
                {
                    case ReportFileFormats.HTML:
                        report_path += ".html";
                        break;

                    case ReportFileFormats.CSV:
                    case ReportFileFormats.CSV_multiple_files:
                        report_path += ".csv";
                        break;

                    default:
                        break;
                }

                return report_path;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return "";
        }

        /// <summary>
        /// Dispatches on the report's file format to the HTML or CSV writer. An unrecognised format
        /// returns false and writes no file.
        /// </summary>
        private static bool ProduceReport(string report_path, DataTable summary_table, DataTable detail_table, string report_title, Report current_report, DateTime date_from, DateTime date_to)
        {
            switch (current_report.FileFormat)
            {
                case ReportFileFormats.HTML:
                    return ProduceHtmlReport(report_path, summary_table, detail_table, report_title, current_report, date_from, date_to);

                case ReportFileFormats.CSV:
                case ReportFileFormats.CSV_multiple_files:
                    return ProduceCsvReport(report_path, summary_table, detail_table, report_title, current_report, date_from, date_to);
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Writes the audit report as comma-separated lines: an optional heading with the search
        /// criteria, the summary table, then the detail table when one was queried. Titles, heading
        /// labels and the no-data text appear only for plain CSV, so CSV_multiple_files writes bare
        /// tables. It returns false when an exception is caught.
        /// </summary>
        private static bool ProduceCsvReport(string report_path, DataTable summary_table, DataTable detail_table, string report_title, Report current_report, DateTime date_from, DateTime date_to)
        {
            try
            {
                var report_lines = new List<string>();
                var data_rows_present = 1;
                // Plain CSV gets headings; the multiple-files variant does not.
                var include_titles = current_report.FileFormat == ReportFileFormats.CSV;

                var data_source = new DataSourcerer();

                data_source.DataSet = summary_table;

                if (include_titles)
                {
                    var title_list = new List<string>();
                    title_list.Add(report_title);
                    title_list.Add("Generated On Workstation: " + Environment.MachineName);
                    title_list.Add("Using Search Criteria");
                    // "(All)" is compared without regard to case, so "(all)" is also reported as
                    // "Job: All Jobs".
                    if (current_report.JobOrRouteName.Equals("(All)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        title_list.Add("Job: All Jobs");
                    }
                    else
                    {
                        title_list.Add("Job: " + current_report.JobOrRouteName);
                    }
                    // In .NET custom formats an unquoted "/" is the current culture's date
                    // separator, so this heading follows local settings, unlike the quoted slashes
                    // used for the SQL dates.
                    title_list.Add("Period: " + date_from.ToString("dd/MM/yyyy") + " to " + date_to.ToString("dd/MM/yyyy"));
                    // Empty workstation and operator filters are reported as "All ..." because
                    // AddCommonReportWhereConditions adds no condition for them.
                    if (!String.IsNullOrEmpty(current_report.WorkstationName))
                    {
                        title_list.Add("Workstation: " + current_report.WorkstationName);
                    }
                    else
                    {
                        title_list.Add("Workstation: " + "All Workstations");
                    }
                    if (!String.IsNullOrEmpty(current_report.OperatorName))
                    {
                        title_list.Add("Operator: " + current_report.OperatorName);
                    }
                    else
                    {
                        title_list.Add("Operator: " + "All Operators");
                    }
                    // A blank line, the "Summary" label and two more blank lines separate the
                    // heading from the summary table.
                    title_list.Add("");
                    title_list.Add("Summary");
                    title_list.Add("");
                    title_list.Add("");

                    report_lines.AddRange(title_list);
                }

                if (data_rows_present > 0)
                {
                    string no_data = "";
                    if (include_titles)
                    {
                        no_data = "No activity for this period";
                    }
                    report_lines.AddRange(data_source.AsText(",", include_titles, no_data, "", true, ""));
                }
                // Only the Completed report queries a detail table, so the other reports end after
                // the summary.
                if (detail_table != null)
                {
                    // A fresh sourcerer is used so the summary source is not reused for the detail
                    // rows.
                    data_source = new DataSourcerer();
                    data_source.DataSet = detail_table;

                    if (include_titles)
                    {

                        // Two blank lines and a "Detail" label, followed by one more blank line,
                        // set off the detail table when titles are on.
                        report_lines.Add("");
                        report_lines.Add("");
                        report_lines.Add("Detail");
                        report_lines.Add("");
                    }

                    string no_data = "";
                    if (include_titles)
                    {
                        no_data = "No activity for this period";
                    }
                    report_lines.AddRange(data_source.AsText(",", include_titles, no_data, "", true, ""));
                }
                if (data_rows_present > 0)
                {
                    File.WriteAllLines(report_path, report_lines);
                }
                return data_rows_present > 0;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Fills the HTML report template with the title, generation details, the search criteria
        /// and the summary and detail tables, then saves to report_path. Template problems are
        /// shown to the user as warnings and return false without writing.
        /// </summary>
        private static bool ProduceHtmlReport(string report_path, DataTable summary_table, DataTable detail_table, string report_title, Report current_report, DateTime date_from, DateTime date_to)
        {
            try
            {
                bool result = true;

                string template_path = ApplicationInstance.ReportTemplatePath;

                if (File.Exists(template_path))
                {
                    var doc = new PriraTor.Xml.SimpleXmlDocument();
                    string error_message;
                    if (doc.LoadDocumentNode(template_path, false, out error_message))
                    {
                        var title_node = doc.SelectSingleNode("/html/head/title");
                        if (title_node != null)
                        {
                            title_node.Value = report_title;
                        }

                        var body_node = doc.SelectSingleNode("/html/body");
                        if (body_node != null)
                        {

                            // Generation details come first, then the criteria as h3 lines in the
                            // order job, workstation, operator and period; the CSV heading puts
                            // the period right after the job.
                            body_node.AppendChildNodeWithText("h1", report_title);
                            body_node.AppendChildNodeWithText("h3", "Generated On Workstation: " + Environment.MachineName);
                            body_node.AppendChildNodeWithText("h3", "Generated At: " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());

                            body_node.AppendChildNodeWithText("h3", "Using Search Criteria: ");
                            // Case-insensitive check, matching the CSV heading's handling of
                            // "(All)".
                            if (current_report.JobOrRouteName.Equals("(All)", StringComparison.InvariantCultureIgnoreCase))
                            {
                                body_node.AppendChildNodeWithText("h3", "Job: All Jobs");
                            }
                            else
                            {
                                body_node.AppendChildNodeWithText("h3", "Job: " + current_report.JobOrRouteName);
                            }
                            if (!String.IsNullOrEmpty(current_report.WorkstationName))
                            {
                                body_node.AppendChildNodeWithText("h3", "Workstation: " + current_report.WorkstationName);
                            }
                            else
                            {
                                // With no workstation filter the line reads only "All
                                // Workstations", without the "Workstation: " label used in the CSV
                                // heading; operators are handled the same way.
                                body_node.AppendChildNodeWithText("h3", "All Workstations");
                            }
                            if (!String.IsNullOrEmpty(current_report.OperatorName))
                            {
                                body_node.AppendChildNodeWithText("h3", "Operator: " + current_report.OperatorName);
                            }
                            else
                            {
                                body_node.AppendChildNodeWithText("h3", "All Operators");
                            }

                            body_node.AppendChildNodeWithText("h3", "Period: " + date_from.ToString("dd/MM/yyyy") + " to " + date_to.ToString("dd/MM/yyyy"));
                            body_node.AppendChildNodeWithText("h2", "Summary");
                            // The caller passes raw DataTables, so each is wrapped in its own
                            // sourcerer before being rendered as an XML table.
                            var summary_source = new DataSourcerer();
                            summary_source.DataSet = summary_table;
                            summary_source.AsXmlTable(body_node, true, "No activity for this period");

                            // Only the Completed report supplies a detail table.
                            if (detail_table != null)
                            {
                                body_node.AppendChildNodeWithText("h2", "Detail");
                                var detail_source = new DataSourcerer();
                                detail_source.DataSet = detail_table;
                                detail_source.AsXmlTable(body_node, true, "No activity for this period");
                            }
                            // Save's result becomes the return value.
                            result = doc.Save(report_path, true);
                        }
                        else
                        {
                            result = false;
                            MireTo.LogWarningAndShowUser("Missing Body Section in Report Template file '" + template_path + "'", ApplicationInstance.ApplicationName);
                        }
                    }
                    else
                    {
                        result = false;
                        MireTo.LogWarningAndShowUser(string.Format("Failed to load Report Template file '{0}' due to error '{1}'", template_path, error_message), ApplicationInstance.ApplicationName);
                    }
                }
                else
                {
                    result = false;
                    MireTo.LogWarningAndShowUser("Missing Report Template file '" + template_path + "', make sure you have completely installed the latest version of " + ApplicationInstance.ApplicationName, ApplicationInstance.ApplicationName);
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Resolves the audit database path from user settings and the template path from
        /// ApplicationInstance, then provisions the database file.
        /// </summary>
        internal static bool InitialiseMissingDatabase(AppContext context)
        {
            return InitialiseMissingDatabase(AuditDatabasePath(context.Settings.UserSettings.GetAuditDirectoryOrDefault(context)), ApplicationInstance.AuditTemplatePath, context.Settings.UserSettings.AuditUseOdbc);
        }

        /// <summary>
        /// Ensures an Access audit file exists. It returns true when the file is already present or
        /// ODBC is configured; otherwise it copies the template to database_path and returns true.
        /// It returns false when the template is missing or the copy throws, for example when the
        /// destination directory does not exist.
        /// </summary>
        internal static bool InitialiseMissingDatabase(string database_path, string template_path, bool use_odbc)
        {
            try
            {
                // The non-short-circuit "|" evaluates File.Exists even when ODBC is on; with ODBC
                // the file is never created.
                if (File.Exists(database_path) | use_odbc)
                {
                    return true;
                }
                else
                {
                    if (File.Exists(template_path))
                    {
                        MireTo.DebugMessage("Initialising Audit Database");
                        // Overwrite is set to true, though this branch runs only when
                        // database_path does not exist.
                        File.Copy(template_path, database_path, true);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Resolves the connection settings from user settings, then creates any missing audit
        /// tables.
        /// </summary>
        internal static bool CreateMissingTables(AppContext context, bool display_errors)
        {
            return CreateMissingTables(AuditDatabasePath(context.Settings.UserSettings.GetAuditDirectoryOrDefault(context)), context.Settings.UserSettings.AuditUseOdbc,
                                        context.Settings.UserSettings.AuditOdbcDsn.NonNull(),
                                        context.Settings.UserSettings.AuditOdbcUser.NonNull(),
                                        context.Settings.UserSettings.AuditOdbcPassword.NonNull(), display_errors);
        }

        /// <summary>
        /// Opens one connection and ensures the four audit tables in a fixed order. It returns
        /// false at the first table that cannot be created, or when an exception is caught.
        /// </summary>
        internal static bool CreateMissingTables(string database_path, bool use_odbc, string odbc_dsn, string odbc_user, string odbc_password, bool display_errors)
        {
            try
            {
                var error_text = "";
                using (DbConnection collection = ConnectToAuditDatabase(database_path, use_odbc, odbc_dsn, odbc_user, odbc_password, ref error_text))
                {
                    // The && chain stops at the first failure, so with a failed Current_Work
                    // creation the Deleted_Work and Routed_Work tables are not attempted.
                    return CreateMissingAuditTable(collection, "Completed_Work", CreateCompletedWorkScript(), display_errors) &&
                        CreateMissingAuditTable(collection, "Current_Work", CreateCurrentWorkScript(), display_errors) &&
                        CreateMissingAuditTable(collection, "Deleted_Work", CreateDeletedWorkScript(), display_errors) &&
                        CreateMissingAuditTable(collection, "Routed_Work", CreateRoutedWorkScript(), display_errors);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Creates table_name with creation_script when it does not exist. An existing table counts
        /// as success and is not compared against the script's columns.
        /// </summary>
        private static bool CreateMissingAuditTable(DbConnection audit_database, string table_name, string creation_script, bool display_errors)
        {
            try
            {
                if (!DatabaseFunctions.TableExists(audit_database, table_name, display_errors))
                {
                    MireTo.DebugMessage("Creating " + table_name + " table");
                    // A failed create falls through to the warning below, as does a caught
                    // exception.
                    var result = DatabaseFunctions.ExecuteNonQuery(audit_database, creation_script);
                    if (result.Succeeded)
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            // The warning is shown only when the caller asked for errors to be displayed; either
            // way the result is false.
            if (display_errors)
            {
                MireTo.LogWarningAndShowUser("Failed to create " + table_name + " table.", "Unable to Create Database Table", MessageSeverity.ErrorSevere);
            }
            return false;
        }

        /// <summary>
        /// Builds the Completed_Work DDL as one statement by joining the lines with spaces. COUNTER
        /// gives the autonumber primary key, so inserts never supply ID. The 25 other columns are
        /// the ones AuditEvent fills, and the widths bound what it writes: Output_File_Format at 5
        /// characters holds "PDFTS", and Module_Type at 10 holds "ROUTING".
        /// </summary>
        private static string CreateCompletedWorkScript()
        {
            var output_lines = new string[] {   "create table Completed_Work (",
                                                "ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,",
                                                "Date_Time DATETIME NULL,",
                                                "Module_Type VARCHAR(10) NULL,",
                                                "Job_Type VARCHAR(255) NULL,",
                                                "Other_Destination VARCHAR(80) NULL,",
                                                "Input_Filename VARCHAR(255) NULL,",
                                                "Input_Directory VARCHAR(255) NULL,",
                                                "Output_Filename VARCHAR(255) NULL,",
                                                "Output_Directory VARCHAR(255) NULL,",
                                                "Output_Email_Address VARCHAR(255) NULL,",
                                                "Output_FtpServer_Address VARCHAR(255) NULL,",
                                                "Output_File_Format VARCHAR(5) NULL,",
                                                "Output_File_Size INTEGER NULL,",
                                                "Number_Of_Pages INTEGER NULL,",
                                                "Elapsed_Time INTEGER NULL,",
                                                "Routing_Rulename VARCHAR(255) NULL,",
                                                "Processed_By VARCHAR(80) NULL,",
                                                "KFI_Index_File VARCHAR(255) NULL,",
                                                "KFI_Index_File2 VARCHAR(255) NULL,",
                                                "Key_Strokes INTEGER NULL,",
                                                "Workstation_Name VARCHAR(80) NULL,",
                                                "Operator_Name VARCHAR(80),",
                                                "Zone_Errors INTEGER NULL,",
                                                "Scanner_Settings VARCHAR(255) NULL,",
                                                "Enhancement_Settings VARCHAR(255) NULL,",
                                                "File_Creation_Date_Time DATETIME NULL",
                                                ")"
                                            };
            return string.Join(" ", output_lines);
        }

        /// <summary>
        /// Current_Work layout: one row per file queued on a workstation, written by
        /// AuditCurrentWorkAddEvent and removed by RemoveFileFromCurrentWorkAudit.
        /// </summary>
        private static string CreateCurrentWorkScript()
        {
            var output_lines = new string[] {   "create table Current_Work (",
                                                "ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,",
                                                "Job_Type varchar(255),",
                                                "Module_Type varchar(10),",
                                                "Workstation_Name varchar(80),",
                                                "Operator_Name varchar(80),",
                                                "File_Name varchar(255),",
                                                "File_Path varchar(255),",
                                                "Date_Time DATETIME,",
                                                "File_Creation_Date_Time DATETIME",
                                                ")"
                                            };
            return string.Join(" ", output_lines);
        }

        /// <summary>
        /// Deleted_Work repeats the Current_Work layout, so the Deleted report uses the same select
        /// list as the In Progress report with a different alias for Date_Time.
        /// </summary>
        private static string CreateDeletedWorkScript()
        {
            var output_lines = new string[] {   "create table Deleted_Work (",
                                                "ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,",
                                                "Job_Type varchar(255),",
                                                "Module_Type varchar(10),",
                                                "Workstation_Name varchar(80),",
                                                "Operator_Name varchar(80),",
                                                "File_Name varchar(255),",
                                                "File_Path varchar(255),",
                                                "Date_Time DATETIME,",
                                                "File_Creation_Date_Time DATETIME",
                                                ")"
                                            };
            return string.Join(" ", output_lines);
        }

        /// <summary>
        /// Routed_Work extends the same layout with the destination job and path, filled by
        /// AuditRoutedWorkAddEvent.
        /// </summary>
        private static string CreateRoutedWorkScript()
        {
            var output_lines = new string[] {   "create table Routed_Work (",
                                                "ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,",
                                                "Job_Type varchar(255),",
                                                "Module_Type varchar(10),",
                                                "Workstation_Name varchar(80),",
                                                "Operator_Name varchar(80),",
                                                "File_Name varchar(255),",
                                                "File_Path varchar(255),",
                                                "Date_Time DATETIME,",
                                                "File_Creation_Date_Time DATETIME,",
                                                "Routed_To_Job_Type varchar(255),",
                                                "Routed_To_File_Path varchar(255)",
                                                ")"
                                            };
            return string.Join(" ", output_lines);
        }

        /// <summary>
        /// Runs the audit query and writes the report file, then opens or mails it. Distribution
        /// happens only when the report was produced, and any exception gives false.
        /// </summary>
        private static bool GenerateReport(AppContext context, PriraTorReportOptions report_options, Report current_report)
        {
            try
            {
                string report_path = "";
                if (GenerateAuditReport(context, ref report_options, current_report, ref report_path))
                {
                    // report_path was filled by GenerateAuditReport through its ref parameter.
                    return DistributeReport(current_report, report_path);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Entry point for every report type. It seeds fresh options with the date range, prepares
        /// placeholder settings for the report's job or route, then dispatches. detail_columns is
        /// used only by the Completed report, and an unlisted report type returns false.
        /// </summary>
        internal static bool RunReport(AppContext context, ReportTypes report_type, Report current_report, DateTime from_date, DateTime to_date, string[] detail_columns)
        {
            PriraTorReportOptions report_options = new PriraTorReportOptions();
            report_options.DateFrom = from_date;
            report_options.DateTo = to_date;

            // These settings are used later to resolve placeholders in the filter values.
            var replace_settings = new ReplacePlaceholderSettings(context);

            if (current_report.isForJob)
            {
                // A name that matches no job, for example "(All)" when no job bears it, falls back
                // to the current job so that placeholders still have a job to resolve against.
                replace_settings.Job = context.Settings.UserSettings.Jobs.ItemOrNullByName(current_report.JobOrRouteName) ?? SettingsUtil.CurrentJob(context);
            }
            else
            {
                // Route reports resolve the same way against routes, with the current route as
                // fallback.
                replace_settings.Route = context.Settings.UserSettings.Routes.ItemOrNullByName(current_report.JobOrRouteName) ?? SettingsUtil.CurrentRoute(context);
            }

            switch (report_type)
            {
                case ReportTypes.Outstanding_Work_Report:
                    // The outstanding report scans folders instead of querying the database, so it
                    // does not take the options built above.
                    return RunOutstandingWorkReport(context, current_report, replace_settings);

                case ReportTypes.Work_In_Progress_Report:
                    return RunInProgressReport(context, current_report, report_options, replace_settings);

                case ReportTypes.Work_Completed_Report:
                    return RunCompletedReport(context, current_report, report_options, detail_columns, replace_settings);

                case ReportTypes.Work_Deleted_Report:
                    return RunDeletedReport(context, current_report, report_options, replace_settings);

                case ReportTypes.Work_Routed_Report:
                    return RunRoutedReport(context, current_report, report_options, replace_settings);

                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Writes the outstanding-work report to a path derived from the report's target and
        /// format, then distributes it. A route report sets the routing flag, and distribution only
        /// runs after a successful write.
        /// </summary>
        private static bool RunOutstandingWorkReport(AppContext context, Report current_report, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                var report_path = GenerateReportPath(context, current_report);
                return GenerateOutstandingWorkReport(context, current_report.JobOrRouteName, report_path, current_report.FileFormat, !current_report.isForJob)
                        && DistributeReport(current_report, report_path);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Configures the In Progress report over Current_Work: an eight-column list with bracketed
        /// aliases and no grouping or detail table.
        /// </summary>
        private static bool RunInProgressReport(AppContext context, Report current_report, PriraTorReportOptions report_options, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                report_options.ReportTitle = "PriraTor - Work In Progress Report";
                report_options.SelectColumns = new string[] {    "Operator_Name as [Operator Name]",
                                                "Workstation_Name as [Workstation Name]",
                                                "Job_Type as [Job Type]",
                                                "File_Name as [File Name]",
												"File_Path as [File Path]",
                                                "File_Creation_Date_Time as [File Date Created]",
                                                "Date_Time as [Date Imported]",
                                                "Module_Type as [Module Type]"};
                report_options.FromTable = "Current_Work";
                // Filters are added before the query is built, and a failure there skips the
                // report.
                return AddCommonReportWhereConditions(context, current_report, ref report_options, replace_settings)
                        && GenerateReport(context, report_options, current_report);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Configures the Completed report over Completed_Work: one aggregate summary row per job,
        /// plus a detail table drawn from the same rows.
        /// </summary>
        private static bool RunCompletedReport(AppContext context, Report current_report, PriraTorReportOptions report_options, string[] detail_columns, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                // Route reports differ from job reports only in this title prefix and in the
                // Module_Type filter added later.
                report_options.ReportTitle = (current_report.isForJob ? "PriraTor" : "PriraTor Routing") + " - Work Completed Report";
                // Counts and sums fold every matching row per Job_Type; Count(Output_Filename)
                // skips rows whose output name is NULL.
                report_options.SelectColumns = new string[] {	"Job_Type as [Job Name]",
                                                "Count(Output_Filename) as [Documents Processed]",
                                                "Sum(Number_Of_Pages) as [Pages Processed]",
                                                "Min(Date_Time) as [First Processed]",
                                                "Max(Date_Time) as [Last Processed]",
                                                "Sum(Key_Strokes) as [Total Key Strokes]",
                                                "Sum(Elapsed_Time) as [Total Time]",
                                                "Sum(Zone_Errors) as [Total Zone Errors]"};
                report_options.FromTable = "Completed_Work";
                // Detail columns are set before the filters are added so the SYSDATE rewrite of
                // bracketed aliases covers them too.
                report_options.DetailSelectColumns = detail_columns;
                if (AddCommonReportWhereConditions(context, current_report, ref report_options, replace_settings))
                {
                    // Grouping by Job_Type yields one summary row per job or route name.
                    report_options.GroupBy = "Job_Type";
                    report_options.DetailFromTable = report_options.FromTable;
                    // The detail query reuses the finished WHERE array, so its rows are exactly
                    // the rows that were summarised.
                    report_options.DetailWhereConditions = report_options.WhereConditions;
                    // ID is the autonumber key, so detail rows come out in insertion order.
                    report_options.DetailOrderBy = "ID";
                    return GenerateReport(context, report_options, current_report);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Configures the Deleted report over Deleted_Work with the shared eight-column list,
        /// aliasing Date_Time as "Date Deleted".
        /// </summary>
        private static bool RunDeletedReport(AppContext context, Report current_report, PriraTorReportOptions report_options, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                report_options.ReportTitle = "PriraTor - Work Deleted Report";
                report_options.SelectColumns = new string[] {    "Operator_Name as [Operator Name]",
                                                "Workstation_Name as [Workstation Name]",
                                                "Job_Type as [Job Type]",
                                                "File_Name as [File Name]",
												"File_Path as [File Path]",
                                                "File_Creation_Date_Time as [File Date Created]",
                                                "Date_Time as [Date Deleted]",
                                                "Module_Type as [Module Type]"};
                report_options.FromTable = "Deleted_Work";
                return AddCommonReportWhereConditions(context, current_report, ref report_options, replace_settings)
                        && GenerateReport(context, report_options, current_report);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Configures the Routed report over Routed_Work: the shared list plus the two routed-to
        /// columns.
        /// </summary>
        private static bool RunRoutedReport(AppContext context, Report current_report, PriraTorReportOptions report_options, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                report_options.ReportTitle = "PriraTor - Work Routed Report";
                report_options.SelectColumns = new string[] {    "Operator_Name as [Operator Name]",
                                                "Workstation_Name as [Workstation Name]",
                                                "Job_Type as [Job Type]",
                                                "File_Name as [File Name]",
												"File_Path as [File Path]",
                                                "File_Creation_Date_Time as [File Date Created]",
                                                "Date_Time as [Date Routed]",
                                                "Module_Type as [Module Type]",
                                                "Routed_To_Job_Type as [Routed To Job Type]",
                                                "Routed_To_File_Path as [Routed To File Path]"};
                report_options.FromTable = "Routed_Work";
                return AddCommonReportWhereConditions(context, current_report, ref report_options, replace_settings)
                        && GenerateReport(context, report_options, current_report);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Appends the WHERE conditions that every audit report shares: module type, date range,
        /// and optional job, workstation, operator and document filters. It also adapts dates and
        /// aliases to the database's SQL dialect, found by probing a connection. It returns false
        /// when an exception is caught.
        /// </summary>
        private static bool AddCommonReportWhereConditions(AppContext context, Report current_report, ref PriraTorReportOptions report_options, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                // Placeholders in filter values are resolved with ODBC-specific settings before
                // quoting.
                var odbc_settings = replace_settings.CloneForOdbc();

                // Any conditions already on the options are kept at the front; the callers here
                // start from fresh options, so the list begins empty.
                var where_conditions = new List<string>(report_options.WhereConditions ?? new string[] { });

                // Job reports exclude routing rows and route reports take only them. AuditEvent
                // writes 'ROUTING' in upper case, and this text comparison uses the same case.
                where_conditions.Add("(Module_Type " + (current_report.isForJob ? "<>" : "=") + " 'ROUTING')");

                string last_error_message = "";

                string supported_date_function;
                string supported_quote;
                string from_date;
                string to_date;

                // A short-lived connection is opened only to detect the dialect and is closed
                // before the conditions are built.
                using (var database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    supported_date_function = DatabaseFunctions.DetermineSupportedDateFunction(database);
                    supported_quote = DatabaseFunctions.DetermineSupportedDateQuotes(supported_date_function);
                }

                // The SYSDATE dialect needs TO_DATE with an explicit mask and double-quoted
                // aliases. For example "Job_Type as [Job Name]" becomes Job_Type as "Job Name".
                if (string.Equals(supported_date_function, "SYSDATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The quoted '/' keeps a literal slash whatever the culture. One day is added
                    // to DateTo so the whole last day is covered: a DateTo on the 31st becomes the
                    // 1st of the next month, and since BETWEEN is inclusive, a row stamped exactly
                    // at that midnight also matches.
                    from_date = "TO_DATE(" + DatabaseFunctions.QuoteText(report_options.DateFrom.ToString("yyyy'/'MM'/'dd")) + ",'YYYY/MM/DD')";
                    to_date = "TO_DATE(" + DatabaseFunctions.QuoteText(report_options.DateTo.AddDays(1).ToString("yyyy'/'MM'/'dd")) + ",'YYYY/MM/DD')";
                    report_options.SelectColumns = report_options.SelectColumns.Select(column => column.Replace('[', '"').Replace(']', '"')).ToArray();
                    if (report_options.DetailSelectColumns != null)
                    {
                        report_options.DetailSelectColumns = report_options.DetailSelectColumns.Select(column => column.Replace('[', '"').Replace(']', '"')).ToArray();
                    }
                }
                else
                {
                    // Other dialects wrap the same slash-separated date in the delimiter that
                    // DetermineSupportedDateQuotes returned.
                    from_date = supported_quote + report_options.DateFrom.ToString("yyyy'/'MM'/'dd") + supported_quote;
                    to_date = supported_quote + report_options.DateTo.AddDays(1).ToString("yyyy'/'MM'/'dd") + supported_quote;
                }
                // Begins with AND because the module-type condition is always first and the
                // conditions are later joined with spaces.
                where_conditions.Add(string.Format("AND (Date_Time between {0} AND {1})", from_date, to_date));

                // An empty name or "(All)" in any case adds no job filter.
                if (!String.IsNullOrEmpty(current_report.JobOrRouteName) && !String.Equals(current_report.JobOrRouteName, "(All)", StringComparison.CurrentCultureIgnoreCase))
                {
                    // IN with a single quoted value acts as an equality test on Job_Type.
                    where_conditions.Add(string.Format("AND (Job_Type in ({0}))", DatabaseFunctions.QuoteText(KfiUtil.ReplacePlaceholders(current_report.JobOrRouteName, odbc_settings))));
                }
                if (!String.IsNullOrEmpty(current_report.WorkstationName))
                {
                    where_conditions.Add(string.Format("AND (Workstation_Name in ({0}))", DatabaseFunctions.QuoteText(KfiUtil.ReplacePlaceholders(current_report.WorkstationName, odbc_settings))));

                }
                // Operator and workstation filters compare against the names written at audit
                // time, which are Environment.UserName and Environment.MachineName.
                if (!String.IsNullOrEmpty(current_report.OperatorName))
                {
                    where_conditions.Add(string.Format("AND (Operator_Name in ({0}))", DatabaseFunctions.QuoteText(KfiUtil.ReplacePlaceholders(current_report.OperatorName, odbc_settings))));
                }
                // The document filter turns "*" into the SQL wildcard: "INV*" becomes "INV%" and
                // uses LIKE, while "report.pdf" uses "=". A "%" typed into the name also selects
                // LIKE.
                if (!String.IsNullOrEmpty(current_report.DocumentName))
                {
                    var document_like_string = KfiUtil.ReplacePlaceholders(current_report.DocumentName, odbc_settings);
                    if (document_like_string.Contains('*'))
                    {
                        document_like_string = document_like_string.Replace('*', '%');
                    }

                    string qualifer;
                    if (document_like_string.Contains('%'))
                    {
                        qualifer = "LIKE";
                    }
                    else
                    {
                        qualifer = "=";
                    }
                    string col_name;
                    // Completed_Work is matched on the output file name; the other tables have
                    // only File_Name.
                    if (String.Equals(report_options.FromTable, "Completed_Work", StringComparison.InvariantCultureIgnoreCase))
                    {
                        col_name = "[Output_Filename]";
                    }
                    else
                    {
                        col_name = "[File_Name]";
                    }

                    if (string.Equals(supported_date_function, "SYSDATE", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Brackets are stripped for the SYSDATE dialect, matching the alias
                        // rewrite above.
                        col_name = col_name.Replace("[", "").Replace("]", "");
                    }

                    where_conditions.Add(string.Format("AND ({0} {1} {2})", col_name, qualifer, DatabaseFunctions.QuoteText(document_like_string)));
                }
                // The finished array replaces the options' conditions and is later joined with
                // spaces into the WHERE clause.
                report_options.WhereConditions = where_conditions.ToArray();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Mails or opens the finished report. An email target hands the file to MAPISendDocuments
        /// and then deletes it; any other target starts a process with the path. It returns true
        /// unless an exception escapes to the caller.
        /// </summary>
        private static bool DistributeReport(Report current_report, string report_path)
        {
            if (current_report.OutputTarget == ReportOutputTargets.Email)
            {
                Win32.MAPISendDocuments(0, ";", report_path, "", 0);
                // Deletion follows the send call, so an emailed report leaves no file behind.
                File.Delete(report_path);
            }
            else
            {
                // The returned Process is disposed immediately, releasing its handle without
                // waiting; a null return is also accepted by using.
                using (Process.Start(report_path))
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes this workstation's and this user's Current_Work rows for job_name, either for
        /// one file or, when the file name part is "*", for all of them. Any failure is logged,
        /// shown to the user, and returns false.
        /// </summary>
        internal static bool RemoveFileFromCurrentWorkAudit(AppContext context, string job_name, string input_filename)
        {
            string last_error_message = "";
            try
            {
                using (DbConnection database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    if (database != null)
                    {
                        try
                        {
                            // Rows are matched on the machine and OS user names, the same values
                            // AuditCurrentWorkAddEvent writes, so rows from other workstations or
                            // operators are untouched.
                            string child_query = "delete from Current_Work" +
                                                    " where Job_Type = " + DatabaseFunctions.QuoteText(job_name) +
                                                    " and Workstation_Name = " + DatabaseFunctions.QuoteText(Environment.MachineName) +
                                                    " and Operator_Name = " + DatabaseFunctions.QuoteText(Environment.UserName);
                            // Only the file name is compared, so "C:\\in\\a.tif" removes rows for
                            // "a.tif" from any directory.
                            if (Path.GetFileName(input_filename) != "*")
                            {
                                child_query += " and File_Name = " + DatabaseFunctions.QuoteText(Path.GetFileName(input_filename));
                            }

                            var result = DatabaseFunctions.ExecuteNonQuery(database, child_query);
                            if (result.Succeeded)
                            {
                                return true;
                            }
                            else
                            {
                                last_error_message = result.ErrorMessage;
                                // The full SQL is logged at detail level to help trace why the
                                // command failed.
                                MireTo.DebugMessage("Command String for failed update (Filename: " + DatabaseFunctions.QuoteText(Path.GetFileName(input_filename)) + "): " + child_query, MessageSeverity.InfoDetail);
                            }

                        }
                        finally
                        {
                            // Closed explicitly before using disposes the connection.
                            database.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                last_error_message = ex.Message;
            }
            // Reached after a null connection (message from the connect attempt), a failed
            // command, or a caught exception.
            MireTo.LogWarningAndShowUser("Failed to update Current_Work statistics - " + last_error_message, ApplicationInstance.ApplicationName);
            return false;
        }


        /// <summary>
        /// Inserts one Current_Work row for a file taken on by job_name on this workstation, with
        /// module type 'PRO'. It returns true on success; any failure is logged, shown to the user,
        /// and returns false.
        /// </summary>
        internal static bool AuditCurrentWorkAddEvent(AppContext context, string job_name, string output_filename, string file_created_date)
        {
            string last_error_message = "";
            try
            {
                using (DbConnection database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    if (database != null)
                    {
                        try
                        {
                            // Detected per connection because the same expression is used as the
                            // timestamp and as the dialect key for the file date.
                            var supported_date_function = DatabaseFunctions.DetermineSupportedDateFunction(database);

                            // The eight values map by position onto the column list below. The
                            // date function goes in unquoted, so the database evaluates it as
                            // Date_Time, and File_Path holds the full output_filename while
                            // File_Name holds only its last part.
                            var values = new string[] {DatabaseFunctions.QuoteText(job_name),
                                                        "'PRO'",
                                                        DatabaseFunctions.QuoteText(Environment.MachineName),
                                                        DatabaseFunctions.QuoteText(Environment.UserName),
                                                        DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)),
                                                        DatabaseFunctions.QuoteText(output_filename),
                                                        supported_date_function,
                                                        DatabaseFunctions.PrepareDateForOracle(file_created_date, supported_date_function),
            };

                            string child_query = "Insert into Current_Work " +
                                                    "(Job_Type, Module_Type, Workstation_Name, Operator_Name, File_Name, File_Path, Date_Time, File_Creation_Date_Time) " +
                                                    "values (" + string.Join(", ", values) + ")";

                            var result = DatabaseFunctions.ExecuteNonQuery(database, child_query);
                            if (result.Succeeded)
                            {
                                return true;
                            }
                            else
                            {
                                last_error_message = result.ErrorMessage;
                                MireTo.DebugMessage("Command String for failed update (Filename: " + DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)) + "): " + child_query, MessageSeverity.InfoDetail);
                            }
                        }
                        finally
                        {
                            database.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                last_error_message = ex.Message;
            }
            MireTo.LogWarningAndShowUser("Failed to update Current_Work statistics - " + last_error_message, ApplicationInstance.ApplicationName);
            return false;
        }

        /// <summary>
        /// Inserts one Deleted_Work row with the same eight values as the Current_Work insert;
        /// failures are logged and shown to the user as a Deleted_Work warning.
        /// </summary>
        internal static bool AuditDeletedWorkAddEvent(AppContext context, string job_name, string output_filename, string file_created_date)
        {
            string last_error_message = "";
            try
            {
                using (DbConnection database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    if (database != null)
                    {
                        try
                        {
                            var supported_date_function = DatabaseFunctions.DetermineSupportedDateFunction(database);

                            var values = new string[] {DatabaseFunctions.QuoteText(job_name),
                                                        "'PRO'",
                                                        DatabaseFunctions.QuoteText(Environment.MachineName),
                                                        DatabaseFunctions.QuoteText(Environment.UserName),
                                                        DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)),
                                                        DatabaseFunctions.QuoteText(output_filename),
                                                        supported_date_function,
                                                        DatabaseFunctions.PrepareDateForOracle(file_created_date, supported_date_function),
                            };

                            string child_query = "Insert into Deleted_Work " +
                                                    "(Job_Type, Module_Type, Workstation_Name, Operator_Name, File_Name, File_Path, Date_Time, File_Creation_Date_Time) " +
                                                    "values (" + string.Join(", ", values) + ")";

                            var result = DatabaseFunctions.ExecuteNonQuery(database, child_query);
                            if (result.Succeeded)
                            {
                                return true;
                            }
                            else
                            {
                                last_error_message = result.ErrorMessage;
                                MireTo.DebugMessage("Command String for failed update (Filename: " + DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)) + "): " + child_query, MessageSeverity.InfoDetail);
                            }
                        }
                        finally
                        {
                            database.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                last_error_message = ex.Message;
            }
            MireTo.LogWarningAndShowUser("Failed to update Deleted_Work statistics - " + last_error_message, ApplicationInstance.ApplicationName);
            return false;
        }

        /// <summary>
        /// Inserts one Routed_Work row: the same eight values as the other work tables, plus the
        /// target job and target path.
        /// </summary>
        internal static bool AuditRoutedWorkAddEvent(AppContext context, string job_name, string output_filename, string file_created_date, string routed_to_job_name, string routed_to_file_path)
        {
            string last_error_message = "";
            try
            {
                using (DbConnection database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    if (database != null)
                    {
                        try
                        {
                            var supported_date_function = DatabaseFunctions.DetermineSupportedDateFunction(database);

                            // Ten values map by position onto the ten columns named in the insert
                            // below.
                            var values = new string[] {DatabaseFunctions.QuoteText(job_name),
                                                        "'PRO'",
                                                        DatabaseFunctions.QuoteText(Environment.MachineName),
                                                        DatabaseFunctions.QuoteText(Environment.UserName),
                                                        DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)),
                                                        DatabaseFunctions.QuoteText(output_filename),
                                                        supported_date_function,
                                                        DatabaseFunctions.PrepareDateForOracle(file_created_date, supported_date_function),
                                                        DatabaseFunctions.QuoteText(routed_to_job_name),
                                                        DatabaseFunctions.QuoteText(routed_to_file_path)
                            };

                            string child_query = "Insert into Routed_Work " +
                                                    "(Job_Type, Module_Type, Workstation_Name, Operator_Name, File_Name, File_Path, Date_Time, File_Creation_Date_Time, Routed_To_Job_Type, Routed_To_File_Path) " +
                                                    "values (" + string.Join(", ", values) + ")";

                            var result = DatabaseFunctions.ExecuteNonQuery(database, child_query);
                            if (result.Succeeded)
                            {
                                return true;
                            }
                            else
                            {
                                last_error_message = result.ErrorMessage;
                                MireTo.DebugMessage("Command String for failed update (Filename: " + DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)) + "): " + child_query, MessageSeverity.InfoDetail);
                            }

                        }
                        finally
                        {
                            database.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                last_error_message = ex.Message;
            }
            MireTo.LogWarningAndShowUser("Failed to update Routed_Work statistics - " + last_error_message, ApplicationInstance.ApplicationName);
            return false;
        }

        /// <summary>
        /// Summarises a scan source as a "; "-separated string for the Scanner_Settings column, or
        /// returns an empty string for null. For example, profile "Default", scanner "S1", 300 DPI,
        /// duplex, colour and A4 give "Default; S1; 300 DPI; Dplx; 24C; A4".
        /// </summary>
        internal static string CreateJobScanSettingsValue(ScanSource scan_source)
        {
            if (scan_source == null)
            {
                return "";
            }

            var fields = new List<string>();
            fields.Add(scan_source.ProfileName.NonNull());
            fields.Add(scan_source.ScannerName.NonNull());
            // The serial number is included only when the source reports that capability.
            if (scan_source.Capabilities.Contains("SERIALNUMBER"))
            {
                fields.Add("S/N " + scan_source.Capabilities["SERIALNUMBER"]);
            }
            fields.Add(scan_source.Resolution.ToString() + " DPI");
            if (scan_source.AutomaticDocumentFeeder)
            {
                fields.Add("ADF");
            }
            if (scan_source.Duplex)
            {
                fields.Add("Dplx");
            }
            if (scan_source.Landscape)
            {
                fields.Add("Land");
            }
            if (scan_source.MultiFunctionDevice)
            {
                fields.Add("MFD");
            }
            if (scan_source.ScanAhead)
            {
                fields.Add("SA");
            }
            if (scan_source.MemoryTransfer)
            {
                fields.Add("MT");
            }
            // Any colour mode other than Grayscale or Colour is written as "BW".
            switch (scan_source.ColourType)
            {
                case ScanColourModes.Grayscale:
                    fields.Add("GS");
                    break;

                case ScanColourModes.Colour:
                    fields.Add("24C");
                    break;

                default:
                    fields.Add("BW");
                    break;
            }

            // Custom paper records height then width, for example "Cust H11 W8.5"; a named size is
            // written as it stands.
            if (scan_source.PaperSize == "Custom")
            {
                fields.Add("Cust H" + scan_source.CustomHeight + " W" + scan_source.CustomWidth);
            }
            else
            {
                fields.Add(scan_source.PaperSize.NonNull());
            }
            if (scan_source.Negate)
            {
                fields.Add("Neg");
            }
            if (scan_source.Deskew)
            {
                fields.Add("Dskw");
            }
            // Halftone, dropout and the three level settings are appended only when enabled, each
            // with a short prefix and its value.
            if (scan_source.UseHalftone)
            {
                fields.Add("HT " + scan_source.Halftone);
            }
            if (scan_source.UseDropout)
            {
                fields.Add("DO " + scan_source.Dropout);
            }
            if (scan_source.HasBrightness)
            {
                fields.Add("Br " + scan_source.Brightness);
            }
            if (scan_source.HasThreshold)
            {
                fields.Add("Th " + scan_source.Threshold);
            }
            if (scan_source.HasContrast)
            {
                fields.Add("Co " + scan_source.Contrast);
            }
            return string.Join("; ", fields);
        }

        /// <summary>
        /// Summarises an enhancement profile as a "; "-separated string for the
        /// Enhancement_Settings column. Each enabled step adds a short code, and a profile with
        /// nothing enabled yields an empty string.
        /// </summary>
        internal static string CreateJobEnhancementSettingsValue(EnhanceProfile enhancement_profile, AppContext context, bool use_lossless_compression)
        {
            var fields = new List<string>();
            if (enhancement_profile.CropBorder)
            {
                fields.Add("CB " + enhancement_profile.CropBorderPixels.ToString());
            }
            if (enhancement_profile.EraseBorder)
            {
                fields.Add("EB " + enhancement_profile.EraseBorderPixels.ToString());
            }
            // Deskew types other than Normal and Fax add nothing.
            if (enhancement_profile.DeskewType == DeskewTypes.Normal)
            {
                fields.Add("Dskw Normal");
            }
            else if (enhancement_profile.DeskewType == DeskewTypes.Fax)
            {
                fields.Add("Dskw Fax");
            }
            // Only one rotation code is written; rotation methods not listed add nothing.
            if (enhancement_profile.RotationMethod == RotationMethods.Rotate_90_Counter)
            {
                fields.Add("R -90");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Rotate_90_Clockwise)
            {
                fields.Add("R 90");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Rotate_180)
            {
                fields.Add("R 180");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Force_Portrait_Left_Right)
            {
                fields.Add("R Port L");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Force_Portrait_Right_Left)
            {
                fields.Add("R Port R");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Force_Landscape_Left_Right)
            {
                fields.Add("R Land L");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Force_Landscape_Right_Left)
            {
                fields.Add("R Land R");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Rotate_For_OCR)
            {
                fields.Add("R OCR");
            }
            else if (enhancement_profile.RotationMethod == RotationMethods.Rotate_For_Barcode)
            {
                fields.Add("R BCR");
            }
            // Despeckle1 takes precedence, so with both flags set only "Dspk 1x1" is written.
            if (enhancement_profile.Despeckle1)
            {
                fields.Add("Dspk 1x1");
            }
            else if (enhancement_profile.Despeckle3)
            {
                fields.Add("Dspk 3x3");
            }
            if (enhancement_profile.RemoveExtraSeparators)
            {
                fields.Add("RES");
            }
            if (enhancement_profile.Negate)
            {
                fields.Add("Neg");
            }
            if (enhancement_profile.Mirror)
            {
                fields.Add("Mir");
            }
            if (enhancement_profile.Resize)
            {
                fields.Add(ImageUtil.ResizeSettingsToShortString(enhancement_profile.CurrentResizeSettings()).NonNull());
            }
            if (enhancement_profile.DeleteBlankPages)
            {
                // With 99% white and 10% and 20% areas the field reads "DBP 99% H10% V20%".
                fields.Add("DBP " + enhancement_profile.BlankPageWhitePercent.ToString() + "% H" + enhancement_profile.BlankPageHorizontalAreaPercent.ToString() + "% V" + enhancement_profile.BlankPageVerticalAreaPercent.ToString() + "%");
            }
            if (use_lossless_compression)
            {
                fields.Add("LossLess");
            }

            if (JobUtil.ImageSplittingEnabled(enhancement_profile, context))
            {
                // Counts are split lines plus one: one row split and two column splits give "Sp R
                // 2, C3".
                fields.Add(string.Format("Sp R {0}, C{1}", enhancement_profile.RowSplits.Count + 1, enhancement_profile.ColumnSplits.Count + 1));
            }

            return string.Join("; ", fields);
        }

        /// <summary>
        /// Inserts one Completed_Work row for a processed document. In job mode it first ensures
        /// the database file exists and gathers scanner and enhancement summaries; routing mode
        /// skips both. It returns true on success; any failure is logged, shown to the user, and
        /// returns false.
        /// </summary>
        private static bool AuditEvent(AppContext context, string job_name, string rule_name, string destination_name,
                                string input_filename, string input_directory, string output_filename, string output_directory,
                                string output_email, string output_ftp_server,
                                int page_count,
                                long file_size, string file_created_date,
                                int elapsed_time,
                                string[] kfi_index_files, bool routing_mode,
                                string file_type,
                                int key_strokes,
                                int zone_errors,
                                DocumentBatch current_batch)
        {
            String last_error_message = "";
            try
            {
                var scan_settings = "";
                var enhance_settings = "";
                Job job = null;

                if (!routing_mode)
                {
                    // The named job supplies the fallback file type and the lossless flag below.
                    job = context.Settings.UserSettings.Jobs[job_name];
                    // Only job mode provisions the database file; routing mode connects directly.
                    if (!InitialiseMissingDatabase(context))
                    {
                        MireTo.LogWarningAndShowUser("Missing Audit Database file, unable to find template Audit Database file at:\n\n" + ApplicationInstance.AuditTemplatePath, ApplicationInstance.ApplicationName);
                        return false;
                    }

                    // Without a batch the source is None, so no scanner settings are recorded.
                    var source = (current_batch != null ? current_batch.InitialSource : DocumentSources.None);
                    if (source == DocumentSources.Scanner)
                    {
                        scan_settings = CreateJobScanSettingsValue(JobUtil.GetCurrentScanSource(current_batch)).NonNull();
                        MireTo.DebugMessage("Scanner Settings: " + scan_settings, MessageSeverity.InfoDetail);
                    }

                    var current_job = SettingsUtil.CurrentJob(context);
                    // The enhancement profile is chosen by document source from
                    // SettingsUtil.CurrentJob, and the lossless flag from the named job.
                    if (JobUtil.EnhancementEnabledForDocumentSource(current_job, source))
                    {
                        enhance_settings = CreateJobEnhancementSettingsValue(JobUtil.GetSelectedEnhancementProfile(current_job, source), context, job.UseLosslessCompression).NonNull();
                        MireTo.DebugMessage("Enhancement Settings: " + enhance_settings, MessageSeverity.InfoDetail);
                    }
                }

                // An explicit file_type is kept. Otherwise an ".opd" output is recorded as PDF,
                // and in job mode the job's profile type is used in upper case.
                if (string.IsNullOrEmpty(file_type))
                {
                    if (output_filename.FileHasExtension(".opd"))
                    {
                        file_type = "PDF";
                    }
                    else if (job != null)
                    {
                        file_type = job.ProfileFileType.ToUpper();
                        if (file_type == "PDF" && job.UseTextSearchablePdf)
                        {
                            // A text-searchable PDF is recorded as "PDFTS", exactly the five
                            // characters Output_File_Format allows.
                            file_type += "TS";
                        }
                    }
                }

                using (DbConnection database = ConnectToAuditDatabase(context, ref last_error_message))
                {
                    if (database != null)
                    {
                        try
                        {
                            var supported_date_function = DatabaseFunctions.DetermineSupportedDateFunction(database);

                            // A null list becomes empty, so both index file columns get empty
                            // text.
                            if (kfi_index_files == null)
                            {
                                kfi_index_files = new string[] { };
                            }

                            // These 25 values map by position onto the insert's column list.
                            // Module_Type 'ROUTING' or 'PRO' is what the reports' module filter
                            // separates. The index columns take the first two non-empty entries,
                            // so {"", "a.kfi", "b.kfi", "c.kfi"} gives a.kfi and b.kfi and drops
                            // c.kfi. Processed_By and Operator_Name both receive the OS user name.
                            var values = new string[] {supported_date_function,
                                                        DatabaseFunctions.QuoteText(job_name),
                                                        (routing_mode ? "'ROUTING'" : "'PRO'"),
                                                        DatabaseFunctions.QuoteText(destination_name),
                                                        DatabaseFunctions.QuoteText(input_filename),
                                                        DatabaseFunctions.QuoteText(input_directory),
                                                        DatabaseFunctions.QuoteText(output_filename),
                                                        DatabaseFunctions.QuoteText(output_directory),
                                                        DatabaseFunctions.QuoteText(output_email),
                                                        DatabaseFunctions.QuoteText(output_ftp_server),
                                                        DatabaseFunctions.QuoteText(file_type),
                                                        file_size.ToString(),
                                                        page_count.ToString(),
                                                        elapsed_time.ToString(),
                                                        DatabaseFunctions.QuoteText(rule_name),
                                                        DatabaseFunctions.QuoteText(Environment.UserName),
                                                        DatabaseFunctions.QuoteText(kfi_index_files.Where(f => !string.IsNullOrEmpty(f)).FirstOrDefault().NonNull()),
                                                        DatabaseFunctions.QuoteText(kfi_index_files.Where(f => !string.IsNullOrEmpty(f)).Skip(1).FirstOrDefault().NonNull()),
                                                        DatabaseFunctions.QuoteText(key_strokes.ToString()),
                                                        DatabaseFunctions.QuoteText(Environment.MachineName),
                                                        DatabaseFunctions.QuoteText(Environment.UserName),
                                                        DatabaseFunctions.QuoteText(zone_errors.ToString()),
                                                        DatabaseFunctions.QuoteText(scan_settings),
                                                        DatabaseFunctions.QuoteText(enhance_settings),
                                                        DatabaseFunctions.PrepareDateForOracle(file_created_date, supported_date_function),
                            };

                            // The raw file date is logged before the dialect-prepared form is
                            // sent.
                            MireTo.DebugMessage("File Date = " + DatabaseFunctions.QuoteText(file_created_date));

                            string child_query = "Insert into Completed_Work " +
                                                    "(Date_Time, Job_Type, Module_Type, Other_Destination," +
                                                    " Input_Filename, Input_Directory," +
                                                    " Output_Filename, Output_Directory," +
                                                    " Output_Email_Address, Output_FTPServer_Address," +
                                                    " Output_File_Format, Output_File_Size," +
                                                    " Number_Of_Pages," +
                                                    " Elapsed_Time," +
                                                    " Routing_Rulename, Processed_By," +
                                                    " KFI_Index_File, KFI_Index_File2," +
                                                    " Key_Strokes," +
                                                    " Workstation_Name, Operator_Name," +
                                                    " Zone_Errors," +
                                                    " Scanner_Settings, Enhancement_Settings," +
                                                    " File_Creation_Date_Time) values (" + string.Join(", ", values) + ")";

                            var result = DatabaseFunctions.ExecuteNonQuery(database, child_query);
                            if (result.Succeeded)
                            {
                                return true;
                            }
                            else
                            {
                                last_error_message = result.ErrorMessage;
                                MireTo.DebugMessage("Command String for failed update (Filename: " + DatabaseFunctions.QuoteText(Path.GetFileName(output_filename)) + "): " + child_query, MessageSeverity.InfoDetail);
                            }
                        }
                        finally
                        {
                            database.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                last_error_message = ex.Message;
            }

            // Reached after a null connection, a failed insert, or a caught exception; the early
            // return for a missing database shows its own warning instead.
            MireTo.LogWarningAndShowUser("Failed to update Completed_Work table - " + last_error_message, ApplicationInstance.ApplicationName);

            return false;
        }

        /// <summary>
        /// Records a job's completed document: no rule name, module type 'PRO', and the batch for
        /// scanner and enhancement details.
        /// </summary>
        internal static bool AuditJobEvent(AppContext context, string job_name, string destination_name,
                                string input_filename, string input_directory, string output_filename, string output_directory,
                                string output_email, string output_ftp_server,
                                int page_count,
                                long file_size, string file_created_date,
                                int elapsed_time,
                                string[] kfi_index_files, string file_type,
                                int key_strokes,
                                int zone_errors,
                                DocumentBatch current_batch)
        {
            return AuditEvent(context, job_name, "", destination_name,
                                input_filename, input_directory, output_filename, output_directory,
                                output_email, output_ftp_server,
                                page_count,
                                file_size, file_created_date,
                                elapsed_time,
                                kfi_index_files, false, file_type, key_strokes, zone_errors, current_batch);
        }

        /// <summary>
        /// Records a routed document: the destination is fixed to "Routing", the module type is
        /// 'ROUTING', and no batch is passed, so no scanner or enhancement settings are stored.
        /// </summary>
        internal static bool AuditRoutingEvent(AppContext context, string route_name, string rule_name,
                                string input_filename, string input_directory, string output_filename, string output_directory,
                                string output_email, string output_ftp_server,
                                int page_count,
                                long file_size, string file_created_date,
                                int elapsed_time,
                                string[] kfi_index_files, string file_type,
                                int key_strokes,
                                int zone_errors)
        {
            return AuditEvent(context, route_name, rule_name, "Routing",
                                input_filename, input_directory, output_filename, output_directory,
                                output_email, output_ftp_server,
                                page_count,
                                file_size, file_created_date,
                                elapsed_time,
                                kfi_index_files, true, file_type, key_strokes, zone_errors, null);
        }

        /// <summary>
        /// Shows the report criteria dialog when the session is granted reporting access, then
        /// refreshes the viewer's log-out menu if a viewer was given. Exceptions are logged, not
        /// rethrown.
        /// </summary>
        internal static void RunAuditReportingForm(AppContext context, IMainViewerLegacy main_viewer_legacy, System.Windows.Forms.IWin32Window owner, string report_name = null)
        {
            try
            {
                bool access_granted;
                // The dialog is shown only when ApplyForAccess returns true.
                if (context.UserSession.ApplyForAccess(AccessTypes.Reporting, context, owner, out access_granted))
                {
                    using (ReportCriteria_Form form = new ReportCriteria_Form())
                    {
                        MireTo.DebugMessage("Showing Report Criteria Form");
                        try
                        {
                            // report_name is passed through to the dialog; the closing debug
                            // message is written even when ShowDialog throws.
                            form.ShowDialog(owner, context, report_name);
                        }
                        finally
                        {
                            MireTo.DebugMessage("Report Criteria Form Closed");
                        }
                    }
                }

                // The menu is refreshed whether or not the dialog was shown.
                if (main_viewer_legacy != null)
                {
                    main_viewer_legacy.RefreshLogOutMenu();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The Access audit file always has the same name inside the audit directory; every connect
        /// and provisioning path derives its location from here.
        /// </summary>
        internal static string AuditDatabasePath(string audit_directory)
        {
            return PathUtil.Combine(audit_directory, "PriraTor_Audit.mdb");
        }
    }
}
