#region Using Directives
using System.IO;
using System;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// This code handles simple file system tasks, such as delete and temporary files.
    /// </summary>
    internal static class FileSystemCode
    {
        #region Methods (2)

        // Public Methods (2) 

        /// <summary>
        /// Deletes specified file and traps any errors
        /// </summary>
        internal static bool SafeDeleteFile(string file_to_delete)
        {
            bool succeeded = true;

            try
            {
                // A missing file is not an error and returns true.
                if (File.Exists(file_to_delete) == true)
                {
                    PluginLogger.LogInfoNormal("Deleting file: " + file_to_delete);
                    File.Delete(file_to_delete);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                // Any failure is logged and reported as false instead of thrown.
                succeeded = false;
            }

            return succeeded;
        }

        /// <summary>
        /// Gets a complete temporary file name, including folder path and extension
        /// </summary>
        internal static string GenerateTempFilePath(string folder_path = "", string extension = "tmp")
        {
            //--- Use defaults if folder not specified
            if (string.IsNullOrEmpty(folder_path))
            {
                // An empty folder means the user's temp folder.
                folder_path = Path.GetTempPath();
            }

            string filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
            string filepath = Path.Combine(folder_path, filename);

            //--- Find an unused filename
            while (File.Exists(filepath))
            {
                filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
                filepath = Path.Combine(folder_path, filename);
            }

            return filepath;
        }

        #endregion Methods
    }
}
