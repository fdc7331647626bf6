using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
    /// <summary>
    /// The download half of the client that IOneDriveClient declares and DownloadFilesAsync calls: one file's content
    /// written into a folder, and the choice of which files of a folder to download or delete.
    /// </summary>
    public partial class OneDriveClient
    {
        /// <summary>
        /// Writes the file's content to output_directory under the file's own name and returns the full path; the file
        /// is then removed from OneDrive when delete_server_file is set.
        /// </summary>
        public Task<ClientResult<string>> DownloadFileAsync(string file_id, string output_directory, bool delete_server_file, string drive_id = null)
        {
            return ClientCall<string>(func: async () =>
            {
                var file_result = await GetFileAsync(file_id, drive_id).ConfigureAwait(continueOnCapturedContext: false);
                if (!file_result.Success)
                {
                    return ClientResult<string>.Error(file_result.ErrorMessage);
                }

                var file = file_result.Value;
                var drive = drive_id == null ? _service.Me.Drive : _service.Me.Drives[drive_id];
                var output_path = Path.Combine(output_directory, Sdk.Common.FileSystemUtil.RemoveInvalidNameCharacters(file.Name));

                LogMessage(LogLevel.Info, $"Downloading Microsoft OneDrive file {file.Id} to '{output_path}'");
                using (var content = await drive.Items[file.Id].Content.Request().GetAsync().ConfigureAwait(continueOnCapturedContext: false))
                using (var output = new FileStream(output_path, FileMode.Create, FileAccess.Write))
                {
                    await content.CopyToAsync(output).ConfigureAwait(continueOnCapturedContext: false);
                }

                if (delete_server_file)
                {
                    var delete_result = await DeleteObjectAsync(file.Id, drive_id).ConfigureAwait(continueOnCapturedContext: false);
                    if (!delete_result.Success)
                    {
                        return ClientResult<string>.Error(delete_result.ErrorMessage);
                    }
                }

                return ClientResult<string>.Ok(output_path);
            });
        }

        /// <summary>
        /// The ids of the folder's files whose names match the download wildcards (joined by '|', as the import actions join
        /// them; all files when none are given), up to file_count_limit (0 for no limit), and of the other files that match
        /// the delete wildcards.
        /// </summary>
        private bool GetDownloadFilenames(string folder_id, string drive_id, string download_matching_wildcards, string delete_matching_wildcards,
                                          int file_count_limit, out List<string> file_names, out List<string> delete_file_ids)
        {
            file_names = new List<string>();
            delete_file_ids = new List<string>();

            var children = GetFolderChildrenAsync(folder_id, drive_id).GetAwaiter().GetResult();
            if (!children.Success)
            {
                LogMessage(LogLevel.Error, children.ErrorMessage);
                return false;
            }

            if (string.IsNullOrEmpty(download_matching_wildcards))
                download_matching_wildcards = "*.*";

            foreach (var item in children.Value.Where(x => x.File != null))
            {
                if (file_count_limit != 0 && file_names.Count >= file_count_limit)
                    break;

                if (NameMatchesWildcards(item.Name, download_matching_wildcards))
                    file_names.Add(item.Id);
                else if (NameMatchesWildcards(item.Name, delete_matching_wildcards))
                    delete_file_ids.Add(item.Id);
            }

            return true;
        }

        private static bool NameMatchesWildcards(string name, string wildcards)
        {
            return !string.IsNullOrEmpty(wildcards) &&
                   wildcards.Split(new[] { '|', ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(w => w.Trim())
                            .Any(w => Regex.IsMatch(name, "^" + Regex.Escape(w).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase)
                                      || (w.EndsWith(".*") && Regex.IsMatch(name, "^" + Regex.Escape(w.Substring(0, w.Length - 2)).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase)));
        }
    }
}
