using System;
using System.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Common
{
    /// <summary>
    /// Counts the files a job has waiting: those its import filters accept in the input folder
    /// (down to the job's folder depth) and those in its workflow folder. Used by the job buttons
    /// that show a file count.
    /// </summary>
    internal static class FileSystemEnumerator
    {
        /// <summary>
        /// Returns false only on an exception. The counting mode limits each count (1 or 99); 
        /// CountAllFiles counts everything.
        /// </summary>
        internal static bool CountFilesToProcess(Job job, string input_folder, FileCountingMode mode, AppContext context, out int import_files, out int workflow_files)
        {
            import_files = 0;
            workflow_files = 0;
            try
            {
                int limit = mode == FileCountingMode.CountAllFiles ? int.MaxValue : (int)mode;
                string files_to_ignore = job.FilesToSkip();

                if (!string.IsNullOrEmpty(input_folder) && Directory.Exists(input_folder))
                {
                    foreach (var file in new SimpleFileEnumerator(input_folder, job.MaximumFolderImportDepth).EnumerateFiles())
                    {
                        if ((file.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == (FileAttributes.Hidden | FileAttributes.System)) continue;
                        if (!string.IsNullOrEmpty(files_to_ignore) && FileSystemUtil.FilenameMatchesWildcard(file.Name, files_to_ignore)) continue;
                        if (!FileSystemUtil.FilenameMatchesWildcard(file.Name, job.FilesToImport)) continue;
                        if (++import_files >= limit) break;
                    }
                }

                string workflow_folder = job.WorkflowFolder(context);
                if (!string.IsNullOrEmpty(workflow_folder) && Directory.Exists(workflow_folder))
                {
                    foreach (var file in new SimpleFileEnumerator(workflow_folder, 0).EnumerateFiles())
                    {
                        if (++workflow_files >= limit) break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
