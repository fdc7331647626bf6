/*
 * Chooses the next document a job will process, either by asking the user with a file-open dialog
 * or by reading the import folder, the workflow folder and an optional chosen subfolder through
 * file enumerators cached on the context between calls. GetNextFileFromFolder loops until a file
 * is found, no files remain, the user cancels or polling is stopped. Files already in the workflow
 * folder are taken before any new import. When the user selects several files,
 * ShowJobCombinePrompt and ShowCombinePrompt ask how to merge them into one TIFF, and the
 * originals are moved to the job's original folder. A found file becomes context.CurrentBatch, its
 * import-folder sources are deleted, and DeleteCurrentImportFolderDocument can later remove that
 * batch's files and audit entry.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using PriraTor.IO;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;

namespace GalmeVik.Common
{
  internal static partial class JobUtil
  {
    /// <summary>
    /// Returns the picked path, or a combined TIFF path when several files were picked. Returns ""
    /// when combining fails, and null on a dismissed dialog or an exception. The out flags tell the
    /// caller which of these happened, and source_pages is filled only by a successful combine.
    /// </summary>
    internal static string GetNextImportFileManually(string start_folder, Job job, out bool image_found, out bool multi_import, out bool user_cancelled, out DocumentBatch source_pages, AppContext context, IProgressManager progress_manager, IWin32Window owner)
    {
      image_found = false;
      multi_import = false;
      // Starts as true, so an exception thrown before the dialog is answered is reported to the
      // caller as a cancellation.
      user_cancelled = true;
      source_pages = null;
      string result = null;
      try
      {

        using (var openDialog = new OIFileDialog(FileDialogTypes.FileOpen, false))
        {
          // The job's FilesToImport string is split on '|' and the pieces are handed to
          // AddFileTypesToOpenFileDialog as the dialog's filter list.
          var filter_list = job.FilesToImport.NonNull().Split(new[] { '|' });
          AddFileTypesToOpenFileDialog(openDialog, filter_list, context);
          openDialog.DefaultFilter = 0; // All Supported Image Files
          openDialog.DefaultExtension = ".tif"; ;
          openDialog.Title = "Import Image";
          openDialog.DirectoryPath = start_folder;
          openDialog.AllowMultiSelect = true;

          if (openDialog.ShowDialog(owner) == DialogResult.OK)
          {
            user_cancelled = false;

            // A null FilePaths becomes an empty array, so the count is zero and the single-file
            // branch runs.
            var files = openDialog.FilePaths?.ToArray() ?? new string[] {}; 
            var num_of_selected_files = ArrayUtil.Length(files);

            // Only two or more selected files are combined. One file, or none, goes to the
            // single-file branch, which reads FilePath instead.
            if (num_of_selected_files > 1)
            {

              CombineFileOrders combine_order;
              bool insert_separators;
              // The prompt returns false on cancel or error, so user_cancelled is its negation.
              // The prompt also supplies the separator choice and combine order used below.
              user_cancelled = !ShowJobCombinePrompt(job, context, owner, num_of_selected_files, out insert_separators, out combine_order);
              if (!user_cancelled)
              {
                // User didn't cancel...Combine the selected image (tiff) files
                var combine_folder = ApplicationInstance.TempFolder;
                DirectoryUtil.Create(combine_folder);
                // The combined file is named after the first selection with a .tif extension. For
                // example, picking "scan1.png" and "scan2.tif" gives "scan1.tif" in the temp
                // folder before versioning.
                var combine_file = PathUtil.Combine(combine_folder, Path.GetFileNameWithoutExtension(files[0].NonNull()) + ".tif");
                combine_file = FileSystemUtil.GenerateVersionedFilePath(combine_file);

                // clear old combined file if it exists
                FileUtil.SafeDelete(combine_file);

                string locked_file;
                // Every selected file is checked for locks before combining starts. If any is in
                // use, nothing is combined and the locked path is reported.
                if (!FileSystemUtil.FilesAreInUse(files, out locked_file))
                {
                  string bad_file_path;
                  // CombineImageFiles writes combine_file and fills source_pages. A false result
                  // is treated as cancellation, and bad_file_path then names the file to blame in
                  // the warning.
                  user_cancelled = !ImageUtil.CombineImageFiles(files, combine_file, PriraTorFileType.Tiff, out bad_file_path, combine_order, insert_separators, job.WorkflowOriginalFolder(context), out source_pages, job, context, progress_manager, owner);

                  if (!user_cancelled)
                  {
                    // copy / move the originals to the original folder
                    var original_folder = job.WorkflowOriginalFolder(context);
                    // Each original is moved into the original folder under a versioned name. Its
                    // TIFF creation date is read before the move, while the source path still
                    // exists, and is then written onto the moved copy.
                    foreach (var source_file in files)
                    {
                      var original_file = PathUtil.Combine(original_folder, Path.GetFileName(source_file));
                      original_file = FileSystemUtil.GenerateVersionedFilePath(original_file);
                      var creation_datetime = ImageTagEditor.GetTiffTag_CreationDate(source_file, PriraTorFileType.Tiff);
                      FileSystemUtil.MoveFileUsingLocking(source_file, original_file);
                      FileSystemUtil.SetFileCreationDateTime(original_file, creation_datetime);
                      // Documents are matched by their old source path, so the batch records where
                      // each original now lives. A file with no matching document is moved but not
                      // recorded.
                      var source_document = source_pages.SourceDocuments.ItemBySourcePath(source_file);
                      if (source_document != null)
                      {
                        MireTo.DebugMessage("Original file copy path = " + original_file, MessageSeverity.InfoDetail);
                        source_document.LocalCopyPath = original_file;
                      }
                    }

                    // multi_import is passed on by the caller as prompt_multi_import when it moves
                    // the file into the workflow folder.
                    multi_import = true;
                    image_found = true;
                    result = combine_file;
                  }
                  else
                  {
                    // user_cancelled stays true here, so the caller stops as if the user had
                    // cancelled.
                    MireTo.LogWarningAndShowUser("Failed to combine image files. The file '" + bad_file_path + "' is not a supported image format or is corrupt", ApplicationInstance.ApplicationName);
                    // An empty string, not null, marks a failed combine. The caller treats an
                    // empty path as "no file".
                    result = "";
                  }
                }
                else
                {
                  // combining failed
                  MireTo.LogWarningAndShowUser("Failed to combine image files.  The file '" + locked_file + "' is currently in use by another user or application", ApplicationInstance.ApplicationName);
                  // A locked input ends the import as a cancellation even though the user
                  // confirmed the dialog.
                  user_cancelled = true;
                  result = "";
                }
              }
            }
            else
            {
              // An in-use file is still returned after the warning. The caller checks again
              // whether it is in use before moving it.
              var file = openDialog.FilePath.TrimToNull().Trim();
              result = file;
              if (FileSystemUtil.FileIsInUse(file))
              {
                MireTo.LogWarningAndShowUser("File '" + file + "' is being used by another user or application and so can not be imported at this time", "File in use", MessageSeverity.InfoNormal);
              }
            }
          }
          else
          {
            user_cancelled = true;
          }
        }

        // result is still null when the dialog was dismissed or the combine prompt was cancelled.
        return result;
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
        // On an exception the out flags keep whatever values they had reached, and null tells the
        // caller no file was chosen.
        return null;
      }
    }

    /// <summary>
    /// Deletes the workflow image, the original copy and, where the job uses them, the index and
    /// zone-exception workflow files of context.CurrentBatch. It returns true unless an exception
    /// is thrown. file_created_date is used only for the audit event.
    /// </summary>
    internal static bool DeleteCurrentImportFolderDocument(Job job, AppContext context, bool update_audit_database,string file_created_date)
    {
      try
      {
        // Both lookups are made before any deletion, so wf_file.Path is still available for the
        // audit calls at the end.
        var wf_file = DocumentUtil.GetWorkflowFile(context.CurrentBatch);
        var original_file = DocumentUtil.GetOriginalDocument(context.CurrentBatch);

        // delete the working (workflow) image file.
        FileUtil.SafeDelete(wf_file.Path);
        // delete the original image file.
        FileUtil.SafeDelete(original_file.LocalCopyPath);

        // delete the working(workflow) index file, if it exists.
        if (job.InputSource != SourceType.None)
        {
          // The index file is deleted only when the job has an input source and the batch recorded
          // an index path.
          if(!string.IsNullOrEmpty(context.CurrentBatch.IndexWorkflowPath))
          {
            FileUtil.SafeDelete(context.CurrentBatch.IndexWorkflowPath);
            MireTo.DebugMessage("Deleted the associated index file '" + context.CurrentBatch.IndexWorkflowPath + "'", MessageSeverity.InfoDetail);
          }
        }

        // delete the working(workflow) zone exception file if it exists
        if (job.ImportZoneExceptions)
        {
          // The zone-exceptions file is deleted only for jobs that import zone exceptions and only
          // when a path was recorded.
          if (!string.IsNullOrEmpty(context.CurrentBatch.ZoneExceptionsWorkflowPath))
          {
            FileUtil.SafeDelete(context.CurrentBatch.ZoneExceptionsWorkflowPath);
            MireTo.DebugMessage("Deleted the associated zone exceptions file '" + context.CurrentBatch.ZoneExceptionsWorkflowPath + "'", MessageSeverity.InfoDetail);
          }
        }

        // remove the batch from the audit database too, if licensed and configured to do so
        if(update_audit_database)
        {
          // Audit removal needs all four conditions: the caller's flag, the job's
          // UpdateAuditDatabase setting, an audit licence and a non-empty workflow path.
          if (job.UpdateAuditDatabase)
          {
            // remove the entry added in get work from the audit database
            // it still exists in the production database, right now, but will be deleted next time this job connects
            if (context.License.LicensedForAudit)
            {
              if (!string.IsNullOrEmpty(wf_file.Path))
              {
                // The current-work entry is removed first, then a deleted-work event is recorded
                // for the same workflow path with the supplied creation date.
                AuditReporting.RemoveFileFromCurrentWorkAudit(context, job.Name, wf_file.Path);

                AuditReporting.AuditDeletedWorkAddEvent(context, job.Name, wf_file.Path, file_created_date);
              }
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
    /// The separator checkbox is offered only when JobAllowsImportOfBlackSeparators allows it. On
    /// OK the user's separator choice is stored back on the job. On cancel or error the outputs
    /// fall back to no separators and the Original order.
    /// </summary>
    internal static bool ShowJobCombinePrompt(Job job, AppContext context, IWin32Window owner, int file_count, out bool insert_separators, out CombineFileOrders combine_order)
    {
      try
      {
        var show_insert_separators_checkbox = JobAllowsImportOfBlackSeparators(context.Settings.UserSettings, job);

        // The last choice is ANDed with the checkbox visibility, so a hidden checkbox can never
        // leave separators on. For example, last=true and allowed=false gives false.
        insert_separators = job.LastCombineInsertSeparators & show_insert_separators_checkbox;

        // insert_separators goes in by ref as the dialog's starting value and comes back with the
        // user's choice.
        if (ShowCombinePrompt(context, owner, file_count, show_insert_separators_checkbox, ref insert_separators, out combine_order))
        {
          job.LastCombineInsertSeparators = insert_separators;
          return true;
        }
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
      }

      insert_separators = false;
      combine_order = CombineFileOrders.Original;
      return false;
    }

    /// <summary>
    /// Opens the combine dialog preset to the user's last combine order and to the given separator
    /// value. On OK the chosen order is saved to user settings and true is returned. Otherwise the
    /// order falls back to Original.
    /// </summary>
    internal static bool ShowCombinePrompt(AppContext context, IWin32Window owner, int file_count, bool show_insert_separators_checkbox,  ref bool insert_separators, out CombineFileOrders combine_order)
    {
      try
      {
        // The order is assigned before the dialog opens, so the out parameter is always set even
        // when the constructor throws.
        combine_order = context.Settings.UserSettings.LastCombineFileOrder;

        using (var dialog = new CombineFileOrder_Dialog())
        {
          // With three files this produces "<application name> - Combine the 3 selected files".
          var title = string.Format("{0} - Combine the {1} selected files", ApplicationInstance.ApplicationName, file_count);
          if (dialog.ShowDialog(context, owner, title, show_insert_separators_checkbox, ref insert_separators, ref combine_order) == DialogResult.OK)
          {
            MireTo.DebugMessage(string.Format("Insert Separators = {0}", insert_separators), MessageSeverity.InfoDetail);
            context.Settings.UserSettings.LastCombineFileOrder = combine_order;
            return true;
          }
        }
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
      }

      combine_order = CombineFileOrders.Original;
      return false;
    }

    /// <summary>
    /// Returns the file name (not the full path) of the new current batch. Returns null when the
    /// cascaded import limit is reached, the folders can't be created, nothing is found, the user
    /// cancels, polling stops or an exception occurs. user_cancelled is set when the user dismisses
    /// the subfolder or file dialog.
    /// </summary>
    internal static string GetNextFileFromFolder(Job job, Kfi kfi, AppContext context, int import_folder_file_cache_limit, out bool user_cancelled, IProgressManager progress_manager, IWin32Window owner)
    {
      user_cancelled = false;
      try
      {
        //If we have reached a batch import limit then return null
        if (!string.IsNullOrEmpty(job.CascadedJobName) &&
            !string.Equals(job.CascadedJobName, "(None)", StringComparison.CurrentCultureIgnoreCase) &&
            job.CascadedJobImportDocLimit > 0 &&
            context.JobStats.CascadedJobImportedDocumentCount >= job.CascadedJobImportDocLimit)
        {
          // The limit applies only with a named cascaded job (not "(None)") and a positive limit.
          // For example, with a limit of 50 and a count of 50, this call returns null and resets
          // the count to 0, so the next call imports again.
          MireTo.DebugMessage($"{context.JobStats.CascadedJobImportedDocumentCount} documents have been found: Import Document Limit ({job.CascadedJobImportDocLimit}) has been reached.", MessageSeverity.InfoDetail);
          context.JobStats.CascadedJobImportedDocumentCount = 0; //reset 
          return null;
        }

        MireTo.DebugMessage("Commenced GetNextFileFromFolder()", MessageSeverity.InfoDetail);

        var file_found = false;
        var no_files = false;
        // Trailing backslashes are trimmed so the path compares equal to the enumerator's
        // FolderPath when checking for a folder change.
        var import_folder = CurrentInputFolder(job, context).TrimEnd(new[] { '\\' });
        string image_file_path = null;
        string last_ignored_file_path = null;
        DocumentBatch source_pages = null;
        string wf_file_path = null;

        //---- Reset Cancel Flag ----//
        context.JobImageLoadOperationCancelled = false;

        //----- Create the required working folder(s) -----
        if (!CreateJobWorkflowFolders(job, context))
        {
          return null;
        }

        //-------- Remove the old enumerator if there has been a folder change ---------//
        if (context.ImportFolder.WorkflowFolderEnumerator != null &&
            !string.Equals(job.WorkflowFolder(context), context.ImportFolder.WorkflowFolderEnumerator.FolderPath, StringComparison.CurrentCultureIgnoreCase))
        {
          // Enumerators live on the context across calls. When the job's workflow folder has
          // changed, the old one is cleared and dropped so a stale file list is never read.
          context.ImportFolder.WorkflowFolderEnumerator.Clear();
          context.ImportFolder.WorkflowFolderEnumerator = null;
        }

        //-------- Remove the old enumerator if there has been a folder change ---------//
        if (context.ImportFolder.ImportFolderEnumerator != null &&
            !string.Equals(import_folder, context.ImportFolder.ImportFolderEnumerator.FolderPath, StringComparison.CurrentCultureIgnoreCase))
        {
          // The same rule applies to the import folder: a different folder path discards the
          // cached enumerator.
          context.ImportFolder.ImportFolderEnumerator.Clear();
          context.ImportFolder.ImportFolderEnumerator = null;
        }

        if (context.ImportFolder.WorkflowFolderEnumerator == null)
        {
          // The workflow enumerator looks only for *.TIF files directly in the workflow folder,
          // without subfolders.
          context.ImportFolder.WorkflowFolderEnumerator = new FileEnumerator();
          context.ImportFolder.WorkflowFolderEnumerator.FilesToAccept = "*.TIF";
          context.ImportFolder.WorkflowFolderEnumerator.FolderSearchDepth = 0;
          context.ImportFolder.WorkflowFolderEnumerator.FolderPath = job.WorkflowFolder(context);
        }

        // multi_file_change decides whether the import-folder enumerator is used at all. It is
        // false only when the job prompts for the next file and is not both including
        // subdirectories and prompting for the next subfolder.
        var multi_file_change = true;
        if (job.PromptForNextFile)
        {
          multi_file_change = job.IncludeSubDirectories() && job.PromptForNextSubFolder;
        }

        // The import enumerator is built lazily and only when it will be read. Its cache limit
        // comes from the caller.
        if (context.ImportFolder.ImportFolderEnumerator == null & multi_file_change)
        {
          context.ImportFolder.ImportFolderEnumerator = CreateFileSystemEnumeratorFromJob(job, import_folder); ;
          context.ImportFolder.ImportFolderEnumerator.FileCacheLimit = import_folder_file_cache_limit;
        }

        var change_folder = false;
        FileEnumerator file_enumerator = null;
        bool workflow_folder_was_empty;

        // Each pass first tries the workflow folder, then a chosen subfolder or the import folder,
        // then a manual prompt, then external downloads. It repeats until a file is found, nothing
        // is left, the user cancels or StopPolling is set.
        do
        {
          //------------- Reset the folder path for the documents and/or show path for this iteration of this loop -------

          source_pages = null;
          image_file_path = null;

          //--- if we are using a job subfolder, check to see if it's changed and needs to be switched
          if (context.ImportFolder.SelectedFolderEnumerator != null)
          {
            // A selected subfolder enumerator is kept only while it still matches
            // job.LastImportSubFolder, its folder still exists and, under subfolder prompting, it
            // still holds files. Otherwise it becomes null, so the subfolder prompt runs again
            // below.
            if (string.Equals(job.LastImportSubFolder, context.ImportFolder.SelectedFolderEnumerator.FolderPath, StringComparison.CurrentCultureIgnoreCase))
            {
              if (context.ImportFolder.SelectedFolderEnumerator.FileCount == 0)
              {
                context.ImportFolder.SelectedFolderEnumerator.Clear();

                if (context.ImportFolder.SelectedFolderEnumerator.DeleteEmptySubFolders)
                {
                  context.ImportFolder.SelectedFolderEnumerator.DeleteFolderIfEmpty();
                }

                if (job.IncludeSubDirectories() && job.PromptForNextSubFolder)
                {
                  // change_folder still holds the previous pass's value here. The warning
                  // therefore appears only when a folder the user has just picked turns out to be
                  // empty.
                  if (change_folder)
                  {
                    MireTo.LogWarningAndShowUser("There are no files to process in the folder '" + job.LastImportSubFolder + "'", "The Selected Folder is Empty", MessageSeverity.InfoDetail);
                  }
                  context.ImportFolder.SelectedFolderEnumerator.Clear();
                  context.ImportFolder.SelectedFolderEnumerator = null;
                }
              }

              if (context.ImportFolder.SelectedFolderEnumerator != null && !Directory.Exists(context.ImportFolder.SelectedFolderEnumerator.FolderPath))
              {
                context.ImportFolder.SelectedFolderEnumerator.Clear();
                context.ImportFolder.SelectedFolderEnumerator = null;
              }
            }
            else
            {
              context.ImportFolder.SelectedFolderEnumerator.Clear();
              context.ImportFolder.SelectedFolderEnumerator = null;
            }
          }

          //--- clear change folder flag ---
          change_folder = false;

          //---------- Find a new image or workflow file using either manual prompting at the presentation layout or looking in the import folder using whatever threshold is set ------

          context.ImportFolder.WorkflowFolderEnumerator.Refresh();
          // Any TIF already in the workflow folder is processed before anything new is imported.
          if (context.ImportFolder.WorkflowFolderEnumerator.FileCount > 0)
          {
            workflow_folder_was_empty = false;
            file_enumerator = context.ImportFolder.WorkflowFolderEnumerator;
          }
          else
          {
            workflow_folder_was_empty = true;
            if (multi_file_change)
            {
              //------- approve the current job image before moving onto the next file -------*/
              if (!RemoveJobWorkflowFiles(job, context))
              {
                return null;
              }

              //-------- Prompt the user to choose a subfolder if the current subfolder is empty or an initial subfolder has not been chosen ----
              if (job.IncludeSubDirectories() && job.PromptForNextSubFolder)
              {
                // The subfolder prompt runs when no initial subfolder has been chosen yet or when
                // the selected enumerator was dropped above.
                if (!job.PromptedForInitialSubFolder || context.ImportFolder.SelectedFolderEnumerator == null)
                {
                  context.ImportFolder.ImportFolderEnumerator.Clear();
                  context.ImportFolder.ImportFolderEnumerator.Refresh();

                  // The dialog is shown only when the import folder has subfolders. With none,
                  // no_files ends the loop.
                  if (context.ImportFolder.ImportFolderEnumerator.FolderCount > 0)
                  {
                    using (var dialog = new ChooseSubfolder_Dialog())
                    {
                      string selected_subfolder;

                      if (dialog.ShowDialog(context, owner, "Choose the next folder to import from", "Select a folder from the list", job, import_folder, (job.MaximumFolderImportDepth == -1), job.FilesToImport,out selected_subfolder) == DialogResult.OK)
                      {
                        // The chosen subfolder gets its own enumerator limited to that folder's
                        // top level. The choice is stored on the job and saved to app settings, so
                        // it survives restarts.
                        context.ImportFolder.SelectedFolderEnumerator = CreateFileSystemEnumeratorFromJob(job, selected_subfolder);
                        context.ImportFolder.SelectedFolderEnumerator.FolderSearchDepth = 0;
                        context.ImportFolder.SelectedFolderEnumerator.RefreshMode = FolderRefreshModes.RefreshToFirstFile;

                        job.PromptedForInitialSubFolder = true;
                        job.LastImportSubFolder = selected_subfolder;

                        SettingsUtil.SerialiseAndSaveAppSettings(context);

                        file_enumerator = context.ImportFolder.SelectedFolderEnumerator;

                        context.ImportFolder.SelectedFolderEnumerator.Refresh();
                        change_folder = true;
                      }
                      else
                      {
                        user_cancelled = true;
                      }
                    }
                  }
                  else
                  {
                    no_files = true;
                  }

                  // When the user switches folder on a job with a KFI, reuse values, barcode
                  // globals and the job's KFI are reset so values from the old folder don't carry
                  // over.
                  if (KfiUtil.JobHasKfi(job) & change_folder)
                  {
                    //------- if the reuse values are to clear on event OnManualOpen, this will have been set the last time a new file was loaded.
                    if (kfi.ClearReuseValues == JobEvents.OnManualOpen)
                    {
                      KfiUtil.ResetFieldRuntimeFlagsForJob(context.Settings.UserSettings, job);
                    }

                    context.SessionKfis.ClearReuseVariables(JobEvents.OnManualOpen); 
                    context.ClearBarcodeGlobals();
                    KfiUtil.ResetJobToDefaultKfi(job);

                  }
                }
                else
                {
                  // With a valid subfolder already chosen, files keep coming from it without
                  // prompting.
                  file_enumerator = context.ImportFolder.SelectedFolderEnumerator;
                }
              }
              else
              {
                // Without subfolder prompting, any selected-subfolder enumerator is discarded and
                // files come straight from the import enumerator. That enumerator is refreshed
                // only if it has not loaded yet.
                if (context.ImportFolder.SelectedFolderEnumerator != null)
                {
                  context.ImportFolder.SelectedFolderEnumerator.Clear();
                  context.ImportFolder.SelectedFolderEnumerator = null;
                }

                file_enumerator = context.ImportFolder.ImportFolderEnumerator;

                if (context.ImportFolder.ImportFolderEnumerator != null && !context.ImportFolder.ImportFolderEnumerator.IsLoaded)
                {
                  context.ImportFolder.ImportFolderEnumerator.Refresh();
                }
              }
            }
          }


          // A cancelled or empty subfolder prompt skips the fetch, and the loop condition then
          // ends the loop.
          if(!user_cancelled && !no_files)
          {
            //------ get the file (if there are any) ------//
            if (multi_file_change || (!workflow_folder_was_empty && file_enumerator != null))
            {
              wf_file_path = file_enumerator.CurrentFilePath;
            }

            bool prompt_multi_import = false;
            var first_time_through = false;
            // A manual prompt replaces the enumerator's file only when the job prompts for files
            // and the workflow folder was empty. The dialog starts in the selected subfolder when
            // there is one, otherwise in the import folder.
            if (job.PromptForNextFile && workflow_folder_was_empty)
            {
              string folder;

              if (multi_file_change && context.ImportFolder.SelectedFolderEnumerator != null)
                folder = context.ImportFolder.SelectedFolderEnumerator.FolderPath;
              else
                folder = import_folder;

              wf_file_path = GetNextImportFileManually(folder, job, out file_found, out prompt_multi_import, out user_cancelled, out source_pages, context, progress_manager, owner);
              first_time_through = true;
            }

            // A path must be non-empty, exist and not be in use before it can count as found.
            if (!string.IsNullOrEmpty(wf_file_path) && File.Exists(wf_file_path))
            {
              if (!FileSystemUtil.FileIsInUse(wf_file_path))
              {
                //-------- Determine prirator file type from the extension -----

                var file_type = ImageUtil.ImageTypeFromExtension(wf_file_path);
                // A workflow-folder file is already in place and counts as found at once. An
                // import file needs a known type, falling back to the job's
                // TreatUnsupportedFilesAs. MoveImportFolderFileToWorkflowFolder then decides
                // success, sets image_file_path and may fill source_pages.
                if (!workflow_folder_was_empty)
                {
                  file_found = true;
                }
                else
                {
                  if (file_type == PriraTorFileType.Unknown)
                  {
                    file_type = job.TreatUnsupportedFilesAs;
                  }

                  if (file_type != PriraTorFileType.Unknown)
                  {
                    file_found = MoveImportFolderFileToWorkflowFolder(job, kfi, context, ref wf_file_path, file_type, first_time_through, prompt_multi_import, out image_file_path, ref source_pages, progress_manager, owner);
                  }
                }
              }
              else
              {
                // last_ignored_file_path keeps the same in-use file from being logged again on
                // every pass. The file is then removed from the enumerator so the next pass moves
                // on.
                if (wf_file_path != last_ignored_file_path)
                {
                  MireTo.DebugMessage("Ignoring in-use file: " + wf_file_path, MessageSeverity.InfoNormal);
                  last_ignored_file_path = wf_file_path;
                }
                if (multi_file_change | !workflow_folder_was_empty)
                {
                  file_enumerator.RemoveCurrentFile(true);
                }
                file_found = false;
              }
            }
            else
            {
              file_found = false;
              // A file that vanished is logged, its path cleared and its entry removed from the
              // enumerator. An empty path from a cancelled prompt is left alone.
              if (!string.IsNullOrEmpty(wf_file_path))
              {
                MireTo.DebugMessage("File: " + wf_file_path + " no longer exists", MessageSeverity.InfoNormal);
                wf_file_path = "";
                if (multi_file_change | !workflow_folder_was_empty)
                {
                  file_enumerator.RemoveCurrentFile(false);
                }
              }
            }

            //------ Try downloading from an external source before moving from an empty import folder --------

            if (!file_found && !no_files && !user_cancelled && !context.ImportFolder.StopPolling && ReferenceEquals(file_enumerator, context.ImportFolder.ImportFolderEnumerator) && context.ImportFolder.ImportFolderEnumerator != null && context.ImportFolder.ImportFolderEnumerator.FileCount == 0 && context.ImportFolder.ImportFolderEnumerator.FolderCount == 0)
            {
              // External sources are tried only when the active enumerator is the import-folder
              // one and it holds no files and no folders. Afterwards no_files is set only if a
              // refresh still finds no current file and no folders.
              DownloadFromOtherSources(job, kfi, context, owner, ref user_cancelled);
              if (!user_cancelled)
              {
                context.ImportFolder.ImportFolderEnumerator.Refresh();
                no_files = (string.IsNullOrEmpty(context.ImportFolder.ImportFolderEnumerator.CurrentFilePath) && context.ImportFolder.ImportFolderEnumerator.FolderCount == 0);
              }
            }
          }
        } while (!file_found && !no_files && !user_cancelled && !context.ImportFolder.StopPolling);
        //--- stop and exit if there were no files --- or the file wasn't found

        if (user_cancelled)
        {
          // Cancelling also sets StopPolling, which the loop condition and later callers check.
          context.ImportFolder.StopPolling = true;
        }

        if (file_found)
        {
          if (!workflow_folder_was_empty) //--- use the metadata associated the existing file
          {
            // A file already in the workflow folder reloads its saved batch metadata. If loading
            // fails, processing continues without original-file and scan-source details. The name
            // and path are then rebuilt and the pages synchronised to the file's real page count.
            DocumentUtil.CreateCurrentBatch(context, job, DocumentSources.Import);

            if (!context.CurrentBatch.LoadFrom(GetWorkflowMetadataFilePathForJob(job, context)))
            {
              MireTo.DebugMessage("Unable to load batch info for job workflow file '" + wf_file_path + "'", MessageSeverity.InfoNormal);
              MireTo.DebugMessage("Details of this batch, such as original files and scan sources, will be unavailable during processing", MessageSeverity.InfoNormal);
            }

            context.CurrentBatch.CurrentFilename = Path.GetFileName(wf_file_path);
            context.CurrentBatch.WorkflowFilePath = PathUtil.Combine(job.WorkflowFolder(context), context.CurrentBatch.CurrentFilename);
            // The batch goes to SynchronisePages through a local by ref and is written back, in
            // case the call replaces it.
            var pages = context.CurrentBatch;
            DocumentUtil.SynchronisePages(ref pages, ImageUtil.GetPageCount(wf_file_path));
            context.CurrentBatch = pages;
          }
          else // --- use the metadata and original files just collected from the import folder
          {
            // A new import builds the batch from the pages just collected and copies the index and
            // zone-exception paths. Its metadata is saved to the job's workflow metadata path,
            // which a later call reloads if this file is still in the workflow folder.
            DocumentUtil.CreateCurrentBatch(context, job, DocumentSources.Import);
            DocumentUtil.TransferPages(source_pages, context.CurrentBatch, true);

            context.CurrentBatch.IndexSourcePath = source_pages.IndexSourcePath;
            context.CurrentBatch.IndexWorkflowPath = source_pages.IndexWorkflowPath;

            context.CurrentBatch.ZoneExceptionsSourcePath = source_pages.ZoneExceptionsSourcePath;
            context.CurrentBatch.ZoneExceptionsWorkflowPath = source_pages.ZoneExceptionsWorkflowPath;

            context.CurrentBatch.CurrentFilename = Path.GetFileName(image_file_path);
            context.CurrentBatch.WorkflowFilePath = image_file_path;
            context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
          }

          //--- Only delete the original path there IS a path ----
         
          if (file_found)
          {
            // Only a fresh import deletes its index and zone-exception source files from the
            // import folder. Files reloaded from the workflow folder have nothing left there.
            if (workflow_folder_was_empty)
            {
              // delete the index file from the import folder if there is one
              if (job.InputSource != SourceType.None && !string.IsNullOrEmpty(context.CurrentBatch.IndexSourcePath) && File.Exists(context.CurrentBatch.IndexSourcePath))
              {
                FileUtil.SafeDelete(context.CurrentBatch.IndexSourcePath);
              }

              // delete the zone exceptions file from the import folder if there is one
              if (job.ImportZoneExceptions && File.Exists(context.CurrentBatch.ZoneExceptionsSourcePath))
              {
                FileUtil.SafeDelete(context.CurrentBatch.ZoneExceptionsSourcePath);
              }
            }

            // This flag is set for both branches once a file is found.
            context.CurrentBatch.SourceFilesRemoved = true;
          }
          
          //--------- remove the originals -------//

          if (workflow_folder_was_empty)
          {
            // The import-folder source is deleted with DeleteUntilGone. If a .TIF of the same name
            // still exists afterwards, a slow-share message is logged instead of the deleted
            // message. Failure warns the user about permissions.
            if (FileSystemUtil.DeleteUntilGone(wf_file_path, 20, 100))
            {
              if (File.Exists(FileSystemUtil.ReplaceFileExtension(wf_file_path, "TIF")))
              {
                MireTo.DebugMessage("Get Work - Slow share alert '" + FileSystemUtil.ReplaceFileExtension(wf_file_path, "TIF"), MessageSeverity.InfoDetail);
              }
              else
              {
                MireTo.DebugMessage("Get Work - Deleted '" + wf_file_path + "'", MessageSeverity.InfoDetail);
              }
            }
            else
            {
              MireTo.LogWarningAndShowUser("Failed to delete file " + wf_file_path + "\nPlease check the file and folder permissions.", "Delete File Failed");
            }
          }

          // if we are using a CJ and have a document count limit the increment the current count
          if (!string.IsNullOrEmpty(job.CascadedJobName) &&
                !string.Equals(job.CascadedJobName, "(None)", StringComparison.CurrentCultureIgnoreCase) &&
                job.CascadedJobImportDocLimit > 0)
          {
            // One count per found document. The check at the top of the next call compares this
            // count with CascadedJobImportDocLimit.
            context.JobStats.CascadedJobImportedDocumentCount++;
          }
          
        }

        //------ close off some stuff if it needs to be closed --------

        if (file_found && workflow_folder_was_empty && file_enumerator != null)
        {
          //--- remove the last file, updating the file list in the darkness --
          file_enumerator.RemoveCurrentFile(false);

          //--- then attempt to delete the workflow folder if it's empty and set to be deleted after processing

          if (file_enumerator.DeleteEmptySubFolders)
          {
            // An emptied folder is deleted only when it is not the import folder itself, so the
            // root import folder is always kept.
            if (!string.Equals(import_folder, file_enumerator.FolderPath, StringComparison.CurrentCultureIgnoreCase))
            {
              file_enumerator.DeleteFolderIfEmpty();
            }
          }
        }

        //------ Returning the next file name is the flag for having found a file -----
        if (file_found)
        {
          // The file name is returned rather than the full path. The full path is in
          // context.CurrentBatch.WorkflowFilePath.
          return context.CurrentBatch.CurrentFilename;
        }
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
      }

      // Reached when nothing was found, on cancel or stop, and after any exception.
      return null;
    }
  }
}
