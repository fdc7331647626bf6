using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
#if IncludePDF
using Drarivan.PdfXpressSdk;
#endif
using Drarivan.ImagXpressSdk;
using Drarivan.ScanFixXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using PriraTor.IO;
using PriraTor.Drawing;
using PriraTor.Environment;
using PriraTor.Models;
using PriraTor.Server.Web;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using Drarivan.NotateXpressSdk;

namespace GalmeVik.Common
{
    static partial class JobUtil
    {
        #region SELECT AND EXECUTE RELEASE ACTION (private methods)

        #region Support methods

        #region SeparatorPageDeletion

        internal static bool ConfirmDeleteSeparator(int[] pages_to_delete, DocumentAction_Enum document_action, AppContext context)
        {
            try
            {
                if ((context.PageSets.NextSeparatorPage() > 0) && (pages_to_delete != null) && (pages_to_delete.Where((page_number, index) => ((page_number != index + 1) && (context.PageSets.SeparatorPages.HasPage(page_number)) && (page_number < context.CurrentBatch.Pages.Count))).Any()))
                {
                    string message = $"WARNING: One (or more) of the pages that you have selected to {DocumentActionToString(document_action).ToLower()} is a separator page - this will merge 2 (or more) documents - Continue?";
                    MireTo.DebugMessage(message, MessageSeverity.ErrorSevere);

                    DialogResult result = MessageBox.Show(message, ApplicationInstance.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    return result == DialogResult.Yes;
                }
                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }

        #endregion SeparatorPageDeletion

        internal static bool DetermineWhichDocumentsToDelete(Job job, AppContext context, out int start_delete_page, out int end_delete_page)
        {
            end_delete_page = -1;
            start_delete_page = 0;

            try
            {
                if (job.UseBatchScanning)
                {
                    if (job.UseFixedPageCount)
                    {
                        if (job.FixedPageCount == -1)
                        {
                            if (context.PageSets.SelectedPages.PageCount > 0)
                            {
                                start_delete_page = 1;
                                end_delete_page = context.PageSets.SelectedPages.PageCount;
                            }
                        }
                        else
                        {
                            if (context.PageSets.SelectedPages.PageCount > 0)
                            {
                                bool found = false;
                                for (int i = 0; (i < context.PageSets.SelectedPages.PageCount) && (!found); i++, found = (context.PageSets.SelectedPages[i - 1] == 1));

                                if (found)
                                {
                                    //deleted pages are at beginning (sticky fingers)
                                    start_delete_page = 1;
                                    end_delete_page = context.PageSets.SelectedPages.PageCount;
                                }
                                else
                                {
                                    start_delete_page = context.PageSets.SelectedPages.PageCount + 1;
                                    end_delete_page = context.CurrentBatch.PageCount;
                                }
                            }
                            else
                            {
                                start_delete_page = 1;
                                end_delete_page = context.CurrentBatch.PageCount;
                            }
                        }
                    }
                    else
                    {
                        if (job.FixedPageCount != -1)
                        {
                            //show the number of pages from the first document
                            start_delete_page = 1;
                            end_delete_page = context.CurrentBatch.Pages[1].ParentDocument.LastPage().BatchPageNumber;
                        }
                    }
                }
                else
                {
                    start_delete_page = 1;
                    end_delete_page = context.CurrentBatch.PageCount;
                }

                if (end_delete_page == -1)
                {
                    end_delete_page = 1;
                    start_delete_page = 1;
                }

                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }
        #region Release Document management

        internal static bool SelectAndExecuteReleaseAction(bool force_delete_of_imported_folder_file, string file_created_date, Job job, AppContext context, IWin32Window owner, out bool save_image_only)
        {
            save_image_only = false;

            try
            {
                bool save_prompt_req = (!context.Globals.SavedAllAs || !context.Globals.SavedAs);
                if (save_prompt_req)
                {
                    PriraTor.Models.UserSettings user_settings = context.Settings.UserSettings;
                    if (user_settings.KioskMode == KioskModes.Full)
                    {
                        string message = "Do you want to discard these scanned pages?";
                        MireTo.DebugMessage(message);

                        DialogResult result = MessageBox.Show(owner, message, ApplicationInstance.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result != DialogResult.Yes)
                            return false;
                    }
                    else
                    {
                        if (DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.Scanner)
                        {
                            string message;

                            if (user_settings.UseBatchScanningInterface == true)
                                message = "Do you want to save these unprofiled scanned pages for later re-use?" + "\n" + "If not, the images will be discarded and you'll need to rescan them.";
                            else
                                message = "Do you want to save the changes you made to this document?";

                            const int save_button = 0;
                            const int discard_button = 1;

                            int result = CustomMessageBox_Dialog.ShowBasic(context, owner, message, "&Save", "&Discard", "&Cancel",
                                                                           CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 2, "");
                            switch (result)
                            {
                                case save_button:
                                    {
                                        save_image_only = true;
                                        return true;
                                    }
                                case discard_button:
                                    {
                                        break;
                                    }
                                default:
                                    return false;
                            }
                        }
                        else
                        {
                            // Latter 2 parts of the if statement are to allow user to save changes on batches with no pages!
                            if ((!context.Globals.SavedAllAs && (context.Globals.SavedAs || context.Globals.ImageChanged)) ||
                                ((DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.ImportFolder) || (DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.Cache)))
                            {
                                if (DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.ImportFolder)
                                {
                                    ReleaseChoices choice;
                                    bool delete_only = false;

                                    if (force_delete_of_imported_folder_file)
                                    {
                                        choice = ReleaseChoices.Delete;
                                    }
                                    else
                                    {
                                        delete_only = context.BatchStats.ProfiledDocumentCount == 0;

                                        CustomMessageBox_Dialog.CustomMessageBoxButton release_button = new CustomMessageBox_Dialog.CustomMessageBoxButton("&Release", "");

                                        if (delete_only)
                                        {
                                            release_button.Tooltip = "Release the original file (discarding any changes)";
                                        }
                                        else if (job.OutputOriginalDocumentOnly)
                                        {
                                            release_button.Tooltip = "Unable to release the current partly profiled batch when outputting the original document only";
                                            release_button.Enabled = false;
                                        }
                                        else
                                        {
                                            release_button.Tooltip = "Release the current batch (saving any changes)";
                                        }

                                        List<CustomMessageBox_Dialog.CustomMessageBoxButton> buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>
                                        {
                                            new CustomMessageBox_Dialog.CustomMessageBoxButton("&Keep", "Keep this batch"),
                                            release_button,
                                            new CustomMessageBox_Dialog.CustomMessageBoxButton("&Delete", "Delete this batch", !(job.DisableDelete())),
                                            new CustomMessageBox_Dialog.CustomMessageBoxButton("&Cancel", "")
                                        };

                                        choice = (ReleaseChoices)(new CustomMessageBox_Dialog().ShowCustomMessageBoxDialog(context, owner,
                                                                       "Do you want to keep this batch to work on later, or release it to another operator, or permanently delete the batch?",
                                                                       buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, -1, 3, "") + 1);
                                    }

                                    switch (choice)
                                    {
                                        case ReleaseChoices.Keep:
                                            {
                                                ImageUtil.CompactFile(context.Viewer.SourceFilePath, DocumentUtil.GetWorkflowFile(context.CurrentBatch).Path);
                                                context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
                                                break;
                                            }

                                        case ReleaseChoices.Release:
                                            {
                                                ReleaseDocument(delete_only, job, context);
                                                break;
                                            }

                                        case ReleaseChoices.Delete:
                                            {
                                                DeleteCurrentImportFolderDocument(job, context, true, file_created_date);
                                                break;
                                            }

                                        default:
                                            return false;
                                    }
                                }
                                else if ((DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.Cache) && context.CurrentBatch.SourceFilesRemoved)
                                {
                                    bool delete_only = context.BatchStats.ProfiledDocumentCount == 0;
                                    OIFileInfo import_file = DocumentUtil.GetImportedFile(context.CurrentBatch);
                                    bool source_file_exists = context.CurrentBatch.SourceDocuments.Any(imported_document => (File.Exists(imported_document.LocalCopyPath)));
                                    if (delete_only && source_file_exists)
                                    {
                                        //Only release individual/combined original files if no changes have been saved into the batch
                                        
                                        const string original_combined = "Releasing the separate cached copies of the original combined documents (no modifications will be saved)";
                                        const string original_single = "Releasing the cached copy of the original document (no modifications will be saved)";

                                        if (context.CurrentBatch.SourceDocuments.Count > 1)
                                            MireTo.DebugMessage(original_combined);
                                        else
                                            MireTo.DebugMessage(original_single);
                                        
                                        foreach (SourceDocument imported_document in context.CurrentBatch.SourceDocuments)
                                        {
                                            string version_filepath = FileSystemUtil.GenerateVersionedFilePath(imported_document.SourcePath, 0);

                                            MireTo.DebugMessage($"Moving original document '{imported_document.LocalCopyPath}' to '{version_filepath}'");

                                            FileSystemUtil.MoveFileOverWithTimestamp(imported_document.LocalCopyPath, version_filepath);
                                        }
                                    }
                                    else
                                    {
                                        if (!delete_only)
                                            MireTo.DebugMessage($"Unable to release original document, documents have already been submitted. Saving current image instead", MessageSeverity.ErrorSevere);
                                        else
                                            MireTo.DebugMessage($"Unable to release original document, file does not exist. Saving current image instead", MessageSeverity.ErrorSevere);

                                        string filepath;

                                        if (!string.IsNullOrEmpty(import_file.Path))
                                        {
                                            filepath = FileSystemUtil.ReplaceFileExtension(DocumentUtil.GetImportedFile(context.CurrentBatch).Path, "tif");
                                        }
                                        else
                                        {
                                            MireTo.DebugMessage("Import file path is blank, using job import folder + current filename instead", MessageSeverity.ErrorSevere);
                                            filepath = PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), DocumentUtil.GetSourceFileName(context.CurrentBatch));
                                        }

                                        ImageUtil.CompactFile(context.Viewer.SourceFilePath, FileSystemUtil.GenerateVersionedFilePath(filepath, 0));
                                    }

                                    if (!string.IsNullOrEmpty(context.CurrentBatch.IndexWorkflowPath))
                                    {
                                        if (string.IsNullOrEmpty(context.CurrentBatch.IndexSourcePath))
                                        {
                                            context.CurrentBatch.IndexSourcePath = PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), Path.GetFileName(context.CurrentBatch.IndexWorkflowPath));
                                        }

                                        FileSystemUtil.MoveFileUsingVersioning(context.CurrentBatch.IndexWorkflowPath, context.CurrentBatch.IndexSourcePath);
                                    }

                                    if (!string.IsNullOrEmpty(context.CurrentBatch.ZoneExceptionsWorkflowPath))
                                    {
                                        if (string.IsNullOrEmpty(context.CurrentBatch.ZoneExceptionsSourcePath))
                                        {
                                            context.CurrentBatch.ZoneExceptionsSourcePath = PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), Path.GetFileName(context.CurrentBatch.ZoneExceptionsWorkflowPath));
                                        }

                                        FileSystemUtil.MoveFileUsingVersioning(context.CurrentBatch.ZoneExceptionsWorkflowPath, context.CurrentBatch.ZoneExceptionsSourcePath);
                                    }
                                }

                                if ((job.DisplayOutputDocumentCountAtJobCompletion == true) &&
                                    (context.JobStats.ProfiledDocumentCount > 0))
                                {
                                    MireTo.LogWarningAndShowUser($"{context.JobStats.ProfiledDocumentCount} Documents Processed", 
                                        ApplicationInstance.ApplicationName, MessageSeverity.InfoNormal);
                                    context.JobStats.ProfiledDocumentCount = 0;
                                }
                            }
                        }
                    }                    
                }

