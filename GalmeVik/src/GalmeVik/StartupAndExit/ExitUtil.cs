using System;
using System.IO;
using System.Linq;
using PriraTor.IO;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Clean up on exit tasks.
    /// </summary>
    internal static class ExitUtil
    {
        /// <summary>
        /// Clean up temporary files created to support Scan Fix and Imaging.
        /// </summary>
        internal static void DeleteTempFolders(AppContext context)
        {
            try
            {
                // Only allow a single instance to delete the temporary folder structure
                if (context.Startup.InstanceOwnsTempFolders)
                {
                    string temp_foldername = ApplicationInstance.TempFolder;
                    // The imaging subfolder is removed first so the parent can then be found
                    // empty.
                    DirectoryUtil.SafeDelete(PathUtil.Combine(temp_foldername, "IG"), false);
                    // Files left by anything else in the temp folder keep it from being deleted.
                    DeleteEmptyTempFolder(temp_foldername);                    
                }
            }
            catch (Exception ex)
            {
                // Exit cleanup failures are logged only, so they never block shutdown.
                MireTo.DebugError(ex);
            }
        }

        private static void DeleteEmptyTempFolder(string temp_folder_path)
        {
            try
            {
                // We only want to delete the temp folder if it is empty
                if (Directory.Exists(temp_folder_path))
                {
                    DirectoryInfo di_temp_folder = new DirectoryInfo(temp_folder_path);

                    // Any remaining file or subfolder means the folder is still in use and it is
                    // kept.
                    if (!di_temp_folder.EnumerateFileSystemInfos().Any())
                    {
                        DirectoryUtil.SafeDelete(temp_folder_path, false);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
