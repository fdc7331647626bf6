/*
 * Two file helpers: a delete that reports failure through its return value and the log, and a
 * generator of unused random file paths.
 */
using System;
using System.IO;

namespace PriraTor.Plugins.Common {
    internal static class FileSystemCode
    {
        internal static bool SafeDeleteFile(string file_to_delete)
        {
            // A file that does not exist counts as success. Only an exception raised while
            // checking or deleting gives false.
            bool ret = true;

            try
            {
                if (File.Exists(file_to_delete))
                {
                    PluginLogger.LogInfoNormal("Deleting file: " + file_to_delete);
                    File.Delete(file_to_delete);
                }
            }
            catch (Exception _e)
            {
                PluginLogger.LogException(_e);
                ret = false;
            }

            return ret;
        }
        internal static string GenerateTempFilePath(string folder_path = "", string extension = "tmp")
        {
            if (string.IsNullOrEmpty(folder_path))
            {
                folder_path = Path.GetTempPath();
            }

            string filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
            string path_full = Path.Combine(folder_path, filename);

            // Draws new random names until one does not exist yet. The file itself is not created,
            // so the path was only free at the moment it was checked.
            while (File.Exists(path_full))
            {
                filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
                path_full = Path.Combine(folder_path, filename);
            }

            return path_full;
        }
    }
}