                context.BatchStats = new BatchStatistics();
                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }

        #endregion Release Document management

        #region Redaction management

        internal static void UpdateRedactionLogfile(AppContext context, string redaction_type, BackStyle redaction_backstyle, string reason_code, string search_word, int page_number, Rectangle area)
        {
            try
            {
                List<string> lines = new List<string>();

                string filename = PathUtil.Combine(AppFolderPaths.Cache(context), "redaction_log.txt");

                if (!File.Exists(filename))
                {
                    //write headings
                    string[] log_columns = { "Redaction Type", "BackStyle", "Page", "Location (L:T:R:B)", "Stamp Text", "Redacted Word(s)", "Created on " + DateTime.Now + " by user " + Environment.UserName + " on PC " + Environment.MachineName };
                    lines.Add(string.Join(",", log_columns.SurroundWithQuotes("\"")));
                }

                //line themselves
                string backstyle;

                switch (redaction_backstyle)
                {
                    case BackStyle.Transparent:
                        backstyle = "Transparent";
                        break;
                    case BackStyle.Translucent:
                        backstyle = "Translucent";
                        break;
                    case BackStyle.Opaque:
                        backstyle = "Opaque";
                        break;
                    default:
                        backstyle = "None";
                        break;
                }

                string[] log_fields = { redaction_type ?? "",
                                        backstyle ?? "",
                                        string.Format("{0}", page_number),
                                        string.Format("({0}:{1}:{2}:{3})", area.Left, area.Top, area.Right, area.Bottom),
                                        reason_code ?? "",
                                        search_word ?? "",
                                        ""
                                      };

                lines.Add(string.Join(",", log_fields.SurroundWithQuotes("\"")));

                Encoding encoding = FileUtil.DetectEncodingOrNull(filename) ?? Encoding.UTF8;

                File.AppendAllLines(filename, lines, encoding);
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        internal static void RemoveRedactionLogfile(AppContext context)
        {
            string filepath = PathUtil.Combine(AppFolderPaths.Cache(context), "redaction_log.txt");

            FileUtil.SafeDelete(filepath);
        }

        #endregion Redaction management

        #region Cache directory management

        internal static void WriteWorkingBarcodeIndexFile(Job job, AppContext context)
        {
            try
            {
                if (job.CreateBarcodeCSVOutput)
                {
                    string fields;

                    if (string.IsNullOrEmpty(job.BarcodeFieldDelimiter))
                    {
                        fields = "\"" + context.Barcodes.Barcode1.BarcodeText + "\"";
                    }
                    else
                    {
                        fields = string.Join(",", context.Barcodes.Barcode1.BarcodeText.
                                                   Split(new[] { job.BarcodeFieldDelimiter.NonNull() }, StringSplitOptions.None)
                                                    .SurroundWithQuotes("\""));
                    }

                    File.WriteAllText(PathUtil.Combine(AppFolderPaths.Cache(context), "barcode_indexes.csv"), fields + "\n", Encoding.UTF8);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        #endregion Cache directory management

        #region IMPORT FOLDER management

        static bool LoadJobImportFilesFromFolder(string source_folder_path, Job job, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                //copy the file over to our preprocessing temp directory

                string[] allowed_extensions = { ".TIF", ".PDF", ".BMP", ".GIF", ".JPG", ".JPEG", ".JP2", ".TXT", ".PNG" };

                string[] all_files = Directory.GetFiles(source_folder_path).Where(f => allowed_extensions.Contains(Path.GetExtension(f).ToUpper())).ToArray();


                int all_files_count = all_files.Length;

                int action_steps = all_files_count + 1; //to ensure that a final "completed step" is reported	

                string file_progress_caption;
                int num_errors = 0;

                using (var _ = progress_manager.Attach(new ItemProgress("Loading files", "Loading...",
                                            action_steps, owner, 0)))
                {
                    for (int index = 0; ((index < all_files_count) && (!_.UserCancelled)); index++)
                    {
                        string source_file = all_files[index];
                        string dest_file = PathUtil.Combine(CurrentInputFolder(job, context), Path.GetFileName(source_file));

                        file_progress_caption = "Copying file... " + Path.GetFileName(source_file);
                        MireTo.DebugMessage(file_progress_caption);

                        _.Update(file_progress_caption, index);

                        FileSystemResult result = FileSystemUtil.CopyFileOver(source_file, dest_file);

                        if (result == FileSystemResult.Success)
                        {
                            FileUtil.ClearAttributes(dest_file);
                        }
                        else
                            num_errors++;
                    }

                    if (_.UserCancelled)
                        _.Complete("User cancelled");

                    else
                    {
                        if (num_errors == 0)
                            _.Complete(string.Format("Finished loading files... {0} file{1} copied", all_files_count, (all_files_count == 1 ? "" : "s")));
                        else
                            _.Complete(string.Format("Error loading files... {0} file{1} copied with {2} errors", all_files_count, (all_files_count == 1 ? "" : "s"), num_errors));
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }

        internal static bool LoadDocumentsFromFolder(Job job, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                string firstremovabledrive = FileSystemUtil.GetFirstRemovableDrive();

                if (OIFileDialog.BrowseForFolder(owner, "Select Load Directory", firstremovabledrive, out firstremovabledrive))
                {
                    return LoadJobImportFilesFromFolder(firstremovabledrive, job, context, progress_manager, owner);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);

                return false;
            }
        }

        #endregion IMPORT FOLDER management

        internal static void ReportAndClearFolderImportErrors(Job job, AppContext context)
        {
            if (context.JobStats.ImportFolderErrorCount > 0)
            {
                string err_msg = (context.JobStats.ImportFolderErrorCount > 1) ? "errors were" : "error was";

                MireTo.LogWarningAndShowUser($"{context.JobStats.ImportFolderErrorCount} import {err_msg} detected. \n\n" +
                    $"The files and error logs can be found in the '{job.WorkflowErrorsFolder(context)}' directory.", "Import errors", MessageSeverity.WarnNormal);
                context.JobStats.ImportFolderErrorCount = 0;
            }
        }


        internal static void DeleteKfiDataFiles(DocumentBatch batch)
        {
            if (!string.IsNullOrEmpty(batch.IndexSourcePath))
                FileUtil.SafeDelete(batch.IndexSourcePath);

            if (!string.IsNullOrEmpty(batch.ZoneExceptionsSourcePath))
                FileUtil.SafeDelete(batch.ZoneExceptionsSourcePath);
        }
        #endregion Support methods

        #region SCAN IMPORT methods

        internal static bool MergeScannedPages(Job job, string new_pages_file_path, string file_name, bool insert_or_replace_mode, ref bool skip_enhancements,
                                               ref int skipped_page_count, ItemProgress item_progress, ScanSource scan_source_info, IReadOnlyList<Scanning.ScannedPageInfo> scan_page_infos, AppContext context,
                                               DocumentAction_Enum document_action, OcrUtil_Class ocr_util, int barcode_last_rotation_angle, bool document_is_loaded, int insert_at_page, int pages_to_replace_count, ref int scanned_image_count_global)
        {
            try
            {
                DocumentBatch scan_batch = new DocumentBatch();

                int blank_page_count = 0;
                bool new_scan_required = !File.Exists(file_name);

                bool do_enhancements = EnhancementsConfiguredAndEnabled(job, context, DocumentSources.Scanner);
                EnhanceProfile enhance_profile = GetSelectedEnhancementProfile(job, DocumentSources.Scanner);

                //Split the document into batch/logical documents
                int new_page_count = ImageUtil.GetPageCount(new_pages_file_path, false);

                List<NewPageInfo> new_scanned_pages = (from p in Enumerable.Range(1, new_page_count)
                                                       select new NewPageInfo()
                                                       {
                                                           PageNumber = p,
                                                           ScannedPageInfo = scan_page_infos[p - 1]
                                                       }).ToList();

                scan_batch.AppendPages(new_scanned_pages, DocumentSources.Scanner, null, scan_source_info);

                if (do_enhancements)
                {
                    SplitDocumentPages(new_pages_file_path, new_pages_file_path, ref scan_batch, job, context, DocumentSources.Scanner);
                    new_page_count = ImageUtil.GetPageCount(new_pages_file_path, false);
                }

                DocumentUtil.SynchronisePages(ref scan_batch, new_page_count);
                context.CurrentBatch.ScanSources.Add(scan_source_info);

                string temp_filename;
                if (insert_or_replace_mode)
                    temp_filename = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                else
                    temp_filename = file_name;

                using (var image_control = ImageUtil.CreateImagXpressControl(MessageSeverity.ErrorSevere))
                {
                    foreach (int page in Enumerable.Range(1, new_page_count))
                    {
                        bool include_image = false;
                        DocumentPage page_info = scan_batch.Pages[page];

                        if (insert_or_replace_mode)
                        {
                            FileUtil.SafeDelete(temp_filename);
                        }

                        if (ApplyJobImageEnhancement(do_enhancements && !skip_enhancements, new_pages_file_path,
                                                     page, temp_filename, document_action, enhance_profile,
                                                     out bool dup_or_blank,
                                                     out bool is_separator_page, page_info, job,
                                                     context, ocr_util, barcode_last_rotation_angle, document_is_loaded))
                        {
                            if (dup_or_blank)
                                context.Globals.DupBlackSepRemovedCount++;

                            if ((!dup_or_blank) && (!is_separator_page))
                                include_image = true;

                            if (include_image)
                            {
                                if (insert_or_replace_mode)
                                {
                                    if (do_enhancements && enhance_profile.DeleteBlankPages && !skip_enhancements && ImageUtil.IsLargeImageInFile(temp_filename, 1) &&
                                        ImageUtil.FilePageIsBlank(image_control, temp_filename, 1, new SizeD(enhance_profile.BlankPageHorizontalAreaPercent,
                                                                                                             enhance_profile.BlankPageVerticalAreaPercent), (enhance_profile.BlankPageWhitePercent), page_info, enhance_profile.ImproveBlankColouredPageDeletion))
                                    {
                                        FileUtil.SafeDelete(temp_filename);
                                        include_image = false;
                                    }
                                }
                            }
                        }

                        if (insert_or_replace_mode)
                        {
                            if (include_image)
                            {
                                ImageX.InsertPage(image_control, temp_filename, file_name, insert_at_page + scanned_image_count_global);
                                context.CurrentBatch.InsertExistingPage(page_info, insert_at_page + scanned_image_count_global);

                                if ((document_action == DocumentAction_Enum.ActionReplace) && (scanned_image_count_global < pages_to_replace_count))
                                {
                                    ImageUtil.DeletePage(image_control, file_name, insert_at_page + scanned_image_count_global + 1);
                                    context.CurrentBatch.RemovePages(insert_at_page + scanned_image_count_global + 1, insert_at_page + scanned_image_count_global + 1);

                                    context.PageSets.RemoveQAedPage(insert_at_page + scanned_image_count_global);
                                }
                                else
                                {
                                    context.PageSets.QAedPages.AdjustPages(insert_at_page + scanned_image_count_global, 1);
                                }
                            }
                            else
                                skipped_page_count++;

                            FileUtil.SafeDelete(temp_filename);
                        }
                        else
                        {
                            if (include_image)
                                context.CurrentBatch.AddExistingPage(page_info);
                            else
                                skipped_page_count++;
                        }

                        if (item_progress.UserCancelled)
                        {
                            item_progress.Title = "Applying Enhancements cancelled ... Please Wait";
                            MireTo.DebugMessage("User cancelled Applying Enhancements");
                            skip_enhancements = true;

                            if (new_scan_required)
                            {
                                skipped_page_count = 0;
                                blank_page_count = 0;

                                scanned_image_count_global = ImageUtil.GetPageCount(new_pages_file_path, false);
                                context.CurrentBatch.RemoveAllPages();
                                context.CurrentBatch.AppendPages(scanned_image_count_global, DocumentSources.Scanner, null, scan_source_info);

                                if (File.Exists(new_pages_file_path))
                                    FileSystemUtil.MoveFileOver(new_pages_file_path, file_name);
                                else
                                    MireTo.DebugMessage("No pages were scanned");

                                break;
                            }
                        }

                        if (is_separator_page)
                        {
                            blank_page_count++;
                            //blankpage counts goes up - but global counts only increase in non-separator pages
                        }
                        else if (!dup_or_blank)
                        {
                            scanned_image_count_global++;
                            //document count only increases if non-dupsep page
                        }

                        context.Viewer.SourceFilePath = file_name;
                        item_progress.Update($"Page {page} of {new_page_count}", page);
                    }
                }

                context.Scanning.BlankPagesRemovedDuringScanning = blank_page_count;

                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }

        #endregion SCAN IMPORT methods

        #region FORMS RECOGNITION methods

        internal static bool InsertSeparatorsUsingFormsRecognition(string tiff_file_path, Job primary_job, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                bool success = true;
                context.Profiling.RecognisedFormJobs.Clear();

                if (File.Exists(tiff_file_path))
                {
                    using (var image_control = ImageUtil.CreateImagXpressControl(MessageSeverity.ErrorSevere))
                    {
                        int page_count = ImageUtil.GetPageCount(tiff_file_path, image_control, false);
                        int original_page_count = page_count;

                        int page = 1;
                        string temp_filename = null;

                        using (var part = progress_manager.Attach(new ItemProgress("Performing Forms Recognition", "Checking pages...",
                                                                                   page_count + 1, owner, 0)))
                        {
                            while ((page <= page_count) & (success) && (!part.UserCancelled))
                            {
                                Job job = null;

                                success &= PerformFormsRecognition(primary_job, tiff_file_path, out job, page, (page_count - page) + 1, context);

                                if (success)
                                {
                                    if (job != null)
                                    {
                                        // update the progress indicator
                                        part.Update(string.Format("Page {0} matches '{1}'", page - (page_count - original_page_count), job.Name), page - (page_count - original_page_count)); 

                                        //separator_pages (always non 0)
                                        if (page > 1)
                                        {
                                            success &= ImageUtil.InsertSeparatorPageImage(tiff_file_path, page, ref temp_filename, image_control);

                                            if (success)
                                            {
                                                DocumentPage separator_page = CreateSeparatorPageFromJobSettings(primary_job, DocumentUtil.GetBatchSourceType(context.CurrentBatch));

                                                context.CurrentBatch.InsertExistingPage(separator_page, page);
                                            }

                                            page_count++;
                                            page++;
                                        }

                                        context.Profiling.RecognisedFormJobs.Add(job.Name.NonNull());

                                        Kfi kfi = context.Settings.UserSettings.Kfis[job.KfiName];
                                        page += kfi.LastRecognitionPageIndex();
                                    }
                                    else
                                    {
                                        if (page == 1)
                                            context.Profiling.RecognisedFormJobs.Add("");
                                    }
                                }

                                job = null;
                                page++;
                            }

                            if (success && page_count > 0)
                            {
                                //INSERT SEPARATOR PAGE AT END OF DOCUMENT

                                success &= ImageUtil.InsertSeparatorPageImage(tiff_file_path, page_count + 1, ref temp_filename, image_control);

                                DocumentPage separator_page = CreateSeparatorPageFromJobSettings(primary_job, DocumentUtil.GetBatchSourceType(context.CurrentBatch));

                                context.CurrentBatch.AddExistingPage(separator_page);
                                page_count++;
                            }

                            if (part.UserCancelled)
                                context.JobImageLoadOperationCancelled = true;

                            part.Complete("Forms Recognition " + (success ? "Successful" : "Failed"));
                        }

                        FileUtil.SafeDelete(temp_filename);
                    }
                }
                else
                {
                    MireTo.DebugMessage("Attempting to use forms recognition on a missing TIF file '" + tiff_file_path + "'", MessageSeverity.WarnNormal);
                    success = false;
                }

                return success;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }

        #endregion FORMS RECOGNITION methods

        #endregion SELECT AND EXECUTE RELEASE ACTION (private methods)
    }
}
