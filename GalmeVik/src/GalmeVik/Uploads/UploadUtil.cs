/*
 * Runs configured uploads. CSV or XML index files are read record by record, and each record is
 * passed through a chain of upload settings. For each record the chain resolves the document path,
 * optionally marks up and converts the document, builds and validates a tree of upload fields,
 * runs pre- and post-upload commands and hands the document to an integration's upload provider.
 * UploadFiles drives the loop and calls UploadRow for each record and chain item; UploadRow
 * reports back through ref flags and path arrays, which UploadFiles merges to decide what gets
 * deleted. Chain items switch the current upload name in shared settings as they run.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Email;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using GalmeVik.Rendering;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Uploads;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using PriraTor.Collections.Extensions;
using GalmeVik.Settings;
using StringExtensions = PriraTor.Primitives.Extensions.StringExtensions;
using AppContext = GalmeVik.Common.AppContext;
using PriraTor.IO;

namespace GalmeVik.Uploads
{
    using Upload = PriraTor.Models.Upload;
    /// <summary>
    /// Has no fields of its own. State passes through parameters, such as ref flags, the document
    /// reference list and the error message list, or is written into the AppContext settings, so
    /// callers own everything that lasts between calls.
    /// </summary>
    internal static class UploadUtil
    {
        /// <summary>
        /// Returns an array of exactly required_length names. The first entries are copied from
        /// source_fields and any remaining slots get 1-based fallback names. For example, source
        /// {"Inv", "Date"} with required_length 4 gives {"Inv", "Date", "(Field 3)", "(Field 4)"}.
        /// A longer source is cut to its first required_length entries and nothing is filled.
        /// </summary>
        internal static string[] ExpandInputFieldNames(string[] source_fields, int required_length)
        {
            // Allocated before the try, so a negative required_length throws to the caller instead
            // of being caught below.
            var expanded_fields = new string[required_length];

            try
            {
                if (source_fields.NonNull().Length > 0)
                {
                    Array.Copy(source_fields, 0, expanded_fields, 0, Math.Min(source_fields.Length, required_length));
                }
                // Filling starts at the source length, so this loop does not run when the source
                // already has required_length or more entries.
                for (int i = source_fields.NonNull().Length; i < required_length; i++)
                {
                    expanded_fields[i] = $"(Field {i + 1})";
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The array is still returned, with any slots not reached
                // before the failure left null.
                MireTo.DebugError(ex);
            }
            return expanded_fields;
        }

        /// <summary>
        /// Routes a message to the user-facing call when the upload interface is visible, and
        /// otherwise only to the debug log, so unattended runs produce a log entry instead of the
        /// user-facing call.
        /// </summary>
        private static void NotifyUser(string message, string caption, MessageSeverity message_severity, bool interface_is_visible)
        {
            if (interface_is_visible)
            {
                MireTo.LogWarningAndShowUser(message, caption, message_severity);
            }
            else
            {
                MireTo.DebugMessage(message, message_severity);
            }
        }

        #region Upload Routines

        /// <summary>
        /// Runs one upload and its chain over the given index files, and returns true only when no
        /// row failed and no fatal error occurred. The chain is resolved first, and each index file
        /// it needs is opened once. An outer loop then runs every chain item against the current
        /// record of its reader, advances all open readers and repeats until no reader has a
        /// record. Documents marked for deletion are removed in the finally block, and an error
        /// report email can follow.
        /// </summary>
        internal static bool UploadFiles(Upload target_upload, IEnumerable<string> index_file_paths, string document_folder, bool is_routing, bool interface_is_visible, bool display_profile_messages, bool always_keep_index_file, ReplacePlaceholderSettings replace_settings, AppContext context, string log_folder, ref string upload_log_path, List<IntegrationDocumentReferences> document_references_list, IProgressManager progress_manager, IWin32Window owner, ItemProgress progress, IUploadProcessing upload_process_interface, List<string> error_messages)
        {
            // error_occurred records that at least one row failed. fatal_error_occurred stops the
            // record loop and keeps the readers from being advanced or saved.
            bool error_occurred = false;
            var fatal_error_occurred = false;

            // Holds one slot per entry of index_file_paths, all null at first, so slot i matches
            // path i. Files are opened lazily, and a file shared by several chain items is opened
            // once.
            var open_index_files = index_file_paths.Select(_ => (IUploadIndexFile)null).ToList();

            // Passed to UploadRow as its email_error_log, so it collects one line per failed row;
            // those lines become the body of the error report email further down.
            string[] documents_to_delete = new string[0];
            
            try
            {
                MireTo.DebugMessage("Opening index files for reading in to upload", MessageSeverity.InfoDetail);
                MireTo.DebugMemoryUsage();

                // The chain starts with target_upload itself and follows each ChainToUpload name.
                var upload_chain_items = GetUploadChain(context.Settings.UserSettings.Uploads, target_upload).ToList();

                // GetUploadChain appends the repeated upload when it meets one again, so a chain A
                // -> B -> A arrives as [A, B, A]. A first item equal to the last one means the
                // chain loops back to the starting upload, and the run is refused.
                if (upload_chain_items.Count > 1 && upload_chain_items[0] == upload_chain_items.Last())
                {
                    NotifyUser($"Error: A recursive chain upload is defined (the first upload is called again by another upload in the chain - which results in a chain with no end)", $"{ApplicationInstance.ApplicationName} - Recursive Chain Upload Defined", MessageSeverity.ErrorSevere, interface_is_visible);
                    error_messages.Add("Recursive chain upload defined");
                    return false;
                }

                //Don't open index files that don't have valid paths
                var non_empty_indexes =
                    index_file_paths.Select((v, i) => !string.IsNullOrEmpty(v) ? i : -1)
                        .Where(i => i > -1)
                        .ToList();
                
                // non_empty_indexes holds the positions of non-blank paths: paths {"", "a.csv",
                // "b.csv"} give {1, 2}. The list copy lets the loop below index paths by those
                // positions.
                var index_filepaths_list = index_file_paths.ToList();

                // With every path blank there is nothing to read, so the run fails before any file
                // is opened and before the inner try/finally is entered.
                if (non_empty_indexes.Count == 0)
                {
                    NotifyUser($"Error: No index files provided to Upload", $"{ApplicationInstance.ApplicationName} - Upload Failed", MessageSeverity.ErrorSevere, interface_is_visible);
                    error_messages.Add("No index files provided to Upload");
                    upload_process_interface.SetStatus("Upload Failed - No index file provided");
                    fatal_error_occurred = true;
                    return false;
                }

                // These two lists collect paths across all records and are reconciled only in the
                // finally block, where a path is deleted only if it was never also marked to keep.
                var documents_to_keep = new List<string>();
                var known_documents_to_delete = new List<string>();

                // Parallel to upload_chain_items: entry i is the open reader for chain item i, or
                // null when that item runs in folder mode.
                var uploads_to_run = new List<IUploadIndexFile>();

                // Set while an iteration runs and cleared once its records have been advanced. If
                // an exception leaves the loop before that point, the finally block advances the
                // readers one extra record before saving.
                bool first_request_is_same_line = false;

                try
                {
                    // First pass: decide which index file each chain item reads, opening files as
                    // needed.
                    foreach (Upload sub_upload_settings in upload_chain_items)
                    {
                        // From the second chain item on, a folder-sourced upload is checked
                        // against the folder of the first index file, using its source folder
                        // after placeholder replacement. If the two folders differ, the upload
                        // cannot share this record loop, so it is added as a null entry (folder
                        // mode) and no further chain items are considered.
                        if (uploads_to_run.Count > 0 && sub_upload_settings.SourceType == UploadSources.Folder &&
                            !PathUtil.AreEqual(Path.GetDirectoryName(index_filepaths_list[non_empty_indexes[0]]),
                                KfiUtil.ReplacePlaceholders(sub_upload_settings.SourceFolder, replace_settings)))
                        {
                            uploads_to_run.Add(null);
                            break;
                        }

                        // KfiFileIndex selects which input path this chain item reads; a negative
                        // value asks for the default choice below.
                        var index_idx = sub_upload_settings.KfiFileIndex;

                        // Default choice: the first chain item takes the first non-blank path, as
                        // does every item when only one path is non-blank. Later items take the
                        // second non-blank path. For example, with non-blank paths at {0, 1} and a
                        // chain A -> B both set to -1, A reads file 0 and B reads file 1.
                        if (index_idx < 0)
                        {
                            if (uploads_to_run.Count == 0 || non_empty_indexes.Count == 1)
                            {
                                index_idx = non_empty_indexes[0];
                            }
                            else
                            {
                                index_idx = non_empty_indexes[1];
                            }
                        }

                        // An already opened file is reused, so two chain items reading the same
                        // path share one reader and one current record.
                        if (open_index_files[index_idx] == null)
                        {
                            IUploadIndexFile index_file = null;

                            // Only the Csv and Xml source file types build a reader here.
                            switch (sub_upload_settings.SourceFileType)
                            {
                                case UploadSourceFileTypes.Csv:
                                    var csv_index_file = new CsvIndexFile(index_filepaths_list[index_idx]);
                                    // The delimiter and read direction come from the chain item
                                    // that opens the file first; later items that share the file
                                    // use the reader as already set up.
                                    csv_index_file.FileDelimiter = sub_upload_settings.FieldDelimiter.NonNull();
                                    csv_index_file.ReadBackwards = sub_upload_settings.ReverseFile;
                                    // The file is opened read-only when the upload keeps its index
                                    // file or the caller forces it; UploadFolder passes false for
                                    // the latter.
                                    csv_index_file.ReadOnly = sub_upload_settings.KeepIndexFile | always_keep_index_file;

                                    MireTo.DebugMessage($"Opening index file #{index_idx + 1} using delimiter '{csv_index_file.FileDelimiter}'", MessageSeverity.InfoDetail);
                                    index_file = csv_index_file;
                                    break;

                                case UploadSourceFileTypes.Xml:
                                    // For XML files the upload's DocumentXmlMapping is used as the
                                    // reader's XPath.
                                    var xml_index_file = new XmlIndexFile(index_filepaths_list[index_idx]);
                                    xml_index_file.XPath = sub_upload_settings.DocumentXmlMapping.NonNull();
                                    xml_index_file.ReadBackwards = sub_upload_settings.ReverseFile;
                                    xml_index_file.ReadOnly = sub_upload_settings.KeepIndexFile | always_keep_index_file;

                                    MireTo.DebugMessage($"Opening index file #{index_idx + 1} using xpath '{xml_index_file.XPath}'", MessageSeverity.InfoDetail);
                                    index_file = xml_index_file;
                                    break;
                            }

                            // Stored before OpenFile is called, so a file that fails to open is
                            // still held in open_index_files when the finally block runs.
                            open_index_files[index_idx] = index_file;

                            if (index_file.OpenFile())
                            {
                                MireTo.DebugMessage("Opening input file was successful", MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                // A file that cannot be opened aborts the whole run as fatal, and
                                // the finally block then skips advancing and saving because of
                                // that flag.
                                NotifyUser($"Error: Failed to open index file #{index_idx + 1} '{index_filepaths_list[index_idx]}'", $"{ApplicationInstance.ApplicationName} - Upload Failed", MessageSeverity.ErrorSevere, interface_is_visible);
                                error_messages.Add($"Failed to open index file #{index_idx + 1} '{index_filepaths_list[index_idx]}'");
                                upload_process_interface.SetStatus("Upload Failed - Error opening file");
                                fatal_error_occurred = true;
                                return false;
                            }
                        }
                        // The same reader object can appear here more than once when chain items
                        // share a path.
                        uploads_to_run.Add(open_index_files[index_idx]);
                    }
                    // A folder-mode break leaves uploads_to_run shorter than the chain, so the
                    // chain is cut to match. A four-item chain that breaks at item three keeps
                    // items one to three, with the third running in folder mode.
                    if (uploads_to_run.Count < upload_chain_items.Count)
                    {
                        upload_chain_items = upload_chain_items.Take(uploads_to_run.Count).ToList();
                    }
                    bool run_another_loop = true;
                    var repeats = 0;
                    // Each path has one slot, so each open reader appears once here and is
                    // advanced once per iteration, however many chain items use it.
                    var open_indexes_only = open_index_files.Where(f => f != null).ToList();
                    // Second pass: one iteration per record position. Every chain item runs
                    // against its reader's current record, and then all readers move to the next
                    // record.
                    while (run_another_loop)
                    {
                        repeats++;
                        run_another_loop = false;
                        
                        // Per-iteration results are merged into the run-wide lists only when the
                        // iteration ends without a fatal error.
                        var loop_documents_to_delete = new string[0];
                        var loop_documents_to_keep = new string[0];

                        first_request_is_same_line = true;
                        for (var upload_idx = 0; upload_idx < upload_chain_items.Count; upload_idx++)
                        {
                            // A requested halt is confirmed with a Yes/No box before each chain
                            // item. Yes carries on; No ends this iteration and the loop. The
                            // readers are still advanced afterwards, because a halt is not a fatal
                            // error.
                            if (upload_process_interface.HaltUpload && 
                                MessageBox.Show("Upload halted. Continue with import?", "",
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                NotifyUser("Upload halted by user", "", MessageSeverity.WarnNormal, interface_is_visible);
                                run_another_loop = false;
                                break;
                            }
                            // A fatal error in an earlier chain item skips the rest of the chain
                            // for this record.
                            if (fatal_error_occurred) break;

                            var upload_settings = upload_chain_items[upload_idx];

                            var index_file = uploads_to_run[upload_idx];
                            // The current upload name in the shared settings follows the chain
                            // item being run. Name references are revalidated only when the name
                            // actually changes.
                            if (upload_settings.Name != context.Settings.UserSettings.CurrentUploadName)
                            {
                                context.Settings.UserSettings.CurrentUploadName = upload_settings.Name;
                                SettingsUtil.ValidateNameReferencesOnUpload(context.Settings.UserSettings, SettingsUtil.CurrentUpload(context));
                            }

                            if (index_file != null)
                            {
                                // run_another_loop turns true once a reader reports a current
                                // record and stays true for the rest of this iteration, which
                                // keeps the outer loop going.
                                run_another_loop |= index_file.HasRecords;

                                if (run_another_loop)
                                {
                                    // UploadRow receives this iteration's delete and keep arrays
                                    // and the run-wide error log by ref, and updates both error
                                    // flags by ref.
                                    UploadRow(upload_settings, index_file.Path, document_folder, index_file.CurrentRecord,
                                        upload_settings.EdrmsTab, ref fatal_error_occurred,
                                        ref error_occurred, is_routing, interface_is_visible, ref loop_documents_to_delete,
                                        ref loop_documents_to_keep, ref documents_to_delete, replace_settings,
                                        context, log_folder, ref upload_log_path, document_references_list,
                                        upload_process_interface, progress_manager, owner, progress, error_messages);
                                }
                            }
                            else
                            {
                                //folder mode
                                MireTo.DebugMessage(
                                    "Running chained upload '" + upload_settings.Name + "' in folder mode",
                                    MessageSeverity.InfoDetail);
                                // Folder mode hands the whole folder to UploadFolder, which calls
                                // UploadFiles once for each matching file. This happens on every
                                // pass of the outer loop.
                                UploadFolder(upload_settings, upload_settings.SourceFolder, document_folder, is_routing,
                                    interface_is_visible, display_profile_messages,
                                    replace_settings, context, log_folder, upload_log_path,
                                    document_references_list, upload_process_interface, progress_manager, owner, progress, error_messages);
                            }
                        }

                        // Only a clean iteration contributes its delete and keep paths, so no
                        // document from an iteration that ended fatally is deleted.
                        if (fatal_error_occurred == false)
                        {
                            // this information is combined and processed in the finally block
                            known_documents_to_delete.AddRange(loop_documents_to_delete);
                            documents_to_keep.AddRange(loop_documents_to_keep);

                            first_request_is_same_line = false;
                            // Advances and persists every open reader once; SaveChanges is called
                            // after each advance, not only at the end of the run.
                            foreach (var open_index_file in open_indexes_only)
                            {
                                open_index_file.ReadNextRecord();
                                open_index_file.SaveChanges();
                            }
                        }
                        else
                        {
                            // A fatal error ends the loop without advancing the readers.
                            NotifyUser("Upload halted due to an error", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere, interface_is_visible);
                            run_another_loop = false;
                        }
                    }
                }
                finally
                {
                    // get unique set of documents to delete
                    documents_to_keep = documents_to_keep.Distinct().ToList();
                    known_documents_to_delete = known_documents_to_delete.Distinct().ToList();

                    // delete documents
                    foreach (var document_to_delete in known_documents_to_delete)
                    {
                        // Keep wins over delete, compared case-insensitively: with delete
                        // {"C:\in\a.tif"} and keep {"c:\IN\A.TIF"}, the file stays on disk.
                        if (documents_to_keep.Any(document_to_keep =>
                                document_to_keep.Equals(document_to_delete,
                                    StringComparison.CurrentCultureIgnoreCase)))
                        {
                            // if document is in both lists, don't delete
                            MireTo.DebugMessage($"Not deleting kept document: {document_to_delete}",
                                MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            // if document is ONLY in documents_to_delete list, delete
                            MireTo.DebugMessage($"Deleting uploaded document: {document_to_delete}",
                                MessageSeverity.InfoDetail);
                            FileUtil.SafeDelete(document_to_delete);
                        }

                    }

                    // After a fatal error the readers are left as they are. Otherwise a reader is
                    // advanced once more only if the flag shows its current record was not yet
                    // advanced, and is then saved.
                    if (!fatal_error_occurred)
                    {
                        foreach (var open_index_file in open_index_files.Where(f => f != null))
                        {
                            if (first_request_is_same_line)
                            {
                                open_index_file.ReadNextRecord();
                            }

                            open_index_file.SaveChanges();
                        }
                    }
                    uploads_to_run.Clear();
                    open_index_files.Clear();
                }

                // The status reads "Upload completed with errors." when any row failed, and
                // "Upload completed." otherwise.
                var status_message = $"Upload completed{(error_occurred?" with errors.":".")}";

                upload_process_interface.SetStatus(status_message);

                // The completion message box appears only for a run without errors, with profile
                // messages enabled and a visible interface.
                if (!error_occurred & !fatal_error_occurred)
                {
                    if (display_profile_messages && interface_is_visible)
                    {
                        MireTo.LogWarningAndShowUser("Upload completed", "", MessageSeverity.InfoDetail);
                    }
                }

                // Email Any Error Report
                MireTo.DebugMessage("Finishing up", MessageSeverity.InfoDetail);

                // The report is sent only when the upload asks for it, the interface is visible
                // and at least one row failed. A failed send is only logged.
                if (target_upload.EmailErrorReport & interface_is_visible)
                {
                    if (ArrayUtil.Length(documents_to_delete) > 0)
                    {
                        if (!EmailUploadErrorReport(context.Settings, target_upload, documents_to_delete))
                        {
                            MireTo.DebugMessage("Failed to send upload error email", MessageSeverity.ErrorSevere);
                        }
                    }
                }
                MireTo.DebugMemoryUsage();
                return !error_occurred && !fatal_error_occurred;
            }
            catch (Exception ex)
            {
                // Exceptions from any step end up here after the inner finally block has run. The
                // run then counts as failed, and the message is added to error_messages.
                MireTo.DebugError(ex);
                error_messages.Add("UploadFiles Error: " + ex.Message);
                upload_process_interface.SetStatus("Upload Failed");

                return false;
            }
        }

        /// <summary>
        /// Emails the collected failure lines to the upload's error address. The subject carries
        /// the upload name and the current date in dd-MM-yyyy form. The body starts with the line
        /// count, so two lines give "2 error(s)" followed by each line on its own row. Returns
        /// SendEmail's result, or false on any exception.
        /// </summary>
        private static bool EmailUploadErrorReport(PriraTorSettings settings_file, Upload upload_settings, string[] email_error_log)
        {
            bool res = false;

            try
            {
                // setup email message
                var subject = $"Upload Error Report for {upload_settings.Name} - {DateTime.Now:dd-MM-yyyy}";
                var message = $"{ArrayUtil.Length(email_error_log)} error(s)\n{string.Join("\n", email_error_log)}";
                
                var email_options = SmtpUtil.GetSmtpConnectionOptions(settings_file.UserSettings);
                var email_message = SmtpUtil.CreateSmtpSendEmailOptions(settings_file.UserSettings,
                    upload_settings.ErrorEmailAddress, "", "", subject, false, message, "");

                string error_message = "";
                MireTo.DebugMessage("Sending Upload error report", MessageSeverity.InfoDetail);

                res = SmtpUtil.SendEmail(settings_file, email_options, email_message, false, false, ref error_message);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Processes one index record for one upload and returns whether it succeeded. Ignored or
        /// condition-skipped records return true after an IGNORED log line. Otherwise the document
        /// path is resolved, checked, marked up and converted, and the upload fields are filled and
        /// validated. Then the pre command, the provider's UploadDocument and the post command run
        /// in that order, each only if everything before it succeeded. Pass or fail is logged and
        /// the document is queued to keep or delete; an exception marks the run fatal.
        /// </summary>
        private static bool UploadRow(Upload upload, string source_file_path, string document_folder, IUploadIndexRecord index_record, string upload_type, ref bool fatal_error_occurred, ref bool error_occurred, bool is_routing, bool interface_is_visible, ref string[] documents_to_delete, ref string[] documents_to_keep, ref string[] email_error_log, ReplacePlaceholderSettings replace_settings, AppContext context, string log_folder, ref string upload_log_path, List<IntegrationDocumentReferences> document_references_list, IUploadProcessing upload_process_interface, IProgressManager progress_manager, IWin32Window owner, ItemProgress progress, List<string> error_messages)
        {
            // res starts true and each step clears it on failure. Later steps test it, so the
            // first failure skips the remaining work and falls through to the failure logging.
            bool res = true;
            var upload_error_message = "";

            try
            {
                // Works on a clone, so this row's index file path can be set on it for placeholder
                // replacement.
                replace_settings = replace_settings.Clone();
                replace_settings.UploadIndexFilePath = source_file_path;

                // Rows the reader marks as ignorable are logged as "time,(IGNORED),description"
                // and count as success without the document being touched.
                if (index_record.CanIgnore)
                {
                    MireTo.DebugMessage("Ignoring commented out upload row", MessageSeverity.InfoDetail); upload_process_interface.SetStatus("Ignoring commented out upload row");
                    upload_log_path = GetUploadLogPath(upload, log_folder, index_record.IndexFile);
                    AppendToUploadLog($"{DateTime.Now},(IGNORED),{index_record.Description}", true, upload_log_path);
                    return res;
                }

                // integration_name is used only in progress and error messages; upload_type itself
                // selects the integration.
                var integration_name = context.Integrations.IdToName(upload_type);

                upload_process_interface.SetStatus("Getting field information...");

                // row_data feeds the placeholder replacer that is later handed to the provider.
                var row_data = new UploadRowData(upload.Fields, index_record, replace_settings);

                if (interface_is_visible)
                {
                    upload_process_interface.SetCurrentRecord(index_record);
                }
                MireTo.DebugMessage("Loading completed for the text field array values", MessageSeverity.InfoDetail);

                // A record that fails the upload's condition is logged the same way as an ignored
                // row and also counts as success.
                if (!ShouldRunUploadOnRecord(upload, index_record, replace_settings))
                {
                    upload_process_interface.SetStatus("Skipping upload row");
                    upload_log_path = GetUploadLogPath(upload, log_folder, index_record.IndexFile);
                    AppendToUploadLog($"{DateTime.Now},(IGNORED),{index_record.Description}", true, upload_log_path);
                    return true;
                }

                //Get the document path
                MireTo.DebugMessage(("Working out the filename"), MessageSeverity.InfoDetail);

                var document_path = GetUploadDocumentPath(upload, index_record, replace_settings);

                //Find the document if it is not a full path
                if (!PathUtil.IsPathRooted(document_path))
                {
                    // A relative document path is resolved against document_folder, or against the
                    // index file's folder when document_folder is empty. For example, index
                    // C:\in\list.csv with path "doc1.pdf" gives C:\in\doc1.pdf. Only this method's
                    // copy of document_folder changes.
                    if (string.IsNullOrEmpty(document_folder))
                    {
                        document_folder = Path.GetDirectoryName(source_file_path);
                    }

                    document_path = PathUtil.Combine(document_folder, document_path);
                }
                
                MireTo.DebugMessage($"Entering Upload File Function", MessageSeverity.InfoDetail);

                // get path to original document as paths can be changed 
                var original_document_path = document_path;

                // Check if document exists
                if (!File.Exists(document_path))
                {
                    // A missing document fails the row here, but the method continues so the
                    // failure is logged and queued like any other.
                    upload_error_message = $"Missing upload file '{document_path}'";
                    upload_process_interface.SetStatus(upload_error_message);
                    res = false;
                }

                // Apply markup
                if (res & upload.UseMarkup && !string.IsNullOrEmpty(upload.MarkupText))
                {
                    // Markup applies only to TIF, TIFF and PDF files; other types are skipped
                    // without failing the row.
                    string markup_text = upload.MarkupText.NonNull();
                    
                    if (PathUtil.FileHasExtension(document_path, new[] { "tif", "tiff", "pdf" }))
                    {
                        upload_process_interface.SetStatus("Applying document markup");

                        // Markup text can hold record placeholders such as <<IF1>>, which are
                        // replaced from this record first.
                        markup_text = ReplaceUploadFieldValuePlaceholders(markup_text, new ReplaceUploadFieldValuePlaceholdersSource(index_record), replace_settings);
                        string markup_font = upload.MarkupFontName.NonNull();
                        decimal markup_size = upload.MarkupFontSize;
                        FontStyles markup_style = upload.MarkupFontStyle;
                        int markup_page = upload.MarkupPage;
                        JustificationPositions markup_justification = upload.MarkupJustification;
                        MarkupBackColours markup_background_colour = upload.MarkupBackColour;

                        MireTo.DebugMessage("Starting upload document markup", MessageSeverity.InfoDetail);

                        // The two extension checks are independent, but a file matches only one of
                        // them, so only one markup routine sets res.
                        if (PathUtil.FileHasExtension(document_path, new[] { "tif", "tiff" }))
                        {
                            res = MarkupUtil.ApplyMarkupToTif(document_path, markup_text, markup_font, markup_size,
                                markup_style, Color.Black, markup_background_colour, markup_page, markup_justification,
                                replace_settings, 0);
                        }
                        if (PathUtil.FileHasExtension(document_path, "pdf"))
                        {
                            res = Pdf.ApplyMarkup(document_path, markup_page, markup_text, markup_font, Convert.ToDouble(markup_size), 
                                    markup_style, markup_background_colour, markup_justification, replace_settings);
                        }

                        MireTo.DebugMessage("Finished upload document markup", MessageSeverity.InfoDetail);

                        if (res)
                        {
                            upload_process_interface.SetStatus("Document markup completed successfully");
                        }
                        else
                        {
                            upload_error_message = "Document markup failed";
                            upload_process_interface.SetStatus(upload_error_message);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Skipping markup on unsupported file type: " + Path.GetExtension(document_path), MessageSeverity.InfoDetail);
                    }
                }

                // Convert document to target format
                var file_conversion_temp_folder = "";

                // The finally block of this try removes the temporary conversion folder whether
                // the upload succeeded or not.
                try
                {
                    // The literal "Ignore - Use Existing" skips conversion; any other value
                    // converts the document into a fresh temporary folder.
                    if (res & upload.ConvertFileFormatTo != "Ignore - Use Existing")
                    {
                        upload_process_interface.SetStatus(
                            $"Converting document to {upload.ConvertFileFormatTo}...");

                        // create temporary folder for file conversion
                        file_conversion_temp_folder = PathUtil.GenerateTempFolderPathInTempFolder();

                        MireTo.DebugMessage($"Temp Conversion Folder: {file_conversion_temp_folder}", MessageSeverity.InfoDetail);

                        Directory.CreateDirectory(file_conversion_temp_folder);

                        // set appropriate ocr and image settings for file conversion
                        PriraTorOcrOptions ocr_options = CreateUploadOcrOptions(upload);
                        PriraTorImagingOptions image_options = CreateUploadImagingOptions(upload);
                    
                        //convert file
                        var file_conversion_document_path = ConvertDocumentFileType(document_path,
                            file_conversion_temp_folder, upload.ConvertFileFormatTo, image_options, ocr_options,
                            upload.PdfSpecificationVersion, upload.UsePdfA, upload.FastOpenPdf, upload, replace_settings.Context, progress_manager, owner);
                    
                        // An empty result means conversion failed. Otherwise document_path now
                        // points into the temporary folder, while original_document_path keeps the
                        // source file for logging and deletion.
                        if (!string.IsNullOrEmpty(file_conversion_document_path))
                        {
                            document_path = file_conversion_document_path;
                            upload_process_interface.SetStatus($"Document successfully converted to {upload.ConvertFileFormatTo}");
                        }
                        else
                        {
                            upload_error_message = $"Failed file format conversion to {upload.ConvertFileFormatTo}";
                            upload_process_interface.SetStatus(upload_error_message);
                            res = false;
                        }
                    }
                    
                    //check document still exists
                    if (res)
                    {
                        // Existence is checked again because conversion may have replaced the
                        // path.
                        if (!File.Exists(document_path))
                        {
                            upload_error_message = $"Missing upload file '{document_path}'";
                            upload_process_interface.SetStatus(upload_error_message);
                            res = false;
                        }

                        // Reads the property and discards the value, so whatever work its getter
                        // does happens here, before the integration is contacted.
                        _ = row_data.RowData;

                        // make available information on any predecessor document uploads
                        IntegrationDocumentReferences previous_document_references;
                        // The previous references come from the last entry added during this run,
                        // from an earlier chain item, or else from the placeholder context. They
                        // are passed to UploadDocument and serve as the fallback for the post
                        // command.
                        if (document_references_list.Count > 0)
                        {
                            previous_document_references = document_references_list.LastOrDefault();
                        }
                        else
                        {
                            previous_document_references = replace_settings.Context.DocumentReferences;
                        }

                        // Only an integration whose id supports document upload is used; any other
                        // upload_type fails the row with "Invalid Upload type or Plugin".
                        if (context.Integrations.IntegrationExistsFiltered(upload_type, IntegrationFilters.SupportsUploadDocument, false))
                        {
                            MireTo.DebugMessage($"Getting integration by id: {upload_type}", MessageSeverity.InfoDetail);

                            var integration_context = new IntegrationContext(context, owner, replace_settings, is_routing);

                            var integration = context.Integrations.GetIntegration(context, upload_type, integration_context, IntegrationFilters.SupportsUploadDocument);
                            {                                
                                var action_provider_name = upload.ConnectorActionId;

                                var upload_provider = IntegrationManager.GetActionProviderByName(integration.UploadProviders,
                                    ref action_provider_name);

                                //Load connection and action settings - this is required for both options as they pull all the upload field information
                                IConnectionSettingsStore connection_settings_store = null;
                                IIntegrationSettings connection_settings = null;

                                // Global connection settings are used only when the upload asks
                                // for them and the integration reports one as available; otherwise
                                // the settings stored on the upload are loaded.
                                if (upload.PluginUseGlobalConnection && integration.GlobalConnectionAvailable(context.Settings.UserSettings))
                                {
                                    MireTo.DebugMessage("Loading global connection settings", MessageSeverity.InfoDetail);
                                    connection_settings_store = new GlobalConnectionSettingsStore(context.Settings.UserSettings);
                                    connection_settings = integration.LoadConnectionSettings(integration_context, new GlobalConnectionSettingsStore(context.Settings.UserSettings), true);
                                }
                                else
                                {
                                    MireTo.DebugMessage("Loading connection settings", MessageSeverity.InfoDetail);
                                    connection_settings_store = new UploadConnectionSettingsStore(upload);
                                    connection_settings = integration.LoadConnectionSettings(integration_context, connection_settings_store, false);
                                }

                                MireTo.DebugMessage("Loading upload settings", MessageSeverity.InfoDetail);

                                var source_fields = new SourceFields(context.Settings.UserSettings, string.Empty, 0, 0);
                                var upload_settings_store = ActionSettingsStore.ForUpload(upload);
                                
                                var upload_settings = upload_provider.LoadSettings(integration_context, upload_settings_store, source_fields);

                                // Root set container. The provider fills it with its fields, then
                                // FillUploadFieldSetWithRecordValues merges the upload's own field
                                // settings into it by name and assigns the record's values.
                                var upload_field = new UploadFieldInternal
                                {
                                    FieldName = "Root",
                                    ObjectType = UploadFieldObjectTypes.Set,
                                    Fields = new List<UploadFieldInternal>()
                                };

                                MireTo.DebugMessage("Loading upload fields", MessageSeverity.InfoDetail);

                                // populate upload fields
                                upload_provider.LoadUploadFields(integration_context, connection_settings, upload_settings, upload_field);

                                MireTo.DebugMessage("Filling upload fields using index record", MessageSeverity.InfoDetail);

                                // assign values to upload fields
                                FillUploadFieldSetWithRecordValues(upload.Fields.NonNull(), upload_field, index_record, replace_settings);

                                var validation_errors = new List<string>();

                                // All validation errors are collected and joined into one message:
                                // two errors give "Invalid upload data:" followed by " - first"
                                // and " - second" on separate lines.
                                if (!BasicFieldValidation(upload_field, validation_errors))
                                {
                                    progress.Update("Upload to " + integration_name + " Failed", 0);
                                    upload_error_message = "Invalid upload data:\r\n" + " - " +string.Join("\r\n - ", validation_errors);
                                    res = false;
                                }
                                
                                //pre upload command
                                if (res && upload_type.ToUpper() != "ODBC")
                                {
                                    // The pre command sees the latest reference from earlier
                                    // uploads in this run, or null when there is none.
                                    if (!RunUploadCommand(document_path, "pre upload", upload.PreUploadRunCommand,
                                        (WindowStates)upload.RunCommandApplicationState, replace_settings,
                                        document_references_list.LastOrDefault(), index_record, progress, out string command_error))
                                    {
                                        upload_error_message = "Run pre upload application failed: " + command_error;
                                        res = false;
                                    }
                                }

                                if (res)
                                {
                                    progress.Update("Preparing to Upload to " + integration_name + " ... Please Wait", 1);
                                    
                                    var placeholder_replacer = new UploadPlaceholderReplacer(row_data);

                                    // On success the new reference is added to
                                    // document_references_list and set on the placeholder context,
                                    // so later chain items and the post command can refer to this
                                    // document.
                                    res = upload_provider.UploadDocument(integration_context, connection_settings_store,
                                        connection_settings, upload_settings_store, upload_settings, upload_field, document_path, source_file_path, progress, replace_settings, placeholder_replacer, index_record, context, previous_document_references, out var document_reference, out upload_error_message);
                                    
                                    if (res)
                                    {
                                        MireTo.DebugMessage("Applying document references", MessageSeverity.InfoDetail);
                                        document_references_list.Add(document_reference);
                                        replace_settings.Context.DocumentReferences = document_reference;
                                    }
                                }

                                //post upload command
                                if (res && upload_type.ToUpper() != "ODBC")
                                {
                                    // Prefers the reference just produced; a null or empty one
                                    // falls back to the references from before this upload.
                                    var post_document_reference = document_references_list.LastOrDefault();

                                    if (post_document_reference == null || post_document_reference.Count == 0)
                                    {
                                        MireTo.DebugMessage("Upload operation returned an empty document reference, falling back to previous document reference", MessageSeverity.InfoDetail);

                                        post_document_reference = previous_document_references;
                                    }

                                    // A failing post command fails the row even though the
                                    // document has already been uploaded.
                                    if (!RunUploadCommand(document_path, "post upload", upload.PostUploadRunCommand, (WindowStates)upload.RunCommandApplicationState, replace_settings, post_document_reference, index_record, progress, out string command_error))
                                    {
                                        upload_error_message = "Run post upload application failed: " + command_error;

                                        res = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            upload_error_message = $"Invalid Upload type or Plugin '{upload_type}'";
                            upload_process_interface.SetStatus(upload_error_message);
                            res = false;
                        }
                    }

                    // write result (pass or fail) to file's upload log
                    upload_log_path = GetUploadLogPath(upload, log_folder, index_record.IndexFile);
                    
                    // Both outcomes are written to the log path computed just above, which also
                    // reaches the caller through the ref parameter.
                    if (res) // upload successful                    
                    {
                        // The success line has the form "yyyy/MM/dd HH:mm:ss,<original path> -
                        // upload completed". The quoted '/' and ':' stay literal whatever the
                        // culture's date and time separators are.
                        AppendToUploadLog(DateTime.Now.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "," + original_document_path + " - upload completed", true, upload_log_path);
                        MireTo.DebugMessage($"Upload {upload_type} Function Okay", MessageSeverity.InfoDetail);
                        upload_process_interface.SetStatus("File Upload Okay");

                        MireTo.DebugMessage("Deleting the uploaded file from the input directory", MessageSeverity.InfoDetail);

                        var current_job = SettingsUtil.CurrentJob(context);

                        // The original document qualifies for deletion when the upload does not
                        // keep it. It also qualifies in an unattended run (not routing, job set to
                        // delete after save, interface hidden), even if KeepUploadFile is set.
                        // Otherwise it is queued to keep.
                        if ((!is_routing && current_job.DeleteAfterSave && !interface_is_visible) || !upload.KeepUploadFile)
                        {
                            // For the ODBC case that keeps documents, the path queued to keep is
                            // document_path, which can be the converted file rather than the
                            // original.
                            if (OdbcUtil.IsOdbcUploadWhichShouldKeepTheDocument(upload_type, upload))
                            {
                                //Document may have been from a previous upload, and will need to be kept
                                ArrayUtil.Append(ref documents_to_keep, document_path);
                            }
                            else
                            {
                                ArrayUtil.Append(ref documents_to_delete, original_document_path);
                            }
                        }
                        else
                        {
                            ArrayUtil.Append(ref documents_to_keep, original_document_path);
                        }
                        
                        // A successful row clears the fatal flag.
                        fatal_error_occurred = false;
                    }
                    else
                    {
                        // The failure line goes into the email log, and then, as that log's last
                        // entry, into the upload log marked as a failure.
                        ArrayUtil.Append(ref email_error_log,
                            DateTime.Now.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "," +
                            original_document_path + " - Could not upload. " + upload_error_message);
                        
                        AppendToUploadLog(email_error_log[email_error_log.Length - 1], false, upload_log_path);
                        // The record description is also appended to a file beside the index file,
                        // named by AppendTextToFilename with "_error".
                        error_occurred = true;

                        //write index row to error file
                        FileSystemUtil.AppendToFile(FileSystemUtil.AppendTextToFilename(index_record.IndexFile.Path, "_error"), index_record.Description);

                        // Without HaltOnError the document is kept and the run continues. With it
                        // the row is fatal, so UploadFiles stops the loop and drops this
                        // iteration's delete and keep lists.
                        if (!upload.HaltOnError)
                        {
                            ArrayUtil.Append(ref documents_to_keep, original_document_path);
                            fatal_error_occurred = false; // ignore halt
                        }
                        else
                        {
                            fatal_error_occurred = true; // halt on current file
                        }

                        // The message box appears only when the failure halts the run and the
                        // interface is visible; otherwise the failure goes only to the debug log.
                        if (upload.HaltOnError & interface_is_visible)
                        {
                            MireTo.LogWarningAndShowUser("Upload " + integration_name + " function failed: " + upload_error_message, $"{ApplicationInstance.ApplicationName} - Upload Error", MessageSeverity.ErrorSevere);
                        }
                        else
                        {
                            MireTo.DebugMessage("Upload " + integration_name + " Function Failed: " + upload_error_message, MessageSeverity.ErrorSevere);
                        }
                    }
                }
                finally
                {
                    //Clean up temporary file conversion folder
                    if (!string.IsNullOrEmpty(file_conversion_temp_folder) && Directory.Exists(file_conversion_temp_folder))
                    {
                        // delete temp folder and all files within
                        Directory.Delete(file_conversion_temp_folder, true);
                    }
                }

                // Delay upload (if required)
                if (upload.DelayInterval > 0)
                {
                    // The delay is in seconds and blocks this thread: 5 gives
                    // Task.Delay(5000).Wait(). It applies to every row that reaches this point,
                    // failed or not, but not to ignored or skipped rows, which returned earlier.
                    upload_process_interface.SetStatus($"Pausing for delay interval {upload.DelayInterval} seconds");
                    Task.Delay(upload.DelayInterval * 1000).Wait();
                }
                
                // Only failed rows that carry a message add to the caller's error_messages.
                if (!res && !string.IsNullOrEmpty(upload_error_message))
                {
                    error_messages.Add(upload_error_message);
                }
                return res;
            }
            catch (Exception ex)
            {
                // An unexpected exception is treated as fatal, so UploadFiles ends the record
                // loop.
                fatal_error_occurred = true;
                MireTo.DebugError(ex);
                error_messages.Add("UploadRow Error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Converts a document inside the temporary folder and returns the new path, or "" on
        /// failure. Any file without the .tif extension is first rendered to a TIF there. The TIF
        /// is then returned as is or turned into an image-only or text-searchable PDF. For example,
        /// C:\in\doc.pdf becomes &lt;temp&gt;\doc.tif and then &lt;temp&gt;\doc.pdf.
        /// </summary>
        private static string ConvertDocumentFileType(string document_path, string temp_folder, 
            string file_type, PriraTorImagingOptions imaging_options, PriraTorOcrOptions ocr_options,
            PdfSpecVersions pdf_version, bool use_pdfa, bool fast_open_pdf, Upload upload_settings, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            var converted_path = "";
            try
            {
                // temporary folder needed as temp tif file to create pdf
                var temp_tif_path = Path.Combine(temp_folder,
                    Path.ChangeExtension(Path.GetFileName(document_path), "tif"));
                // Only the .tif extension counts as already in TIF form; a .tiff file is rendered
                // again into a .tif copy.
                if (!PathUtil.FileHasExtension(document_path, "tif"))
                {
                    // A stale TIF of the same name is removed first, so a failed render cannot
                    // leave an old file that passes the existence check below.
                    FileUtil.SafeDelete(temp_tif_path);

                    var conversion_options = new ConvertToTiffOptions();
                    conversion_options.PopulateFromUploadSettings(context.Settings.UserSettings, upload_settings);
                    
                    Rendering_Code.ConvertToTif(document_path, temp_tif_path, progress_manager, owner, Rendering_Code.CreateTiffConverterInitialisation(context.License), conversion_options);
                }
                else
                {
                    // source document is already in tif format
                    temp_tif_path = document_path;
                }

                // basic approach is to first convert source document to a tif file format, and then (if required) to the final desired format

                if (File.Exists(temp_tif_path))
                {
                    // A file_type not listed here leaves converted_path empty, which the existence
                    // check then turns into a failure.
                    switch (file_type)
                    {
                        case "TIF":
                            converted_path = temp_tif_path;
                            break;

                        case "PDF Image Only":
                        case "PDF Text Searchable":
                            {
                                // convert temporary tif to pdf format
                                var converted_document_path = Path.Combine(temp_folder,
                                    Path.ChangeExtension(Path.GetFileName(document_path), "pdf"));
                                // File.Delete does not throw when the file is absent, so this only
                                // clears a leftover from an earlier attempt.
                                File.Delete(converted_document_path); // remove file if previously existed

                                var pdf_properties = new PdfProperties
                                {
                                    SpecVersion = pdf_version,
                                    UsePdfA = use_pdfa,
                                    Linearize = fast_open_pdf
                                };

                                // Only "PDF Text Searchable" requests the searchable output; "PDF
                                // Image Only" gets image pages.
                                var recognition_output_format = file_type == "PDF Text Searchable"
                                    ? OcrOutputTypes.PDFTextSearchable
                                    : OcrOutputTypes.PDFImageOnly;

                                Pdf.RenderTiffToPdfOrTextFormat(temp_tif_path, converted_document_path, recognition_output_format, false, false, pdf_properties, null, imaging_options, ocr_options, upload_settings.ExtractPdfText, new ExtraPdfWord[0], owner, context, progress_manager);

                                converted_path = converted_document_path;
                            }
                            break;
                        case Constants.CONVERSION_IGNORE_EXISTING:
                            converted_path = document_path;
                            break;
                    }
                }
                // Every branch ends here. A result that is missing on disk, including the empty
                // string, is reported and returned as "".
                if (!File.Exists(converted_path))
                {
                    MireTo.DebugMessage(
                        $"Failed to convert file '{document_path}' to {(string.IsNullOrEmpty(temp_tif_path) ? "TIF" : file_type)}",
                        MessageSeverity.WarnNormal);
                    converted_path = "";
                }

                return converted_path;
            }
            catch (Exception e)
            {
                // Exceptions also yield "", which UploadRow treats as a failed conversion.
                MireTo.DebugError(e);
                return "";
            }
        }

        /// <summary>
        /// Checks the members of a field set recursively and returns false if any rule fails,
        /// collecting every message instead of stopping at the first. The set passed in is not
        /// checked itself, only its members.
        /// </summary>
        private static bool BasicFieldValidation(
            UploadFieldInternal upload_field_set,
            List<string> validation_errors)
        {
            try
            {

                var validation_failure = false;

                foreach (var field in upload_field_set.Fields)
                {
                    // Only trailing whitespace is trimmed before checking, so "  " counts as blank
                    // and "ABC  " as three characters.
                    var value = field.Value.NonNull().TrimEnd();

                    switch (field.ObjectType)
                    {
                        case UploadFieldObjectTypes.Field:
                            // Only mandatory fields are checked, and the length limit applies only
                            // to them. With UserMaxLength 10, a value of 12 characters after
                            // trimming adds "...is 12 characters long which is over the limit of
                            // 10 characters".
                            if (field.UserMandatory || field.SystemMandatory)
                            {
                                if (field.IsIgnored)
                                {
                                    validation_errors.Add("Mandatory Field '" + field.FieldName + "' is ignored");
                                    validation_failure = true;
                                }
                                else if (string.IsNullOrEmpty(value))
                                {
                                    validation_errors.Add("Mandatory Field '" + field.FieldName + "' is blank");
                                    validation_failure = true;
                                }
                                else
                                {
                                    if (field.UserMaxLength > 0 && value.Length > field.UserMaxLength)
                                    {
                                        validation_errors.Add(
                                            $"Mandatory Field '{field.FieldName}' is {value.Length} characters long which is over the limit of {field.UserMaxLength} characters");
                                        validation_failure = true;
                                    }
                                }
                            }
                            break;
                        case UploadFieldObjectTypes.Set:
                            if (field.UserMandatory || field.SystemMandatory)
                            {
                                if (field.IsIgnored)
                                {
                                    validation_errors.Add("Mandatory Field Set '" + field.FieldName + "' is ignored");
                                    validation_failure = true;
                                }
                                else if (field.Fields != null)
                                {
                                    // All() is true for an empty child list, so a mandatory set
                                    // with no children is reported as having no items, just like
                                    // one whose children are all ignored.
                                    if (field.Fields.All(set_field => set_field.IsIgnored))
                                    {
                                        validation_errors.Add("Mandatory Field Set '" + field.FieldName +
                                                              "' has no items");
                                        validation_failure = true;
                                    }
                                }
                            }
                            // Non-ignored sets are validated recursively whether mandatory or not;
                            // ignored sets are skipped along with all their children.
                            if (!field.IsIgnored)
                            {
                                if (field.Fields != null)
                                {
                                    if (!BasicFieldValidation(field, validation_errors))
                                    {
                                        validation_failure = true;
                                    }
                                }
                            }
                            break;
                    }
                }
                return !validation_failure;
            }
            catch (Exception e)
            {
                // Any exception counts as failed validation.
                MireTo.DebugError(e);

                return false;
            }
        }

        /// <summary>
        /// Appends a line to the upload log. With an empty path, as GetUploadLogPath returns on
        /// failure, the line goes to the debug log: at info level for success and at error level
        /// otherwise. A failed file append is reported with a separate error-level debug message.
        /// </summary>
        internal static void AppendToUploadLog(string message, bool is_success_message, string upload_log_path)
        {
            bool write_to_debug_log = false;

            try
            {
                if (!String.IsNullOrEmpty(upload_log_path))
                {
                    if (!FileSystemUtil.AppendToFile(upload_log_path, message))
                    {
                        MireTo.DebugMessage("Logging to the upload log failed, so upload log messages will be sent to the debug log instead", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    write_to_debug_log = true;
                }

                if (write_to_debug_log)
                {
                    if (is_success_message)
                    {
                        MireTo.DebugMessage(message, MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        MireTo.DebugMessage(message, MessageSeverity.ErrorSevere);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);                
            }            
        }

        /// <summary>
        /// Builds the log file path and creates its folder if needed. An empty log_folder means the
        /// index file's own folder. With SingleLogFile, upload "Invoices" logs to
        /// &lt;folder&gt;\Invoices.log. Otherwise the name is the index file's name passed through
        /// ReplaceFileExtension with "log". Any failure returns "", which AppendToUploadLog sends
        /// to the debug log.
        /// </summary>
        internal static string GetUploadLogPath(Upload upload, string log_folder, IUploadIndexFile input_file)
        {
            try
            {              
                if (string.IsNullOrEmpty(log_folder)) 
                {
                    log_folder = input_file.Directory;
                }

                Directory.CreateDirectory(log_folder);

                return (upload.SingleLogFile) ? Path.Combine(log_folder, upload.Name + ".log") : Path.Combine(log_folder, FileSystemUtil.ReplaceFileExtension(input_file.Name, "log"));
            }
            catch
            {
                MireTo.DebugError("SetUploadLogPath: Can't set upload log path, so upload log messages will be sent to the debug log instead");

                return "";
            }
        }

        internal static string GetUploadDocumentPath(Upload upload, IUploadIndexRecord index_record, ReplacePlaceholderSettings replace_settings)
        {
            var mapping = upload.DocumentPathMapping;
            // The document path uses the same value lookup as a field: static text, a CSV column
            // or an XML mapping, chosen by the mapping's ValueSource.
            return index_record.GetValue(mapping.ValueSource, mapping.StaticValue, mapping.CsvColumnIndex, mapping.XmlMapping, replace_settings);
        }

        /// <summary>
        /// Decides whether a record is uploaded. AlwaysRun returns true without evaluating
        /// anything. Otherwise the record value is compared with the comparison value,
        /// case-insensitively in the current culture. RunWhen keeps records that match and SkipWhen
        /// drops them; RunWhen with StartsWith "INV" runs a record whose value is "inv-0042".
        /// Unknown comparison or action types throw, and UploadRow turns that into a fatal error.
        /// </summary>
        internal static bool ShouldRunUploadOnRecord(Upload upload, IUploadIndexRecord index_record, ReplacePlaceholderSettings replace_settings)
        {
            if (upload.Condition.ActionType == UploadConditionActionTypes.AlwaysRun)
            {
                return true;
            }
            MireTo.DebugMessage("Checking if upload should run for this record", MessageSeverity.InfoDetail);

            var input_value = upload.Condition.InputValue;
            var left_value = index_record.GetValue(input_value.ValueSource, input_value.StaticValue, input_value.CsvColumnIndex, input_value.XmlMapping, replace_settings).NonNull();
            // An empty comparison value matters: StartsWith and EndsWith with "" are true for
            // every record, so RunWhen then runs all records and SkipWhen skips all of them.
            var right_value = upload.Condition.ComparisonValue.NonNull();

            MireTo.DebugMessage($"Evaluating condition: LeftValue='{left_value}' Comparison='{upload.Condition.ComparisonType}' RightValue='{right_value}'", MessageSeverity.InfoDetail);

            bool upload_condition_result;

            switch (upload.Condition.ComparisonType)
            {
                case UploadConditionComparisonTypes.Contains:
                    upload_condition_result = left_value.Contains(right_value, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case UploadConditionComparisonTypes.EndsWith:
                    upload_condition_result = left_value.EndsWith(right_value, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case UploadConditionComparisonTypes.Equals:
                    upload_condition_result = left_value.Equals(right_value, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case UploadConditionComparisonTypes.NotEquals:
                    upload_condition_result = left_value.Equals(right_value, StringComparison.CurrentCultureIgnoreCase) == false;
                    break;
                case UploadConditionComparisonTypes.StartsWith:
                    upload_condition_result = left_value.StartsWith(right_value, StringComparison.CurrentCultureIgnoreCase);
                    break;
                default:
                    throw new Exception($"Upload condition comparison type {upload.Condition.ComparisonType} is not supported");
            }

            switch (upload.Condition.ActionType)
            {
                case UploadConditionActionTypes.RunWhen:
                    if (!upload_condition_result)
                    {
                        MireTo.DebugMessage("Skipping upload for this record, Run When condition returned False", MessageSeverity.InfoDetail);
                        return false;
                    }
                    break;
                case UploadConditionActionTypes.SkipWhen:
                    if (upload_condition_result)
                    {
                        MireTo.DebugMessage("Skipping upload for this record, Skip When condition returned True",
                            MessageSeverity.InfoDetail);
                        return false;
                    }
                    break;
                default:
                    throw new Exception($"Upload condition action type {upload.Condition.ActionType} is not supported");
            }

            MireTo.DebugMessage($"Upload should run for this record. ActionType={upload.Condition.ActionType} EvaluationResult={upload_condition_result}", MessageSeverity.InfoDetail);
            return true;
        }

        /// <summary>
        /// Applies only to file-sourced uploads and returns true when the index file exists.
        /// Otherwise the status is cleared and the user is told whether the path was empty or
        /// missing. Other source types return false without a message.
        /// </summary>
        internal static bool IsFileSelected(Upload upload, string index_file_path, IUploadProcessing upload_process_interface = null)
        {
            if (upload.SourceType == UploadSources.File)
            {
                upload_process_interface?.SetStatus("Validating import options...");

                if (File.Exists(index_file_path))
                {
                    return true;
                }
                upload_process_interface?.SetStatus("");
                if (string.IsNullOrEmpty(index_file_path))
                {
                    MireTo.LogWarningAndShowUser("You must select an index file to import.", "No Index File Selected", MessageSeverity.WarnNormal);
                }
                else
                {
                    MireTo.LogWarningAndShowUser($"'{index_file_path}' does not exist. Please select an existing index file to import.", "Index File Not Found", MessageSeverity.WarnNormal);
                }
            }

            return false;
        }

        /// <summary>
        /// Folder counterpart of IsFileSelected: true only for folder-sourced uploads whose folder
        /// exists. An empty or missing path warns the user, and other source types return false
        /// silently.
        /// </summary>
        internal static bool IsFolderSelected(Upload upload, string index_folder_path, IUploadProcessing upload_process_interface = null)
        {
            bool res = true;

            if (upload.SourceType == UploadSources.Folder)
            {
                upload_process_interface?.SetStatus("Validating import options...");

                // validate import folder
                if (!Directory.Exists(index_folder_path))
                {
                    upload_process_interface?.SetStatus("");
                    if (string.IsNullOrEmpty(index_folder_path))
                    {
                        MireTo.LogWarningAndShowUser("You must select an index folder to import from.", "No index source folder selected", MessageSeverity.WarnNormal);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser($"Directory '{index_folder_path}' does not exist. Please select an existing index source folder to import from.", "Index source folder not found", MessageSeverity.WarnNormal);
                    }
                    res = false;
                }
            }
            else
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Runs the upload over every top-level file in folder_path that matches SourceFilter, one
        /// UploadFiles call per file, with any "_2" companion file. A halt request stops the loop
        /// before the next file. Returns true even when files fail or the folder does not exist;
        /// only an exception gives false.
        /// </summary>
        internal static bool UploadFolder(Upload target_upload, string folder_path, string document_folder, bool is_routing, bool interface_is_visible, bool display_profile_messages, ReplacePlaceholderSettings replace_settings, AppContext context, string log_folder, string upload_log_path, List<IntegrationDocumentReferences> document_references_list, IUploadProcessing upload_process_interface, IProgressManager progress_manager, IWin32Window owner, ItemProgress progress, List<string> error_messages)
        {
            try
            {
                if (Directory.Exists(folder_path))
                {
                    var files = Directory.GetFiles(folder_path);

                    for (var i = 0;
                         i < files.Length &&
                         !upload_process_interface.HaltUpload;
                         i++)
                    {
                        if (FileSystemUtil.FilenameMatchesWildcard(files[i], target_upload.SourceFilter, true))
                        {
                            // always_keep_index_file is false here. upload_log_path is this
                            // method's own copy, so log path changes made during the call do not
                            // reach this method's caller.
                            UploadFiles(target_upload, ConvertToLegacyKfiPaths(files[i]), document_folder,
                                is_routing, interface_is_visible, display_profile_messages,
                                false, replace_settings, context, log_folder, ref upload_log_path,
                                document_references_list, progress_manager, owner, progress, upload_process_interface, error_messages);
                        }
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

        /// <summary>
        /// Builds the path list UploadFiles expects: the given file, plus a second file named by
        /// AppendTextToFilename with "_2" when that file exists. The second entry becomes the
        /// default input for later chain items.
        /// </summary>
        internal static IEnumerable<string> ConvertToLegacyKfiPaths(string index_file_path)
        {
            var index_file_paths = new List<string> { index_file_path };
            var second_index_file_path = FileSystemUtil.AppendTextToFilename(index_file_path, "_2");
            if (File.Exists(second_index_file_path))
            {
                index_file_paths.Add(second_index_file_path);
            }
            return index_file_paths;
        }
        #endregion

        #region Convert Upload File Formats

        /// <summary>
        /// Rewrites named placeholders as positional ones: names {"Invoice", "Date"} turn
        /// "&lt;&lt;Date&gt;&gt;-&lt;&lt;Invoice&gt;&gt;" into
        /// "&lt;&lt;IF2&gt;&gt;-&lt;&lt;IF1&gt;&gt;". Matching is ordinal and case-sensitive, and
        /// null text or a null name array returns the text unchanged.
        /// </summary>
        internal static string ConvertToShortUploadFormat(string current_text, string[] field_names)
        {
            if (field_names != null && current_text != null)
            {
                for (var i = 0; i < field_names.Length; i++)
                {
                    current_text = current_text.Replace($"<<{field_names[i]}>>", $"<<IF{i + 1}>>");
                }
            }
            return current_text;
        }

        /// <summary>
        /// Inverse of the short form. The closing &gt;&gt; is part of each token, so replacing
        /// &lt;&lt;IF1&gt;&gt; leaves &lt;&lt;IF10&gt;&gt; alone.
        /// </summary>
        internal static string ConvertToLongUploadFormat(string current_text, string[] field_names)
        {
            if (field_names != null && current_text != null)
            {
                for (var i = 0; i < field_names.Length; i++)
                {
                    current_text = current_text.Replace($"<<IF{i + 1}>>", $"<<{field_names[i]}>>");
                }
            }
            return current_text;
        }

        /// <summary>
        /// Index 1 shows the window; 0 and any other value hide it.
        /// </summary>
        internal static WindowStates WindowStateIndexToValue(Int32 state_index)
        {
            switch (state_index)
            {
                case 1:
                    return WindowStates.SW_SHOW;
                default:
                case 0:
                    return WindowStates.SW_HIDE;
            }
        }
        #endregion

        #region Upload Individual Fields and Field Sets

        /// <summary>
        /// Follows ChainToUpload names from upload until a name is empty or unknown. When an upload
        /// repeats, it is appended once more and the list is returned at once, so A -&gt; B -&gt; A
        /// gives [A, B, A]; UploadFiles compares the first item with the last.
        /// </summary>
        internal static IEnumerable<Upload> GetUploadChain(PrimaryCollection<Upload> uploads, Upload upload)
        {
            var traversed_uploads = new List<Upload>() { upload };

            while (string.IsNullOrEmpty(upload.ChainToUpload) == false && uploads.ContainsName(upload.ChainToUpload))
            {
                upload = uploads[upload.ChainToUpload];

                if (traversed_uploads.Contains(upload))
                {
                    traversed_uploads.Add(upload); // print duplicate item in chain
                    MireTo.DebugMessage("Upload chain is recursive: " + string.Join(" -> ", traversed_uploads.Select(u => u.Name.NonNull())), MessageSeverity.ErrorSevere);
                    return traversed_uploads;
                }

                traversed_uploads.Add(upload);
            }

            return traversed_uploads;
        }

        /// <summary>
        /// Returns source field names padded with "(Field n)" entries up to field_max. With no
        /// names and field_max 0 the cap becomes 99, giving "(Field 1)" to "(Field 99)". Three
        /// names with field_max 5 give the names plus "(Field 4)" and "(Field 5)".
        /// </summary>
        internal static string[] GetODBCSourceFieldNames(UserSettings user_settings, string kfi_name, int custom_file_number, int field_max)
        {
            var source_fields = GetSourceFieldNames(user_settings, kfi_name, custom_file_number);

            if (source_fields.Length == 0 && field_max == 0)
            {
                field_max = 99;
            }

            CreateSourceFieldArray(ref source_fields, field_max);
            return source_fields;
        }

        internal static string[] GetSourceFieldNames(UserSettings user_settings, string kfi_name, int index_file)
        {
            // An unknown KFI name passes null, which FieldNamesForUpload turns into an empty
            // array.
            var kfi = user_settings.Kfis.ContainsName(kfi_name) ? user_settings.Kfis[kfi_name] : null;
            return FieldNamesForUpload(kfi, index_file);
        }

        /// <summary>
        /// Appends numbered names until the array reaches field_max, numbering on from the current
        /// length. An array that is already longer is left as it is.
        /// </summary>
        internal static void CreateSourceFieldArray(ref string[] source_fields, int field_max)
        {
            var count = source_fields.Length;

            while (count < field_max)
            {
                count++;
                ArrayUtil.Append(ref source_fields, $"(Field {count})");
            }
        }

        /// <summary>
        /// Prepares a set before fields are merged into it: the child list is created if missing,
        /// and a set with no available types gets one blank type.
        /// </summary>
        private static void SanitiseUploadFieldSet(UploadFieldInternal upload_field_set)
        {
            if (upload_field_set.Fields == null)
            {
                upload_field_set.Fields = new List<UploadFieldInternal>();
            }
            if (upload_field_set.AvailableTypes == null || upload_field_set.AvailableTypes.Count() == 0)
            {
                // upload field sets cannot have a selected type, but integration may check that selected type is valid - therefore provide a placeholder group/empty entry
                MireTo.DebugMessage(
                    $"SanitiseUploadFieldSet - Field Set '{upload_field_set.FieldName}' has no field types defined, adding a blank entry",
                    MessageSeverity.WarnNormal);
                upload_field_set.AvailableTypes = new string[]{""};
            }
        }

        /// <summary>
        /// Finds the field in the set by name, case-insensitively. If it is absent, the named
        /// template from the set is cloned; failing that, a new user-custom field is created from
        /// the settings. Then the mandatory flag is applied, plus the selected type and maximum
        /// length for plain fields. A selected type not among the available types falls back to the
        /// first one: "Number" with {"Text", "Date"} becomes "Text".
        /// </summary>
        private static UploadFieldInternal GetOrCreateUploadFieldFromSettings(UploadField field_settings, UploadFieldInternal upload_field_set)
        {
            var field = upload_field_set.Fields?.FirstOrDefault(f => string.Equals(f.FieldName, field_settings.FieldName, StringComparison.CurrentCultureIgnoreCase));


            // field has template -  use name lookup
            if (field == null && !string.IsNullOrEmpty(field_settings.TemplateName))
            {
                if (upload_field_set.Templates != null && upload_field_set.Templates.Count > 0)
                {
                    var template = upload_field_set.Templates.FirstOrDefault(t => 
                        string.Equals(t.FieldName, field_settings.TemplateName, StringComparison.CurrentCultureIgnoreCase));

                    if (template != null)
                    {
                        // The template is copied through DeepClone and renamed to the field's own
                        // name, with the template's name kept in TemplateName.
                        field = template.DeepClone();
                        field.FieldName = field_settings.FieldName;
                        field.TemplateName = template.FieldName;
                        field.UserCustom = true; //fields with templates are always added by user
                    }
                    else
                    {
                        MireTo.DebugMessage(
                            $"GetOrCreateUploadFieldFromSettings - Unable to rebuild field '{field_settings.FieldName}' from template '{field_settings.TemplateName}', template is missing", MessageSeverity.WarnNormal);
                    }
                }
                else
                {
                    MireTo.DebugMessage(
                        $"GetOrCreateUploadFieldFromSettings - Unable to rebuild field '{field_settings.FieldName}' from template '{field_settings.TemplateName}', parent field has no templates defined", MessageSeverity.WarnNormal);
                }
            }

            if (field == null)
            {
                field = new UploadFieldInternal
                {
                    FieldName = field_settings.FieldName,
                    ObjectType = field_settings.ObjectType,
                    AvailableTypes = field_settings.FieldTypes.NonNull().ToArray(),
                    StaticLookup = field_settings.SupportsStaticValueBrowse,
                    UserCustom = true //set fields without templates as user custom
                };

                // field types are optional for field sets
                if (field.ObjectType == UploadFieldObjectTypes.Field && field.AvailableTypes.Length == 0)
                {
                    MireTo.DebugMessage($"GetOrCreateUploadFieldFromSettings - Field '{field_settings.FieldName}' has no field types defined, using parent's field types instead", MessageSeverity.WarnNormal);
                    // A plain field with no types of its own inherits the parent's types, so the
                    // type check below has a list to compare against.
                    field.AvailableTypes = upload_field_set.AvailableTypes.NonNull();
                    // field here is likely part of multiple set expansion (which cloned parent field original type names), and will vary for each parent expansion set
                }
            }

            field.UserMandatory = field_settings.Mandatory;

            if (field.ObjectType == UploadFieldObjectTypes.Field)
            {
                field.SelectedType = field_settings.FieldType;
                field.UserMaxLength = field_settings.MaxLength;
                if (ArrayUtil.Length(field.AvailableTypes) > 0 && field.AvailableTypes.Contains(field.SelectedType, StringComparer.CurrentCultureIgnoreCase) == false)
                {
                    MireTo.DebugMessage($"GetOrCreateUploadFieldFromSettings - Field '{field_settings.FieldName}' selected type '{field.SelectedType}' is invalid, using first available type instead", MessageSeverity.WarnNormal);
                    field.SelectedType = field.AvailableTypes.First();
                }
            }

            return field;
        }
        
        /// <summary>
        /// Merges upload field settings into a set, creating missing fields and recording each
        /// field's source as a SourceField code. The codes are: Ignore 0, static value 1, CSV
        /// column index + 2, XML node 2, XML attribute 3, XML path 4. CSV column 3 thus gives 5.
        /// Child settings of sets are merged recursively.
        /// </summary>
        public static void ApplySettingsToUploadFieldSet(IEnumerable<UploadField> fields_settings, UploadFieldInternal upload_field_set)
        {
            SanitiseUploadFieldSet(upload_field_set);

            // Sanitising happens first, so even with no settings the set ends up with a child list
            // and at least one available type.
            if (fields_settings == null || !fields_settings.Any())
            {
                return;
            }

            foreach (var field_settings in fields_settings)
            {
                var field = GetOrCreateUploadFieldFromSettings(field_settings, upload_field_set);

                // A field that was found in the set is already a member and is not added twice.
                if (!upload_field_set.Fields.Contains(field))
                {
                    upload_field_set.Fields.Add(field);
                }

                switch (field_settings.ValueSource)
                {
                    case UploadFieldSources.Ignore:
                        field.IsIgnored = true;
                        field.SourceField = 0;
                        field.StaticValue = "";
                        break;
                    case UploadFieldSources.StaticValue:
                        field.IsIgnored = false;
                        field.SourceField = 1;
                        field.StaticValue = field_settings.StaticValue;
                        break;
                    case UploadFieldSources.CsvIndexFile:
                        field.IsIgnored = false;
                        field.SourceField = field_settings.CsvColumnIndex + 2;
                        field.StaticValue = "";
                        break;
                    case UploadFieldSources.XmlNode:
                        field.IsIgnored = false;
                        field.SourceField = 2;
                        field.StaticValue = field_settings.XmlMapping;
                        break;
                    case UploadFieldSources.XmlAttribute:
                        field.IsIgnored = false;
                        field.SourceField = 3;
                        field.StaticValue = field_settings.XmlMapping;
                        break;
                    case UploadFieldSources.XmlPath:
                        field.IsIgnored = false;
                        field.SourceField = 4;
                        field.StaticValue = field_settings.XmlMapping;
                        break;
                }

                switch (field.ObjectType)
                {
                    case UploadFieldObjectTypes.Field:
                        break;
                    case UploadFieldObjectTypes.Set:
                        if (field_settings.Fields != null && field_settings.Fields.Any())
                        {
                            if (field.Fields == null)
                            {
                                field.Fields = new List<UploadFieldInternal>();
                            }
                            ApplySettingsToUploadFieldSet(field_settings.Fields, field);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fills a set with values from one record. Plain fields read their value through the
        /// record's GetValue, or become ignored. Sets are handled by their source: ignored and
        /// CSV-mapped sets are ignored with all children, and static sets are filled in place.
        /// XML-mapped sets are expanded into one copy per matching XML record.
        /// </summary>
        public static void FillUploadFieldSetWithRecordValues(IEnumerable<UploadField> fields_settings, UploadFieldInternal upload_field_set, IUploadIndexRecord index_record, ReplacePlaceholderSettings replace_settings)
        {
            SanitiseUploadFieldSet(upload_field_set);

            if (fields_settings == null || fields_settings.Any() == false)
            {
                return;
            }

            foreach (var field_settings in fields_settings)
            {
                var field = GetOrCreateUploadFieldFromSettings(field_settings, upload_field_set);

                if (!upload_field_set.Fields.Contains(field))
                {
                    upload_field_set.Fields.Add(field);
                }

                switch (field.ObjectType)
                {
                    case UploadFieldObjectTypes.Field:
                        if (field_settings.ValueSource == UploadFieldSources.Ignore)
                        {
                            field.IsIgnored = true;
                            field.SourceField = 0;
                            field.Value = "";
                        }
                        else
                        {
                            field.IsIgnored = false;
                            field.SourceField = 1;
                            // Unlike ApplySettingsToUploadFieldSet, every non-ignored source gets
                            // SourceField 1 here, because the value has already been resolved.
                            field.Value = index_record.GetValue(field_settings.ValueSource, field_settings.StaticValue, field_settings.CsvColumnIndex, field_settings.XmlMapping, replace_settings);
                        }
                        break;
                    case UploadFieldObjectTypes.Set:
                        if (field.Fields == null)
                        {
                            field.Fields = new List<UploadFieldInternal>();
                        }
                            
                        var children = field_settings.Fields;

                        switch (field_settings.ValueSource)
                        {
                            case UploadFieldSources.Ignore:
                                field.IsIgnored = true;
                                field.SourceField = 0;

                                //ignore all children
                                FillUploadFieldSetChildrenFromSettingsAndIgnore(field, field_settings);
                                break;
                            // A static set has no value of its own; its children are filled from
                            // the same record.
                            case UploadFieldSources.StaticValue:
                                field.IsIgnored = false;
                                field.SourceField = 1;
                                field.Value = "";
                                //call parent function - set value is appended into the child fields
                                FillUploadFieldSetWithRecordValues(children, field, index_record, replace_settings);

                                break;
                            case UploadFieldSources.CsvIndexFile:
                                // A set cannot map to a single CSV column, so it is ignored with a
                                // warning.
                                MireTo.DebugMessage($"Cannot use CSV mapping on field set '{field.FieldName}', forcing to ignore", MessageSeverity.WarnNormal);

                                field.IsIgnored = true;
                                field.SourceField = 0;

                                //ignore all children
                                FillUploadFieldSetChildrenFromSettingsAndIgnore(field, field_settings);
                                break;
                            case UploadFieldSources.XmlAttribute:
                            case UploadFieldSources.XmlNode:
                            case UploadFieldSources.XmlPath:
                                field.IsIgnored = false;
                                field.SourceField = 1;
                                field.Value = "";

                                MireTo.DebugMessage($"Finding records to apply to field set '{field.FieldName}'", MessageSeverity.InfoDetail);

                                // set multiple records                                
                                var xml_records = index_record.GetXmlRecords(field_settings.ValueSource, field_settings.XmlMapping);

                                // Each matching XML record gets its own copy of the set, filled
                                // from that record, and the copies replace the original at its
                                // position. Three records for "Lines" turn one Lines entry in the
                                // parent into three consecutive ones.
                                if (xml_records != null && xml_records.Count() > 0)
                                {
                                    MireTo.DebugMessage($"Found {xml_records.Count()} records", MessageSeverity.InfoDetail);

                                    var replacement_field_sets = new List<UploadFieldInternal>();
                                    foreach (var xml_record in xml_records)
                                    {
                                        var field_set_clone = field.DeepClone();
                                        FillUploadFieldSetWithRecordValues(children, field_set_clone, xml_record, replace_settings);
                                        replacement_field_sets.Add(field_set_clone);
                                    }

                                    // IndexOf finds the original, which was appended above if it
                                    // was new, so the copies keep the original's place among its
                                    // siblings.
                                    var current_position = upload_field_set.Fields.IndexOf(field);
                                    upload_field_set.Fields.RemoveAt(current_position);
                                    upload_field_set.Fields.InsertRange(current_position, replacement_field_sets);
                                }
                                else
                                {
                                    // With no matching records, the set and its children are built
                                    // from settings and ignored, so they still exist for
                                    // validation and for the provider.
                                    MireTo.DebugMessage("No records found, filling child fields from settings and setting to ignored", MessageSeverity.InfoDetail);

                                    // no records at this level, ignore set and all children
                                    FillUploadFieldSetChildrenFromSettingsAndIgnore(field, field_settings);
                                }

                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds every child named in the settings, recursing into child sets, and marks each one
        /// ignored with an empty value, so an ignored set still carries its full structure.
        /// </summary>
        private static void FillUploadFieldSetChildrenFromSettingsAndIgnore(UploadFieldInternal field_set, UploadField field_set_settings)
        {
            if (field_set_settings.Fields == null) return;

            foreach (var child_field_settings in field_set_settings.Fields)
            {
                var child_field = GetOrCreateUploadFieldFromSettings(child_field_settings, field_set);

                if (!field_set.Fields.Contains(child_field))
                {
                    field_set.Fields.Add(child_field);
                }

                if (child_field.ObjectType == UploadFieldObjectTypes.Set)
                {
                    // child set - call parent function and continue through the tree of child  fields
                    FillUploadFieldSetChildrenFromSettingsAndIgnore(child_field, child_field_settings);
                }

                // set child field or fields set to ignored
                child_field.IsIgnored = true;
                child_field.SourceField = 0;
                child_field.Value = "";
            }
        }

        /// <summary>
        /// Marks a list of fields and all their descendants as ignored, with empty values.
        /// </summary>
        private static void SetUploadFieldsToIgnored(IEnumerable<UploadFieldInternal> upload_fields)
        {
            if (upload_fields == null)
            {
                return;
            }

            foreach (var field in upload_fields)
            {
                field.IsIgnored = true;
                field.SourceField = 0;
                field.Value = "";

                if (field.Fields != null)
                {
                    SetUploadFieldsToIgnored(field.Fields);
                }
            }
        }

        /// <summary>
        /// Replaces record placeholders in text. &lt;&lt;IFn&gt;&gt; takes CSV column n (1-based),
        /// and &lt;&lt;IXX{{path}}&gt;&gt;, &lt;&lt;IXN{{path}}&gt;&gt; and
        /// &lt;&lt;IXR{{path}}&gt;&gt; take XML values. &lt;&lt;=expression&gt;&gt; has its inner
        /// references replaced numerically and stays wrapped as &lt;&lt;=...&gt;&gt;. Other
        /// references are left as they are.
        /// </summary>
        internal static string ReplaceUploadFieldValuePlaceholders(string text, ReplaceUploadFieldValuePlaceholdersSource value_source, ReplacePlaceholderSettings replace_settings)
        {
            if (!String.IsNullOrEmpty(text))
            {
                if (text.Contains("<<"))
                {
                    var field_references = ExtractUploadPlaceholderNames(text);

                    foreach (var field_reference in field_references)
                    {
                        // The pattern also removes inner spaces, so "<<IF 3>>" becomes "IF3".
                        var field_name = Regex.Replace(field_reference, "^<<| |>>$", "");

                        var replacement_value = "";

                        bool valid_replacement = false;

                        if (field_name.StartsWith("="))
                        {
                            //Handle math operator
                            valid_replacement = true;
                            field_name = field_name.Substring(1);

                            // Bare references inside the expression are wrapped so the recursive
                            // call can find them: "IF1+IF2" becomes "<<IF1>>+<<IF2>>". With values
                            // "3" and empty, the call returns "3+0", giving "<<=3+0>>".
                            field_name = Regex.Replace(field_name, @"IF[a-z0-9_]+|\bIX[XNR]{{.+?}}", "<<$&>>", RegexOptions.IgnoreCase);
                            
                            var non_nullable_replace_settings = replace_settings.Clone();
                            // Numeric mode turns empty values into "0" so the expression keeps an
                            // operand in every slot.
                            non_nullable_replace_settings.TreatFieldsAsNumeric = true;

                            replacement_value = "<<=" + ReplaceUploadFieldValuePlaceholders(field_name.NonNull(), value_source, non_nullable_replace_settings) + ">>";
                        }
                        else
                        { 
                            // group is the run of leading letters, upper-cased: "if12" gives "IF"
                            // and "IXX{{/a/b}}" gives "IXX".
                            var group = Regex.Replace(field_name, "^([a-z]+).*", "$1", RegexOptions.IgnoreCase).ToUpper();

                            switch (group)
                            {
                                // Digits are gathered from the name and made 0-based, so "IF12"
                                // reads CSV value 11; a missing column becomes "".
                                case "IF":
                                    //Handle text fields
                                    var index = Int32.Parse(Regex.Replace(field_name, @"[^0-9]", "")) - 1;
                                    replacement_value = value_source.CsvValue(index) ?? "";
                                    valid_replacement = true;
                                    break;
                                case "IXX":
                                case "IXN":
                                case "IXR":
                                    // Skips the five characters of "IXX{{" and the closing "}}":
                                    // "IXX{{/a/b}}" (11 characters) gives Substring(5, 4), which
                                    // is "/a/b".
                                    var xpath = field_name.Substring(5, field_name.Length - 7);
                                    replacement_value = value_source.XmlValue(XmlPlaceholderPrefixToFieldSource(group), xpath);
                                    valid_replacement = true;
                                    break;
                            }

                            if (valid_replacement && replace_settings.EscapeSingleQuotes)
                            {
                                // Single quotes are doubled when asked, as in single-quoted SQL
                                // literals: O'Neil becomes O''Neil.
                                replacement_value = replacement_value.Replace("'", "''");
                            }
                        }

                        if (valid_replacement)
                        {
                            if (replace_settings.TreatFieldsAsNumeric && string.IsNullOrEmpty(replacement_value))
                            {
                                replacement_value = "0";
                            }

                            // Every occurrence is replaced ignoring case, so "<<if1>>" and
                            // "<<IF1>>" get the same value.
                            text = text.Replace(field_reference, replacement_value, StringComparison.InvariantCultureIgnoreCase);
                        }
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// Maps the XML placeholder prefix to its source: IXX to path, IXN to node, IXR to
        /// attribute. Anything else throws.
        /// </summary>
        private static UploadFieldSources XmlPlaceholderPrefixToFieldSource(string placeholder_prefix)
        {
            switch (placeholder_prefix.ToUpperInvariant())
            {
                case "IXX":
                    return UploadFieldSources.XmlPath;
                case "IXN":
                    return UploadFieldSources.XmlNode;
                case "IXR":
                    return UploadFieldSources.XmlAttribute;
                default:
                    throw new ArgumentException($"{nameof(placeholder_prefix)} has an unsupported value of {placeholder_prefix}", nameof(placeholder_prefix));
            }
        }

        /// <summary>
        /// Returns each placeholder reference once, deduplicated case-insensitively with the first
        /// spelling kept. Matches are &lt;&lt;IF...&gt;&gt;, XML references of the
        /// &lt;&lt;IXX{{...}}&gt;&gt; form and &lt;&lt;=...&gt;&gt; expressions; other
        /// &lt;&lt;...&gt;&gt; text is not returned. Any exception yields an empty list.
        /// </summary>
        internal static List<string> ExtractUploadPlaceholderNames(string text)
        {
            try
            {
                // regex matches any <<input_value>>
                string pattern = @"<<IF[^>]+>>|<<IX[XNR]{{.+?}}>>|<<=[^>]+>>";
                
                // An expression match stops at its first '>', so an expression cannot contain that
                // character.
                var field_references = Regex.Matches(text, pattern, RegexOptions.IgnoreCase);

                if (field_references == null || field_references.Count == 0)
                {
                    return new List<string>(0);
                }

                var unique_field_references = new Dictionary<string, string>(field_references.Count, StringComparer.InvariantCultureIgnoreCase);
                foreach (Match match in field_references)
                {
                    if (!unique_field_references.ContainsKey(match.Groups[0].Value))
                    {
                        unique_field_references.Add(match.Groups[0].Value, "");
                    }
                }

                return unique_field_references.Keys.ToList();
            }
            catch (Exception)
            {
                return new List<string>(0);
            }
        }

        /// <summary>
        /// Creates an ocr options base on the details from input upload settings file
        /// </summary>
        /// <param name="upload"></param>
        /// <returns></returns>
        private static PriraTorOcrOptions CreateUploadOcrOptions(Upload upload)
        {
            // Starts from the default OCR options and takes the engine and language from the
            // upload, names the upload as the source and suppresses dialogs.
            var ocr_options = PriraTorOcrOptions.Default();

            ocr_options.CreatedFrom = "Upload." + upload.Name;
            ocr_options.OcrEngine = Ocr.EngineFromName(upload.OcrEngine);
            ocr_options.Performance = RecognitionPerformanceModes.High; // as upload is for post dealing with single page file - this can always be higher performance
            ocr_options.Language = upload.OcrLanguage;
            ocr_options.SupressDialogs = true;

            return ocr_options;
        }

        /// <summary>
        /// Creates an imaging options base on the details from input upload settings file
        /// </summary>
        /// <param name="upload"></param>
        /// <returns></returns>
        private static PriraTorImagingOptions CreateUploadImagingOptions(Upload upload)
        {
            // Only PDF JPEG quality and the JBIG2 flag come from the upload; everything else keeps
            // the default imaging values.
            var imaging_options = ImageUtil.CreateDefaultImagingOptions();

            imaging_options.CreatedFrom = "Upload." + upload.Name;

            // Compression/Quality options
            imaging_options.PdfJpegQuality = upload.PdfJpegQuality;
            imaging_options.PdfUseJbig2 = upload.PdfUseJbig2;

            return imaging_options;
        }
        #endregion

        #region Run Command Prompt Applications
        /// <summary>
        /// Runs an optional command line for an upload stage. A blank command succeeds without
        /// running anything. Otherwise placeholders are replaced, then the command runs and is
        /// waited for. A non-zero exit code fails with "Exit code = n", a false result from the
        /// runner fails with an empty message, and an exception fails with its message.
        /// </summary>
        internal static bool RunUploadCommand(string target_file_path, string command_type, string run_command, WindowStates application_state, ReplacePlaceholderSettings replace_settings, IntegrationDocumentReferences document_references, IUploadIndexRecord index_record, ItemProgress progress, out string upload_error_message)
        {
            var res = true;
            var exit_code = 0;
            upload_error_message = "";

            try
            {
                // if the run command is not empty, run the specified program
                if (!string.IsNullOrWhiteSpace(run_command))
                {
                    // Progress moves one step past its current value.
                    progress.Update($"Running {command_type} command", progress.StatusValue + 1);

                    string command_cli = ReplaceOdbcUploadPlaceholders(run_command, target_file_path, replace_settings, document_references?.DocumentId, document_references?.DocumentUri, index_record);

                    MireTo.DebugMessage($"Run command - {command_cli}", MessageSeverity.InfoDetail);

                    //Execute program and wait for it to finish - Wait used in conditional routines may not work as expected
                    res = WindowsProcessUtil.ExecuteCommandAndWait(command_cli, application_state, out exit_code);

                    if (res && exit_code != 0)
                    {
                        MireTo.DebugMessage($"Run {command_type} command failed, exit code = {exit_code}", MessageSeverity.ErrorSevere);
                        upload_error_message = $"Exit code = {exit_code}";
                        res = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                upload_error_message = ex.Message;
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Replacement order: record placeholders first (&lt;&lt;IFn&gt;&gt;, XML references,
        /// expressions), then &lt;&lt;DOCID&gt;&gt;, &lt;&lt;DOCURI&gt;&gt; and
        /// &lt;&lt;FILE&gt;&gt;, then the general KfiUtil placeholders. "move &lt;&lt;FILE&gt;&gt;
        /// &lt;&lt;IF1&gt;&gt;.pdf" with IF1 "INV42" and file C:\in\a.pdf gives "move C:\in\a.pdf
        /// INV42.pdf". Text without "&lt;&lt;" is returned unchanged.
        /// </summary>
        internal static string ReplaceOdbcUploadPlaceholders(string input_value, string target_file_path, ReplacePlaceholderSettings replace_settings, string profiled_record_id, string profiled_record_uri, IUploadIndexRecord index_record)
        {
            if (!String.IsNullOrWhiteSpace(input_value))
            {
                if (input_value.Contains("<<"))
                {
                    input_value = ReplaceUploadFieldValuePlaceholders(input_value, new ReplaceUploadFieldValuePlaceholdersSource(index_record), replace_settings);
                    // A null id or URI passed to string.Replace removes the token instead of
                    // inserting text.
                    input_value = input_value.Replace("<<DOCID>>", profiled_record_id);
                    input_value = input_value.Replace("<<DOCURI>>", profiled_record_uri);
                    input_value = input_value.Replace("<<FILE>>", target_file_path);
                    input_value = KfiUtil.ReplacePlaceholders(input_value, replace_settings);
                }
            }
            return input_value;
        }
        #endregion

        #region Field Name Lists
        /// <summary>
        /// Lists the field names offered for one index file of a KFI. A negative index means 0. A
        /// missing KFI, an index past the end or a non-CSV file gives an empty array. Custom CSV
        /// formats take names from the first line of the data format, optionally overridden by the
        /// header.
        /// </summary>
        private static string[] FieldNamesForUpload(Kfi kfi, Int32 file_index)
        {
            if (file_index < 0)
            {
                file_index = 0;
            }

            if (kfi == null || kfi.IndexFiles.Count <= file_index)
            {
                return new string[0];
            }

            var current_item = kfi.IndexFiles[file_index];

            if (current_item.FileType != IndexFileTypes.CSV)
            {
                return new string[0];
            }
            
            if (current_item.UseCustomFormat)
            {
                List<string> upload_field_names = null;

                // Column names come from the first line of CsvDataFormat, with its placeholders
                // turned into readable names, split on commas: "<<F1>>,<<F2>>" with fields
                // {Invoice, Date} gives {"Invoice", "Date"}.
                var kfi_column_names = new List<string>(StringExtensions.SplitExtended(
                    ReplacePlaceholdersWithNames(kfi, StringExtensions.NonNull(StringExtensions.SplitLines(StringExtensions.NonNull(current_item.CsvDataFormat)).FirstOrDefault())), ",", true));
                
                // && binds tighter than ||, so the header is used either when columns are shown
                // with a linked header, or when the header is marked as the source of names and is
                // not blank.
                if (current_item.CsvShowColumns && current_item.CsvLinkHeader ||
                    current_item.CsvUseHeaderAsUploadFieldNames && !string.IsNullOrWhiteSpace(current_item.CsvHeaderFormat))
                {
                    upload_field_names = new List<string>(StringExtensions.SplitExtended(
                        StringExtensions.NonNull(StringExtensions.SplitLines(StringExtensions.NonNull(current_item.CsvHeaderFormat)).FirstOrDefault()), ",", true));
                }

                if (upload_field_names == null)
                {
                    return kfi_column_names.ToArray();
                }
                // A short header is padded with the remaining column names: header "Inv No" over
                // columns {Invoice, Date, Total} gives {"Inv No", "Date", "Total"}. Blank header
                // entries then fall back to the column name at the same position.
                if (upload_field_names.Count < kfi_column_names.Count)
                {
                    upload_field_names.AddRange(kfi_column_names.Skip(upload_field_names.Count));
                }
                foreach (var i in Enumerable.Range(0, kfi_column_names.Count))
                {
                    if (string.IsNullOrWhiteSpace(upload_field_names[i]))
                    {
                        upload_field_names[i] = kfi_column_names[i];
                    }
                }
    
                return upload_field_names.ToArray();
            }

            // Non-custom formats list the descriptions of the first five system placeholders, each
            // in parentheses, followed by the KFI field names.
            var upload_field_names_list = Placeholders.System.Items.Take(5).Select(p => "(" + p.Description + ")").ToList();
            if (kfi.Fields.Count > 0)
            {
                upload_field_names_list.AddRange(kfi.Fields.Select(f => f.Name));
            }
            return upload_field_names_list.ToArray();
        }
        
        /// <summary>
        /// Turns KFI placeholders into readable names for field lists. &lt;&lt;Fn&gt;&gt; gives
        /// field n's name and &lt;&lt;Zn&gt;&gt; "Zone Image - " plus that name. &lt;&lt;Hn&gt;&gt;
        /// gives "Group Hits Combined - " plus OMR group n's name, and &lt;&lt;Gn&gt;&gt; "Group -
        /// " plus it. n is 1-based and out-of-range numbers are left alone. Other placeholders are
        /// looked up as system placeholders and replaced by their description in parentheses.
        /// </summary>
        private static string ReplacePlaceholdersWithNames(Kfi kfi, string text)
        {
            // The pattern anchors only the start, so any placeholder beginning with a letter from
            // F, H, G or Z followed by digits takes the field branch.
            var field_regex = new Regex(@"^<<([FHGZ])(\d+)", RegexOptions.IgnoreCase);
            
            foreach (var key_data in Regex.Matches(text, @"<<[^<>]+>>").OfType<Match>().Select(m => m.Value).Distinct().Select(m => new { Match = m, FieldRegex = field_regex.Match(m) }))
            {
                if (key_data.FieldRegex.Success)
                {
                    var key = key_data.FieldRegex.Groups[1].Value; 
                    // n - 1 makes the index 0-based: "<<F2>>" with fields {Invoice, Date} becomes
                    // "Date", while "<<F5>>" stays as it is.
                    var i = CommonFunctions.ForceConvertToInt32(key_data.FieldRegex.Groups[2].Value, -1) - 1;
                    if (i > -1)
                    {
                        if (key.Equals("F", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (i < kfi.Fields.Count)
                            {
                                text = text.Replace(key_data.Match, StringExtensions.NonNull(kfi.Fields[i].Name));
                            }
                        }
                        else if (key.Equals("Z", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (i < kfi.Fields.Count)
                            {
                                text = text.Replace(key_data.Match, "Zone Image - " + StringExtensions.NonNull(kfi.Fields[i].Name));
                            }
                        }
                        else if (key.Equals("H", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (i < kfi.OmrGroups.Count)
                            {
                                text = text.Replace(key_data.Match, "Group Hits Combined - " + kfi.OmrGroups[i].GetNameOrDefault(i, kfi));
                            }
                        }
                        else if (key.Equals("G", StringComparison.CurrentCultureIgnoreCase) && i < kfi.OmrGroups.Count)
                        {
                            text = text.Replace(key_data.Match, "Group - " + kfi.OmrGroups[i].GetNameOrDefault(i, kfi));
                        }
                    }
                }
                else
                {
                    var placeholder = Placeholders.System.ByText(key_data.Match);
                    if (placeholder != null)
                    {
                        text = text.Replace(key_data.Match, "(" + placeholder.Description + ")");
                    }
                }      
            }
            return text;
        }
        #endregion

        /// <summary>
        /// Makes upload_name the current upload in the settings. An empty name, or one already
        /// current (case-insensitive), returns true with no change. An unknown name or an exception
        /// returns false.
        /// </summary>
        internal static bool SwitchToUpload(PriraTorSettings settings, string upload_name)
        {
            try
            {
                var res = true;
                if (string.IsNullOrEmpty(upload_name) == false)
                {
                    if (!String.Equals(settings.UserSettings.CurrentUploadName, upload_name,
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (settings.UserSettings.Uploads.ContainsName(upload_name))
                        {
                            settings.UserSettings.CurrentUploadName = upload_name;
                            SettingsUtil.ValidateNameReferencesOnUpload(settings.UserSettings, SettingsUtil.CurrentUpload(settings.UserSettings));
                        }
                        else
                        {
                            MireTo.DebugMessage($"Upload '{upload_name}' does not exist", MessageSeverity.ErrorSevere);
                            res = false;
                        }
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Like SwitchToUpload, but also disconnects the current plugin when the new upload needs a
        /// different one, and can save the settings. Only a known name returns true, and the name
        /// is set and revalidated even when it is already current.
        /// </summary>
        internal static bool SetCurrentUpload(AppContext context, Plugin_Class current_plugin, string upload_name, bool save_settings)
        {
            try
            {
                if (context.Settings.UserSettings.Uploads.ContainsName(upload_name))
                {
                    context.Settings.UserSettings.CurrentUploadName = upload_name;

                    var new_upload = SettingsUtil.CurrentUpload(context);

                    SettingsUtil.ValidateNameReferencesOnUpload(context.Settings.UserSettings, new_upload);
                    
                    Plugins_Code.DisconnectPluginIfDifferent(current_plugin, new_upload.EdrmsTab, new_upload.PluginUseGlobalConnection, context.Settings);
                    
                    if (save_settings)
                    {
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Counts as configured unless EdrmsTab is the single integration name checked below, which
        /// needs at least one field mapping; every other tab is accepted.
        /// </summary>
        internal static bool UploadIsConfigured(Upload upload_settings)
        {
            try
            {
                var res = false;

                // for DocuShare, check if document type has any field mappings
                if (string.Equals(upload_settings.EdrmsTab, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
                {
                    return upload_settings.Fields.Count > 0;
                }

                // most other uploads don't need upload specific fields to be configured to be valid
                res = true;
                
                return res;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Converts an upload field into a display row, recursing through sets. After a set's
        /// children are converted, its Fields list is set to null. The source tree is therefore
        /// emptied as it goes, and converting the same object again gives a set without children.
        /// </summary>
        internal static UploadFieldRow ConvertUploadFieldToUploadFieldRow(UploadFieldInternal source_field)
        {
            var field_row = new UploadFieldRow(source_field);

            switch (field_row.ObjectType)
            {
                case UploadFieldObjectTypes.Field:
                    break;
                case UploadFieldObjectTypes.Set:
                    if (source_field.Fields != null)
                    {
                        field_row.ChildRows = new UploadFieldRowCollection();

                        for (var i = 0; i < source_field.Fields.Count; i++)
                        {
                            var new_row = ConvertUploadFieldToUploadFieldRow(source_field.Fields.ElementAt(i));
                            field_row.ChildRows.Add(new_row);
                        }

                        //clean up internal reference structure, no longer needed once the child rows are populated
                        source_field.Fields = null;
                    }
                    break;
            }

            return field_row;
        }
        /// <summary>
        /// Opens or runs the upload UI under the processing lock; a call made while the lock is
        /// held does nothing. Once access is granted, the upload name falls back to the job's, then
        /// to the KFI's. That upload is made current, the index path is stored on it and, when
        /// asked, auto-start is set to run it. The lock is released at the end or on an exception.
        /// </summary>
        internal static void RunUploadForm(
            string upload_name, string index_file_path,
            Boolean run_upload, AppContext context,
            IMainViewerDocument main_viewer_document,
            IMainViewerLegacyJobButtons main_viewer_jobbuttons,
            IMainViewerLegacy main_viewer_legacy,
            IProgressManager progress_manager,
            IWin32Window owner)
        {
            try
            {
                if (!context.Globals.IsProcessingLocked)
                {
                    context.Globals.IsProcessingLocked = true;

                    if (context.UserSession.ApplyForAccess(AccessTypes.Upload, context, owner, out bool accessGranted))
                    {
                        // Form state: 0 with no loaded document, 1 with a document and no or the
                        // default upload name, 2 with a document and a specific upload.
                        var enable_upload = 0;

                        if (string.IsNullOrEmpty(upload_name))
                        {
                            var current_job = SettingsUtil.CurrentJob(context);
                            var current_kfi = SettingsUtil.CurrentKfi(context);
                            if (string.IsNullOrEmpty(current_job.UploadName))
                            {
                                if (!string.IsNullOrEmpty(current_kfi.UploadName))
                                {
                                    upload_name = current_kfi.UploadName;
                                }
                            }
                            else
                            {
                                upload_name = current_job.UploadName;
                            }
                        }

                        // With an unknown name SwitchToUpload changes nothing, so the upload that
                        // was already current receives the index path below.
                        SwitchToUpload(context.Settings, upload_name);
                        
                        if (!string.IsNullOrEmpty(index_file_path))
                        {
                            SettingsUtil.CurrentUpload(context).InputTextFile = index_file_path;
                        }

                        if (run_upload)
                        {
                            context.Startup.AutoStart.Action = AutoStartActions.RunUpload;
                        }

                        if (main_viewer_document.DocumentIsLoaded())
                        {                            
                            if (string.IsNullOrEmpty(upload_name) || string.Equals(upload_name, ApplicationConstants.DEFAULT_ITEM, StringComparison.CurrentCultureIgnoreCase))
                            {
                                enable_upload = 1;
                            }
                            else
                            {
                                enable_upload = 2;
                            }
                        }
                    
                        ShowUploadForm(enable_upload, index_file_path, context, main_viewer_document, main_viewer_jobbuttons, progress_manager, owner);
                    }

                    // The log-out menu is refreshed whether or not access was granted.
                    if (main_viewer_legacy != null)
                    {
                        main_viewer_legacy.RefreshLogOutMenu();
                    }

                    context.Globals.IsProcessingLocked = false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                context.Globals.IsProcessingLocked = false;
            }
        }
        
        /// <summary>
        /// Either runs the current upload at once or shows the upload form. It runs directly when
        /// the application closes on completion outside test mode, or when job buttons were visible
        /// and no document is loaded; the current batch is cleared first. Afterwards, unless
        /// closing on completion, job buttons that were visible are displayed again.
        /// </summary>
        internal static void ShowUploadForm(int form_state, string index_file_path, AppContext context, 
            IMainViewerDocument main_viewer_document,
            IMainViewerLegacyJobButtons main_viewer_jobbuttons,
            IProgressManager progress_manager, IWin32Window owner)
        {            
            try
            {
                var document_references = new IntegrationDocumentReferences();

                if ((!context.Startup.TestMode && context.Startup.CloseOnCompletion) || ((context.Globals.JobButtonsWereVisible && !main_viewer_document.DocumentIsLoaded())))
                {
                    var upload_process = new UploadProcessing_Class();

                    MireTo.DebugMessage("Running Current Upload", MessageSeverity.InfoDetail);

                    if (context?.CurrentBatch != null)
                    {
                        context.CurrentBatch = null;
                    }

                    var current_job = SettingsUtil.CurrentJob(context);
                    var current_kfi = SettingsUtil.CurrentKfi(context);
                    var current_upload = SettingsUtil.CurrentUpload(context);

                    // The single index path is passed as a one-element array, followed by the
                    // upload's stored InputTextFile, and placeholder replacement uses system-only
                    // settings.
                    upload_process.RunCurrentUpload(false, true, JobUtil.DisplayProfilingMessages(current_job, current_kfi), KfiUtil.GetSystemOnlyReplaceSettings(context), context, new[] { index_file_path }, current_upload.InputTextFile, ref document_references, false, progress_manager, owner);
                }
                else
                {
                    using (var upload_form = new Upload_Form())
                    {
                        MireTo.DebugMessage("Showing Upload Form", MessageSeverity.InfoDetail);
                        try
                        {
                            upload_form.ShowUploadForm(owner, form_state, context, out _, (!context.Startup.TestMode && context.Startup.CloseOnCompletion));
                        }
                        finally
                        {
                            MireTo.DebugMessage("Upload Form Closed", MessageSeverity.InfoDetail);                            
                        }
                    }
                }

                if (!context.Startup.CloseOnCompletion && context.Globals.JobButtonsWereVisible)
                {
                    JobUtil.DisplayJobButtons(context, main_viewer_document, main_viewer_jobbuttons);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
