/*
 * Answers job-level questions and carries out job-level file actions for the capture workflow. It
 * builds open-file dialog filters from a job's import types and the licence, resolves the input
 * and output folders through placeholder replacement, creates and empties the workflow folders,
 * and runs the job's import connectors. It also decides which pages still need QA, names output
 * images, and maps job settings to output, OCR and auto-start choices. Every method takes the Job
 * and, where needed, the shared AppContext, whose PageSets, Barcodes, Licence and Settings it
 * reads; AutoNameFile writes barcode text back into it. Most methods catch exceptions, log them
 * with MireTo.DebugError and return false or an empty value instead of throwing, so callers must
 * check the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Plugins;

namespace GalmeVik.Common
{
    static partial class JobUtil
    {
        /// <summary>
        /// File name joined onto the job's workflow metadata folder by
        /// GetWorkflowMetadataFilePathForJob.
        /// </summary>
        private const string BATCH_INFO_FILE_NAME = "DocumentBatch.json";

        /// <summary>
        /// Fills the dialog with filters and returns true; on an exception it logs and returns
        /// false, and any filters added before the failure stay on the dialog. Filters are added in
        /// this order: "All Files", one "All X Files" per pattern ending in ".*", one combined "All
        /// Documents" entry, then one entry per extension. For example, input
        /// {"*.tif","*.TIFF","*.pdf"} gives "All Documents" = "*.TIF;*.TIFF;*.PDF", then one "TIFF
        /// Images" = "*.TIF;*.TIFF" and "PDF Images".
        /// </summary>
        internal static bool AddFileTypesToOpenFileDialog(OIFileDialog file_dialog, IEnumerable<string> import_file_types, AppContext context)
        {
            try
            {
                // Upper-casing before Distinct merges case variants, so the switch below only has
                // to match upper-case patterns.
                var file_types = import_file_types.Select(t => t.ToUpper()).Distinct().ToList();

                // With no configured types the dialog still offers something, because the list
                // falls back to the all-files wildcard.
                if (file_types.Count == 0)
                    file_types.Add("*.*");

                // The regexes are anchored at the end, so any pattern ending in an Office or mail
                // extension is dropped when its licence is missing, whatever comes before the dot.
                if (!context.License.LicensedForOfficeCapture)
                    file_types = file_types.Where(t => !Regex.IsMatch(t, @"\.(DOC|DOCX|DOCM|XLS|XLSX|XLSM|PPT|PPTX|PPTM)$")).ToList();

                if (!context.License.LicensedForEmailCapture)
                    file_types = file_types.Where(t => !Regex.IsMatch(t, @"\.(EML|MSG)$")).ToList();

                // Both "*.*" and ".*" mean every file; they are taken out of the list so they
                // don't also end up in the "All Documents" entry or the per-extension entries.
                if (file_types.Contains("*.*") || file_types.Contains(".*"))
                {
                    file_dialog.AddFileType("All Files", "*.*");
                    file_types.Remove("*.*");
                    file_types.Remove(".*");
                }

                // A pattern such as "REPORT.*" becomes the filter "All REPORT Files", with the
                // last two characters cut off to form the label.
                file_types.Where(t => t.EndsWith(".*")).ToList().ForEach(t => file_dialog.AddFileType("All " + t.Substring(0, t.Length - 2) + " Files", t));

                // Only concrete extension patterns are left from here on, and they are joined with
                // ';' because the dialog's filter syntax separates several patterns that way.
                file_types = file_types.Where(t => !t.EndsWith(".*")).ToList();
                if (file_types.Any())
                    file_dialog.AddFileType("All Documents", string.Join(";", file_types));

                // TIF/TIFF and JPG/JPEG each share one filter entry; these flags stop the second
                // spelling of a pair from adding a duplicate entry.
                var tiff_added = false;
                var jpg_added = false;

                foreach (var extension in file_types)
                {
                    switch (extension)
                    {
                        case "*.TIF":
                        case "*.TIFF":
                            if (tiff_added)
                                break;
                            // Intersect keeps only the spellings actually configured, so a job
                            // listing only "*.TIFF" gets a filter of just "*.TIFF".
                            file_dialog.AddFileType("TIFF Images",
                                                    string.Join(";",
                                                                file_types.Intersect(new[]
                                                                                         {
                                                                                             "*.TIF",
                                                                                             "*.TIFF"
                                                                                         })));
                            tiff_added = true;
                            break;
                        case "*.JPG":
                        case "*.JPEG":
                            if (jpg_added)
                                break;
                            file_dialog.AddFileType("JPEG Images",
                                                    string.Join(";",
                                                                file_types.Intersect(new[]
                                                                                         {
                                                                                             "*.JPG",
                                                                                             "*.JPEG"
                                                                                         })));
                            jpg_added = true;
                            break;
                        case "*.PDF":
                            file_dialog.AddFileType("PDF Images",
                                                    "*.PDF");
                            break;
                        case "*.BMP":
                            file_dialog.AddFileType("BMP Images",
                                                    "*.BMP");
                            break;
                        case "*.GIF":
                            file_dialog.AddFileType("GIF Images",
                                                    "*.GIF");
                            break;
                        case "*.JP2":
                            file_dialog.AddFileType("JPEG 2000 Images",
                                                    "*.JP2");
                            break;
                        case "*.PNG":
                            file_dialog.AddFileType("PNG Images",
                                                    "*.PNG");
                            break;
                        case "*.DOC":
                            file_dialog.AddFileType("MS Word Document",
                                                    "*.DOC");
                            break;
                        case "*.DOCX":
                            file_dialog.AddFileType("MS Word Document",
                                                    "*.DOCX");
                            break;
                        case "*.DOCM":
                            file_dialog.AddFileType("MS Word Document (Macro Enabled)",
                                                    "*.DOCM");
                            break;
                        case "*.XLS":
                            file_dialog.AddFileType("MS Excel Document",
                                                    "*.XLS");
                            break;
                        case "*.XLSX":
                            file_dialog.AddFileType("MS Excel Document",
                                                    "*.XLSX");
                            break;
                        case "*.XLSM":
                            file_dialog.AddFileType("MS Excel Document (Macro Enabled)",
                                                    "*.XLSM");
                            break;
                        case "*.PPT":
                            file_dialog.AddFileType("MS PowerPoint Document",
                                                    "*.PPT");
                            break;
                        case "*.PPTX":
                            file_dialog.AddFileType("MS PowerPoint Document",
                                                    "*.PPTX");
                            break;
                        case "*.PPTM":
                            file_dialog.AddFileType("MS PowerPoint Document (Macro Enabled)",
                                                    "*.PPTM");
                            break;
                        case "*.EML":
                            file_dialog.AddFileType("Email Message",
                                                    "*.EML");
                            break;
                        case "*.MSG":
                            file_dialog.AddFileType("Outlook Mail Message",
                                                    "*.MSG");
                            break;
                        default:
                            // Unknown patterns are labelled from their extension: "*.ABC" gives
                            // Path.GetExtension ".ABC", and after the dot is removed the label is
                            // "ABC Files".
                            file_dialog.AddFileType(Path.GetExtension(extension).Replace(".", "") + " Files", extension);
                            break;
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
        /// Resolves placeholders in the job's input directory, or its default, for the current
        /// context. SetSubFolderValue uses it to tell whether an import folder lies inside the
        /// input folder.
        /// </summary>
        internal static string CurrentInputFolder(Job job, AppContext context)
        {
            var settings = new ReplacePlaceholderSettings(context, job, null);
            return KfiUtil.ReplacePlaceholders(job.GetDefInputDirectoryOrDefault(settings.Context), settings);
        }

        /// <summary>
        /// Output-side counterpart of CurrentInputFolder; it resolves placeholders the same way,
        /// starting from the job's output directory or its default.
        /// </summary>
        internal static string CurrentOutputFolder(Job job, AppContext context)
        {
            var settings = new ReplacePlaceholderSettings(context, job, null);
            return KfiUtil.ReplacePlaceholders(job.GetDefOutputDirectoryOrDefault(settings.Context), settings);
        }

        /// <summary>
        /// Tells whether separator pages may be imported for this job, based on its document
        /// detection method. Black-page detection always allows them and no detection never does.
        /// Barcode detection allows them when the job's barcode types equal All with None cleared,
        /// or when the user setting allows non-batch separators. Any other method is decided by
        /// that user setting alone.
        /// </summary>
        internal static bool JobAllowsImportOfBlackSeparators(UserSettings user_settings, Job job)
        {
            switch (job.DocumentDetectionMethod())
            {
                case DocumentDetectionMethods.BlackPages:
                    return true;
                case DocumentDetectionMethods.Barcodes:
                    return job.BarcodeTypes == (BarcodeTypeFlags.All & ~BarcodeTypeFlags.None) || user_settings.AllowNonBatchSeparators;
                case DocumentDetectionMethods.None:
                    return false;
                default: // Custom setting, check user settings
                    return user_settings.AllowNonBatchSeparators;
            }
        }

        /// <summary>
        /// Makes sure the job's input, errors, originals and metadata workflow folders exist.
        /// Folders that already exist are skipped. It stops at the first folder it cannot create,
        /// warns the user and returns false; folders created earlier in the same call are left in
        /// place.
        /// </summary>
        internal static bool CreateJobWorkflowFolders(Job job, AppContext context)
        {
            try
            {
                var folders = new List<string>();

                // Check workflow input folder
                folders.Add(job.WorkflowFolder(context));

                // Check workflow errors folder
                folders.Add(job.WorkflowErrorsFolder(context));

                // Check workflow originals folder
                folders.Add(job.WorkflowOriginalFolder(context));

                // Check workflow metadata folder
                folders.Add(job.WorkflowMetadataFolder(context));

                foreach (var folder in folders)
                {
                    if (Directory.Exists(folder)) continue;
                    MireTo.DebugMessage("Creating job '" + job.Name + "' workflow folder '" + folder + "'", MessageSeverity.InfoDetail);
                    if (DirectoryUtil.Create(folder) != FileSystemResult.Success)
                    {
                        MireTo.LogWarningAndShowUser("Failed to create Job '" + job.Name + "' workflow folder '" + folder + "'",
                                                    ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                        return false;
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
        /// Deletes the files in the job's input, originals and metadata workflow folders. The
        /// errors folder is left untouched.
        /// </summary>
        internal static bool RemoveJobWorkflowFiles(Job job, AppContext context)
        {
            try
            {
                var folders = new List<string>();
                var locked_files = new List<string>();

                // Check workflow input folder
                folders.Add(job.WorkflowFolder(context));

                // Check workflow originals folder
                folders.Add(job.WorkflowOriginalFolder(context));

                // Check workflow metadata folder
                folders.Add(job.WorkflowMetadataFolder(context));

                foreach (var folder in folders)
                {
                    if (!Directory.Exists(folder)) continue;
                    MireTo.DebugMessage("Deleting workflow files for job '" + job.Name + "' from folder '" + folder + "'", MessageSeverity.InfoDetail);
                    // EnumerateFiles without a search option lists only the folder's top level, so
                    // files in subfolders are never deleted here.
                    foreach (var file in Directory.EnumerateFiles(folder))
                    {
                        // A file that still exists after DeleteUntilGone is recorded rather than
                        // aborting, so every other file is still attempted before one combined
                        // warning lists all the files left behind.
                        if (!FileSystemUtil.DeleteUntilGone(file, 3, 100))
                            locked_files.Add(file);
                    }
                }

                if (locked_files.Count > 0)
                {
                    MireTo.LogWarningAndShowUser(string.Format(
                        "Unable to delete workflow file(s) for Job '{0}': " +
                        "\n\n{1}\n\n" +
                        "Note: Files might be locked by another user or application.", job.Name, string.Join("\n", locked_files)),
                                                ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                    return false;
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
        /// Path of the batch metadata JSON inside the job's workflow metadata folder; it only
        /// builds the path and does not check that the file exists.
        /// </summary>
        internal static string GetWorkflowMetadataFilePathForJob(Job job, AppContext context)
        {
            return PathUtil.Combine(job.WorkflowMetadataFolder(context), BATCH_INFO_FILE_NAME);
        }

        /// <summary>
        /// Runs each enabled import-folder connector profile, in list order, against the job's
        /// resolved input folder. It returns false if a connector reports an error or a
        /// cancellation, or if an exception is thrown.
        /// </summary>
        internal static bool DownloadFromOtherSources(Job job, Kfi kfi, AppContext context, System.Windows.Forms.IWin32Window owner, ref bool user_cancelled)
        {
            try
            {
                var all_ok = true;

                var current_index = 0;
                // The replacement settings, built with index 0, and the resolved import path are
                // computed once and shared by every connector, so all connectors import into the
                // same folder.
                var repl_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, 0);
                var import_folder_path = KfiUtil.ReplacePlaceholders(job.GetDefInputDirectoryOrDefault(context), repl_settings);

                // The loop condition checks all_ok, so the first Error or UserCancelled result
                // ends processing and the remaining profiles are not run.
                while(all_ok && current_index < job.ImportFolderConnectorProfiles.Count)
                {
                    var connector_info = job.ImportFolderConnectorProfiles[current_index];
                    // Incremented before logging, so the Index in the message is 1-based: the
                    // first profile logs Index=1.
                    current_index++;

                    if(!connector_info.Enabled)
                        continue;

                    MireTo.DebugMessage($"Processing import folder connector profile: Name='{connector_info.Name}', Index={current_index}", MessageSeverity.InfoNormal);

                    string user_message, admin_message;

                    var connector_result = context.Integrations.Connectors.ImportDocumentsForJob(context, job, connector_info, import_folder_path, repl_settings, owner, out user_message, out admin_message);

                    // Results not listed here fall through and the loop moves on to the next
                    // profile with all_ok unchanged.
                    switch(connector_result)
                    {
                        case ConnectorActionResult.NothingProcessed:
                            continue;
                        case ConnectorActionResult.Error:
                            all_ok = false;
                            continue;
                        case ConnectorActionResult.UserCancelled:
                            // user_cancelled is only ever set to true, never reset, so the caller
                            // must start it at false.
                            user_cancelled = true;
                            all_ok = false;
                            continue;
                    }
                }

                return all_ok;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Import from the EDRMS is available either when the job enables it and its integration
        /// plugin supports document import, or when any import-file connector profile is enabled.
        /// An exception is logged and counts as not available.
        /// </summary>
        internal static bool ImportFromEdrmsEnabled(Job job, AppContext context)
        {
            try
            {
                if (job.ImportFromEdrms && context.Integrations.Plugins.PluginIdExistsFiltered(job.IntegrationType, PluginFilters.SupportsImportDocument))
                    return true;

                if (job.ImportFileConnectorProfiles.Any(profile => profile.Enabled))
                    return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// True when any enabled import-folder connector has the id IMAP or POP3, compared without
        /// regard to case.
        /// </summary>
        internal static bool JobImportsFromImapOrPop3(Job job)
        {
            var ids = new[] { "IMAP", "POP3" };
            return job.ImportFolderConnectorProfiles
                      .Cast<ImportConnectorProfile>()
                      .Any(profile => profile.Enabled && ids.Contains(profile.ConnectorId, StringComparer.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Returns zero-based indexes of the pages that still need QA, or an empty list when QA is
        /// not required or the licence is not valid. QA is required when the global setting forces
        /// it, or when the job forces it and the settings hold no ForceQAExists value. The result
        /// is a lazy LINQ query, so PageSets is read when the caller enumerates it, not when this
        /// method returns.
        /// </summary>
        internal static IEnumerable<int> GetPageIndexesNeedingQa(int batch_page_count, Job job, AppContext context)
        {
            if ((!context.Settings.ForceQAExists && job.ForceQA) || context.Settings.ForceQA)
            {
                if (context.License.IsValid)
                {
                    int page_count;
                    // Batch scanning without auto profiling checks only the selected pages; every
                    // other combination checks the whole batch.
                    if (!job.UseAutoProfiling && job.UseBatchScanning)
                        page_count = context.PageSets.SelectedPages.PageCount;
                    else
                        page_count = batch_page_count;

                    // Get the list of pages that need QA
                    if (page_count == batch_page_count)
                    {
                        // This shortcut applies when the whole batch is checked and the QAed set
                        // is at least as large as the batch, so nothing is returned.
                        if (context.PageSets.QAedPages.PageCount >= batch_page_count)
                            return (new List<int>());

                        // Whole-batch case: PageIsQAed takes 1-based page numbers. For a 5-page
                        // batch with pages 1 and 3 QAed, this yields indexes 1, 3 and 4.
                        return Enumerable.Range(0, page_count).Where(index => !context.PageSets.PageIsQAed(index + 1));
                    }
                    // Selection case: SelectedPages maps each zero-based index to the page number
                    // that is checked, so the returned indexes refer to positions in the
                    // selection.
                    return Enumerable.Range(0, page_count).Where(index => !context.PageSets.PageIsQAed(context.PageSets.SelectedPages[index]));
                }
            }
            return (new List<int>());
        }

        /// <summary>
        /// Returns true when no page needs QA. Otherwise it shows the user a warning listing the
        /// pages still to QA and returns false; an exception is logged and also returns false.
        /// </summary>
        internal static bool ValidateQaIsComplete(int batch_page_count, Job job, AppContext context)
        {
            try
            {
                var unqaed_pages = GetPageIndexesNeedingQa(batch_page_count, job, context).ToList();
                if (unqaed_pages.Count == 0)
                    return true;
                var profile_target = job.UseAutoProfiling ? "whole batch" : "first document";
                var page_description = unqaed_pages.Count == 1 ? "page" : unqaed_pages.Count + " pages";

                // Take the first 11 pages to QA, the last replaced by an ellipsis if there are more
                var page_numbers = unqaed_pages.Take(11).Select(p => (p + 1).ToString()).ToList();
                if (unqaed_pages.Count > page_numbers.Count)
                    page_numbers[page_numbers.Count - 1] = "...";

                MireTo.LogWarningAndShowUser($"Profiling is disabled until QA of the {profile_target} is complete.\nPlease QA the following {page_description}: {string.Join(", ", page_numbers)}", "QA is not Complete", MessageSeverity.ErrorSevere);
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Checks whether the selection runs past the first separator page, which it reports
        /// through separator_page. With no separators it returns true, with separator_page 0 and
        /// profile_all_documents false. When selected pages lie beyond the separator, the user is
        /// asked: Yes sets profile_all_documents, No keeps it false, and only Cancel makes the
        /// method return false.
        /// </summary>
        internal static bool CheckIfSelectionIncludesSeparatorPages(AppContext context,
                                                                    out int separator_page,
                                                                    out bool profile_all_documents)
        {
            separator_page = 0;
            profile_all_documents = false;

            if (context.PageSets.SeparatorPages.PageCount <= 0)
                return true;

            separator_page = context.PageSets.SeparatorPages[0];
            var end_of_document = separator_page;

            if (context.PageSets.SelectedPages.Items.Any(p => p > end_of_document))
            {
                MireTo.DebugMessage("You have selected pages after the separator page.  Do you wish to profile these pages?", MessageSeverity.ErrorSevere);
                var result = MessageBox.Show(
                                             "You have selected pages after the separator page.  Do you wish to profile these pages?", ApplicationInstance.ApplicationName,
                                             MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                    profile_all_documents = true;
                else if (result == DialogResult.Cancel)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the .tif output file name. The base name template is resolved only in edit mode;
        /// outside edit mode name stays empty.
        /// </summary>
        internal static string AutoNameFile(AppContext context, Job job, bool set_barcode_text, bool name_file_for_prompt,
                                            bool edit_mode, ReplacePlaceholderSettings replace_settings)
        {
            var name = "";

            if (edit_mode)
                name = KfiUtil.ReplacePlaceholders(job.ImageBaseFilename.NonNull(), replace_settings);

            string output_file;
            if (job.ImageBaseNumber > 0)
            {
                // A template containing the "<<S19(HEX" placeholder gets no number appended.
                // Otherwise the number is zero-padded to ImageBaseNumberFillZeros digits: name
                // "INV_", number 7 and 4 fill zeros give "INV_0007.tif". Outside edit mode the
                // result is just "0007.tif".
                if (job.ImageBaseFilename.NonNull().Contains("<<S19(HEX", StringComparison.InvariantCultureIgnoreCase))
                    output_file = name;
                else output_file = name + job.ImageBaseNumber.ToString(new string('0', job.ImageBaseNumberFillZeros));
                output_file += ".tif";
                // The first barcode's text is set to the chosen file name without ".tif", so later
                // steps read the same value the file is named with.
                if (set_barcode_text)
                    context.Barcodes.Barcode1.BarcodeText = Path.GetFileNameWithoutExtension(output_file);
            }
            else if (string.IsNullOrEmpty(name))
            {
                // Without a base number or a resolved name, a fixed placeholder name is used; the
                // prompt variant is chosen when the caller is about to ask the user for a name.
                output_file = name_file_for_prompt ? "Enter_the_filename.tif" : "ez_no_name.tif";
            }
            else
            {
                // Replace works on non-overlapping pairs left to right, so "a__b" becomes "a_b"
                // but "a___b" becomes "a__b".
                output_file = name.Replace("__", "_") + ".tif";
            }

            return output_file;
        }

        /// <summary>
        /// A zero target resolution on an axis means that axis is not being changed; with both
        /// targets zero or no page list the answer is false. Page numbers of 0 or below are
        /// ignored.
        /// </summary>
        internal static bool ChangingImageResolution(string file_path, int[] pages_to_check, int x_resolution, int y_resolution)
        {
            if (pages_to_check == null || (x_resolution == 0 && y_resolution == 0))
                return false;

            // Select is lazy and Any stops at the first match, so image info is read only up to
            // the first page whose resolution differs from a non-zero target.
            return pages_to_check.Where(p => p > 0)
                                 .Select(p => ImageUtil.GetImageInfo(file_path,
                                                                     p))
                                 .Any(i => (i.ResolutionX != x_resolution && x_resolution != 0) ||
                                           (i.ResolutionY != y_resolution && y_resolution != 0));
        }

        /// <summary>
        /// Returns the 1-based first page of the current document's output. With batch scanning and
        /// discard-first-page on, a configured discard count of 2 gives page 3. The -1 count is
        /// used only when the last batch document id is "0001". Every other case, and any
        /// exception, gives 1.
        /// </summary>
        internal static int CurrentDocumentFirstOutputPage(Job job)
        {
            try
            {
                if (job.UseBatchScanning && job.DiscardFirstPage)
                {
                    if (job.DiscardNumberOfPages != -1)
                        return job.DiscardNumberOfPages + 1;
                    if (string.Equals(job.BatchHeaderLastBatchDocId, "0001"))
                        return job.DiscardNumberOfPages + 1;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return 1;
        }

        /// <summary>
        /// Reads whether the job's auto-start flags include the given document source. Scans also
        /// need the current scan profile to not auto-append. Sources other than scan, import file
        /// and import folder give false.
        /// </summary>
        internal static bool AutoStartProfilingOnAction(Job job, DocumentSources document_source)
        {
            try
            {
                var auto_start = false;

                switch (document_source)
                {
                    case DocumentSources.Scan:
                        auto_start = (job.AutoStartProfiling & AutoStartProfilingTypes.Scan) == AutoStartProfilingTypes.Scan;
                        auto_start = auto_start && !job.CurrentScanProfile().AutoAppend;
                        MireTo.DebugMessage("Auto start profiling on scan: " + auto_start, MessageSeverity.InfoDetail);
                        break;
                    case DocumentSources.ImportFile:
                        auto_start = (job.AutoStartProfiling & AutoStartProfilingTypes.ImportFile) ==
                                         AutoStartProfilingTypes.ImportFile;
                        MireTo.DebugMessage("Auto start profiling on import file: " + auto_start, MessageSeverity.InfoDetail);
                        break;
                    case DocumentSources.ImportFolder:
                        auto_start = (job.AutoStartProfiling & AutoStartProfilingTypes.ImportFolder) ==
                                         AutoStartProfilingTypes.ImportFolder;
                        MireTo.DebugMessage("Auto start profiling on import folder: " + auto_start, MessageSeverity.InfoDetail);
                        break;
                }
                    
                return auto_start;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Maps the job's profile file type to an OCR output type without regard to case. PDF is
        /// handed to Pdf.GetPdfType with the text-searchable setting; a null or unknown type gives
        /// None.
        /// </summary>
        internal static OcrOutputTypes GetOcrOutputType(Job job)
        {
            switch (job.ProfileFileType.NonNull().ToUpper())
            {
                case "PDF":
                    return Pdf.GetPdfType(job.UseTextSearchablePdf);
                case "RTF":
                    return OcrOutputTypes.RTF;
                case "TXT":
                    return OcrOutputTypes.TextFile;
                case "XLS":
                    return OcrOutputTypes.MsExcelFileType;
                case "XLSX":
                    return OcrOutputTypes.MsExcelOOXmlFileType;
                case "DOC":
                    return OcrOutputTypes.MsWordFileType;
                case "DOCX":
                    return OcrOutputTypes.MsWordOOXmlFileType;
                default:
                    return OcrOutputTypes.None;
            }
        }

        /// <summary>
        /// Chooses the barcode header for a printed record number. The job's own header replaces
        /// header_value when it is set and the job is not in append mode; otherwise header_value is
        /// used. Placeholders are resolved either way. If resolving throws, the unresolved header
        /// is returned.
        /// </summary>
        private static string ParseHeader(Job job, string header_value, ReplacePlaceholderSettings replace_settings)
        {
            var header = "";

            try
            {
                // If the job uses overridden headers then use that with place holders
                if (!string.IsNullOrEmpty(job.EdrmsBarcodeAppendedHeader) && !job.AppendToEdrmsBarcodeHeader)
                {
                    if (!job.AppendToEdrmsBarcodeHeader)
                    {
                        header = job.EdrmsBarcodeAppendedHeader;
                        MireTo.DebugMessage("Overriding Header: " + header, MessageSeverity.InfoNormal);
                    }
                }
                else // Otherwise use the default header
                {
                    header = header_value;
                }

                header = KfiUtil.ReplacePlaceholders(header, replace_settings);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return header;
        }

        /// <summary>
        /// True only with a barcode-recognition licence and a FixedPageCount of -1, when any of the
        /// batch-header, first-barcode or second-barcode sources has barcode types set and is used
        /// for a file or subdirectory name. An exception is logged and gives false.
        /// </summary>
        internal static bool UsingBarcodeNaming(Job job, AppContext context)
        {
            try
            {
                // Check if licensed?
                if (context.License.LicensedForBcr)
                {
                    // Enabled and is any barcode type and any using barcode naming
                    var batch_header = BarcodeRecognition.IsAnyBarcodeType(job.BatchHeaderBarcodeTypes) &&
                                       (job.BatchHeaderUseBarcodeAsFileName ||
                                        job.BatchHeaderUseBarcodeAsFileName2 ||
                                        job.BatchHeaderUseBarcodeAsSubDirectoryName ||
                                        job.BatchHeaderUseBarcodeAsSubDirectoryName2);

                    var document_barcode = BarcodeRecognition.IsAnyBarcodeType(job.BarcodeTypes) && (job.UseBarcodeAsFileName ||
                                                                                  job.UseBarcodeAsSubDirectoryName ||
                                                                                  job.UseBarcodeAsFileName2 ||
                                                                                  job.UseBarcodeAsSubDirectoryName2);

                    var document_barcode2 = BarcodeRecognition.IsAnyBarcodeType(job.Barcode2Types) && (job.UseBarcode2AsFileName ||
                                                                                       job.UseBarcode2AsSubDirectoryName ||
                                                                                       job.UseBarcode2AsFileName2 ||
                                                                                       job.UseBarcode2AsSubDirectoryName2);

                    return (job.FixedPageCount == -1) && (batch_header || document_barcode || document_barcode2);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Gives the display name of a KFI action. RedirectToJob is shown as "Route", and unlisted
        /// actions fall back to "Output".
        /// </summary>
        internal static string GetKfiActionName(KfiActions kfi_action)
        {
            switch (kfi_action)
            {
                case KfiActions.OutputToKfi:
                    return "Output";
                case KfiActions.Delete:
                    return "Delete";
                case KfiActions.Cancel:
                    return "Cancel";
                case KfiActions.RedirectToJob:
                    return "Route";
                case KfiActions.Email:
                    return "Email";
                default:
                    return "Output";
            }
        }

        /// <summary>
        /// Returns the job's header with placeholders resolved, but only in append mode, and an
        /// empty string otherwise or on error. With ParseHeader it splits one setting two ways: in
        /// append mode the job header becomes this suffix and ParseHeader keeps the item's own
        /// value.
        /// </summary>
        private static string GetAppendedHeader(Job job, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                if (job.AppendToEdrmsBarcodeHeader)
                {
                    var append_header = job.EdrmsBarcodeAppendedHeader.NonNull();
                    append_header = KfiUtil.ReplacePlaceholders(append_header, replace_settings);
                    MireTo.DebugMessage("Appending Header: " + append_header, MessageSeverity.InfoNormal);
                    return append_header;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return "";
        }

        /// <summary>
        /// When the job generates redaction logs, copies redaction_log.txt from the app cache
        /// folder into the target folder. The copy is named after the output file with its
        /// extension replaced by "rlg", and an existing file there is copied over. A missing cache
        /// log only produces a warning message.
        /// </summary>
        internal static void RetainRedactionLogFile(Job job, string target_folder_path, string output_file_name, AppContext context)
        {
            if (!job.GenerateRedactionLogFiles)
                return;

            var source_file = PathUtil.Combine(AppFolderPaths.Cache(context), "redaction_log.txt");
            var target_file = PathUtil.Combine(target_folder_path.NonNull(), output_file_name.NonNull().ReplaceFileExtension("rlg"));
            if (File.Exists(source_file))
            {
                FileSystemUtil.CopyFileOver(source_file, target_file, false, false);
                MireTo.DebugMessage("Redaction log file saved at " + target_file, MessageSeverity.InfoNormal);
            }
            else
                MireTo.DebugMessage("Unable to save Redaction log file: No log found at " + source_file, MessageSeverity.WarnNormal);
        }

        /// <summary>
        /// Acts on at most one document reference. When barcode printing is enabled and licensed,
        /// items without a barcode value are skipped and the print dialog opens for the first item
        /// that has one. In that mode the success message below is never reached. Otherwise the
        /// first item with a display value is shown to the user, with the job's document id prefix
        /// in front of it.
        /// </summary>
        internal static void PrintOrDisplayEdrmsRecordNumber(Job job, AppContext context, ReplacePlaceholderSettings replace_settings,
                                                              IntegrationDocumentReferences document_references,
                                                              IntPtr owner_handle)
        {
            try
            {
                foreach (var item in document_references.Items)
                {
                    if (job.PrintERDMSRecordNumbersAsBarcodes && context.License.LicensedForBarcodePrinting)
                    {
                        if (string.IsNullOrEmpty(item.BarcodeValue))
                            continue;

                        // The owner handle is wrapped as a window so the print dialog opens modal
                        // over the caller's window.
                        BarcodePrinting_Form.ShowDialog(context, SimpleNativeWindow.FromHandle(owner_handle), replace_settings, job.EdrmsBarcodeName, item.BarcodeValue, 
                                                         ParseHeader(job, item.InternalValue, replace_settings), GetAppendedHeader(job, replace_settings));
                        break;
                    }
                    if (!string.IsNullOrEmpty(item.UserDisplayValue))
                    {
                        MireTo.LogWarningAndShowUser("Document Profiled to " + document_references.IntegrationName + "\n" + item.UserDisplayName + ": " + job.EdrmsReturnedDocIdPrefix + item.UserDisplayValue,
                                            "Profile Success", MessageSeverity.InfoNormal);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Append and Prepend naming-conflict actions map to the matching output modes; every other
        /// action, including unlisted ones, overwrites.
        /// </summary>
        internal static OutputFileMode GetJobOutputFileMode(Job job)
        {
            switch (job.ExistingFileAction)
            {
                case NamingConflictActions.Append:
                    return OutputFileMode.Append;
                case NamingConflictActions.Prepend:
                    return OutputFileMode.Prepend;
                default:
                    return OutputFileMode.Overwrite;
            }
        }

        /// <summary>
        /// Works out the extra output subfolder when the job keeps the import folder structure; in
        /// any other case the passed value is returned unchanged. An import folder under the input
        /// folder contributes its remainder, so input "D:\In" and import "D:\In\A\B" give "\A\B".
        /// An import folder outside it replaces an empty or backslash-led value with the import
        /// path, adding a leading backslash if it has none.
        /// </summary>
        internal static string SetSubFolderValue(Job job, AppContext context, string additional_sub_folder_path, string import_folder)
        {
            if (!string.IsNullOrEmpty(import_folder) && job.RetainImportSubdirectory)
            {
                if (import_folder.StartsWith(CurrentInputFolder(job, context), StringComparison.CurrentCultureIgnoreCase))
                    additional_sub_folder_path = import_folder.SafeSubstring(CurrentInputFolder(job, context).NonNull().Length);
                else if (string.IsNullOrEmpty(additional_sub_folder_path) || additional_sub_folder_path.StartsWith("\\"))
                    additional_sub_folder_path = (import_folder.StartsWith("\\") ? "" : "\\") + import_folder;
            }
            return additional_sub_folder_path;
        }

        /// <summary>
        /// Creates the target folder, ignoring whether that succeeded, and copies the file there
        /// under its own name. The copy's result is returned, and an exception gives false.
        /// </summary>
        internal static bool SendCopyOfDocumentTo(string source_path, string target_folder)
        {
            try
            {
                DirectoryUtil.Create(target_folder);
                MireTo.DebugMessage("Copying document '" + source_path + "' to folder '" + target_folder + "'", MessageSeverity.InfoNormal);
                return FileSystemUtil.CopyFileOverWithTimestampDeprecated(source_path, PathUtil.Combine(target_folder, Path.GetFileName(source_path)), false);

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
