/*
 * Declares the COM contract, an IUnknown-based interface under a fixed GUID, through which COM
 * callers open the upload form: RunUploadForm takes an upload name and index file and a flag to
 * run it, while ShowUploadForm opens the form in a given form state.
 */
using System.Runtime.InteropServices;
using System;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Settings;
using PriraTor.Environment;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// COM interface of UploadUtil_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("FF13E2C7-2B19-50B8-9C41-493A3D9A9DAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface UploadUtilInterface
    {
        void RunUploadForm(string upload_name, string index_file_path, bool run_upload, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, IntPtr owner_handle);
        void ShowUploadForm(int form_state, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, IntPtr owner_handle);
    }
}
