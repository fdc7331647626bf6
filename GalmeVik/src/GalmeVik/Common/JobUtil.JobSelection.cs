/*
 * Starts work on a job from the job buttons or from the Job dialog, and handles the append, admin
 * and save actions around it. LaunchJobFromJobButtons selects the job, resets per-job state and
 * statistics, and then sends control to scanning, file import or folder import according to the
 * document source. ShowJobForm reopens the Job dialog in a loop until an action ends it.
 * AppendSelection and ShowJobAdminForm share context.Globals.IsProcessingLocked as a re-entry
 * guard and lead into ShowJobForm or the vendor UI. SaveImageOnly writes the document through a
 * temporary TIFF to a chosen path, producing PDF when that filter is picked.
 */
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using GalmeVik.Scanning;
using GalmeVik.Settings;
using GalmeVik.Uploads;
using PriraTor.IO;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        #region job_selection_control_and_operation procedures

        /// <summary>
        ///     Prepare to scan or load an PriraTor job.
        /// </summary>
        /// <param name="job_name">A valid job name or blank for the last job used.</param>
        /// <param name="document_source">Scan or file</param>
        /// <param name="document_action">Use in place of job scan mode to quickly delete first page on launch</param>
        internal static bool LaunchJobFromJobButtons(string job_name, DocumentSources document_source, DocumentAction_Enum document_action, string scan_profile, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // The licence check comes before any state is touched, so a refused launch leaves
                // the previous job selection and statistics as they were.
                if (LegacyViewerUtil.ClientLicenseIsInvalid(context, main_viewer))
                {
                    return false;
                }

                // The null-conditional call is skipped when no legacy viewer is attached. The same
                // pattern is used for every LegacyViewerInterface call below.
                main_viewer.LegacyViewerInterface?.DoEvents();

                // SaveImageOnly falls back to the job's output folder only when PreviousSaveFolder
                // is empty. Clearing it here means the first save under the new job starts in that
                // job's folder and not the last folder used.
                context.Globals.PreviousSaveFolder = "";
                context.Globals.PreviousOpenFolder = "";

                UserSettings user_settings = context.Settings.UserSettings;

                // SettingsUtil.CurrentJob resolves the job from CurrentJobName, so this name must
                // be set before the next line reads it.
                user_settings.CurrentJobName = job_name;
                Job job = SettingsUtil.CurrentJob(context);
                SettingsUtil.ValidateNameReferencesOnJob(context.Settings.UserSettings, job);

                // This Kfi is read before the KFI branch changes CurrentKfiName, and that branch
                // reads it again once the job's KfiName is set.
                Kfi kfi = SettingsUtil.CurrentKfi(context);

                // The comparison ignores case, so "KFI", "kfi" and "Kfi" all take this branch.
                if (string.Equals(job.IntegrationType, "KFI", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The job's KfiName is reset first so that CurrentKfiName, and therefore the
                    // Kfi re-read below, follows the job's default. The job's upload is also made
                    // current, without the final flag.
                    KfiUtil.ResetJobToDefaultKfi(job);
                    user_settings.CurrentKfiName = job.KfiName;
                    kfi = SettingsUtil.CurrentKfi(context);
                    SettingsUtil.ValidateNameReferencesOnKfi(context.Settings.UserSettings,kfi);
                    UploadUtil.SetCurrentUpload(context, null, job.UploadName, false);
                }

                // The runtime flags on the job's fields are cleared on every launch, whether or
                // not the job uses the KFI integration.
                KfiUtil.ResetFieldRuntimeFlagsForJob(context.Settings.UserSettings, job);

                // Reuse variables tied to the JobLaunch event are cleared, along with the barcode
                // globals, so values captured under the previous job are not carried into this
                // one.
                context.SessionKfis.ClearReuseVariables(JobEvents.JobLaunch);
                context.ClearBarcodeGlobals();

                if (main_viewer.LegacyViewerInterface != null)
                {
                    main_viewer.LegacyViewerInterface.Caption = ApplicationInstance.ApplicationName + " - Viewer - " + job.Name;
                }

                // Fresh batch and job statistics objects replace the old ones, so counts start
                // from zero for each launch.
                context.BatchStats = new BatchStatistics();
                context.JobStats = new JobStatistics();

                // If the job's folders do not validate, none of the source branches run, and
                // control goes to the end of the try block, where the button timer is re-enabled
                // and false is returned.
                if (ValidJobFolders(job, context))
                {
                    context.LastKfiOutputFileName = "";

                    // When dated base names are on, ImageBaseFilename becomes today's date as
                    // yyyyMMdd followed by "_". The numbering resets to 1 only when a different,
                    // non-empty prefix was stored and the action is not a delete. Example: a
                    // prefix stored on an earlier day with ImageBaseNumber 37 gives number 1 under
                    // today's prefix. The same day's prefix keeps 37. An empty stored prefix also
                    // keeps the number.
                    if (job.UseDateAsBaseFileName)
                    {
                        string current_base_filename = job.ImageBaseFilename;
                        string date = DateTime.Now.ToString("yyyyMMdd") + "_";
                        if ((!string.IsNullOrEmpty(current_base_filename)) && (current_base_filename != date) && (document_action != DocumentAction_Enum.ActionDelete))
                        {
                            job.ImageBaseNumber = 1;
                        }

                        job.ImageBaseFilename = date;
                    }

                    // Settings are saved before the source branch runs, so the job selection and
                    // any new date prefix persist even if the branch later fails.
                    SettingsUtil.SerialiseAndSaveAppSettings(context);

                    if (document_source == DocumentSources.ScannerDevice)
                    {
                        if (!string.IsNullOrEmpty(scan_profile))
                        {
                            // The comparison with true makes a null ScanProfiles list count as
                            // "not found", which leads to the warning and not an exception.
                            if (job.ScanProfiles?.ContainsName(scan_profile) == true)
                            {
                                job.CurrentScanProfileName = scan_profile;
                            }
                            else
                            {
                                // This is a warning only. Launching continues with whatever
                                // profile the job already had selected.
                                MireTo.LogWarningAndShowUser($"Scan profile '{scan_profile}' was not found in job '{job.Name}'.\nUsing previously selected scan profile '{job.CurrentScanProfileName}' instead.", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                            }
                        }
                        // From here on every step uses this profile object: its scanner name,
                        // driver type, AutoAppend and form setting.
                        ScanProfile scan_profile_object = job.CurrentScanProfile();

                        // All three conditions must hold: scanning is enabled on the job, the
                        // profile names a selected scanner, and the licence covers scanning.
                        // Otherwise the else branch reports the job as not configured for scanning
                        // and returns false.
                        if (job.EnableScannerProcessing && ScanningUtil.ScannerIsSelected(scan_profile_object.Scanner) && context.License.LicensedForScanning)
                        {
                            // The default scanner is resolved from the profile, and its name is
                            // then stored in globals and shown in the scanner name panel.
                            context.ScannerManager.GetDefaultScanner(scan_profile_object, scan_profile_object.ScannerDriverType, context);
                            context.Globals.ScannerName = scan_profile_object.Scanner;
                            ScanningUtil.UpdateScannerNamePanel(context.Globals.ScannerName, job, main_viewer.LegacyViewerInterface);

                            // If either the user setting or the profile asks for the scan form,
                            // AppendSelection opens the Job dialog (or the vendor UI) instead of
                            // starting a scan directly.
                            if (user_settings.JobButtons.ShowInitialScanForm || scan_profile_object.DisplayScanFormIfUsingJobButtons)
                            {
                                AppendSelection(job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                            }
                            else
                            {
                                // The scanner name is cleared before a recheck. SetScannerName
                                // restores it only when the scanner is selected by name.
                                ScanningUtil.ClearScannerName(job, context, main_viewer.LegacyViewerInterface);

                                bool scanner_found = false;
                                // With RecheckScannerCapabilities set, the scanner is re-selected
                                // and its capabilities re-read before scanning. If selection by
                                // name fails, scanner_found stays false without a message. If
                                // reading capabilities fails, an error is shown and the pointer is
                                // set back to a cross.
                                if (context.Globals.RecheckScannerCapabilities)
                                {
                                    if (context.ScannerManager.SelectScannerByName(scan_profile_object.Scanner, scan_profile_object, context, out bool configuration_dialog_displayed, out string _))
                                    {
                                        ScanningUtil.SetScannerName(scan_profile_object.Scanner, job, scan_profile_object, context, main_viewer.LegacyViewerInterface);
                                        if (context.ScannerManager.ReadScannerCapabilities(scan_profile_object, context, out _))
                                        {
                                            // Scanning starts at page 0, with the page count taken
                                            // from GetJobScanPageCount for this job and profile.
                                            // scanner_found takes StartScanning's result.
                                            scanner_found = ScanningUtil.StartScanning(scan_profile_object.ScannerDriverType, document_action, 0, GetJobScanPageCount(job, scan_profile_object), job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                        }
                                        else
                                        {
                                            MireTo.LogWarningAndShowUser("Error detecting scanner, scanner did not initialise properly.", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                                            main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a recheck, scanning starts straight away on the
                                    // scanner already configured in the profile.
                                    scanner_found = ScanningUtil.StartScanning(scan_profile_object.ScannerDriverType, document_action, 0, GetJobScanPageCount(job, scan_profile_object), job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                }

                                // Auto-append applies only after StartScanning succeeded. It sets
                                // the AutoAppending global and enables the job button timer.
                                if (scanner_found && scan_profile_object.AutoAppend)
                                {
                                    context.Globals.AutoAppending = true;
                                    main_viewer.JobButtonsInterface?.EnableJobButtonTimer();
                                }
                            }

                            // This timer enable is separate from the auto-append one. It runs when
                            // ShowUI(job, context) is true and no document ended up loaded,
                            // whichever path was taken above.
                            if (ShowUI(job,context) && (!main_viewer.DocumentInterface.DocumentIsLoaded()))
                            {
                                main_viewer.JobButtonsInterface?.EnableJobButtonTimer();
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser($"The job '{job_name}' is not configured for scanning.", "Can't scan", MessageSeverity.ErrorSevere);
                            return false;
                        }
                    }
                    else if (document_source == DocumentSources.File)
                    {
                        SettingsUtil.SerialiseAndSaveAppSettings(context);

                        if (job.EnableImportFileProcessing)
                        {
                            // select_only is false, so StartFileImport both picks and imports the
                            // file at page 1. Its result is not checked, so this method returns
                            // true even when the user cancels the file choice.
                            StartFileImport(document_action, false, out var last_file_details, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser($"The job '{job_name}' is not configured to import files.", "Can't import file", MessageSeverity.ErrorSevere);
                            return false;
                        }
                    }
                    else if (document_source == DocumentSources.Folder)
                    {
                        SettingsUtil.SerialiseAndSaveAppSettings(context);

                        if (job.EnableInputQueuePolling)
                        {
                            // Folder import runs only when input queue polling is enabled on the
                            // job. Otherwise false is returned with a message.
                            FolderImport(job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser($"The job '{job_name}' is not configured to import folders.", "Can't import folder", MessageSeverity.ErrorSevere);
                            return false;
                        }
                    }
                    else
                    {
                        // Any document source other than scanner, file or folder ends the launch
                        // here with an error.
                        MireTo.LogWarningAndShowUser("There are no scan, import file, import folder or commit actions set up for this job.", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                        return false;
                    }

                    // A true result means a branch was entered. It does not mean that pages were
                    // scanned or imported.
                    return true;
                }

                main_viewer.JobButtonsInterface?.EnableJobButtonTimer();
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false, so callers cannot tell an error
                // from a refused launch.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        ///     Prepare to scan or load an PriraTor job.
        /// </summary>
        internal static bool ShowJobForm(JobFormRestrictions_Enum restrictions, DocumentAction_Enum document_action, int starting_page, int pages_to_scan, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // CalledFromAdminMenu is set by ShowJobAdminForm only for the length of its call,
                // so the caption reads "Admin Jobs" only on that route.
                string caption = ApplicationInstance.ApplicationName + " - " + (context.Globals.CalledFromAdminMenu ? "Admin Jobs" : "Operator Action");

                // LastKfiOutputFileName is kept only when a document is loaded and the form is
                // limited to the scan tab, which is the append case. Every other opening starts
                // without it.
                if (!main_viewer.DocumentInterface.DocumentIsLoaded() || restrictions != JobFormRestrictions_Enum.ScanTabOnly)
                {
                    context.LastKfiOutputFileName = "";
                }

                // Separator and document finding are switched on each time the form is opened, and
                // the remembered folders are cleared as in LaunchJobFromJobButtons.
                context.Globals.FindSeparators = true;
                context.Globals.FindDocuments = true;
                context.Globals.PreviousOpenFolder = "";
                context.Globals.PreviousSaveFolder = "";
                // action_taken, starting_page and pages_to_scan are passed by reference, so values
                // the dialog sets on one pass are what the next pass and the switch below see.
                Job_Form.Actions action_taken = Job_Form.Actions.None;

                bool keep_displaying_job_form = true;
                // The dialog is shown again whenever the chosen action leaves
                // keep_displaying_job_form true: a failed scan, a scan with no pages, auto-append,
                // or LoadFolder. OK with any other action, or a result other than OK, ends the
                // loop.
                while (keep_displaying_job_form)
                {
                    DialogResult dialog_result;
                    ImportFileDetails last_file_details;

                    using (Job_Form job_form = new Job_Form())
                    {
                        MireTo.DebugMessage("Showing Job Form", MessageSeverity.InfoDetail);
                        // The dialog receives whether a document is loaded at the moment it opens.
                        // For an import it returns the selected file details through
                        // last_file_details.
                        dialog_result = job_form.ShowDialog(owner, caption, restrictions, document_action, ref action_taken, ref starting_page, ref pages_to_scan, main_viewer.DocumentInterface.DocumentIsLoaded(), main_viewer, context, progress_manager, out last_file_details);

                        MireTo.DebugMessage("Job Form closed", MessageSeverity.InfoDetail);
                    }

                    // After each close with no document loaded, the job buttons hint is shown,
                    // whatever result the dialog returned.
                    if (!main_viewer.DocumentInterface.DocumentIsLoaded())
                    {
                        main_viewer.JobButtonsInterface?.ShowJobButtonsHint();
                    }

                    if (dialog_result == DialogResult.OK)
                    {
                        // The current job and Kfi are read only after the dialog closes, because
                        // the user may have switched job inside it.
                        Job job = SettingsUtil.CurrentJob(context);
                        Kfi kfi = SettingsUtil.CurrentKfi(context);

                        switch (action_taken)
                        {
                            case Job_Form.Actions.ImportFile:
                                MireTo.DebugMessage($"{nameof(JobUtil)}.{nameof(ShowJobForm)}: Starting at page {starting_page}", MessageSeverity.InfoDetail);
                                // The document action comes from context.Globals.DocumentAction,
                                // not from the document_action parameter, and the current job and
                                // Kfi are resolved again for this call.
                                ImportSelectedFile(last_file_details.ImportFilePath, context.Globals.DocumentAction, starting_page, last_file_details.ImportingFromEdrms, last_file_details.DocumentReferences, last_file_details.FilePaths, last_file_details.InsertSeparators, last_file_details.CombineOrder, SettingsUtil.CurrentJob(context), SettingsUtil.CurrentKfi(context), context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);

                                keep_displaying_job_form = false;
                                break;
                            case Job_Form.Actions.ImportFolder:
                                FolderImport(job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                keep_displaying_job_form = false;
                                break;
                            case Job_Form.Actions.Scan:
                                // The global document action is brought in line with whether a
                                // document is loaded before the append check below.
                                FixDocumentAction(context, main_viewer);

                                if (context.Globals.DocumentAction == DocumentAction_Enum.ActionAppend)
                                {
                                    // Appending starts after the last existing page. Example: a
                                    // 5-page file on disk gives starting_page 6.
                                    starting_page = ImageUtil.GetPageCount(main_viewer.GetCurrentFilePath(), true) + 1;
                                }

                                keep_displaying_job_form = false;
                                // The loop flag is cleared first and then set again for the cases
                                // that reopen the dialog. A failed start, zero scanned pages, or
                                // an AutoAppend profile brings the form back. In the AutoAppend
                                // case the form is limited to the scan tab.
                                if (ScanningUtil.StartScanning(job.CurrentScanProfile().ScannerDriverType, context.Globals.DocumentAction, starting_page, pages_to_scan, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner))
                                {
                                    MireTo.DebugMemoryUsage();

                                    if (context.Scanning.ScannedPages == 0)
                                    {
                                        keep_displaying_job_form = true;
                                        break;
                                    }

                                    if (job.CurrentScanProfile().AutoAppend)
                                    {
                                        keep_displaying_job_form = true;
                                        restrictions = JobFormRestrictions_Enum.ScanTabOnly;
                                    }
                                }
                                else
                                {
                                    keep_displaying_job_form = true;
                                }
                                break;
                            case Job_Form.Actions.LoadFolder:
                                // Loading documents from a folder always returns to the dialog.
                                LoadDocumentsFromFolder(job, context, progress_manager, owner);
                                keep_displaying_job_form = true;
                                break;
                            case Job_Form.Actions.Reload:
                                // Unsaved changes are saved and the changed flag cleared before
                                // the reload, so reloading does not discard edits. The append
                                // target name is also cleared.
                                if (context.Globals.Changed)
                                {
                                    main_viewer.SaveChanges();
                                    context.Globals.Changed = false;
                                }
                                context.Globals.LastAppendToFileName = "";
                                main_viewer.ReloadImage();
                                keep_displaying_job_form = false;
                                break;
                        }
                    }
                    else
                    {
                        // Any result other than OK closes the loop without acting.
                        keep_displaying_job_form = false;
                    }
                }

                // After the loop, a loaded document gets its key handler and enhancement profile
                // menu set up. Without a document, the viewer caption loses the job name.
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    main_viewer.SwitchKeyHandler();
                    main_viewer.LoadEnhancementProfileMenu();
                }
                else if (main_viewer.LegacyViewerInterface != null)
                {
                    main_viewer.LegacyViewerInterface.Caption = ApplicationInstance.ApplicationName + " - Viewer";
                }

                // True is returned whether or not any action ran. Only an exception gives false.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps the global document action consistent with the viewer. ActionNone becomes
        /// ActionAppend when a document is loaded, and ActionAppend becomes ActionNone when none
        /// is. Any other action is left as it is.
        /// </summary>
        private static void FixDocumentAction(AppContext context, IMainViewer main_viewer)
        {
            if (main_viewer.DocumentInterface.DocumentIsLoaded())
            {
                if (context.Globals.DocumentAction == DocumentAction_Enum.ActionNone)
                {
                    context.Globals.DocumentAction = DocumentAction_Enum.ActionAppend;
                }
            }
            else if (context.Globals.DocumentAction == DocumentAction_Enum.ActionAppend)
            {
                context.Globals.DocumentAction = DocumentAction_Enum.ActionNone;
            }
        }

        /// <summary>
        /// Lets the user choose the file to import. With select_only the choice is only handed
        /// back (the Job form imports it once it closes); otherwise it is imported at page 1.
        /// </summary>
        internal static bool StartFileImport(DocumentAction_Enum document_action, bool select_only, out ImportFileDetails last_file_details, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            // A null details object counts as failure even if SelectFile returned true.
            if (!SelectFile(out last_file_details, job, context, main_viewer, owner) || last_file_details == null)
                return false;
            if (select_only)
                return true;
            return ImportSelectedFile(last_file_details.ImportFilePath, document_action, 1, last_file_details.ImportingFromEdrms, last_file_details.DocumentReferences, last_file_details.FilePaths, last_file_details.InsertSeparators, last_file_details.CombineOrder, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
        }

        /// <summary>
        ///     Wrapper for SelectFileToImport to evaluate import attributes from the job.
        /// </summary>
        private static bool SelectFile(out ImportFileDetails last_file_details, Job job, AppContext context , IMainViewer main_viewer, IWin32Window owner)
        {
            last_file_details = null;
            try
            {
                // EDRMS import mode is the job's ImportImageFromSource value only when
                // ImportFromEdrmsEnabled allows it. Otherwise it is 0.
                int import_from_edrms_mode = ImportFromEdrmsEnabled(job,context) ? job.ImportImageFromSource : 0;
                // The replace settings are built from the current document's output page count.
                // The result is true only when selection succeeded and the user did not cancel.
                // Exceptions are logged and give false, with last_file_details left null.
                return (SelectFileToImport(job, context, KfiUtil.GetJobReplaceSettings(context, job, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)), import_from_edrms_mode, main_viewer.DocumentInterface.DocumentIsLoaded(), owner, out last_file_details, out bool cancelled) && (!cancelled));
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        ///     Determines whether job buttons can be shown.
        /// </summary>
        /// <returns>true if the job buttons are shown oterwise false.</returns>
        private static bool JobButtonsCanBeShown(AppContext context, IMainViewerDocument main_viewer_document)
        {
            // All four must hold: the job button interface is enabled, the buttons were visible
            // before, no document is loaded, and the licence is valid.
            return context.Settings.UserSettings.UseJobButtonInterface && (context.Globals.JobButtonsWereVisible) && (!main_viewer_document.DocumentIsLoaded()) && context.License.IsValid;
        }

        /// <summary>
        ///     Shows job buttons. Requires Job button timer to be enabled to work.
        /// </summary>
        /// <param name="context">the application context.</param>
        internal static bool DisplayJobButtons(AppContext context, IMainViewerDocument main_viewer_document, IMainViewerLegacyJobButtons main_viewer_jobbuttons)
        {
            // The computed value is returned even when main_viewer_jobbuttons is null, in which
            // case no timer is started.
            bool show_job_button_interface = JobButtonsCanBeShown(context, main_viewer_document);
            if (show_job_button_interface && (main_viewer_jobbuttons != null))
            {
                main_viewer_jobbuttons.EnableJobButtonTimer();
            }
            return show_job_button_interface;
        }

        /// <summary>
        ///     Starts file polling.
        /// </summary>
        private static void OpenPollingQueue(ref Job job, ref Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            // The last barcode rotation angle is reset only when no document is loaded, so an open
            // document keeps its angle during polling.
            if (!main_viewer.DocumentInterface.DocumentIsLoaded())
            {
                context.Globals.BarcodeLastRotationAngle = 0;
            }

            // Polling is switched on and any pending stop request is cleared before the
            // enumerators are reset. DeletedBlankPagesCount is set to -1 rather than 0.
            context.ImportFolder.DoPolling = true;
            context.ImportFolder.StopPolling = false;
            context.Globals.DeletedBlankPagesCount = -1;
            main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();
            context.ImportFolder.ResetFileSystemEnumerators();

            // DoPolling receives job and kfi by reference, so the caller's job and Kfi may be
            // replaced during polling. The pointer is set back to default only after DoPolling
            // returns.
            DoPolling(true, ref job, ref kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
            main_viewer.LegacyViewerInterface?.SetMousePointerToDefault();
        }

        /// <summary>
        /// Keep, Release and Delete take the values 1, 2 and 3, following None at 0.
        /// </summary>
        private enum ReleaseChoices
        {
            None = 0,
            Keep,
            Release,
            Delete
        }
        #endregion
        #region other related procedures

        /// <summary>
        ///     Prepare the PriraTor application to append pages using the current job
        /// </summary>
        internal static void AppendSelection(Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // This lock stops the processing from being entered again. It is released at the
                // end of a normal run, and also when an exception is caught below.
                if (context.Globals.IsProcessingLocked) return;

                // The lock is taken before any work. The early return above leaves it untouched
                // because this call never acquired it.
                context.Globals.IsProcessingLocked = true;

                // The global document action is set to append or none according to whether a
                // document is loaded. The non-batch branch below overrides it with append either
                // way.
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    context.Globals.DocumentAction = DocumentAction_Enum.ActionAppend;
                }
                else
                {
                    context.Globals.DocumentAction = DocumentAction_Enum.ActionNone;
                }

                if (context.Settings.UserSettings.UseBatchScanningInterface)
                {
                    // An import-only job (file import on, scanner off) imports at the viewer's
                    // current page. Any other combination opens the Job dialog limited to the scan
                    // tab, starting at the current page with the job's PagesToScan.
                    if ((job.EnableImportFileProcessing) && (!job.EnableScannerProcessing))
                    {
                        FileImport(context.Viewer.PageNumber, DocumentAction_Enum.ActionAppend, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                    }
                    else
                    {
                        main_viewer.LegacyViewerInterface?.ShowHiddenStatusPanels();
                        ShowJobForm(JobFormRestrictions_Enum.ScanTabOnly, DocumentAction_Enum.ActionAppend, context.Viewer.PageNumber, job.PagesToScan, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                    }
                }
                else
                {
                    context.Globals.DocumentAction = DocumentAction_Enum.ActionAppend;
                    // Outside the batch scanning interface the vendor UI is launched with the
                    // action forced to append and a final argument of 0.
                    ScanningUtil.LaunchVendorUI(context.Globals.DocumentAction, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner, 0);
                }
                // The thumbnail scroll, the clearing of recognised form jobs and the lock release
                // run only when no exception occurred. The catch block releases the lock on its
                // own.
                main_viewer.ScrollToCurrentPageThumbnail(context.Viewer.PageNumber);
                context.Profiling.RecognisedFormJobs.Clear();
                context.Globals.IsProcessingLocked = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                context.Globals.IsProcessingLocked = false;
            }
        }

        /// <summary>
        ///     Save the image as set on the job and appropriately prompt for a new name or
        ///     location if needed.
        /// </summary>
        /// <param name="save_mode">the mode to save the image as.</param>
        /// <param name="job">The current job.</param>
        /// <param name="kfi">The current Kfi.</param>
        /// <param name="context">The app context.</param>
        /// <param name="main_viewer">The calling viewer form.</param>
        internal static void SaveImageOnly(SaveModes save_mode, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // The pointer is set back to a cross in the finally block, so every early return
                // below also restores it.
                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();

                UserSettings user_settings = context.Settings.UserSettings;

                //Give the appropriate message if we are in evaluation
                if (user_settings.UseBatchScanningInterface && context.License.IsEvaluation)
                {
                    if (!context.CurrentBatch.OpenedForViewingOnly)
                    {
                        const string evaluation_message = "Would you like to:\n\n * Profile this document and save it using the current Job's output settings\n   (Note: In the Viewer press F4 or select Profile from the Image menu to avoid this message)\n\tOr\n\n * Save this document (usually for testing/administration purposes)";

                        // The dialog's result is the index of the chosen button. 0 runs profiling
                        // and leaves without saving, 1 continues to the save, and anything else,
                        // including Cancel, returns.
                        switch (CustomMessageBox_Dialog.ShowBasic(context, owner, evaluation_message, "&Profile", "&Save", "&Cancel", CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 2, ApplicationInstance.ApplicationName))
                        {
                            case 0:
                                bool document_profiled = false;
                                bool has_scanned_pages = false;
                                StartProfiling(false, ProfileContext.ProfilingDocument, false, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, context.Globals.DocumentRedirectTrigger, progress_manager, owner, ref document_profiled, ref has_scanned_pages);
                                return;
                            case 1:
                                break;
                            default:
                                return;
                        }
                    }
                }

                // OverwriteExisting only saves pending changes in place. Save modes other than the
                // three listed here do nothing.
                switch (save_mode)
                {
                    case SaveModes.OverwriteExisting:
                        main_viewer.SaveAnyChanges();
                        return;
                    case SaveModes.AsNewImage:
                    case SaveModes.NewImageOnAppClose:
                        using (OIFileDialog save_file_dialog = new OIFileDialog(FileDialogTypes.FileSave, false))
                        {
                            if (user_settings.UseBatchScanningInterface)
                            {
                                // Auto naming applies only to the temporary scan file
                                // "PriraTortmp.tif". A file opened from disk keeps its own name.
                                if (job.UseAutoNaming && string.Equals(Path.GetFileName(context.Globals.OriginalFilename), "PriraTortmp.tif", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // The auto name comes from AutoNameFile with the job's replace
                                    // settings built for the current output page count.
                                    save_file_dialog.FilePath = AutoNameFile(context, job, false, true, false, KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)));
                                }
                                else
                                {
                                    save_file_dialog.FilePath = Path.GetFileName(context.Globals.OriginalFilename);
                                }

                                // While polling a named file, the dialog opens in the workflow
                                // folder. Otherwise it opens in the last save folder, or the job's
                                // current output folder when none was remembered.
                                if (context.ImportFolder.DoPolling && !string.IsNullOrEmpty(context.ImportFolder.PollingFileName))
                                {
                                    save_file_dialog.DirectoryPath = AppFolderPaths.Workflow(context);
                                }
                                else
                                {
                                    save_file_dialog.DirectoryPath = !string.IsNullOrEmpty(context.Globals.PreviousSaveFolder) ? context.Globals.PreviousSaveFolder : CurrentOutputFolder(job, context);
                                }

                                save_file_dialog.AddFileType("TIFF Images", "*.tif");
                            }
                            else
                            {
                                // Outside the batch interface the dialog starts without a file
                                // name and offers both PDF variants as well as TIFF. The batch
                                // interface offers TIFF only.
                                save_file_dialog.FilePath = "";
                                save_file_dialog.DirectoryPath = context.Globals.PreviousSaveFolder;
                                save_file_dialog.AddFileType("PDF [Text Searchable]", "*.pdf");
                                save_file_dialog.AddFileType("PDF [Image Only]", "*.pdf");
                                save_file_dialog.AddFileType("TIFF Images", "*.tif");
                            }

                            // Placeholders in the proposed name are replaced using settings whose
                            // PagesProcessed is set to the current document output page count.
                            if (job.UseAutoNaming)
                            {
                                ReplacePlaceholderSettings replace_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
                                replace_settings.PagesProcessed = CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface);
                                save_file_dialog.FilePath = KfiUtil.ReplacePlaceholders(save_file_dialog.FilePath, replace_settings);
                            }
                            // Characters not allowed in file names are replaced with "_" in the
                            // proposed path.
                            save_file_dialog.FilePath = PathUtil.ReplaceInvalidFilenameChars(save_file_dialog.FilePath, "_");
                            save_file_dialog.Title = "Store Image";
                            save_file_dialog.DefaultFilterName = user_settings.DefaultSaveFileType;

                            // The chosen filter is stored as the new default only on OK.
                            // Cancelling returns before anything is written.
                            if (save_file_dialog.ShowDialog(owner) == DialogResult.OK)
                            {
                                user_settings.DefaultSaveFileType = save_file_dialog.SelectedFilterName;
                            }
                            else
                            {
                                return;
                            }

                            MireTo.DebugMessage($"File name = {save_file_dialog.FilePath}", MessageSeverity.InfoDetail);

                            // Pending edits are saved first so the temporary copy written below
                            // includes them.
                            main_viewer.SaveAnyChanges();
                            main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();
                            if (!string.IsNullOrEmpty(save_file_dialog.FilePath))
                            {
                                context.Globals.PreviousSaveFolder = Path.GetDirectoryName(save_file_dialog.FilePath);
                                // Saving over the application's temporary file path is refused
                                // with a warning. PreviousSaveFolder has already been updated at
                                // this point.
                                if (string.Equals(save_file_dialog.FilePath, AppFolderPaths.TempFilePath(context), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    MireTo.LogWarningAndShowUser("You may not save using the file name '" + AppFolderPaths.TempFilePath(context) + "'", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                                    return;
                                }

                                // The image is first written to a fresh temporary TIFF and then
                                // moved or converted to the chosen path. A large main image is
                                // closed around the write and restored from its thumbnail
                                // afterwards.
                                string temp_save_filename = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                                main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();
                                SaveWorkflowImageAs(temp_save_filename, job, context);
                                main_viewer.LegacyViewerInterface?.RestoreLargeImageFromThumbnail();

                                if (user_settings.UseBatchScanningInterface)
                                {
                                    MireTo.DebugMessage($"Moving file to {save_file_dialog.FilePath}", MessageSeverity.InfoDetail);
                                    // MoveFileOver places the temporary TIFF at the chosen path,
                                    // after which the form is cleared. For NewImageOnAppClose the
                                    // method returns here, without reloading and without the undo,
                                    // focus and settings steps at the end.
                                    FileSystemUtil.MoveFileOver(temp_save_filename, save_file_dialog.FilePath);
                                    context.Globals.SavedAs = true;
                                    context.Globals.SavedAllAs = true;
                                    main_viewer.ClearForm(false, false, true);
                                    main_viewer.CleanupAnnotationTool();
                                    if (save_mode == SaveModes.NewImageOnAppClose)
                                    {
                                        return;
                                    }
                                    // The saved file is reloaded from page 1, and markup tools are
                                    // turned back on if the job enables them during profiling.
                                    main_viewer.LoadImageFile(save_file_dialog.FilePath, 1, 1, false, false);
                                    if (job.EnableMarkupToolsDuringProfiling)
                                    {
                                        EnableMarkupTools(context, main_viewer, true);
                                    }

                                    // This check must run before OriginalFilename is replaced on
                                    // the next line, because it tests whether the document was
                                    // still the temporary scan file.
                                    if (job.UseAutoNaming && string.Equals(Path.GetFileName(context.Globals.OriginalFilename), "PriraTortmp.tif", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        IncrementImageBaseNumber(job);
                                    }
                                    context.Globals.OriginalFilename = save_file_dialog.FilePath;
                                }
                                else
                                {
                                    // PDF output is chosen by the extension of the selected filter
                                    // mask. The filter name then tells image-only PDF apart from
                                    // text-searchable PDF.
                                    if (string.Equals(Path.GetExtension(save_file_dialog.SelectedFilterMask), ".pdf", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        PriraTorImagingOptions image_options = CreateJobImagingOptions(job);
                                        PriraTorOcrOptions ocr_options = Ocr.CreateJobOcrOptions(job);

                                        OcrOutputTypes pdf_type = Pdf.GetPdfType(save_file_dialog.SelectedFilterName.StartsWith("PDF [Image Only]", StringComparison.CurrentCultureIgnoreCase));
                                        PdfProperties pdf_properties = Pdf.LoadJobPdfProperties(job, context, context.CurrentBatch, KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)), context.Globals.PdfDocumentProperties);
                                        // The page mappings are built from the current batch using
                                        // the page count of the temporary TIFF.
                                        List<PdfPageConversionMapping> pdf_page_conversion_mappings = Pdf.PageMappingsFromBatch(context.CurrentBatch, Imaging.ImageUtil.GetPageCount(temp_save_filename, true));

                                        var pdf_save_error = Pdf.RenderTiffToPdfOrTextFormat(temp_save_filename, save_file_dialog.FilePath, pdf_type, job.PassThruPdfDocumentMetadata, job.PassThruPdfPages, pdf_properties, pdf_page_conversion_mappings, image_options, ocr_options, job.ExtractPdfText, Pdf.BarcodeExtraWords(context.Barcodes), owner, context, progress_manager);

                                        // The temporary TIFF is deleted only after a successful
                                        // render. On failure it is kept, an error is shown, and
                                        // the SavedAs flags and OriginalFilename stay unchanged.
                                        if (pdf_save_error.Success)
                                        {
                                            FileUtil.SafeDelete(temp_save_filename);
                                        }
                                        else
                                        {
                                            MireTo.LogWarningAndShowUser("The PDF file could not be saved.", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // A TIFF filter moves the temporary file over the chosen
                                        // path.
                                        FileSystemUtil.MoveFileOver(temp_save_filename, save_file_dialog.FilePath);
                                    }

                                    context.Globals.SavedAs = true;
                                    context.Globals.SavedAllAs = true;
                                    context.Globals.OriginalFilename = save_file_dialog.FilePath;
                                }
                            }

                            // With the batch interface the undo cache is cleared after the save
                            // and focus is returned to the viewer.
                            if (user_settings.UseBatchScanningInterface)
                            {
                                main_viewer.ClearUndoCache();
                                main_viewer.SetFocus();
                            }

                            // Settings are saved so the new DefaultSaveFileType and any change to
                            // the job's base number persist.
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                        }
                        return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the caller gets no signal that the save failed.
                MireTo.DebugError(ex);
            }
            finally
            {
                main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
            }
        }

        /// <summary>
        ///     Does the current job use Barcode separators
        /// </summary>
        /// <param name="job">The current job.</param>
        /// <returns>True if it does, False otherwise</returns>
        internal static bool JobUsesBarcodeSeparators(Job job)
        {
            // True only when batch scanning is on, FixedPageCount is exactly -1 and
            // UseFixedPageCount is true. Any other FixedPageCount, or UseFixedPageCount false,
            // gives false.
            return ((job.UseBatchScanning) && (job.FixedPageCount == -1)) && (job.UseFixedPageCount);
        }

        /// <summary>
        ///     Does the current job use separator pages
        /// </summary>
        /// <param name="job">The current job.</param>
        /// <returns>True if it does, False otherwise</returns>
        internal static bool JobUsesSeparatorPages(Job job)
        {
            if (JobUsesBarcodeSeparators(job))
            {
                // For a barcode separator job the answer is whether BarcodeTypes equals All
                // exactly. A partial set of flags gives false, and the checks below are not
                // reached.
                return (job.BarcodeTypes == BarcodeTypeFlags.All);
            }

            // Otherwise a batch scanning job uses separator pages when FixedPageCount is 0 or -2
            // and UseFixedPageCount is off. Example: batch on, FixedPageCount -2, fixed count off
            // gives true, while the same job with FixedPageCount 3 gives false.
            if ((job.UseBatchScanning) &&
                ((job.FixedPageCount == 0) ||
                  (job.FixedPageCount == -2)) && (!job.UseFixedPageCount))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///     Does the application allow Barcode Separators with the current job
        /// </summary>
        /// <param name="user_settings">The user settings</param>
        /// <param name="job">The current job.</param>
        /// <returns>True if it does, False otherwise</returns>
        internal static bool JobAllowsBarcodeSeparators(UserSettings user_settings, Job job)
        {
            // This applies only to non-batch jobs, and the user setting must permit barcode
            // separators for them.
            return ((!job.UseBatchScanning) && (user_settings.AllowNonBatchBcrSeparators));
        }

        /// <summary>
        ///     Does the application allow Separator pages with the current job
        /// </summary>
        /// <param name="user_settings">The user settings</param>
        /// <param name="job">The current job.</param>
        /// <returns>True if it does, False otherwise</returns>
        internal static bool JobAllowsSeparatorPages(UserSettings user_settings,Job job)
        {
            // As with barcode separators, only non-batch jobs qualify, and here under
            // AllowNonBatchSeparators.
            return ((!job.UseBatchScanning) && (user_settings.AllowNonBatchSeparators));
        }

        /// <summary>
        ///     Display the Job form in admin mode.
        /// </summary>
        internal static void ShowJobAdminForm(AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {

            try
            {
                // This uses the same re-entry lock as AppendSelection, and it is also released
                // after an exception.
                if (context.Globals.IsProcessingLocked)
                {
                    return;
                }

                // The lock is held through the access check and the dialog, so a nested
                // AppendSelection or ShowJobAdminForm call returns at once until it is released.
                context.Globals.IsProcessingLocked = true;

                if (context.Settings.UserSettings.UseBatchScanningInterface)
                {
                    // If access to jobs is refused, the dialog is skipped, but the log-out menu is
                    // still refreshed.
                    if (context.UserSession.ApplyForAccess(AccessTypes.Jobs, context, owner, out _))
                    {
                        // This flag makes ShowJobForm caption the dialog "Admin Jobs". It is
                        // cleared right after the form returns, but that reset is skipped if an
                        // exception occurs in between.
                        context.Globals.CalledFromAdminMenu = true;
                        main_viewer.LegacyViewerInterface?.ShowHiddenStatusPanels();

                        if (main_viewer.DocumentInterface.DocumentIsLoaded())
                        {
                            context.Globals.DocumentAction = DocumentAction_Enum.ActionAppend;
                        }
                        else
                        {
                            context.Globals.DocumentAction = DocumentAction_Enum.ActionNone;
                        }

                        // The admin form opens without restrictions, starting at page 1 with 1
                        // page to scan, and uses the document action just set from whether a
                        // document is loaded.
                        ShowJobForm(JobFormRestrictions_Enum.NoRestriction, context.Globals.DocumentAction, 1, 1, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);

                        context.Globals.CalledFromAdminMenu = false;
                    }

                    main_viewer.LegacyViewerInterface?.RefreshLogOutMenu();
                }
                else
                {
                    // Outside the batch interface the current document must close first. If
                    // CloseDocument returns false, the vendor UI is not launched.
                    if (main_viewer.CloseDocument(false, false, false))
                    {
                        ScanningUtil.LaunchVendorUI(context.Globals.DocumentAction, SettingsUtil.CurrentJob(context), SettingsUtil.CurrentKfi(context), context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner, 0);
                    }
                }

                // The lock is released on both the normal path and the exception path, so a
                // failure inside ShowJobForm or the vendor UI does not block later calls.
                context.Globals.IsProcessingLocked = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                context.Globals.IsProcessingLocked = false;
            }
        }
        #endregion
    }
}
