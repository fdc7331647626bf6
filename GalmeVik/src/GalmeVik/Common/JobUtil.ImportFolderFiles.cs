/*
 * Handles bringing files into a job's workflow and cleaning up after a document is profiled. The
 * move step takes one import-folder file into the workflow folder as a TIFF, retrying for a few
 * seconds, and copies any matching index and .ze files alongside it. SelectFileToImport gets paths
 * either from an enabled integration connector or plugin, or from an open-file dialog.
 * TidyUpPostProfile later deletes the workflow copies and polling files held on
 * context.CurrentBatch and updates profiling counters. The remaining helpers build a folder
 * enumerator from job settings, check job folders, format scan statistics and name output files
 * from barcode text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Move from selected folder input to workflow folder
        /// Also adds an audit record
        /// </summary>
        private static bool MoveImportFolderFileToWorkflowFolder(Job job, Kfi kfi, AppContext context, ref string candidate_file, PriraTorFileType file_type, bool display_errors, bool is_multi_import,
           out string workflow_tiff_path, ref DocumentBatch source_pages, IProgressManager progress_manager, IWin32Window owner)
        {
            // Assigned first so the out parameter has a value even when an exception is caught and
            // false is returned.
            workflow_tiff_path = null;

            try
            {
                //=============================================================================
                // Move the file from the import directory to the workflow directory
                //=============================================================================

                workflow_tiff_path = FileSystemUtil.ReplaceFileExtensionSafe(PathUtil.Combine(job.WorkflowFolder(context), Path.GetFileName(candidate_file)), "tif");
                // The target keeps the candidate's file name with its extension replaced by tif,
                // so "scan.pdf" becomes "<workflow folder>\scan.tif". If that is too long, it is
                // shortened in place, and every later step uses the shortened path.
                if (FileSystemUtil.IsPathTooLong(workflow_tiff_path))
                {
                    // OP-25 Ensure workflow tiff path isn't too long to avoid MoveFileUsingLocking error.
                    MireTo.DebugMessage($"Workflow tiff path '{workflow_tiff_path}' is too long, attempting to shorten filename", MessageSeverity.InfoDetail);
                    // Passed by ref, so the shortened name replaces workflow_tiff_path for the
                    // conversion, the audit event and the returned out value.
                    FileSystemUtil.ShortenLongFilePath(ref workflow_tiff_path, true);
                }

                // configure tiff conversion options before we extract source pages
                var convertToTiffOptions = new Rendering.ConvertToTiffOptions();
                // Built once before the retry loop, so every attempt converts with the same
                // options taken from the user settings and the job.
                convertToTiffOptions.PopulateFromJobSettings(context.Settings.UserSettings, job);

                // The loop stops after 50 attempts. With the 100 ms wait after each failed
                // attempt, that is about 5 seconds of waiting, which matches the warning text
                // below.
                int actual_move_attempts = 0;   // this starts off at 0 and is incremented at the end of the `do...while` loop.

#pragma warning disable S3220
#pragma warning disable S3776

                // Stays at DateTime.MinValue if no tag is read. The audit text would then be
                // "0001/01/01 00:00:00".
                var creation_date = DateTime.MinValue;
                var move_import_to_workflow_success = false;
                // Keeps this call to at most one audit event across all retries and the index-file
                // step after the loop.
                var audit_added = false;

                // Repeats while the move has not succeeded, fewer than 50 attempts have been made,
                // and the candidate still exists. Clearing candidate_file to "" also ends the
                // loop, because File.Exists("") is false.
                do
                {
#pragma warning restore S3220

                    //=============================================================================
                    // Make sure the output file doesn't exist to start with, if it does then delete
                    //=============================================================================
                    FileUtil.SafeDelete(workflow_tiff_path, null);

                    // A single import moves the file into the WorkflowOriginal folder and then
                    // converts it to TIFF. A multi-import moves the candidate straight to
                    // workflow_tiff_path with no conversion.
                    if (!is_multi_import)
                    {
                        // An in-use file is skipped for this attempt. It counts as a failure, so
                        // the loop retries while the file exists.
                        if (!FileSystemUtil.FileIsInUse(candidate_file))
                        {
                            //==================================================================================
                            // get the creation date of the file before we move it
                            //==================================================================================
                            creation_date = ImageTagEditor.GetTiffTag_CreationDate(candidate_file, file_type);

                            //=============================================================================
                            // Move the file and rename it to the workflow directory
                            //=============================================================================
                            var relative_path = FileSystemUtil.GetRelativePath(Path.GetDirectoryName(candidate_file), CurrentInputFolder(job, context));

                            //=============================================================================
                            // Make a copy of the origional document before we start to process it
                            //=============================================================================
                            MireTo.DebugMessage($"Making copy of original document", MessageSeverity.InfoDetail);
                            // The original copy keeps its own name and extension. The folder is
                            // created first so that the locked move has somewhere to go.
                            var work_original_path = PathUtil.Combine(job.WorkflowOriginalFolder(context), Path.GetFileName(candidate_file));
                            DirectoryUtil.Create(job.WorkflowOriginalFolder(context));

                            // Same length guard as for the TIFF path, applied before the move that
                            // needs it.
                            if (FileSystemUtil.IsPathTooLong(work_original_path))
                            {
                                // OP-25 Ensure work_original_path isn't too long to avoid MoveFileUsingLocking error.
                                MireTo.DebugMessage($"Original file copy path '{work_original_path}' is too long, attempting to shorten filename", MessageSeverity.InfoDetail);
                                FileSystemUtil.ShortenLongFilePath(ref work_original_path, true);
                            }

                            // After this move the candidate is no longer in the import folder. If
                            // conversion then fails, File.Exists(candidate_file) is false, so the
                            // loop ends rather than retrying.
                            var result = FileSystemUtil.MoveFileUsingLocking(candidate_file, work_original_path);

                            switch (result)
                            {
                                // Conversion reads the moved original and writes the TIFF. It also
                                // replaces source_pages with the extracted pages and receives the
                                // errors folder and display_errors flag.
                                case FileSystemResult.Success:
                                    var renderer = new Rendering.Rendering_Code();
                                    move_import_to_workflow_success = renderer.ConvertToTifOrMoveToErrorFolder(work_original_path, workflow_tiff_path,
                                        Rendering.Rendering_Code.CreateTiffConverterInitialisation(context.License), convertToTiffOptions,
                                        file_type, job.WorkflowOriginalFolder(context), out source_pages, out var _, progress_manager, owner,
                                        job.WorkflowErrorsFolder(context), display_errors);

                                    // relative_path is the candidate's folder relative to the
                                    // current input folder. It was captured before the move, while
                                    // the candidate still existed.
                                    if (move_import_to_workflow_success)
                                    {
                                        //SourceDocument needs to know where the original file is - so we don't delete it
                                        source_pages.CreateOrUpdateSourceDocument(work_original_path, candidate_file, work_original_path, relative_path, true);
                                    }
                                    else if (!display_errors)
                                    {
                                        // Only when display_errors is false does this method count
                                        // the error and move the copy to the Errors folder. When
                                        // display_errors is true, neither happens here.
                                        context.JobStats.ImportFolderErrorCount++;

                                        // The copy is moved only if it is still at
                                        // work_original_path. The move target gets a timestamp
                                        // added to the file name.
                                        if (File.Exists(work_original_path))
                                        {
                                            //========================================
                                            // Move the bad file to the \Errors folder
                                            //========================================
                                            MireTo.DebugMessage($"Moving bad file: '{work_original_path}' to \\Errors folder", MessageSeverity.ErrorSevere);
                                            DirectoryUtil.Create(job.WorkflowErrorsFolder(context));
                                            FileSystemUtil.MoveFileUsingLocking(work_original_path,
                                                PathUtil.Combine(job.WorkflowErrorsFolder(context), Path.GetFileName(work_original_path)).AppendOrReplaceTimestampInFilename());
                                        }
                                    }

                                    //===========================================
                                    // delete the copy of original as it is either corrupt OR not required
                                    //===========================================
                                    if (!move_import_to_workflow_success)
                                        FileUtil.SafeDelete(work_original_path, null);

                                    break;
                                // Only a too-long path is sent to the Errors folder under the
                                // fixed name "name_too_long" plus the original extension, and
                                // counted as an error. Success stays false, so a retry follows
                                // only if the candidate still exists.
                                case FileSystemResult.PathTooLong:
                                    // OP-29 Move long filename file to error folder
                                    DocumentUtil.MoveFileToErrorFolder(job.WorkflowErrorsFolder(context), candidate_file, Path.GetFileName(candidate_file), "too-long filename", $"name_too_long{Path.GetExtension(candidate_file)}");
                                    context.JobStats.ImportFolderErrorCount++;
                                    break;
                                // Any other move result is only logged. The file stays in the
                                // import folder and is retried.
                                default:
                                    MireTo.DebugMessage($"Failed to move file. It may be in use: '{candidate_file}'", MessageSeverity.ErrorSevere);
                                    break;
                            }
                        }
                        else
                        {
                            // Logged only. Success stays false, so the loop waits and tries again
                            // while the file exists.
                            MireTo.DebugMessage($"Ignoring in-use file: '{candidate_file}'", MessageSeverity.ErrorSevere);
                        }
                    }
                    else // Multi-import
                    {
                        // A zero result is treated as success here. The creation date is then read
                        // from the file at its new workflow path.
                        if (FileSystemUtil.MoveFileUsingLocking(candidate_file, workflow_tiff_path) == 0)
                        {
                            creation_date = ImageTagEditor.GetTiffTag_CreationDate(workflow_tiff_path, file_type);
                            move_import_to_workflow_success = true;
                        }
                        else
                        {
                            MireTo.DebugMessage($"Failed to move multi-import file. It may be in use: '{candidate_file}'", MessageSeverity.ErrorSevere);
                            move_import_to_workflow_success = false;
                        }
                    }

                    // After a failure, a candidate that still exists is retried after a short
                    // wait. A vanished candidate is cleared to "", which ends the loop.
                    if (!move_import_to_workflow_success)
                    {
                        if (File.Exists(candidate_file))
                        {
                            //===========================================
                            // I'm doing this so that we can retry moving
                            // the file, it sometimes fails first time for
                            // some unknown reason.
                            //===========================================
                            if (actual_move_attempts < 1)
                            {
                                // Issue warning about moving files
                                if (FileSystemUtil.FileIsInUse(candidate_file))
                                {
                                    // Reached only when actual_move_attempts is 0, so each file
                                    // logs one warning instead of up to 50.
                                    MireTo.DebugMessage($"Couldn't open file {candidate_file} as it's being used by another program or user - will keep retrying over the next 5 seconds", MessageSeverity.ErrorSevere);
                                }
                                else
                                {
                                    MireTo.DebugMessage($"Couldn't convert file {candidate_file} - will keep retrying over the next 5 seconds", MessageSeverity.ErrorSevere);
                                }
                            }

                            //=================================================
                            // Let's wait 100ms so we are not hammering the CPU 
                            // as we move a bad file or one that is in use
                            //=================================================
                            Task.Delay(100).Wait();
                        }
                        else
                        {
                            // The candidate has gone, for example because it was moved to the
                            // Errors folder above. Clearing it stops the loop and tells the caller
                            // there is no file.
                            candidate_file = "";
                        }
                    } //end if(!rendered)

                    // Counted on every pass, successful or not, so the loop condition caps the
                    // total at 50.
                    actual_move_attempts++;


                    // Add audit record
                    if (move_import_to_workflow_success)
                    {
                        // The date is formatted with quoted separators, so it always looks like
                        // 2024/01/31 13:05:00, whatever the culture.
                        if (job.UpdateAuditDatabase && context.License.LicensedForAudit && !audit_added)
                        {
                            AuditReporting.AuditCurrentWorkAddEvent(context, job.Name, workflow_tiff_path, creation_date.ToString("yyyy'/'MM'/'dd HH':'mm':'ss"));
                            audit_added = true;
                        }
                    }

                } while (!move_import_to_workflow_success && actual_move_attempts < 50 && File.Exists(candidate_file));

                //=============================================================================
                // get file properties from input file including Meta Tag data and processing instructions 
                //=============================================================================
                if (move_import_to_workflow_success)
                {
                    // Runs only on success. In the single-import case candidate_file still holds
                    // the old import path, which is now used only to find sibling index and .ze
                    // files.
                    FileUtil.ClearAttributes(workflow_tiff_path);

                    //=============================================================================
                    // Copy the main import kfi into the new file ie merge import, default settings and general settings kfi's
                    //=============================================================================

                    if (job.InputSource != SourceType.None)
                    {
                        // The index file path comes from candidate_file, the job's input source
                        // type and the kfi. It is copied into the workflow folder under the same
                        // name. A zero result from CopyFileOver is treated as success.
                        source_pages.IndexSourcePath = KfiUtil.ExtensionFromSourceType(candidate_file, job.InputSource, kfi);
                        source_pages.IndexWorkflowPath = PathUtil.Combine(job.WorkflowFolder(context), Path.GetFileName(source_pages.IndexSourcePath));
                        if (FileSystemUtil.CopyFileOver(source_pages.IndexSourcePath, source_pages.IndexWorkflowPath, false, true) == 0)
                        {
                            if (job.UpdateAuditDatabase && context.License.LicensedForAudit && !audit_added)
                            {
                                AuditReporting.AuditCurrentWorkAddEvent(context, job.Name, source_pages.IndexWorkflowPath, creation_date.ToString("yyyy'/'MM'/'dd HH':'mm':'ss"));
                                audit_added = true;
                            }
                        }
                        else
                        {
                            // An empty IndexWorkflowPath marks a failed copy. TidyUpPostProfile
                            // skips deleting empty index paths.
                            source_pages.IndexWorkflowPath = "";
                        }
                    }

                    //=============================================================================
                    // Move any .ze file over to the workflow directory
                    //=============================================================================

                    if (job.ImportZoneExceptions)
                    {
                        // The .ze file is the candidate's sibling with the extension replaced, so
                        // "C:\in\scan.pdf" gives "C:\in\scan.ze", copied to "<workflow
                        // folder>\scan.ze". A failed copy leaves the workflow path empty.
                        source_pages.ZoneExceptionsSourcePath = candidate_file.ReplaceFileExtension("ze");
                        source_pages.ZoneExceptionsWorkflowPath = PathUtil.Combine(job.WorkflowFolder(context), Path.GetFileName(source_pages.ZoneExceptionsSourcePath));
                        if (FileSystemUtil.CopyFileOver(source_pages.ZoneExceptionsSourcePath, source_pages.ZoneExceptionsWorkflowPath, false, true) != 0)
                        {
                            source_pages.ZoneExceptionsWorkflowPath = "";
                        }
                    }

                    //=============================================================================
                    // Re-assign to input dir in case there's a <<SELECT>> function
                    //=============================================================================
                    Directory.SetCurrentDirectory(job.GetDefInputDirectoryOrDefault(context).ReplacePlaceholders(KfiUtil.GetJobReplaceSettings(context, job, kfi, 0)));
                }
                else
                {
                    // On failure the caller gets an empty candidate_file, whatever path it passed
                    // in.
                    candidate_file = "";
                }

                return move_import_to_workflow_success;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false. workflow_tiff_path and the ref
                // parameters may already have been changed by then.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false only when an exception occurs. Cancellation is reported through
        /// user_cancelled, and import_file_details stays null in that case. Import folder polling
        /// is stopped first, so no import dialogs open behind the main one while a file is chosen.
        /// </summary>
        internal static bool SelectFileToImport(Job job, AppContext context, ReplacePlaceholderSettings replace_settings, int import_image_from_source,
           bool document_is_loaded, IWin32Window owner, out ImportFileDetails import_file_details, out bool user_cancelled)
        {
            user_cancelled = false;
            import_file_details = null;

            try
            {
                var combine_order = default(CombineFileOrders);
                var insert_separators = false;
                // Stays null on the dialog path. It is set only when a connector or plugin is
                // tried.
                GalmeVik.Integrations.IntegrationDocumentReferences temp_doc_refs = null;

                //=============================================================================
                // Do not allow multiple file importing dialogs to come up behind the main dialog
                //=============================================================================
                context.ImportFolder.StopPolling = true;

                //=============================================================================
                // Check to see if we should pull a file from the current EDRMS
                //=============================================================================
                bool import_from_edrms;
                // file_path is the single path reported as ImportFilePath. file_paths holds every
                // path that was selected.
                var file_path = "";
                List<string> file_paths = new List<string>();

                // The caller's source choice is stored on the job before either path runs.
                job.ImportImageFromSource = import_image_from_source;
                // With no document loaded, the job configuration decides whether to use EDRMS.
                // With one loaded, EDRMS is used only when import_image_from_source is 1.
                if (!document_is_loaded)
                {
                    import_from_edrms = ImportFromEdrmsEnabled(job, context);
                }
                else
                {
                    import_from_edrms = import_image_from_source == 1;
                }

                if (import_from_edrms)
                {
                    int connector_actions = 0;

                    // The unconditional break at the end of the loop body means only the first
                    // enabled connector is tried, so connector_actions ends up as 0 or 1.
                    foreach (var import_connector in job.ImportFileConnectorProfiles)
                    {
                        if (!import_connector.Enabled)
                        {
                            continue;
                        }

                        connector_actions++;

                        temp_doc_refs = new GalmeVik.Integrations.IntegrationDocumentReferences();
                        var import_from_name = context.Integrations.Connectors.NameFromId(import_connector.ConnectorId);
                        switch (context.Integrations.Connectors.ImportFileFromConnector(context, job, import_connector,
                        AppFolderPaths.Cache(context), replace_settings, owner, temp_doc_refs, out file_path, out string progress_result_message))
                        {
                            // Only an accepted import replaces the context's document references
                            // with the ones the connector filled in.
                            case ConnectorActionResult.UserAccepted:
                                context.DocumentReferences = temp_doc_refs;
                                break;

                            // Clearing the path here matters because, after the loop, an empty
                            // path is treated as cancellation.
                            case ConnectorActionResult.UserCancelled:
                                file_path = "";
                                user_cancelled = true;
                                break;

                            // The connector's message is shown to the user. The empty path then
                            // also makes the result count as cancelled.
                            case ConnectorActionResult.Error:
                                file_path = "";
                                MireTo.LogWarningAndShowUser(progress_result_message, $"Import From {import_from_name} Failed");
                                break;
                        }

                        break;
                    }

                    // The plugin route is used only when no connector was enabled and the
                    // integration type is not "NONE", compared ignoring case.
                    if (connector_actions == 0 && !String.Equals(job.IntegrationType, "NONE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // GH-2135 The TRIM connector was missing from the package but plugin mode was still calling this object and crashing.
                        if (job.ImportFromEdrms && String.Equals(job.IntegrationType, "TRIM43", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The integration type token is swapped for a display name, ignoring
                            // case, for use in the warning shown to the user.
                            var plugin_name = Regex.Replace(job.IntegrationType.NonNull(), "TRIM43", "TRIM Captura 4.3", RegexOptions.IgnoreCase);
                            MireTo.LogWarningAndShowUser($"Unable to use plugin '{plugin_name}' - it is either missing or unlicenced.", $"Failed to import from {plugin_name}");
                        }
                        else if (job.ImportFromEdrms &&
                        context.Integrations.Plugins.PluginIdExistsFiltered(job.IntegrationType,
                        GalmeVik.Plugins.PluginFilters.SupportsImportDocument))
                        {
                            var name = context.Integrations.Plugins.AvailablePlugins.NameFromId(job.IntegrationType);
                            temp_doc_refs = new GalmeVik.Integrations.IntegrationDocumentReferences();
                            // The plugin reports by number: 1 means accepted, 0 means cancelled,
                            // and a negative value is an error whose message is shown. Any other
                            // positive value changes nothing here.
                            var result = Integrations.Plugins.Plugins_Code.ImportFromPlugin(
                            GetPluginSettingsContext(job, replace_settings, owner),
                            AppFolderPaths.Cache(context), context, job,
                            context.Integrations.Plugins, temp_doc_refs, out file_path, out var result_message);

                            if (result == 1)
                            {
                                context.DocumentReferences = temp_doc_refs;
                            }
                            else if (result == 0)
                            {
                                user_cancelled = true;
                            }
                            else if (result < 0)
                            {
                                MireTo.LogWarningAndShowUser(result_message, $"Import From {name} Failed");
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("Unable to import from EDRMS, destination type is missing or does not support importing", MessageSeverity.ErrorSevere);
                        }
                    }

                    // Whatever the branches above set, the outcome is decided by file_path: a
                    // non-empty path clears user_cancelled, and an empty one sets it. So connector
                    // or plugin errors also end as cancelled.
                    if (!String.IsNullOrEmpty(file_path))
                    {
                        //===================
                        // Copy the file path
                        //===================
                        file_paths.Add(file_path);
                        user_cancelled = false;
                    }
                    else
                    {
                        user_cancelled = true;
                    }
                }

                else
                {
                    // The dialog allows multiple selection. Its filters come from the job's
                    // FilesToImport list, split on '|'.
                    using (var open_dialog = new OIFileDialog(FileDialogTypes.FileOpen, false))
                    {
                        var extensions = job.FilesToImport.NonNull().Split('|');

                        AddFileTypesToOpenFileDialog(open_dialog, extensions, context);

                        // The first filter is selected and .tif is the default extension. The
                        // dialog opens at the job's current input folder.
                        open_dialog.DefaultFilter = 0;
                        open_dialog.DefaultExtension = ".tif";
                        open_dialog.Title = "Import Image";
                        open_dialog.DirectoryPath = CurrentInputFolder(job, context);
                        open_dialog.AllowMultiSelect = true;

                        if (open_dialog.ShowDialog(owner) == DialogResult.OK)
                        {
                            user_cancelled = false;
                            // All selected paths go into file_paths. The dialog's single FilePath
                            // becomes ImportFilePath.
                            file_paths.AddRange(open_dialog.FilePaths.NonNull());
                            file_path = open_dialog.FilePath;

                            MireTo.DebugMessage($"Imported file path = {file_path}", MessageSeverity.InfoDetail);

                            // Only with more than one file does the combine prompt run. It sets
                            // the separator and order choices, and declining it counts as a
                            // cancel.
                            if (file_paths.Count() > 1)
                            {
                                if (!ShowJobCombinePrompt(job, context, owner, file_paths.Count(), out insert_separators, out combine_order))
                                {
                                    user_cancelled = true;
                                }
                            }
                        }
                        else
                        {
                            user_cancelled = true;
                        }
                    }
                }

                // Details are built only for a non-cancelled selection. They carry the defaults
                // for order and separators when no combine prompt ran.
                if (!user_cancelled)
                {
                    import_file_details = new ImportFileDetails();
                    import_file_details.ImportFilePath = file_path;
                    import_file_details.FilePaths = file_paths.ToArray();
                    import_file_details.ImportImageFromSource = import_image_from_source;
                    import_file_details.ImportingFromEdrms = import_from_edrms;
                    import_file_details.DocumentReferences = temp_doc_refs;
                    import_file_details.InsertSeparators = insert_separators;
                    import_file_details.CombineOrder = combine_order;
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
        /// Copies the job's accept, skip and delete patterns, sort modes, depth and empty-folder
        /// setting into a new enumerator for folder_path. In-use files are always ignored.
        /// </summary>
        private static FileEnumerator CreateFileSystemEnumeratorFromJob(Job job, string folder_path)
        {
            var result = new FileEnumerator
            {
                FilesToAccept = job.FilesToImport,
                FilesToIgnore = job.FilesToSkip(),
                FilesToDelete = job.FilesToDelete,
                FileSortMode = job.ImportFolderFileSortMode,
                FolderSortMode = job.ImportFolderFolderSortMode,
                FolderSearchDepth = job.MaximumFolderImportDepth,
                FolderPath = folder_path,
                DeleteEmptySubFolders = job.RemoveEmptySubDirectories,
                IgnoreInUseFiles = true
            };

            // With subfolders included and a prompt for each next subfolder, only folders are
            // refreshed. Otherwise the enumerator refreshes up to the first file.
            result.RefreshMode = job.IncludeSubDirectories() && job.PromptForNextSubFolder ? FolderRefreshModes.RefreshFoldersOnly : FolderRefreshModes.RefreshToFirstFile;

            return result;
        }

        /// <summary>
        /// Returns true unless an exception occurs. It reports results through the ref counters and
        /// flags: profile_document_count, more_documents_to_profile and
        /// restart_import_folder_polling. Settings are saved at the end of every successful pass.
        /// </summary>
        internal static bool TidyUpPostProfile(Job job, AppContext context, bool auto_profile, ref int profile_document_count, string output_folder, string output_filename, ref bool more_documents_to_profile,
            bool file_is_closed, string work_flow_folder, bool part_document, ref bool restart_import_folder_polling)
        {
            try
            {
                MireTo.DebugMessage("Document processed, tidying up the loose ends", MessageSeverity.InfoDetail);

                OIFileInfo workflow_file;
                // The workflow file is read once. Its path decides both whether more documents
                // remain and which cleanup branch runs below.
                workflow_file = context.CurrentBatch.GetWorkflowFile();

                var workflow_metadata_path = GetWorkflowMetadataFilePathForJob(job, context);

                if (auto_profile)
                {
                    //===========================
                    // Increment document counter
                    //===========================
                    MireTo.DebugMessage("Auto Profiling", MessageSeverity.InfoDetail);
                    // Auto profiling always advances the image base number and adds one to the
                    // document count.
                    IncrementImageBaseNumber(job);
                    profile_document_count++;
                    MireTo.DebugMessage($"Profile Document Count = {profile_document_count}", MessageSeverity.InfoDetail);

                    //##### STARTOF Split From Email###################
                    if (String.Equals(job.IntegrationType, "EMAIL", StringComparison.CurrentCultureIgnoreCase) && !job.UseAutoProfiling)
                    {
                        MireTo.DebugMessage($"Using email Integration", MessageSeverity.InfoDetail);

                        // With email integration and no auto profiling, an output file that exists
                        // is moved into the job's current output folder, overwriting any file
                        // already there.
                        if (File.Exists(PathUtil.Combine(output_folder, output_filename)))
                        {
                            FileSystemUtil.MoveFileOver(PathUtil.Combine(output_folder, output_filename), PathUtil.Combine(CurrentOutputFolder(job, context), output_filename));
                        }
                    }
                    //##### ENDOF Split From Email#####################

                    if (job.UseBatchScanning || String.Equals(job.IntegrationType, "NONE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        MireTo.DebugMessage($"Using batch scanning", MessageSeverity.InfoDetail);
                        //===================================================
                        // Do we have more documents to scan?
                        //===================================================
                        more_documents_to_profile = !String.IsNullOrEmpty(workflow_file.Path) | part_document;
                        if (more_documents_to_profile)
                        {
                            MireTo.DebugMessage($"There are more documents to profile", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            MireTo.DebugMessage($"There are no more documents to profile", MessageSeverity.InfoDetail);
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("Manual Profiling", MessageSeverity.InfoDetail);
                    if (job.UseAutoNaming)
                    {
                        //Only zero if using multi-profiling
                        if (!job.UseAutoProfiling || (job.UseAutoProfiling && job.UseFixedPageCount || !job.UseFixedPageCount && String.Equals(job.IntegrationType, "KFI", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            // Because && binds tighter than ||, the test is !UseAutoProfiling, or
                            // auto with fixed count, or no fixed count with "KFI" integration. For
                            // example, auto profiling on, no fixed count and type KFI resets the
                            // count to 1.
                            profile_document_count = 1;
                            MireTo.DebugMessage($"Profile Document Count = {profile_document_count}", MessageSeverity.InfoDetail);

                            IncrementImageBaseNumber(job);
                        }
                    }

                }

                //#####################################################
                //###### STARTOF IF Work file is closed ################
                //#####################################################
                if (file_is_closed)
                {
                    //=============================================================================
                    // Remove original scan file from workflow path
                    //=============================================================================
                    if (job.InputSource != SourceType.None && !String.IsNullOrEmpty(context.CurrentBatch.IndexWorkflowPath))
                    {
                        // Only a recorded index copy is deleted. An empty path, as set when the
                        // copy failed, is skipped.
                        MireTo.DebugMessage($"Deleting Input Source File", MessageSeverity.InfoDetail);

                        FileUtil.SafeDelete(context.CurrentBatch.IndexWorkflowPath, null);
                    }

                    //=============================================================================
                    // Delete the original ze file
                    //=============================================================================
                    if (job.ImportZoneExceptions && !String.IsNullOrEmpty(context.CurrentBatch.ZoneExceptionsWorkflowPath))
                    {
                        // Likewise, only a recorded .ze copy is deleted.
                        MireTo.DebugMessage($"Deleting Zone Exceptions File", MessageSeverity.InfoDetail);

                        FileUtil.SafeDelete(context.CurrentBatch.ZoneExceptionsWorkflowPath, null);
                    }

                    //=============================================================================
                    // Delete the origional document from workflow path
                    //=============================================================================
                    foreach (var work_folder in context.CurrentBatch.SourceDocuments.Select(sd => sd.LocalCopyFile))
                    {
                        // Each source document's local copy file is deleted if it exists. A null
                        // path is turned into a non-null value first, so File.Exists gets no null
                        // argument.
                        if (File.Exists(work_folder.Path.NonNull()))
                        {
                            MireTo.DebugMessage($"Deleting orginal copy file from workflow folder '{work_folder.ParentFolder}'", MessageSeverity.InfoDetail);

                            FileUtil.SafeDelete(work_folder.Path, null);
                        }
                    }

                    //==============================================
                    // Delete poll file in worklow folder
                    //==============================================
                    if (!String.IsNullOrEmpty(workflow_file.Path))
                    {
                        // When a workflow file exists, every current-work audit entry for the job
                        // ("*") is removed. The polling file and metadata file are deleted, and a
                        // polling restart is requested if polling is both on and set to restart.
                        MireTo.DebugMessage($"Workflow file path is valid", MessageSeverity.InfoDetail);

                        if (job.UpdateAuditDatabase && context.License.LicensedForAudit)
                        {
                            MireTo.DebugMessage($"Removing curent work audit", MessageSeverity.InfoDetail);
                            AuditReporting.RemoveFileFromCurrentWorkAudit(context, job.Name, "*");
                        }

                        MireTo.DebugMessage($"Deleting polling file from workflow folder '{work_flow_folder}'", MessageSeverity.InfoDetail);
                        FileUtil.SafeDelete(PathUtil.Combine(work_flow_folder, context.ImportFolder.PollingFileName), null);

                        if (File.Exists(workflow_metadata_path))
                        {
                            MireTo.DebugMessage($"Deleting workflow metadata file from workflow folder '{job.WorkflowMetadataFolder(context)}'", MessageSeverity.InfoDetail);
                            FileUtil.SafeDelete(workflow_metadata_path, null);
                        }

                        if (context.ImportFolder.DoPolling && context.ImportFolder.RestartPolling)
                        {
                            MireTo.DebugMessage($"Requesting restart of import folder polling (TidyUpPostProfile)", MessageSeverity.InfoDetail);
                            restart_import_folder_polling = true;
                        }
                    }
                    else
                    {
                        // Without a workflow file, audit entries are removed only if the batch
                        // recorded an imported file.
                        if (job.UpdateAuditDatabase && context.License.LicensedForAudit && !String.IsNullOrEmpty(context.CurrentBatch.GetImportedFile().Path))
                        {
                            MireTo.DebugMessage($"removing PRO work audit", MessageSeverity.InfoDetail);

                            AuditReporting.RemoveFileFromCurrentWorkAudit(context, job.Name, "*");
                        }
                    }
                } //#########ENDOF IF Work file is closed #######################

                //=============================================================================
                // Save settings
                //=============================================================================
                GalmeVik.Settings.SettingsUtil.SerialiseAndSaveAppSettings(context);

                // Settings were saved just above, whichever branch ran, before this success is
                // reported.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The input folder is checked first, and the output folder only if the input passes. A
        /// failed check or an exception returns false. The third argument is false when the
        /// configured default is exactly the shared "&lt;&lt;JOB&gt;&gt;" folder under
        /// CommonDataFolder, compared ignoring case.
        /// </summary>
        internal static bool ValidJobFolders(Job job, AppContext context)
        {
            try
            {
                var default_input_is_job_specific = String.Equals(job.GetDefInputDirectoryOrDefault(context), PathUtil.Combine(context.CommonDataFolder, "Input", "<<JOB>>"), StringComparison.CurrentCultureIgnoreCase);
                if (ScanImportUtil.ValidateFolderPath(CurrentInputFolder(job, context), "Input Directory", !default_input_is_job_specific, true))
                {
                    var default_output_is_job_specific = String.Equals(job.GetDefOutputDirectoryOrDefault(context), PathUtil.Combine(context.CommonDataFolder, "Output", "<<JOB>>"), StringComparison.CurrentCultureIgnoreCase);
                    return ScanImportUtil.ValidateFolderPath(CurrentOutputFolder(job, context), "Output Directory", !default_output_is_job_specific, false);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }


        /// <summary>
        /// A blank-page count of -1 means blank deletion is not reported. The retained line appears
        /// only when there is a blank count or some duplicate separators were removed.
        /// </summary>
        internal static string FormatScanPageStats(Job job, AppContext context, int deleted_blank_pages_count, int duplicate_black_sep_removed_count)
        {
            var stats = new List<string>();

            stats.Add($"{context.Scanning.ScannedPages.PluraliseWithNumber("page")} scanned.");

            if (deleted_blank_pages_count != -1)
            {
                stats.Add($"{deleted_blank_pages_count.PluraliseWithNumber("blank page")} deleted.");
            }

            if (duplicate_black_sep_removed_count > 0)
            {
                stats.Add($"{duplicate_black_sep_removed_count.PluraliseWithNumber("duplicate/redundant separator page")} deleted.");
            }

            if (deleted_blank_pages_count != -1 || duplicate_black_sep_removed_count > 0)
            {
                stats.Add("");
                // Retained pages are scanned pages minus max(0, blank) minus duplicates. For
                // example, 10 scanned, blank -1 and 2 duplicates gives 10 - (0 + 2) = 8 retained.
                stats.Add($"{(context.Scanning.ScannedPages - (Math.Max(0, deleted_blank_pages_count) + duplicate_black_sep_removed_count)).PluraliseWithNumber("page")} retained.");
            }

            if (job.UseBatchScanning && job.UseFixedPageCount && job.PromptForFixedPageCount && context.Scanning.LastScannedPageNumber == 1)
            {
                stats.Add("");
                // Uses integer division. With 10 pages and 4 per document, it reports 2 documents,
                // and because 10 % 4 = 2 is above 0, it adds the incomplete-document warning.
                stats.Add($"{(context.Scanning.ScannedPages / job.FixedPageCount).PluraliseWithNumber("document")} scanned (based on {job.FixedPageCount} pages per document).");
                if ((context.Scanning.ScannedPages % job.FixedPageCount) > 0)
                {
                    stats.Add("");
                    stats.Add("WARNING!  Incomplete document pages detected!");
                }
            }

            // The lines are joined with the platform newline. The empty entries become blank lines
            // separating the sections.
            return String.Join(Environment.NewLine, stats);

        }
        /// <summary>
        /// Returns false if the barcode text check fails, the user cancels the name prompt, or an
        /// exception occurs. Otherwise it returns the result of the overwrite check for the chosen
        /// name.
        /// </summary>
        private static bool ApplyBarcodeNaming(bool auto_profiling, GalmeVik.KFI.KfiActions kfi_action, Job job,
            AppContext context, ReplacePlaceholderSettings replace_setting, ref string additional_sub_folder_path)
        {
            try
            {

                // Parts are added in a fixed order: batch header mask 1 and 2, barcode 1 mask 1
                // and 2, then barcode 2 mask 1 and 2. They are joined with "_", so parts "A1" and
                // "B2" give "A1_B2.tif". Barcode naming overrides auto-naming.
                var parts = new List<string>();

                if (CheckBarcodeText(ref additional_sub_folder_path, job, context))
                {
                    if (job.BatchHeaderUseBarcodeAsFileName)
                    {
                        parts.Add(context.Barcodes.BatchBarcode.BarcodeMaskText1.NonNull());
                    }

                    if (job.BatchHeaderUseBarcodeAsFileName2)
                    {
                        parts.Add(context.Barcodes.BatchBarcode.BarcodeMaskText2.NonNull());
                    }

                    if (job.UseBarcodeAsFileName)
                    {
                        parts.Add(context.Barcodes.Barcode1.BarcodeMaskText1.NonNull());
                    }

                    if (job.UseBarcodeAsFileName2)
                    {
                        parts.Add(context.Barcodes.Barcode1.BarcodeMaskText2.NonNull());
                    }

                    if (job.UseBarcode2AsFileName)
                    {
                        parts.Add(context.Barcodes.Barcode2.BarcodeMaskText1.NonNull());
                    }

                    if (job.UseBarcode2AsFileName2)
                    {
                        parts.Add(context.Barcodes.Barcode2.BarcodeMaskText2.NonNull());
                    }

                    if (parts.Count > 0)
                    {
                        context.Profiling.OutputDocumentName = String.Join("_", parts) + ".tif";
                    }

                    // Auto-naming has been enabled, so ignore user inputted value 

                    else if (job.UseAutoNaming)
                    {
                        // Retaining the import name uses the current batch file name with .tif.
                        // The versioning check path is built by joining the output folder and
                        // sub-folder text as a plain string, then combining it with that name.
                        if (job.RetainImportFilename)
                        {
                            context.Profiling.OutputDocumentName = context.CurrentBatch.CurrentFilenameWithoutExt + ".tif";
                            CheckForAutoVersioning(PathUtil.Combine(CurrentOutputFolder(job, context) + additional_sub_folder_path,
                                context.CurrentBatch.CurrentFilenameWithoutExt + ".tif"), job, context);
                        }
                        else if (kfi_action == KFI.KfiActions.Email)
                        {
                            // The email action differs from the plain auto-name call only in its
                            // second flag.
                            context.Profiling.OutputDocumentName = AutoNameFile(context, job, true, true, true, replace_setting);
                        }
                        else
                        {
                            context.Profiling.OutputDocumentName = AutoNameFile(context, job, true, false, true, replace_setting);
                        }

                    }
                    else if (!auto_profiling)
                    {
                        string filename_without_ext;
                        // The prompt starts from the current output name each time, so clearing
                        // the box and pressing OK shows the same name again. It repeats until a
                        // name is entered or the dialog is cancelled.
                        do
                        {
                            filename_without_ext = Path.GetFileNameWithoutExtension(context.Profiling.OutputDocumentName.NonNull());
                            if (InputBox_Dialog.InputBox("Enter the filename:", "PriraTor", ref filename_without_ext) == DialogResult.Cancel)
                            {
                                context.Globals.CancelledByUser = true;
                                return false;
                            }
                        }
                        while (string.IsNullOrEmpty(filename_without_ext));

                        // The entered name gets a tif extension, and the user-selected path is
                        // reset to the job's current output folder.
                        context.Profiling.OutputDocumentName = filename_without_ext.ReplaceFileExtension("tif");
                        context.Profiling.UserSelectedPath = CurrentOutputFolder(job, context);
                    }

                    // Invalid characters are stripped from whichever name was chosen. When auto
                    // profiling with no barcode parts and no auto-naming, the existing name is
                    // kept as it was.
                    context.Profiling.OutputDocumentName = PathUtil.RemoveInvalidFilenameChars(context.Profiling.OutputDocumentName);

                    return CheckBarcodeOverwrite(context.Profiling.OutputDocumentName, additional_sub_folder_path, job, context);
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }
    }
}
