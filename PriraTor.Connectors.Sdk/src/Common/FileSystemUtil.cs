using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32.SafeHandles;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// File and path helpers shared by the connectors: versioned file names ("name (2).ext"),
    /// file name clean-up, long path checks and temporary files that go when they are closed.
    /// </summary>
    public static class FileSystemUtil
    {
        /// <summary>
        /// The longest full path Windows accepts without the long path prefix (MAX_PATH less the
        /// terminating null).
        /// </summary>
        private const int MAX_PATH_LENGTH = 259;

        /// <summary>
        /// The longest folder path: a folder must leave room for an 8.3 file name (MAX_PATH - 12).
        /// </summary>
        private const int MAX_DIRECTORY_LENGTH = 247;

        /// <summary>
        /// With version 0 the path itself when no such file exists, else the first free
        /// "name (n).ext" from n = 1; with a version above 0 the path "name (version).ext".
        /// </summary>
        public static string GenerateVersionedFilePath(string file_path, int version = 0)
        {
            if (version > 0)
            {
                return VersionedPath(file_path, version);
            }

            if (!File.Exists(file_path))
            {
                return file_path;
            }

            var next_version = 1;
            string versioned_path;
            while (File.Exists(versioned_path = VersionedPath(file_path, next_version)))
            {
                next_version++;
            }

            return versioned_path;
        }

        private static string VersionedPath(string file_path, int version)
        {
            var folder = Path.GetDirectoryName(file_path) ?? "";
            return Path.Combine(folder, $"{Path.GetFileNameWithoutExtension(file_path)} ({version}){Path.GetExtension(file_path)}");
        }

        /// <summary>
        /// The highest version number held by the files beside file_path named
        /// "name&lt;open&gt;n&lt;close&gt;.ext", where open and close are regular expressions (e.g. "\(" and
        /// "\)"); 0 when there is none.
        /// </summary>
        public static int GetFileSubVersion(string file_path, string open_pattern, string close_pattern)
        {
            var folder = Path.GetDirectoryName(file_path);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return 0;
            }

            var pattern = "^" + Regex.Escape(Path.GetFileNameWithoutExtension(file_path)) + @"\s*" + open_pattern +
                          @"(?<version>[0-9]+)" + close_pattern + Regex.Escape(Path.GetExtension(file_path)) + "$";
            var regex = new Regex(pattern, RegexOptions.IgnoreCase);

            return Directory.EnumerateFiles(folder)
                            .Select(file => regex.Match(Path.GetFileName(file)))
                            .Where(match => match.Success)
                            .Select(match => int.TryParse(match.Groups["version"].Value, out var version) ? version : 0)
                            .DefaultIfEmpty(0)
                            .Max();
        }

        /// <summary>
        /// A path relative to base_directory when it is not rooted.
        /// </summary>
        public static string GetFullPath(string path, string base_directory)
        {
            if (string.IsNullOrEmpty(path) || Path.IsPathRooted(path) || string.IsNullOrEmpty(base_directory))
            {
                return path;
            }

            return Path.GetFullPath(Path.Combine(base_directory, path));
        }

        /// <summary>
        /// Compares the file's extension with extension, ignoring case and a leading dot.
        /// </summary>
        public static bool FileHasExtension(string file_path, string extension)
        {
            if (string.IsNullOrEmpty(file_path) || extension == null)
            {
                return false;
            }

            return string.Equals(Path.GetExtension(file_path).TrimStart('.'), extension.TrimStart('.'), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Whether the file has one of the extensions (051).</summary>
        public static bool FileHasExtension(string file_path, string[] extensions)
        {
            return extensions != null && extensions.Any(extension => FileHasExtension(file_path, extension));
        }

        /// <summary>
        /// Replaces each character that a file name may not hold with replacement.
        /// </summary>
        public static string ReplaceInvalidFilenameChars(string file_name, string replacement, ILogger logger = null, LogLevel log_level = default)
        {
            if (string.IsNullOrEmpty(file_name))
            {
                return file_name;
            }

            var invalid_chars = Path.GetInvalidFileNameChars();
            var result = string.Concat(file_name.Select(c => invalid_chars.Contains(c) ? replacement ?? "" : c.ToString()));
            if (result != file_name)
            {
                logger?.LogDebugMessage(log_level, $"Replaced invalid file name characters: '{file_name}' -> '{result}'");
            }

            return result;
        }

        /// <summary>
        /// Drops each character that a file name may not hold.
        /// </summary>
        public static string RemoveInvalidNameCharacters(string name, ILogger logger = null, LogLevel log_level = default)
        {
            return ReplaceInvalidFilenameChars(name, "", logger, log_level);
        }

        /// <summary>
        /// Path.Combine that first drops the characters a file name may not hold from file_name.
        /// </summary>
        public static string SafePathCombine(string folder_path, string file_name)
        {
            return Path.Combine(folder_path ?? "", RemoveInvalidNameCharacters(file_name ?? ""));
        }

        /// <summary>
        /// Deletes the file if it exists; a failure is logged and gives false.
        /// </summary>
        public static bool SafeDeleteFile(string file_path, ILogger logger = null)
        {
            try
            {
                if (File.Exists(file_path))
                {
                    File.Delete(file_path);
                }

                return true;
            }
            catch (Exception ex)
            {
                logger?.LogException(default, ex);
                return false;
            }
        }

        public static bool IsPathTooLong(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            var folder = Path.GetDirectoryName(path) ?? "";
            return path.Length > MAX_PATH_LENGTH || folder.Length > MAX_DIRECTORY_LENGTH;
        }

        public static bool ShortenLongFilePath(ref string file_path, bool keep_extension = true)
        {
            return ShortenLongFilePath(null, ref file_path, keep_extension);
        }

        /// <summary>
        /// Cuts the file name of a path that is too long so the whole path fits, keeping the
        /// extension unless told not to; gives false when the folder alone is too long.
        /// </summary>
        public static bool ShortenLongFilePath(ILogger logger, ref string file_path, bool keep_extension = true)
        {
            if (!IsPathTooLong(file_path))
            {
                return true;
            }

            var folder = Path.GetDirectoryName(file_path) ?? "";
            var extension = keep_extension ? Path.GetExtension(file_path) : "";
            var name = keep_extension ? Path.GetFileNameWithoutExtension(file_path) : Path.GetFileName(file_path);
            var room = MAX_PATH_LENGTH - folder.Length - 1 - extension.Length;
            if (folder.Length > MAX_DIRECTORY_LENGTH || room < 1)
            {
                logger?.LogDebugMessage(default, $"Path '{file_path}' cannot be shortened");
                return false;
            }

            var shortened = Path.Combine(folder, name.Substring(0, Math.Min(name.Length, room)) + extension);
            logger?.LogDebugMessage(default, $"Shortened path '{file_path}' to '{shortened}'");
            file_path = shortened;
            return true;
        }

        /// <summary>
        /// Marks the file behind stream to be deleted once the stream is closed, so a downloaded
        /// temporary file does not outlive the reader it was handed to.
        /// </summary>
        public static void SetStreamToBeDeletedOnClose(ILogger logger, Stream stream)
        {
            var file_stream = stream as FileStream;
            if (file_stream == null)
            {
                return;
            }

            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    var info = new FILE_DISPOSITION_INFO { DeleteFile = true };
                    if (!SetFileInformationByHandle(file_stream.SafeFileHandle, FILE_DISPOSITION_INFO_CLASS, ref info, Marshal.SizeOf(info)))
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
                else
                {
                    // An open file keeps its data after unlinking, and the space is freed on close.
                    File.Delete(file_stream.Name);
                }
            }
            catch (Exception ex)
            {
                logger?.LogException(default, ex);
            }
        }

        private const int FILE_DISPOSITION_INFO_CLASS = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct FILE_DISPOSITION_INFO
        {
            [MarshalAs(UnmanagedType.Bool)]
            public bool DeleteFile;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetFileInformationByHandle(SafeFileHandle file_handle, int file_information_class, ref FILE_DISPOSITION_INFO file_information, int buffer_size);
    }
}
