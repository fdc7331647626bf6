using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace PriraTor.ExtensionMethods
{
    public static class DirectoryInfoExtensions
    {
        public delegate bool FileFilterCallback(string filename, bool is_directory);

        public static bool IsEmpty(this System.IO.DirectoryInfo dir)
        {
            // Stops at the first entry without listing the whole folder.
            return !dir.EnumerateFileSystemInfos().Any();
        }

        // Go through files in source, copying into target. Recursively do the same for sub-directories
        //  of source. When target is empty to start, result is an exact copy of source.
        public static void CopyRecursively(this DirectoryInfo source, DirectoryInfo target, FileFilterCallback copy_file_filter)
        {
            foreach (DirectoryInfo dir in source.GetDirectories())
            {
                // The filter sees only the bare name, not the relative path, so a rule for a name
                // applies at every depth.
                if (copy_file_filter(dir.Name, is_directory: true)) // a true result means we copy it
                    CopyRecursively(dir, target.CreateSubdirectory(dir.Name), copy_file_filter);
            }
            foreach (FileInfo file in source.GetFiles())
            {
                if (copy_file_filter(file.Name, is_directory: false)) // a true result means we copy it
                    file.CopyTo(Path.Combine(target.FullName, file.Name));
            }
        }
    }
}
