/*
 * Exposes the upload form to COM callers and passes each request on to static UploadUtil methods.
 * Each method splits the IMainViewer into the document and job-button interfaces it needs and
 * wraps the raw owner handle with SimpleNativeWindow.FromHandle so it can act as the dialog owner.
 * ClassInterfaceType.None means COM clients reach the class only through UploadUtilInterface, and
 * the fixed Guid keeps its COM identity stable.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Settings;
using PriraTor.Environment;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Uploads
{
    [ComVisible(true)]
    [Guid("69AD8FDC-9005-4252-BE13-2687557859B6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UploadUtil_Class : UploadUtilInterface
    {

        void UploadUtilInterface.RunUploadForm(string upload_name, string index_file_path, bool run_upload,
                                               AppContext app_context, 
                                               IMainViewer main_viewer,
                                               ProgressManager progress_manager,
                                               IntPtr owner_handle)
        {
            // Only this path also passes the legacy viewer interface and the run_upload flag.
            UploadUtil.RunUploadForm(upload_name, index_file_path, run_upload, app_context, main_viewer.DocumentInterface,
                                     main_viewer.JobButtonsInterface, main_viewer.LegacyViewerInterface, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        /// <summary>
        /// form_state is passed through unchanged to UploadUtil.ShowUploadForm.
        /// </summary>
        void UploadUtilInterface.ShowUploadForm(int form_state, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // Make sure we load any existing upload look-up file data
            var text_file_path = SettingsUtil.CurrentUpload(app_context).InputTextFile;

            // Instantiate a new upload display form with the same parent as the main form
            UploadUtil.ShowUploadForm(form_state, text_file_path, app_context, main_viewer.DocumentInterface,
                                      main_viewer.JobButtonsInterface,
                                      progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
    }
}
