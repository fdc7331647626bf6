using System;
using System.IO;
using System.Linq;
using System.Text;

namespace PriraTor.IO
{
    /// <summary>
    /// Path helpers that, unlike <see cref="Path"/>, tolerate empty parts, stray separators and invalid characters.
    /// </summary>
    public static class PathUtil
    {
        private static readonly char[] Separators = { '\\', '/' };

        /// <summary>
        /// Joins the parts with one separator between each (the first part's own, where it is a backslash); empty parts are skipped and a later part is never taken as rooted.
        /// </summary>
        public static string Combine(params string[] parts)
        {
            var result = new StringBuilder();
            foreach (var part in (parts ?? new string[0]).Where(p => !string.IsNullOrEmpty(p)))
            {
                if (result.Length == 0)
                {
                    result.Append(part);
                    continue;
                }
                var trimmed = part.TrimStart(Separators);
                if (trimmed.Length == 0)
                {
                    continue;
                }
                if (Separators.Contains(result[result.Length - 1]))
                {
                    result.Append(trimmed);
                }
                else
                {
                    // A path written the Windows way (as the settings hold it) goes on with its own separator.
                    var joined = result.ToString();
                    result.Append(joined.Contains('\\') && !joined.Contains('/') ? '\\' : Path.DirectorySeparatorChar).Append(trimmed);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// The extension (with its dot) of the last part of the path, read without tripping over characters that
        /// <see cref="Path.GetExtension"/> rejects; empty when there is none.
        /// </summary>
        public static string GetExtensionIgnoringInvalidChars(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return "";
            }
            int name_start = path.LastIndexOfAny(Separators) + 1;
            int dot = path.LastIndexOf('.');
            return dot >= name_start && dot < path.Length - 1 ? path.Substring(dot) : "";
        }

        /// <summary>
        /// True when the path ends in one of the extensions, given with or without their dot, in any case.
        /// </summary>
        public static bool FileHasExtension(this string path, params string[] extensions)
        {
            var extension = GetExtensionIgnoringInvalidChars(path).TrimStart('.');
            return extension.Length > 0 && (extensions ?? new string[0])
                .Any(e => e != null && string.Equals(e.TrimStart('.'), extension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// True when both paths name the same file or folder: compared in full, without case and without a trailing separator.
        /// </summary>
        public static bool AreEqual(string first, string second)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
            {
                return string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second);
            }
            return string.Equals(Normalise(first), Normalise(second), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// As AreEqual, comparing the expanded paths with the given comparison.
        /// </summary>
        public static bool AreEqual(string first, string second, StringComparison comparison)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
            {
                return string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second);
            }
            return string.Equals(Normalise(first), Normalise(second), comparison);
        }

        private static string Normalise(string path)
        {
            try
            {
                path = Path.GetFullPath(path);
            }
            catch (Exception)
            {
                // Compared as given when the path cannot be expanded.
            }
            return path.Replace('/', '\\').TrimEnd('\\');
        }

        public static bool IsPathRooted(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            return path.StartsWith("\\") || path.StartsWith("/") || (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]));
        }

        /// <summary>
        /// True for a rooted path to a file whose every character is valid in a path and in a file name.
        /// </summary>
        public static bool IsValidAbsoluteFilePath(string path)
        {
            if (!IsPathRooted(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return false;
            }
            var file_name = path.Substring(path.LastIndexOfAny(Separators) + 1);
            return file_name.Length > 0 && file_name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        public static string RemoveInvalidFilenameChars(string file_name)
        {
            return ReplaceInvalidFilenameChars(file_name, "");
        }

        public static string ReplaceInvalidFilenameChars(string file_name, string replacement)
        {
            return Replace(file_name, InvalidFileNameChars, replacement);
        }

        public static string RemoveInvalidPathChars(string path)
        {
            return Replace(path, InvalidPathChars, "");
        }

        // The Windows sets, so that names made here are valid where the program's files are shared.
        private static readonly char[] InvalidPathChars = Path.GetInvalidPathChars().Union(new[] { '"', '<', '>', '|' })
            .Union(Enumerable.Range(0, 32).Select(i => (char)i)).ToArray();

        private static readonly char[] InvalidFileNameChars = InvalidPathChars.Union(Path.GetInvalidFileNameChars())
            .Union(new[] { ':', '*', '?', '\\', '/' }).ToArray();

        private static string Replace(string text, char[] invalid, string replacement)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text ?? "";
            }
            var result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (invalid.Contains(c))
                {
                    result.Append(replacement);
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// A path in the folder that names no existing file or folder, with the extension given (with or without its dot).
        /// </summary>
        public static string GenerateTempFilePath(string folder, string extension)
        {
            extension = string.IsNullOrEmpty(extension) ? "" : "." + extension.TrimStart('.');
            string path;
            do
            {
                path = Combine(folder, Guid.NewGuid().ToString("N") + extension);
            }
            while (File.Exists(path) || Directory.Exists(path));
            return path;
        }

        public static string GenerateTempFilePathInTempFolder(string extension)
        {
            return GenerateTempFilePath(Path.GetTempPath(), extension);
        }

        /// <summary>
        /// A path in the folder for a new sub-folder; the folder is not created.
        /// </summary>
        public static string GenerateTempFolderPath(string folder)
        {
            return GenerateTempFilePath(folder, null);
        }

        public static string GenerateTempFolderPathInTempFolder()
        {
            return GenerateTempFolderPath(Path.GetTempPath());
        }
    }
}
