using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PriraTor.IO
{
    /// <summary>
    /// File helpers that report failure instead of throwing.
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// Deletes the file, clearing a read-only attribute first. True when the file is gone afterwards
        /// (including when there was none); a failure is passed to the log action, if given.
        /// </summary>
        public static bool SafeDelete(string path, Action<string> log = null)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return true;
                }
                ClearAttributes(path);
                File.Delete(path);
                return true;
            }
            catch (Exception ex)
            {
                log?.Invoke($"Failed to delete '{path}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Deletes each file; true when every one is gone.
        /// </summary>
        public static bool SafeDeleteFiles(IEnumerable<string> paths, Action<string> log = null)
        {
            bool all_deleted = true;
            foreach (var path in paths ?? new string[0])
            {
                all_deleted &= SafeDelete(path, log);
            }
            return all_deleted;
        }

        /// <summary>
        /// Resets the file's attributes to Normal, so a read-only or hidden file can be replaced or deleted.
        /// </summary>
        public static void ClearAttributes(string path)
        {
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                File.SetAttributes(path, FileAttributes.Normal);
            }
        }

        /// <summary>
        /// The encoding named by the file's byte order mark, or null when the file has none (or can't be read).
        /// </summary>
        public static Encoding DetectEncodingOrNull(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return null;
                }
                var bom = new byte[4];
                int read;
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    read = stream.Read(bom, 0, 4);
                }
                if (read >= 4 && bom[0] == 0xFF && bom[1] == 0xFE && bom[2] == 0 && bom[3] == 0) return Encoding.UTF32;
                if (read >= 3 && bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF) return Encoding.UTF8;
                if (read >= 2 && bom[0] == 0xFF && bom[1] == 0xFE) return Encoding.Unicode;
                if (read >= 2 && bom[0] == 0xFE && bom[1] == 0xFF) return Encoding.BigEndianUnicode;
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// The encoding named by the file's byte order mark, else the given default, else the system's ANSI code page.
        /// </summary>
        public static Encoding DetectEncodingOrDefault(string path, Encoding default_encoding = null)
        {
            return DetectEncodingOrNull(path) ?? default_encoding ?? Encoding.Default;
        }

        /// <summary>
        /// The encoding named by the file's byte order mark, else the system's ANSI code page.
        /// </summary>
        public static Encoding DetectEncoding(string path)
        {
            return DetectEncodingOrDefault(path);
        }
    }
}
