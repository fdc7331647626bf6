/*
 * Keeps upload task files in a folder tree under one root folder, where each task has a folder
 * named by its id, with its files under files and its daily audit logs under logs. Relative store
 * paths go through GetFullPath, which rejects any path that resolves outside the root, before a
 * stream is opened or a folder is deleted. Parent folders are created as needed.
 */
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using PriraTor.WebServices.Core;
using System;
using System.IO;

namespace PriraTor.IntegrationServices.UploadTasks
{
    internal class UploadFileStore
    {
        private readonly IWebLogger _logger;
        private readonly string _rootFolder;

        public UploadFileStore(IWebLogger logger, string root_folder)
        {
            _logger     = logger;
            _rootFolder = root_folder;
        }

        public string CreateAuditFolder(long task_id, DateTime audit_date)
        {
            // There is one folder per yyyyMMdd day, so all audits of a task on the same day share
            // it, and CreateDirectory also builds any missing parent folders.
            string audit_folder = Path.Combine(_rootFolder, task_id.ToString(), "logs", audit_date.ToString("yyyyMMdd"));
            if (!Directory.Exists(audit_folder))
            {
                _logger.LogMessage(LogLevels.Info, $"Creating audit directory '{audit_folder}'");
                Directory.CreateDirectory(audit_folder);
            }

            return audit_folder;
        }

        public string GenerateFilePath(long task_id, string file_name)
        {
            // Returns a path relative to the root with hard-coded backslashes, so task 42 with
            // report.csv gives 42\files\report.csv.
            return $"{task_id}\\files\\{file_name}";
        }

        public FileStream OpenReadStream(UploadFile file)
        {
            string path = GetFullPath(file.StorePath);
            CreateFileDirectory(path);

            _logger.LogMessage(LogLevels.Info, $"Opening file stream '{path}' for read");

            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        public FileStream OpenWriteStream(UploadFile file)
        {
            string path = GetFullPath(file.StorePath);
            CreateFileDirectory(path);

            _logger.LogMessage(LogLevels.Info, $"Opening file stream '{path}' for write");

            return new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
        }
        
        public void DeleteTaskDirectory(long task_id)
        {
            try
            {
                var task_path = GetFullPath(task_id.ToString());
                if (Directory.Exists(task_path))
                {
                    _logger.LogMessage(LogLevels.Info, $"Deleting upload task file store '{task_path}'");
                    Directory.Delete(task_path, true);
                }
            }
            catch (Exception e)
            {
                // Any failure, including a path rejected by GetFullPath, is logged and swallowed,
                // so the caller never learns that the delete failed.
                _logger.LogException(LogLevels.Error, e);
            }
        }

        private string GetFullPath(string relative_path)
        {
            string path = Path.Combine(_rootFolder, relative_path);

            string root = Path.GetFullPath(string.IsNullOrEmpty(_rootFolder) ? "." : _rootFolder);
            // The trailing separator makes the prefix test exact: with root C:\store\, a resolved
            // path of C:\store2\x no longer matches.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;

            string full_path = Path.GetFullPath(Path.Combine(root, relative_path));
            // This rejects paths that climb out of the root or are rooted elsewhere, so ..\x under
            // C:\store resolves to C:\x and throws.
            if (!full_path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException($"Path '{relative_path}' is outside of the upload file store");

            // The resolved path is used only for the check, and callers get the plain combination
            // of the root and the relative path.
            return path;
        }

        private void CreateFileDirectory(string file_path)
        {
            string directory = Path.GetDirectoryName(file_path);
            if (!Directory.Exists(directory))
            {
                _logger.LogMessage(LogLevels.Info, $"Creating upload file directory '{directory}'");
                Directory.CreateDirectory(directory);
            }
        }
    }
}
