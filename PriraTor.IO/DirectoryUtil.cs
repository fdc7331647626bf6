using System;
using System.IO;

namespace PriraTor.IO
{
    /// <summary>
    /// Folder helpers that report failure instead of throwing.
    /// </summary>
    public static class DirectoryUtil
    {
        /// <summary>
        /// Creates the folder and any missing parents; Success when it exists afterwards.
        /// </summary>
        public static FileSystemResult Create(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    return FileSystemResult.DirectoryNotFound;
                }
                Directory.CreateDirectory(path);
                return FileSystemResult.Success;
            }
            catch (Exception ex)
            {
                return ResultFromException(ex);
            }
        }

        /// <summary>
        /// Deletes the folder, clearing read-only attributes on what it holds. Without <paramref name="recursive"/> only an
        /// empty folder is deleted. True when the folder is gone afterwards (including when there was none).
        /// </summary>
        public static bool SafeDelete(string path, bool recursive = true)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                {
                    return true;
                }
                if (recursive)
                {
                    foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    {
                        FileUtil.ClearAttributes(file);
                    }
                }
                Directory.Delete(path, recursive);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the files in the folder (not its sub-folders) that match the pattern; true when every one is gone.
        /// </summary>
        public static bool SafeDeleteFiles(string path, string search_pattern, Action<string> log = null)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                {
                    return true;
                }
                return FileUtil.SafeDeleteFiles(Directory.GetFiles(path, string.IsNullOrEmpty(search_pattern) ? "*" : search_pattern), log);
            }
            catch (Exception ex)
            {
                log?.Invoke($"Failed to delete files in '{path}': {ex.Message}");
                return false;
            }
        }

        internal static FileSystemResult ResultFromException(Exception ex)
        {
            switch (ex)
            {
                case PathTooLongException _:
                    return FileSystemResult.PathTooLong;
                case DirectoryNotFoundException _:
                    return FileSystemResult.DirectoryNotFound;
                case FileNotFoundException _:
                    return FileSystemResult.FileNotFound;
                case UnauthorizedAccessException _:
                    return FileSystemResult.Unauthorised;
                default:
                    return FileSystemResult.UnknownError;
            }
        }
    }
}
