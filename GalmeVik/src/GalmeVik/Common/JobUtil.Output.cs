/*
 * Delivers a finished document from the cache output folder to wherever the job sends it, and
 * reports through a bool whether the document has left the cache. SaveToOutputTarget checks for
 * deletion first, then redirection, and otherwise switches on the job's integration type.
 * Redirection runs in RedirectDocumentToJob, and any unrecognised integration type goes to
 * OutputToIntegration. Every other type is written through OtherDestNONE or OtherDestInsert, with
 * KFI index or exception files added where they apply. Successful outputs are audited when both
 * the job and the licence allow it, and many values pass through context, such as Globals,
 * DocumentKfi and DocumentReferences.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Moves the document that ProcessDocument left in the cache output folder to the job's
        /// output target: deleted, redirected to another job, appended/prepended to a chosen file,
        /// written to the output folder (with KFI index or exception files), or handed to the
        /// job's integration (connector or plugin). Returns true when the document has gone, so
        /// the caller can update the statistics.
        /// </summary>
        private static bool SaveToOutputTarget(Job job, Kfi kfi, AppContext context, string submitted_destination_folder, string submitted_original_document_folder,
            string original_document_destination_folder, string original_document_destination_file_name, string additional_sub_folder_path, int[] page_order,
            ReplacePlaceholderSettings replace_settings, string original_document_source_folder, string destination_folder, int page_count, OutputDocument output_document,
            int time_elapsed_seconds, Job recognition_job, ProfileContext current_context, long output_document_file_size, bool redirect_to_email, DocumentRedirectTriggers document_redirect_trigger,
            int last_zone_index, PdfProperties pdf_document_properties, IMainViewer main_viewer, IKfiFieldPanel field_panel, bool has_no_snapshots, string current_file_path,
            IProgressManager progress_manager, IWin32Window owner)
        {
            // Any exception is logged through MireTo.DebugError and turned into false, so the
            // caller treats the document as still not output.
            try
            {
                // The converted output carries the destination name; an unconverted one still has the profiled (TIF) name.
                string output_file_name = File.Exists(PathUtil.Combine(original_document_destination_folder, original_document_destination_file_name))
                    ? original_document_destination_file_name : context.Profiling.OutputDocumentName;
                string source_path = PathUtil.Combine(original_document_destination_folder, output_file_name);
                // The input file's creation time is used if it still exists, otherwise the current
                // time. Quoting '/' and ':' in the format keeps those separators whatever the
                // current culture uses.
                string file_created_date = (File.Exists(current_file_path) ? File.GetCreationTime(current_file_path) : DateTime.Now).ToString("yyyy'/'MM'/'dd HH':'mm':'ss");
                // Auditing needs both the job's flag and an audit licence, and the result is
                // reused by every branch below, including the redirect.
                bool audit = job.UpdateAuditDatabase && context.License.LicensedForAudit;

                // Deletion is checked before redirection, so a document marked both ways is
                // deleted. Either the global KFI action or the profile context can trigger it.
                if (context.Globals.KfiAction == KfiActions.Delete || current_context == ProfileContext.DeletingDocument)
                {
                    MireTo.DebugMessage("Deleting document '" + source_path + "'", MessageSeverity.InfoDetail);
                    FileUtil.SafeDelete(source_path);
                    if (audit)
                        AuditReporting.AuditDeletedWorkAddEvent(context, job.Name, current_file_path, file_created_date);
                    // The deleted document counts as gone, so the caller still updates statistics.
                    return true;
                }

                // The redirect returns straight away, skipping the switch and the audit below,
                // because RedirectDocumentToJob writes its own routing audit event.
                if (context.Globals.KfiAction == KfiActions.RedirectToJob || current_context == ProfileContext.RoutingDocument)
                    return RedirectDocumentToJob(job, kfi, context, source_path, output_file_name, current_context, document_redirect_trigger, replace_settings, audit, file_created_date, owner);

                // The sub folder path is appended by plain string concatenation, not
                // PathUtil.Combine, so it keeps whatever leading separator it carries, or adds
                // nothing when empty.
                string output_folder = (job.UseAutoNaming ? CurrentOutputFolder(job, context) : context.Profiling.UserSelectedPath) + additional_sub_folder_path;
                // This is the default target, and the append and exception branches replace it.
                // The audit below records whatever it ends up as.
                string target_path = PathUtil.Combine(output_folder, original_document_destination_file_name);
                // Only the normal KFI branch fills this list. Empty entries are filtered out
                // before auditing.
                var index_file_paths = new List<string>();
                bool result;

                // NonNull lets a null integration type fall into the "" case. Any name not listed
                // here is treated as a connector or plug-in id.
                switch (job.IntegrationType.NonNull().ToUpper())
                {
                    case "APPEND":
                    case "PREPEND":
                        // Folder and name are passed by ref, so the insert may change them. The
                        // ToUpper call is safe here because a null type never reaches this case.
                        result = OtherDestInsert(ref original_document_destination_folder, ref output_file_name, job.IntegrationType.ToUpper() == "APPEND", job, context, replace_settings, owner);
                        // For append and prepend the audit reports the file recorded in
                        // context.Globals.LastAppendToFileName, not the path built above.
                        target_path = context.Globals.LastAppendToFileName;
                        break;
                    case "KFI":
                        // The exception route needs both a KFI and field exceptions for this job.
                        // Without them, a KFI job is written normally with index files.
                        if (kfi != null && KfiUtil.JobHasKfiExceptions(job, context.DocumentKfi))
                        {
                            // Documents with field exceptions go to the exception folder, with an exception index if the KFI wants one.
                            string exception_folder = KfiUtil.GetExceptionOutputFolderForJobKfi(false, kfi, context.DocumentKfi, context, replace_settings, out KfiExceptionFiles exception_files);
                            // An empty exception folder leaves the target at the normal output
                            // folder, but the exception index may still be written there.
                            if (!string.IsNullOrEmpty(exception_folder))
                                target_path = PathUtil.Combine(exception_folder, original_document_destination_file_name);
                            result = OtherDestNONE(original_document_destination_folder, output_file_name, ref target_path, ref additional_sub_folder_path, page_order,
                                job, context, pdf_document_properties, replace_settings, progress_manager, owner);
                            // The exception index sits beside the document with a csv extension,
                            // for example Out\Doc.pdf gives Out\Doc.csv. Its success becomes the
                            // overall result.
                            if (result && kfi.KfiExceptionRequiresIndexFile(exception_files))
                                result = kfi.OutputExceptionIndexFile(target_path, FileSystemUtil.ReplaceFileExtension(target_path, "csv"), replace_settings);
                        }
                        else
                        {
                            result = OtherDestNONE(original_document_destination_folder, output_file_name, ref target_path, ref additional_sub_folder_path, page_order,
                                job, context, pdf_document_properties, replace_settings, progress_manager, owner);
                            if (result && kfi != null)
                            {
                                // The && means index files are written only when their paths could
                                // be worked out. Either failure sets result false after the
                                // document was already written.
                                result = KfiUtil.GetIndexFilePaths(kfi, output_folder, target_path, context.CurrentBatch.CurrentFilenameWithoutExt, replace_settings, index_file_paths)
                                    && KfiUtil.OutputIndexFiles(kfi, target_path, output_folder, index_file_paths, context.DocumentKfi, output_document, replace_settings);
                                if (!result)
                                    MireTo.LogWarningAndShowUser("Unable to create the KFI index files for '" + target_path + "'", ApplicationInstance.ApplicationName);
                            }
                        }
                        // Field values are logged for both the exception and the normal route, but
                        // only after a successful output.
                        if (result && kfi != null)
                            KfiUtil.LogFieldValues(kfi, context.DocumentKfi, replace_settings);
                        break;
                    // Empty, NONE and EMAIL are written the same way. EMAIL differs only in the
                    // recipient recorded in the audit.
                    case "":
                    case "NONE":
                    case "EMAIL":
                        result = OtherDestNONE(original_document_destination_folder, output_file_name, ref target_path, ref additional_sub_folder_path, page_order,
                            job, context, pdf_document_properties, replace_settings, progress_manager, owner);
                        break;
                    default:
                        // Integrations receive the cached source path, not target_path, so the
                        // audit below reports the unused target built earlier.
                        result = OutputToIntegration(job, context, source_path, replace_settings, owner);
                        break;
                }

                if (result && audit)
                {
                    // The recipient is recorded only for EMAIL jobs or when redirect_to_email is
                    // set, and an empty string otherwise.
                    AuditReporting.AuditJobEvent(context, job.Name, job.IntegrationType, Path.GetFileName(current_file_path), Path.GetDirectoryName(current_file_path),
                        Path.GetFileName(target_path), Path.GetDirectoryName(target_path), (job.IntegrationType == "EMAIL" || redirect_to_email) ? job.EmailTo : "", "",
                        page_count, output_document_file_size, file_created_date, time_elapsed_seconds,
                        index_file_paths.Where(p => !string.IsNullOrEmpty(p)).ToArray(), job.ProfileFileType, 0, 0, context.CurrentBatch);
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Sends the document to the input folder of another job: the single reroute job on an automatic
        /// submit reroute, otherwise the job the operator picks in the redirect dialog.
        /// </summary>
        private static bool RedirectDocumentToJob(Job job, Kfi kfi, AppContext context, string source_path, string output_file_name, ProfileContext current_context,
            DocumentRedirectTriggers document_redirect_trigger, ReplacePlaceholderSettings replace_settings, bool audit, string file_created_date, IWin32Window owner)
        {
            // Both values start empty, and the dialog fills them by ref. On an automatic reroute
            // no reason is given, so the recorded reason stays empty.
            string redirect_to_job = "";
            string redirect_reason = "";
            if (IsRedirectingDocumentOnSubmit(kfi, current_context))
            {
                // An automatic submit reroute takes the first job in JobsToRerouteDataExceptions
                // without asking the operator.
                redirect_to_job = kfi.JobsToRerouteDataExceptions[0];
            }
            else
            {
                bool auto_redirect = false;
                using (var redirect_form = new KfiRedirectToJob_Form())
                {
                    // Any outcome other than OK cancels the redirect, and returning false leaves
                    // the document in the cache.
                    if (redirect_form.ShowDialog(context, owner, kfi, document_redirect_trigger, ref auto_redirect, ref redirect_to_job, ref redirect_reason) != DialogResult.OK)
                        return false;
                }
            }

            // The chosen name must match a configured job. Otherwise the user is warned and
            // nothing is moved.
            if (string.IsNullOrEmpty(redirect_to_job) || !context.Settings.UserSettings.Jobs.ContainsName(redirect_to_job))
            {
                MireTo.LogWarningAndShowUser("Unable to redirect document - job '" + redirect_to_job + "' does not exist", ApplicationInstance.ApplicationName);
                return false;
            }

            // The document goes into the other job's input folder, which is created first so the
            // move has a destination.
            string target_folder = CurrentInputFolder(context.Settings.UserSettings.Jobs[redirect_to_job], context);
            DirectoryUtil.Create(target_folder);
            // The file keeps the name it had in the cache, and the path is passed through
            // GenerateUniqueFilePath before the move.
            string target_path = FileSystemUtil.GenerateUniqueFilePath(PathUtil.Combine(target_folder, output_file_name));
            MireTo.DebugMessage("Redirecting document '" + source_path + "' to job '" + redirect_to_job + "' as '" + target_path + "'", MessageSeverity.InfoDetail);
            if (!FileSystemUtil.MoveFileOver(source_path, target_path))
            {
                MireTo.LogWarningAndShowUser("Unable to redirect document to '" + target_path + "'", ApplicationInstance.ApplicationName);
                return false;
            }

            // The exception index is written beside the moved file with a csv extension. Its
            // result is not checked, so the redirect still counts as done.
            if (kfi != null)
            {
                if (kfi.KfiExceptionRequiresIndexFile(kfi.ExceptionOutputFiles))
                    kfi.OutputExceptionIndexFile(target_path, FileSystemUtil.ReplaceFileExtension(target_path, "csv"), replace_settings);
                KfiUtil.UpdateRecentExceptionReasons(context, kfi, redirect_reason);
            }
            if (audit)
                AuditReporting.AuditRoutedWorkAddEvent(context, job.Name, source_path, file_created_date, redirect_to_job, target_path);
            return true;
        }

        /// <summary>
        /// Hands the document to the job's integration: an output connector when one has that id,
        /// else a plug-in that supports document output. The cached file is removed once accepted.
        /// </summary>
        private static bool OutputToIntegration(Job job, AppContext context, string source_path, ReplacePlaceholderSettings replace_settings, IWin32Window owner)
        {
            // This collects references returned by the integration. It replaces
            // context.DocumentReferences only when the document is accepted.
            var document_references = new IntegrationDocumentReferences();
            string user_error_message;
            bool accepted;
            // Connectors are checked before plug-ins, so when both share an id the connector is
            // used.
            if (context.Integrations.Connectors.ContainsId(job.IntegrationType))
            {
                var connector_result = context.Integrations.Connectors.OutputToConnector(context, job.IntegrationType, source_path, context.CurrentDocument, job, replace_settings,
                    owner != null ? owner.Handle : IntPtr.Zero, context.DocumentReferences, document_references, out user_error_message);
                // Only UserAccepted counts as accepted. Clearing the message for every result
                // except Error means other outcomes are not reported to the user.
                accepted = connector_result == ConnectorActionResult.UserAccepted;
                if (connector_result != ConnectorActionResult.Error)
                    user_error_message = "";
            }
            else if (context.Integrations.Plugins.PluginIdExistsFiltered(job.IntegrationType, GalmeVik.Plugins.PluginFilters.SupportsOutputDocument))
            {
                int plugin_result = Integrations.Plugins.Plugins_Code.OutputToPlugin(GetPluginSettingsContext(job, replace_settings, owner), source_path, context, job,
                    context.Integrations.Plugins, context.DocumentReferences, document_references, out user_error_message);
                // A plug-in signals acceptance by returning 1, and any other value counts as
                // rejection.
                accepted = plugin_result == 1;
            }
            else
            {
                accepted = false;
                user_error_message = "Unable to output document - integration '" + job.IntegrationType + "' is either missing or unlicenced.";
            }

            // The warning is shown for connector errors, for plug-in messages, and when no
            // integration matches.
            if (!string.IsNullOrEmpty(user_error_message))
                MireTo.LogWarningAndShowUser(user_error_message, ApplicationInstance.ApplicationName);
            if (accepted)
            {
                // The new references are adopted and the cached file is deleted only after
                // acceptance, so a rejected document stays in the cache.
                context.DocumentReferences = document_references;
                FileUtil.SafeDelete(source_path);
            }
            return accepted;
        }
    }
}
