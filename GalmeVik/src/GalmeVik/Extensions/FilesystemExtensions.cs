/*
 * Answers questions about directories and files from their listings and attribute flags.
 */
using System.IO;

namespace GalmeVik.Extensions
{
    static class FilesystemExtensions
    {
        internal static bool IsEmpty(this DirectoryInfo dir)
        {
            // Hidden and system entries count, so a folder holding only a hidden file is not
            // empty.
            return dir.GetDirectories().Length == 0 && dir.GetFiles().Length == 0;
        }

        internal static bool ContainsOnlyHiddenOrSystemFiles(this DirectoryInfo dir)
        {
            // Only files are checked, not subfolders, and a folder with no files returns true.
            foreach (var file in dir.GetFiles()) {
                if (!file.IsHidden() && !file.IsSystemFile()) {
                    return false;
                }
            }
            return true;
        }

        internal static bool IsHidden(this FileInfo file)
        {
            return (file.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
        }

        internal static bool IsSystemFile(this FileInfo file)
        {
            return (file.Attributes & FileAttributes.System) == FileAttributes.System;
        }
    }
}
