using System;
using System.IO;
using System.Text.RegularExpressions;

namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Provides a set of methods for helping with file and path operations
    /// </summary>
    public static class FileSystemCode
    {
        #region Methods

        /// <summary>
        /// Safely deletes a file if it exists and logs any exceptions
        /// </summary>
        /// <param name="file_to_delete">Path to the file to delete</param>
        /// <param name="plugin_logger">Instance of the plugin logger to log to</param>
        /// <returns>If file didn't exist returns true otherwise true if file deleted without error</returns>
        public static bool SafeDeleteFile(string file_to_delete, PluginLogger plugin_logger)
        {
            // A file that does not exist counts as success. Exceptions are logged, never rethrown.
            bool delete_successful = true;

            try
            {
                if (File.Exists(file_to_delete))
                {
                    plugin_logger.LogInfoNormal("Deleting file: " + file_to_delete);
                    File.Delete(file_to_delete);
                }
            }
            catch (Exception ex)
            {
                plugin_logger.LogException(ex);
                delete_successful = false;
            }

            return delete_successful;
        }

        /// <summary>
        /// Generates the full path to a unique temporary file
        /// </summary>
        /// <param name="folder_path">Path to the folder where the temporary file should be located, otherwsie will use default temp folder</param>
        /// <param name="extension">Extension to specify for temp file</param>
        /// <returns>Full path to the temporary file</returns>
        public static string GenerateTempFilePath(string folder_path = "", string extension = "tmp")
        {
            if (string.IsNullOrEmpty(folder_path))
            {
                folder_path = Path.GetTempPath();
            }

            // Only a path is returned and no file is created. Names are redrawn until one does not
            // exist in the folder.
            string temp_filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
            string temp_file_path = Path.Combine(folder_path, temp_filename);

            //Make sure the filename is unique
            while (File.Exists(temp_file_path))
            {
                temp_filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
                temp_file_path = Path.Combine(folder_path, temp_filename);
            }

            return (temp_file_path);
        }

        /// <summary>
        /// Combines multiple path values safely
        /// </summary>
        /// <param name="paths">Paths to combine</param>
        /// <returns>Combined path</returns>
        public static string SafePathCombine(params string[] paths)
        {
            if (paths == null)
            {
                return "";
            }

            //Replace parts separated by any trailing backslashes and spaces with a single backslash
            for (int i = 0; i < ArrayCode.Length<string>(paths); ++i)
            {
                string prefix = (i == 0 && paths[i].TrimStart(' ', '\t').StartsWith(@"\\")) ? @"\\" : "";
                paths[i] = prefix + paths[i].Trim(new char[] { ' ', '\\', '\t' });
            }

            return string.Join("\\", paths);
        }

        /// <summary>
        /// Gets the full path of the given path, resolving it if necessary against the supplied directory
        /// </summary>
        /// <param name="path">The path to retrieve full path information about</param>
        /// <param name="current_directory">The path to resolve relative paths against</param>
        /// <returns>The full path</returns>
        public static string GetFullPath(string path, string current_directory)
        {
            if (!IsPathRooted(path))
            {
                path = FileSystemCode.SafePathCombine(current_directory, path);
            }

            return Path.GetFullPath(path);
        }

        /// <summary>
        /// Determines whether the specified path string contains an absolute path or a relative path
        /// </summary>
        /// <param name="path">The file or directory path to check</param>
        /// <returns>True if path is rooted or contains a UNC (Universal Naming Convention) path, otherwise false</returns>
        public static bool IsPathRooted(string path)
        {
            // Counts only a drive letter with a slash or a leading double backslash as rooted.
            // "C:x", "\x" and "/x" are treated as relative.
            return Regex.IsMatch(path, @"^([a-zA-Z]:[\\/]|\\\\)");
        }
        #endregion
    }
}
