using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// One profiling pass over the loaded document. When profiling starts on a KFI job the KFI
        /// is selected and shown, and the document is output later by the submit of its fields.
        /// Every other pass (a job without a KFI, a submit, a delete or a route) prepares the
        /// document's pages, names the document and outputs it through ProcessDocument, and with
        /// auto profiling goes on with the next document of the batch.
        /// user_cancelled comes back true when the pass ended without leaving a data capture open
        /// (the scanning caller reads it as "finished"); convert_operation_cancelled comes back
        /// true when the import folder polling is to be restarted, which the caller then does.
        /// </summary>
        private static bool ProfileDocument_Internal(bool use_proxy_timer, ProfileContext current_context, bool redirect_to_email, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer,
            ILiveFieldInfo field_info, IKfiFieldPanel field_panel, DocumentRedirectTriggers document_redirect_trigger, OcrUtil_Class ocr_util,
            IProgressManager progress_manager, IWin32Window owner, ref bool user_cancelled, ref bool convert_operation_cancelled)
        {
            bool result = false;
            user_cancelled = true;
            convert_operation_cancelled = false;
            context.Profiling.SwitchedChainedJobs = false;
            try
            {
                if (!main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    MireTo.DebugMessage("Profiling skipped - no document is loaded", MessageSeverity.WarnNormal);
                    return false;
                }

                if (current_context == ProfileContext.ProfilingDocument)
                {
                    // Delete, route and submit set the action before they start profiling; a
                    // plain profile outputs the document.
                    context.Globals.KfiAction = KfiActions.OutputToKfi;

                    if (!ValidateQaIsComplete(ImageUtil.GetPageCount(context.Viewer.SourceFilePath), job, context))
                        return false;

                    // A batch header page is saved or discarded before the first document.
                    ProcessBatchHeader(job, kfi, context, main_viewer, progress_manager, owner);

                    if (KfiUtil.JobHasValidKfi(job))
                    {
                        // Data capture: the KFI is shown (unless it already is) and the fields are
                        // processed; their submit comes back here as SubmittingDocument.
                        if (!main_viewer.IsKfiProcessing)
                            KfiUtil.SelectKfi(KfiUtil.GetKfiNameFromBarcodeOrJob(job, context, true), use_proxy_timer, true, true, job, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                        user_cancelled = false;
                        return true;
                    }
                }

                MireTo.DebugMessage("Profiling action: " + GetKfiActionName(context.Globals.KfiAction), MessageSeverity.InfoDetail);
                context.Globals.PerformingProfilingAction = true;

                bool auto_profile = job.UseAutoProfiling;
                int profiled_document_count = 0;
                bool more_documents_to_profile;
                bool restart_import_folder_polling = false;
                do
                {
                    more_documents_to_profile = false;
                    result = false;

                    if (!CheckIfSelectionIncludesSeparatorPages(context, out int separator_page, out bool profile_all))
                    {
                        context.Globals.CancelledByUser = true;
                        break;
                    }

                    // With separators found, or a batch of which only some pages are selected,
                    // the document is part of the file and its pages are removed after output.
                    // With nothing selected every page is output.
                    bool process_separators = context.PageSets.SeparatorPages.PageCount > 0 ||
                        (job.UseBatchScanning && context.PageSets.SelectedPages.PageCount > 0);
                    bool process_all_pages = !process_separators && context.PageSets.SelectedPages.PageCount == 0;

                    main_viewer.SaveAnyChanges();
                    string temp_file_name = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    try
                    {
                        var batch = context.CurrentBatch;
                        if (!PreparePages(job, current_context, context, context.Globals.KfiAction, process_separators, process_all_pages, out bool part_document,
                                ref separator_page, profile_all, temp_file_name, out int number_of_pages, out string file_name, out int[] pages_to_output,
                                batch, main_viewer, progress_manager, kfi))
                            break;

                        // The form recognised for this document, if any, is the first one queued.
                        Job recognition_job = null;
                        string recognised_job_name = context.Profiling.RecognisedFormJobs.FirstOrDefault();
                        if (!string.IsNullOrEmpty(recognised_job_name) && context.Settings.UserSettings.Jobs.ContainsName(recognised_job_name))
                            recognition_job = context.Settings.UserSettings.Jobs[recognised_job_name];

                        result = ProcessDocument(auto_profile, DateTime.Now, file_name, "", AppFolderPaths.CacheOutput(context), number_of_pages, part_document,
                            pages_to_output, job.WorkflowFolder(context), ref profiled_document_count, ref more_documents_to_profile, recognition_job,
                            current_context, job, kfi, context, main_viewer, field_panel, redirect_to_email, document_redirect_trigger,
                            ref restart_import_folder_polling, progress_manager, owner);

                        if (result)
                        {
                            DeleteImportFilesAfterProfileDocument(job, batch);

                            // A second KFI outputs the same document again under a numbered name.
                            context.Globals.OutputDocumentCount = job.SaveImageTwice && !string.IsNullOrEmpty(kfi?.Kfi2Name) ? context.Globals.OutputDocumentCount + 1 : 0;

                            if (context.Profiling.RecognisedFormJobs.Count > 0)
                            {
                                context.Profiling.RecognisedFormJobs.RemoveAt(0);
                                // The next document was recognised as another job's form: that job
                                // becomes current and this pass ends, so the callers read it back.
                                string next_job_name = context.Profiling.RecognisedFormJobs.FirstOrDefault();
                                if (!string.IsNullOrEmpty(next_job_name) && !string.Equals(next_job_name, job.Name, StringComparison.CurrentCultureIgnoreCase)
                                    && context.Settings.UserSettings.Jobs.ContainsName(next_job_name))
                                {
                                    MireTo.DebugMessage("Switching to the recognised form's job '" + next_job_name + "'", MessageSeverity.InfoDetail);
                                    context.Settings.UserSettings.CurrentJobName = next_job_name;
                                    job = SettingsUtil.CurrentJob(context);
                                    if (KfiUtil.JobHasValidKfi(job))
                                        context.Settings.UserSettings.CurrentKfiName = job.KfiName;
                                    context.Profiling.SwitchedChainedJobs = true;
                                }
                            }
                        }
                    }
                    finally
                    {
                        FileUtil.SafeDelete(temp_file_name);
                    }
                    // Auto profiling outputs the rest of the batch in this pass; a KFI job
                    // captures each document's fields first, so its next document waits for them.
                } while (result && more_documents_to_profile && !KfiUtil.JobHasValidKfi(job) && !context.Profiling.SwitchedChainedJobs
                         && main_viewer.DocumentInterface.DocumentIsLoaded());

                context.Globals.KfiSuccess = result;
                convert_operation_cancelled = restart_import_folder_polling;
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                context.Globals.PerformingProfilingAction = false;
            }
        }
    }
}
