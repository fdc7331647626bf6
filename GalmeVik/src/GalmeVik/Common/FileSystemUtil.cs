using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using PriraTor.IO;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// File and folder helpers of the application. Copy and move "over" replace an existing target;
    /// failures are logged and reported through the result (PriraTor.IO.FileSystemResult, as
    /// DirectoryUtil gives) rather than thrown.
    /// </summary>
    internal static class FileSystemUtil
    {
        private const int MAX_PATH = 260;
        private const int MAX_DIRECTORY_PATH = 248;

        /// <summary>
        /// A new unique file path (a GUID name with the given extension) in the application's temp
        /// folder, which is created when missing. The file itself is not created.
        /// </summary>
        internal static string GenerateTempFilePathInApplicationTempFolder(string extension)
        {
            return GenerateTempFilePath(ApplicationInstance.TempFolder, extension, "");
        }

        internal static string GenerateTempFilePath(string folder, string extension, string prefix)
        {
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.GetTempPath();
            }
            Directory.CreateDirectory(folder);
            extension = (extension ?? "").TrimStart('.');
            string name = (prefix ?? "") + Guid.NewGuid().ToString("N");
            return Path.Combine(folder, extension.Length > 0 ? name + "." + extension : name);
        }

        /// <summary>
        /// The path with its extension replaced; the new extension may be given with or without a dot.
        /// </summary>
        internal static string ReplaceFileExtension(this string file_path, string new_extension)
        {
            new_extension = (new_extension ?? "").TrimStart('.');
            return Path.ChangeExtension(file_path ?? "", new_extension.Length > 0 ? new_extension : null);
        }

        /// <summary>
        /// Inserts the text between the file name and its extension: "a\b.tif" + "_bak" gives "a\b_bak.tif".
        /// </summary>
        internal static string AppendTextToFilename(this string file_path, string text)
        {
            file_path = file_path ?? "";
            string folder = Path.GetDirectoryName(file_path) ?? "";
            string name = Path.GetFileNameWithoutExtension(file_path) + (text ?? "") + Path.GetExtension(file_path);
            return folder.Length > 0 ? Path.Combine(folder, name) : name;
        }

        /// <summary>
        /// Replaces a timestamp that matches the pattern at the end of the file name, or appends one,
        /// in the given DateTime format (e.g. "_yyyyMMdd_HHmmss").
        /// </summary>
        internal static string AppendOrReplaceTimestampInFilename(this string file_path, string timestamp_format = "_yyyyMMdd_HHmmss", string existing_timestamp_pattern = @"_20\d{6}_[0-2]\d([0-5]\d){2}$")
        {
            file_path = file_path ?? "";
            string folder = Path.GetDirectoryName(file_path) ?? "";
            string name = Path.GetFileNameWithoutExtension(file_path);
            if (!string.IsNullOrEmpty(existing_timestamp_pattern))
            {
                name = Regex.Replace(name, existing_timestamp_pattern, "");
            }
            name += DateTime.Now.ToString(timestamp_format) + Path.GetExtension(file_path);
            return folder.Length > 0 ? Path.Combine(folder, name) : name;
        }

        /// <summary>
        /// The path itself when nothing exists there; otherwise the first free "name_N.ext", counting
        /// from the start number (and from 1 when that is below 1).
        /// </summary>
        internal static string GenerateVersionedFilePath(string file_path, int start_version = 0)
        {
            if (!File.Exists(file_path) && !Directory.Exists(file_path))
                return file_path;
            for (int version = Math.Max(1, start_version); ; version++)
            {
                string candidate = AppendTextToFilename(file_path, "_" + version);
                if (!File.Exists(candidate) && !Directory.Exists(candidate))
                    return candidate;
            }
        }

        /// <summary>
        /// Versions each path so that none exists and none repeats another in the list.
        /// </summary>
        internal static List<string> GenerateVersionedFilePaths(this IEnumerable<string> file_paths)
        {
            var taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var result = new List<string>();
            foreach (string file_path in file_paths)
            {
                string candidate = file_path;
                for (int version = 1; File.Exists(candidate) || Directory.Exists(candidate) || taken.Contains(candidate); version++)
                {
                    candidate = AppendTextToFilename(file_path, "_" + version);
                }
                taken.Add(candidate);
                result.Add(candidate);
            }
            return result;
        }

        internal static bool FilenameMatchesWildcard(string file_name, string wildcards, bool ignore_case = true)
        {
            return CommonFunctions.TextMatchesWildcard(file_name, wildcards, ignore_case);
        }

        /// <summary>
        /// The files of the folder matching the pattern (none when the folder is missing), sorted by name.
        /// </summary>
        internal static string[] GetFilesMatchingWildcard(string folder, string wildcard)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return new string[0];
            return Directory.GetFiles(folder, string.IsNullOrEmpty(wildcard) ? "*" : wildcard).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        internal static long SafeGetFileSize(string file_path)
        {
            try
            {
                return File.Exists(file_path) ? new FileInfo(file_path).Length : 0;
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
                return 0;
            }
        }

        internal static bool IsPathTooLong(string path)
        {
            path = path ?? "";
            string folder = Path.GetDirectoryName(path) ?? "";
            return path.Length >= MAX_PATH || folder.Length >= MAX_DIRECTORY_PATH;
        }

        /// <summary>
        /// True when the file cannot be opened for exclusive access (another process has it open).
        /// A missing file is not in use.
        /// </summary>
        internal static bool FileIsInUse(string file_path)
        {
            if (!File.Exists(file_path))
                return false;
            try
            {
                using (new FileStream(file_path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }

        /// <summary>
        /// Whether the current user can write to the file (or create it), or to a folder.
        /// </summary>
        internal static bool HasWritePermissions(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    string probe = Path.Combine(path, Guid.NewGuid().ToString("N") + ".tmp");
                    using (File.Create(probe, 1, FileOptions.DeleteOnClose))
                    {
                    }
                    return true;
                }
                string folder = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                bool existed = File.Exists(path);
                using (new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                }
                if (!existed)
                {
                    File.Delete(path);
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
                return false;
            }
        }

        internal static FileSystemResult FileSystemResultFromException(Exception ex)
        {
            if (ex is FileNotFoundException) return FileSystemResult.FileNotFound;
            if (ex is DirectoryNotFoundException) return FileSystemResult.DirectoryNotFound;
            if (ex is PathTooLongException) return FileSystemResult.PathTooLong;
            if (ex is UnauthorizedAccessException) return FileSystemResult.Unauthorised;
            return FileSystemResult.UnknownError;
        }

        /// <summary>
        /// Copies the file over the target. When the target exists: preserve_existing keeps it (and
        /// counts as success), fail_if_exists refuses the copy; otherwise it is replaced.
        /// </summary>
        internal static FileSystemResult CopyFileOver(string source_path, string target_path, bool fail_if_exists = false, bool preserve_existing = false)
        {
            if (File.Exists(target_path))
            {
                if (preserve_existing)
                    return FileSystemResult.Success;
                if (fail_if_exists)
                {
                    MireTo.DebugMessage(string.Format("Not copying '{0}' as '{1}' already exists", source_path, target_path), MessageSeverity.WarnNormal);
                    return FileSystemResult.UnknownError;
                }
            }
            return CopyFile(source_path, target_path, false, false);
        }

        /// <summary>
        /// Copies the file, replacing the target. A missing source counts as success when
        /// ignore_missing_source is set; display_error also shows a failure to the user.
        /// </summary>
        internal static bool CopyFileOverDeprecated(string source_path, string target_path, bool display_error = false, bool ignore_missing_source = false)
        {
            return CopyFile(source_path, target_path, display_error, ignore_missing_source) == FileSystemResult.Success;
        }

        private static FileSystemResult CopyFile(string source_path, string target_path, bool display_error, bool ignore_missing_source)
        {
            try
            {
                if (!File.Exists(source_path))
                {
                    if (ignore_missing_source)
                        return FileSystemResult.Success;
                    throw new FileNotFoundException("File '" + source_path + "' does not exist", source_path);
                }
                File.Copy(source_path, target_path, true);
                return FileSystemResult.Success;
            }
            catch (Exception ex)
            {
                ReportFailure("copy", source_path, target_path, ex, display_error);
                return FileSystemResultFromException(ex);
            }
        }

        /// <summary>
        /// Moves the file, replacing the target. False (logged) when it could not.
        /// </summary>
        internal static bool MoveFileOver(string source_path, string target_path)
        {
            try
            {
                if (!string.Equals(Path.GetFullPath(source_path), Path.GetFullPath(target_path), StringComparison.OrdinalIgnoreCase) && File.Exists(target_path))
                {
                    File.Delete(target_path);
                }
                File.Move(source_path, target_path);
                return true;
            }
            catch (Exception ex)
            {
                ReportFailure("move", source_path, target_path, ex, false);
                return false;
            }
        }

        /// <summary>
        /// Moves the file once no other process holds it open: the source is opened exclusively first
        /// (so a file still being written is not moved), then moved over the target.
        /// </summary>
        internal static FileSystemResult MoveFileUsingLocking(string source_path, string target_path)
        {
            try
            {
                using (new FileStream(source_path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                if (File.Exists(target_path))
                {
                    File.Delete(target_path);
                }
                File.Move(source_path, target_path);
                return FileSystemResult.Success;
            }
            catch (Exception ex)
            {
                ReportFailure("move", source_path, target_path, ex, false);
                return FileSystemResultFromException(ex);
            }
        }

        /// <summary>
        /// Moves each file (Source to Target) as MoveFileUsingLocking does. When any source is held
        /// open by another process nothing is moved and are_locked is set, so the caller can retry.
        /// </summary>
        internal static FileSystemResult MoveFilesUsingLocking(List<Mapping<string, string>> file_moves, out bool are_locked)
        {
            are_locked = file_moves.Any(file_move => FileIsInUse(file_move.Source));
            if (are_locked)
            {
                return FileSystemResult.UnknownError;
            }

            foreach (var file_move in file_moves)
            {
                var move_result = MoveFileUsingLocking(file_move.Source, file_move.Target);
                if (move_result != FileSystemResult.Success)
                {
                    are_locked = FileIsInUse(file_move.Source);
                    return move_result;
                }
            }

            return FileSystemResult.Success;
        }

        /// <summary>
        /// Moves the file to the target, or to a versioned name beside it when the target exists.
        /// </summary>
        internal static FileSystemResult MoveFileUsingVersioning(string source_path, string target_path, out string final_target_path)
        {
            final_target_path = GenerateVersionedFilePath(target_path);
            try
            {
                File.Move(source_path, final_target_path);
                return FileSystemResult.Success;
            }
            catch (Exception ex)
            {
                ReportFailure("move", source_path, final_target_path, ex, false);
                return FileSystemResultFromException(ex);
            }
        }

        /// <summary>
        /// As above, giving the path the file was moved to ("" when the move failed).
        /// </summary>
        internal static string MoveFileUsingVersioning(string source_path, string target_path)
        {
            return MoveFileUsingVersioning(source_path, target_path, out string final_target_path) == FileSystemResult.Success ? final_target_path : "";
        }

        /// <summary>
        /// Copies the file to the target, or to a versioned name beside it when the target exists,
        /// and returns the path written ("" when the copy failed).
        /// </summary>
        internal static string CopyFileUsingVersioning(string source_path, string target_path, int start_version = 0)
        {
            string final_target_path = GenerateVersionedFilePath(target_path, start_version);
            return CopyFileOver(source_path, final_target_path) == FileSystemResult.Success ? final_target_path : "";
        }

        /// <summary>
        /// Tries to delete the file up to the given number of times, waiting between attempts, and
        /// reports whether it is gone. A missing file is gone.
        /// </summary>
        internal static bool DeleteUntilGone(string file_path, int attempts = 3, int max_millis_per_attempt = 100)
        {
            for (int attempt = 0; attempt < Math.Max(1, attempts); attempt++)
            {
                try
                {
                    if (!File.Exists(file_path))
                        return true;
                    File.SetAttributes(file_path, FileAttributes.Normal);
                    File.Delete(file_path);
                    if (!File.Exists(file_path))
                        return true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugQuietError(ex);
                }
                Thread.Sleep(Math.Max(0, max_millis_per_attempt));
            }
            return !File.Exists(file_path);
        }

        /// <summary>
        /// Deletes the file if it exists; a failure is logged at the given severity.
        /// </summary>
        internal static bool SafeDeleteFile(string file_path, MessageSeverity failure_severity = MessageSeverity.InfoDetail)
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
                MireTo.DebugMessage("Unable to delete '" + file_path + "' - " + ex.Message, failure_severity);
                return false;
            }
        }

        /// <summary>
        /// Deletes the file only when it exists and holds no data.
        /// </summary>
        internal static bool DeleteFileIfEmpty(string file_path)
        {
            return !File.Exists(file_path) || new FileInfo(file_path).Length > 0 || SafeDeleteFile(file_path);
        }

        internal static DateTime GetFileModifiedDate(string file_path)
        {
            return File.GetLastWriteTime(file_path);
        }

        internal static bool AppendToFile(string file_path, string text)
        {
            try
            {
                File.AppendAllText(file_path, (text ?? "") + Environment.NewLine);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Path.Combine that gives "" instead of throwing on invalid characters.
        /// </summary>
        internal static string SafePathCombine(string path1, string path2)
        {
            try
            {
                return Path.Combine(path1 ?? "", path2 ?? "");
            }
            catch (ArgumentException ex)
            {
                MireTo.DebugQuietError(ex);
                return "";
            }
        }

        /// <summary>
        /// The path relative to the folder (e.g. "sub\file.tif"), or the full path when it lies on
        /// another drive.
        /// </summary>
        internal static string GetRelativePath(string path, string relative_to_folder)
        {
            string folder = Path.GetFullPath(relative_to_folder ?? "");
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                folder += Path.DirectorySeparatorChar;
            var folder_uri = new Uri(folder);
            var path_uri = new Uri(Path.GetFullPath(path ?? ""));
            if (folder_uri.Scheme != path_uri.Scheme)
                return path;
            string relative = Uri.UnescapeDataString(folder_uri.MakeRelativeUri(path_uri).ToString());
            return relative.Replace('/', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Copies the files of the source folder into the target folder (created when missing),
        /// replacing files of the same name.
        /// </summary>
        internal static void CopyFolderFiles(string source_folder, string target_folder)
        {
            if (!Directory.Exists(source_folder))
                return;
            Directory.CreateDirectory(target_folder);
            foreach (string file in Directory.GetFiles(source_folder))
            {
                CopyFileOver(file, Path.Combine(target_folder, Path.GetFileName(file)));
            }
        }

        /// <summary>
        /// Gives the file the creation time (e.g. a TIFF's DateTime tag, kept when a file is moved
        /// or output); false, after logging, when it cannot be set.
        /// </summary>
        internal static bool SetFileCreationDateTime(string file_path, DateTime creation_time)
        {
            try
            {
                File.SetCreationTime(file_path, creation_time);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage($"Unable to set the creation time of '{file_path}' - {ex.Message}", MessageSeverity.WarnNormal);
                return false;
            }
        }

        private static void ReportFailure(string action, string source_path, string target_path, Exception ex, bool display_error)
        {
            string message = string.Format("Unable to {0} '{1}' to '{2}' - {3}", action, source_path, target_path, ex.Message);
            if (display_error)
                MireTo.LogWarningAndShowUser(message, ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
            else
                MireTo.DebugMessage(message, MessageSeverity.ErrorSevere);
        }

        /// <summary>
        /// Shortens the file name (keeping its extension, and a trailing timestamp when asked)
        /// until the path is no longer too long; true when it now fits.
        /// </summary>
        internal static bool ShortenLongFilePath(ref string file_path, bool keep_timestamp)
        {
            file_path = file_path ?? "";
            string folder = Path.GetDirectoryName(file_path) ?? "";
            string extension = Path.GetExtension(file_path);
            string name = Path.GetFileNameWithoutExtension(file_path);
            string timestamp = "";
            if (keep_timestamp)
            {
                var match = Regex.Match(name, @"_20\d{6}_[0-2]\d([0-5]\d){2}$");
                if (match.Success)
                {
                    timestamp = match.Value;
                    name = name.Substring(0, match.Index);
                }
            }
            int allowed = MAX_PATH - 1 - (folder.Length + 1) - extension.Length - timestamp.Length;
            if (allowed < 1)
                return false;
            if (name.Length > allowed)
                name = name.Substring(0, allowed);
            file_path = Path.Combine(folder, name + timestamp + extension);
            return !IsPathTooLong(file_path);
        }

        /// <summary>
        /// Copies a file over the target and gives the copy the source's creation and write times.
        /// </summary>
        internal static bool CopyFileOverWithTimestampDeprecated(string source_path, string target_path, bool display_error)
        {
            if (!CopyFileOverDeprecated(source_path, target_path, display_error))
                return false;
            return CopyFileTimes(source_path, target_path);
        }

        /// <summary>
        /// Moves a file over the target, keeping its creation and write times.
        /// </summary>
        internal static bool MoveFileOverWithTimestamp(string source_path, string target_path)
        {
            try
            {
                DateTime created = File.GetCreationTime(source_path);
                DateTime written = File.GetLastWriteTime(source_path);
                if (!MoveFileOver(source_path, target_path))
                    return false;
                File.SetCreationTime(target_path, created);
                File.SetLastWriteTime(target_path, written);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        private static bool CopyFileTimes(string source_path, string target_path)
        {
            try
            {
                File.SetCreationTime(target_path, File.GetCreationTime(source_path));
                File.SetLastWriteTime(target_path, File.GetLastWriteTime(source_path));
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The text with each character that may not stand in a path replaced by "_".
        /// </summary>
        internal static string ReplaceInvalidPathChars(string text)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return new string((text ?? "").Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// ReplaceFileExtension for a path that may have no extension (or be blank).
        /// </summary>
        internal static string ReplaceFileExtensionSafe(string file_path, string new_extension)
        {
            if (string.IsNullOrEmpty(file_path))
                return file_path ?? "";
            return Path.ChangeExtension(file_path, new_extension.TrimStart('.'));
        }

        /// <summary>
        /// The root of the first ready removable drive, or "" when there is none.
        /// </summary>
        internal static string GetFirstRemovableDrive()
        {
            var drive = DriveInfo.GetDrives().FirstOrDefault(d => d.DriveType == DriveType.Removable && d.IsReady);
            return drive?.RootDirectory.FullName ?? "";
        }

        internal static DateTime GetFileCreationDateTime(string file_path)
        {
            try
            {
                return File.GetCreationTime(file_path);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Child when possible_child lies below parent_folder, Equal when it is the folder itself,
        /// else Different.
        /// </summary>
        internal static PathComparisonResults FolderIsChildOf(string parent_folder, string possible_child, StringComparison comparison)
        {
            if (string.IsNullOrEmpty(parent_folder) || string.IsNullOrEmpty(possible_child))
                return PathComparisonResults.Different;
            string parent = parent_folder.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string child = possible_child.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (string.Equals(parent, child, comparison))
                return PathComparisonResults.Equal;
            return child.StartsWith(parent, comparison) ? PathComparisonResults.Child : PathComparisonResults.Different;
        }

        /// <summary>
        /// True for a path inside the 32-bit system folder (SysWOW64) of a 64-bit Windows.
        /// </summary>
        internal static bool IsInSYSWOW64Path(string file_path)
        {
            string windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            if (string.IsNullOrEmpty(windows) || string.IsNullOrEmpty(file_path))
                return false;
            return FolderIsChildOf(Path.Combine(windows, "SysWOW64"), Path.GetDirectoryName(file_path) ?? "", StringComparison.OrdinalIgnoreCase) != PathComparisonResults.Different;
        }

        /// <summary>
        /// The longest leading part of the path that exists as a folder (or file), or "" when no
        /// part of it exists.
        /// </summary>
        internal static string FindExistingPartialPath(string path)
        {
            string current = path ?? "";
            while (!string.IsNullOrEmpty(current))
            {
                if (Directory.Exists(current) || File.Exists(current))
                    return current;
                current = Path.GetDirectoryName(current);
            }
            return "";
        }

        /// <summary>
        /// True, naming the first such file, when any of the files is open elsewhere.
        /// </summary>
        internal static bool FilesAreInUse(IEnumerable<string> files, out string locked_file)
        {
            locked_file = (files ?? Enumerable.Empty<string>()).FirstOrDefault(FileIsInUse);
            return locked_file != null;
        }

        /// <summary>
        /// Whether the drive of the target has room for a copy of the source file.
        /// </summary>
        internal static bool EnoughSpaceToCopyFile(string source_path, string target_path)
        {
            try
            {
                string root = Path.GetPathRoot(Path.GetFullPath(target_path));
                var drive = new DriveInfo(root);
                return drive.AvailableFreeSpace > SafeGetFileSize(source_path);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return true;
            }
        }

        /// <summary>
        /// The full path of the file found first in the application folder, the current folder or
        /// a folder of the PATH variable; "" when it is found nowhere.
        /// </summary>
        internal static string FindFileOnPath(string file_name)
        {
            if (string.IsNullOrEmpty(file_name))
                return "";
            if (Path.IsPathRooted(file_name))
                return File.Exists(file_name) ? file_name : "";
            var folders = new List<string> { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory };
            folders.AddRange((Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator));
            foreach (var folder in folders.Where((f) => !string.IsNullOrWhiteSpace(f)))
            {
                try
                {
                    var candidate = Path.Combine(folder.Trim().Trim('"'), file_name);
                    if (File.Exists(candidate))
                        return Path.GetFullPath(candidate);
                }
                catch (Exception)
                {
                    // A malformed PATH entry is skipped.
                }
            }
            return "";
        }

        /// <summary>
        /// Copies the source folder's files and subfolders into the target folder (created when
        /// missing), replacing files of the same name.
        /// </summary>
        internal static void CopyFolder(string source_folder, string target_folder)
        {
            if (!Directory.Exists(source_folder))
                return;
            CopyFolderFiles(source_folder, target_folder);
            foreach (string folder in Directory.GetDirectories(source_folder))
            {
                CopyFolder(folder, Path.Combine(target_folder, Path.GetFileName(folder)));
            }
        }

        /// <summary>
        /// Expands the given paths to files: a file is taken as given, a folder gives its files
        /// matching the wildcard (with its subfolders' when include_subfolders is set), and a path
        /// whose name holds a wildcard gives the matching files of its folder. False when a path
        /// names nothing or no file results.
        /// </summary>
        internal static bool TryExpandPathsToFiles(IEnumerable<string> paths, string wildcard, bool include_subfolders, out List<string> files)
        {
            files = new List<string>();
            try
            {
                var option = include_subfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                foreach (var path in paths ?? Enumerable.Empty<string>())
                {
                    if (File.Exists(path))
                    {
                        files.Add(Path.GetFullPath(path));
                    }
                    else if (Directory.Exists(path))
                    {
                        files.AddRange(Directory.GetFiles(path, wildcard, option).OrderBy((f) => f, StringComparer.OrdinalIgnoreCase));
                    }
                    else if (Path.GetFileName(path).IndexOfAny(new[] { '*', '?' }) >= 0 && Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
                    {
                        files.AddRange(Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileName(path), option).OrderBy((f) => f, StringComparer.OrdinalIgnoreCase));
                    }
                    else
                    {
                        MireTo.DebugMessage($"Path '{path}' not found", MessageSeverity.ErrorSevere);
                        return false;
                    }
                }
                return files.Count > 0;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The path itself when no file is there, else the first free "name{leading}n{trailing}.ext",
        /// counting from starting_version_number (at least 1).
        /// </summary>
        internal static string GenerateUniqueFilePath(string target_file_path, string leading_text = " (", string trailing_text = ")", int starting_version_number = 0)
        {
            if (!File.Exists(target_file_path))
                return target_file_path;

            string folder = Path.GetDirectoryName(target_file_path) ?? "";
            string name = Path.GetFileNameWithoutExtension(target_file_path);
            string extension = Path.GetExtension(target_file_path);
            for (int version = Math.Max(starting_version_number, 1); ; version++)
            {
                string path = Path.Combine(folder, name + leading_text + version + trailing_text + extension);
                if (!File.Exists(path))
                    return path;
            }
        }

        /// <summary>
        /// The files in the order chosen for combining: as selected, by file name, or by last write time.
        /// </summary>
        internal static IEnumerable<string> SortSelectedFilesForCombining(IEnumerable<string> file_paths, CombineFileOrders combine_order)
        {
            switch (combine_order)
            {
                case CombineFileOrders.CombineInNameOrder:
                    return file_paths.OrderBy(path => Path.GetFileName(path), StringComparer.CurrentCultureIgnoreCase);
                case CombineFileOrders.CombineInDateOrder:
                    return file_paths.OrderBy(path => File.GetLastWriteTime(path));
                default:
                    return file_paths;
            }
        }

        /// <summary>
        /// The system message of a Win32 error code, with the code.
        /// </summary>
        internal static string FormatWin32Error(int error_code)
        {
            return $"{new System.ComponentModel.Win32Exception(error_code).Message} ({error_code})";
        }

        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetFileInformationByHandle(Microsoft.Win32.SafeHandles.SafeFileHandle hFile, int FileInformationClass, ref byte lpFileInformation, int dwBufferSize);

        /// <summary>
        /// Marks the stream's file to be deleted when its last handle closes (FileDispositionInfo).
        /// </summary>
        internal static bool SetStreamToBeDeletedOnClose(FileStream file_stream)
        {
            try
            {
                const int FileDispositionInfo = 4;
                byte delete_file = 1;
                if (SetFileInformationByHandle(file_stream.SafeFileHandle, FileDispositionInfo, ref delete_file, 1))
                {
                    return true;
                }
                MireTo.DebugMessage($"Could not set '{file_stream.Name}' to be deleted on close - Error = '{FormatWin32Error(System.Runtime.InteropServices.Marshal.GetLastWin32Error())}'", MessageSeverity.WarnNormal);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }
    }
}
