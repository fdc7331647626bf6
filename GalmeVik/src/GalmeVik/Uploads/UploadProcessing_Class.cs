/*
 * Runs one upload at a time for the current upload settings. RunCurrentUpload replaces
 * placeholders in the configured source folder and hands off to RunUpload. RunUpload chooses a
 * file upload or a folder upload through UploadUtil, passing this instance and the shared error
 * list along. A running flag turns away calls that overlap a run already in progress. Progress
 * goes through an ItemProgress attached to the supplied progress manager, and the first non-empty
 * set of document references collected during the run is handed back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Environment;
using PriraTor.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Uploads
{

    public class UploadProcessing_Class : IUploadProcessing
    {
        /// <summary>
        /// The same list object is passed into each UploadUtil call, which can add to it; readonly
        /// keeps that reference fixed for the life of the instance.
        /// </summary>
        private readonly List<string> _errorMessages;
        /// <summary>
        /// Set and cleared only by the call that started the run, tracked through started_run in
        /// RunUpload.
        /// </summary>
        private bool _uploadIsRunning;
        /// <summary>
        /// Reset to false at the start of every run, so a halt requested earlier does not stop the
        /// next run.
        /// </summary>
        private bool _haltUpload;

        public UploadProcessing_Class()
        {
            _errorMessages = new List<string>();
        }

        /// <summary>
        /// The ref argument is passed on as an out argument, so the caller's variable is always
        /// overwritten: it becomes null when the call is turned away or no references are found.
        /// </summary>
        internal bool RunCurrentUpload(bool is_routing, bool interface_is_visible, bool display_profile_messages,
                                      ReplacePlaceholderSettings replace_settings, AppContext context,
                                      string[] index_file_paths, string upload_log_path,
                                      ref IntegrationDocumentReferences document_references_out,
                                      bool file_upload_only, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner)
        {
            var source_folder_path = KfiUtil.ReplacePlaceholders(SettingsUtil.CurrentUpload(context).SourceFolder,
                                                                 replace_settings);
            return RunUpload(is_routing, interface_is_visible, display_profile_messages, index_file_paths,
                             source_folder_path,
                             replace_settings, context, upload_log_path, out document_references_out,
                             file_upload_only, progress_manager, owner);
        }

        private bool RunUpload(bool is_routing, bool interface_is_visible, bool display_profile_messages,
                               IEnumerable<string> index_file_paths, string source_folder_path,
                               ReplacePlaceholderSettings replace_settings, AppContext context,
                               string upload_log_path,
                               out IntegrationDocumentReferences document_references, bool file_upload_only, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner)
        {
            var run_successful = false;
            var started_run = false;
            document_references = null;

            // Use optional output file path prefix by default (if none is required then the empty parameter should be null)
            string output_file_path_prefix = null;
            try
            {
                // A call made while another run is active skips all work and returns false.
                if (!_uploadIsRunning)
                {
                    _uploadIsRunning = true;
                    // Lets the finally block tell this run apart from a call that was turned away,
                    // so a turned-away call never clears the flag of the run in progress.
                    started_run = true;
                    _haltUpload = false;

                    // Errors are per run, so messages from an earlier run never show up in ErrorMessages;
                    // a call rejected above leaves the running upload's errors alone.
                    _errorMessages.Clear();

                    var connection = SettingsUtil.CurrentUpload(context);

                    // The item starts with a maximum of 100 and is disposed when the using block
                    // ends.
                    using (var progress = progress_manager.Attach(new ItemProgress("Preparing Upload", "Preparing Upload...", 100, owner)))
                    {
                        var references = new List<IntegrationDocumentReferences>();

                        // The file branch takes precedence over the folder branch; FirstOrDefault
                        // yields null when no index paths are given. When neither branch applies,
                        // run_successful stays false and the progress item reports "Upload
                        // Failed".
                        if (file_upload_only || UploadUtil.IsFileSelected(connection, index_file_paths.FirstOrDefault()))
                        {
                            // The log path is passed by ref here, so UploadFiles can change it;
                            // the folder branch gets it by value. Note that the two calls take
                            // this, progress_manager and progress in different argument positions.
                            run_successful = UploadUtil.UploadFiles(connection,
                                                                    index_file_paths,
                                                                    output_file_path_prefix, is_routing,
                                                                    interface_is_visible,
                                                                    display_profile_messages, false,
                                                                    replace_settings, context,
                                                                    connection.LogFolder, ref upload_log_path, references, 
                                                                    progress_manager, owner, progress, this, _errorMessages);
                        }
                        else if (UploadUtil.IsFolderSelected(connection, source_folder_path))
                        {
                            run_successful = UploadUtil.UploadFolder(connection, source_folder_path,
                                                                     output_file_path_prefix,
                                                                     is_routing, interface_is_visible,
                                                                     display_profile_messages, replace_settings,
                                                                     context, connection.LogFolder, upload_log_path, references, this, 
                                                                     progress_manager, owner, progress, _errorMessages);
                        }
                            

                        // Picks the first non-null reference set that has at least one entry; with
                        // an empty list or only empty sets the result is null.
                        document_references = references.Where(r => r != null && r.Count > 0).FirstOrDefault();

                        progress.Complete(run_successful ? "Upload Successful" : "Upload Failed");
                    }
                    
                    
                }
                
                // A return from inside try still runs the finally block, which clears the running
                // flag.
                return run_successful;
            }
            catch (Exception exception)
            {
                // The exception is logged and swallowed, and the method falls through to return
                // false.
                MireTo.DebugError(exception);

                _uploadIsRunning = false;
            }
            finally
            {
                // The running flag is cleared by the run that set it, so a failed run does not block the next one.
                if (started_run)
                    _uploadIsRunning = false;
            }

            // Reached only after an exception has been caught.
            return false;
        }

        /// <summary>
        /// A plain flag with no side effects; nothing in this class reads it after the reset, but
        /// the instance itself is passed into UploadUtil.
        /// </summary>
        public bool HaltUpload
        {
            get { return _haltUpload; }
            set { _haltUpload = value;}
        }

        /// <summary>
        /// The text is discarded; status messages reach the dialog through the attached
        /// ItemProgress instead.
        /// </summary>
        public void SetStatus(string status_text)
        {

        }

        /// <summary>
        /// Always returns false, whatever record is passed.
        /// </summary>
        bool IUploadProcessing.SetCurrentRecord(IUploadIndexRecord current_record)
        {
            return false;
        }

        public string[] ErrorMessages {
            // ToArray returns a new array, so callers get a snapshot and cannot change the
            // internal list.
            get { return _errorMessages.ToArray();  }
        }
    }
}
