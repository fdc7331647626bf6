using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Contracts.Request;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik.AuthorityServer
{
    internal class ConfigProfileManager
    {
        private const string TIMESTAMP_FILENAME = "configupdate.timestamp";
        private const string COMMON_PROFILE_NAME = "Common";
        private const string CONFIG_BACKUP_DIR = "Backups";

        private static readonly char[] PATH_SEPARATORS = { '\\', '/' };

        /// <summary>
        /// Common data path on the current user's profile
        /// </summary>
        private string _commonDataPath;

        /// <summary>
        /// Authority Server profile server endpoint
        /// </summary>
        private AuthorityServerEndpointOptions _serverEndpoint;

        /// <summary>
        /// Server folder path containing the config updates
        /// </summary>
        private string _profilePath;

        /// <summary>
        /// This computer's profile name(s) that will be fetched/updated
        /// </summary>
        private List<string> _profiles = new List<string>();

        /// <summary>
        /// Profiles the server reported as failed in the last update; excluded from
        /// ProfilesApplied.
        /// </summary>
        private List<string> _failedProfiles = new List<string>();

        /// <summary>
        /// True if updates were successfully retrieved.  False if there were errors retrieving or deploying updates.
        /// </summary>
        public bool UpdateSucceeded { get; private set; }

        /// <summary>
        /// True if updates were successfully retrieved and a reload is required to activate the changes.  False otherwise.
        /// </summary>
        public bool NeedsReload { get; private set; }

        /// <summary>
        /// Matched ignoring case, so "pc1" removes "PC1".
        /// </summary>
        public List<string> ProfilesApplied => _profiles.Except(_failedProfiles, StringComparer.InvariantCultureIgnoreCase).ToList();

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigProfileManager()
        {
        }

        /// <summary>
        /// Updates the workstation's config
        /// </summary>
        /// <param name="common_data_path">Path of the current user's common profile</param>
        /// <param name="profiles">List of profiles to check on this machine</param>
        /// <param name="server_file_path">Config server folder path</param>
        /// <param name="auto_add_machine_name">A value of true means if the machine name doesn't exist as a profile, it will be appended to the profiles list</param>
        /// <param name="server_endpoint">Authority Server endpoint</param>
        public bool UpdateWorkstation(string common_data_path, AuthorityServerEndpointOptions server_endpoint, string server_file_path, bool auto_add_machine_name, ref string[] profiles)
        {
            _commonDataPath = common_data_path.NonNull();
            _serverEndpoint = server_endpoint;
            _profilePath = server_file_path.NonNull();

            if (profiles == null || profiles.Length == 0)
            {
                // No profiles given means only the Common profile is fetched.
                _profiles = new List<string> { COMMON_PROFILE_NAME };
            }
            else
            {
                _profiles = profiles.Select(item => item.Trim()).ToList();
            }

            // Contains here is case-sensitive, so a differently cased machine name is added a
            // second time.
            if (auto_add_machine_name && !_profiles.Contains(Environment.MachineName))
            {
                _profiles.Add(Environment.MachineName);
                profiles = (profiles ?? new string[0]).Concat(new[] { Environment.MachineName }).ToArray();
            }

            string timestamp_path = Path.Combine(common_data_path, TIMESTAMP_FILENAME);
            // MinValue when the file is missing or unreadable, so the server returns every file.
            var newer_than = ReadTimestampFile(timestamp_path);

            MireTo.DebugMessage($"Config profile server URL: {_serverEndpoint.BaseAddress}", MessageSeverity.InfoNormal);
            MireTo.DebugMessage($"Config profile server Tenant ID: {_serverEndpoint.TenantId}", MessageSeverity.InfoNormal);
            MireTo.DebugMessage($"Config profile file path: {_profilePath}", MessageSeverity.InfoNormal);

            MireTo.DebugMessage("Profiles to retrieve: " + string.Join(", ", _profiles), MessageSeverity.InfoNormal);
            MireTo.DebugMessage("Retrieve updates newer than: " + newer_than.ToLocalTime(), MessageSeverity.InfoNormal);

            var request_time = DateTime.UtcNow;
            var result = Task.Run(() => FetchUpdatesAsync(_profiles, newer_than)).Result;

            // -1 means failure; stays -1 when the fetch fails so the timestamp is left unchanged.
            int retrieved_files_count = -1;

            if (result.Success)
            {
                _failedProfiles.Clear();
                _failedProfiles.AddRange(result.FailedProfiles);

                var files_to_retrieve = MinimiseUpdateList(result.Updates);

                //retrieve all the files and copy to the right place
                bool use_http = string.IsNullOrWhiteSpace(_profilePath);
                retrieved_files_count = Task.Run(() => RetrieveFilesAsync(files_to_retrieve, use_http)).Result;
                NeedsReload = retrieved_files_count >= 0 && IsReloadRequired(files_to_retrieve);
            }

            if (retrieved_files_count >= 0)
            {
                MireTo.DebugMessage("Configuration updated successfully", MessageSeverity.InfoDetail);

                //only move the last config update timestamp on when files were
                //actually retrieved, otherwise leave it where it is and retry later
                if (retrieved_files_count > 0)
                {
                    // Only written after at least one file was copied; a successful run with
                    // nothing new keeps the old timestamp.
                    WriteTimestampFile(timestamp_path, request_time);
                }

                UpdateSucceeded = true;
            }
            else
            {
                MireTo.DebugMessage("Configuration update did not complete successfully, will retry next time", MessageSeverity.ErrorSevere);
                UpdateSucceeded = false;
            }

            return UpdateSucceeded;
        }

        /// <summary>
        /// Returns the number of files copied, or -1 if any backup, folder creation or copy failed;
        /// the loop continues after a failure so the others are still tried.
        /// </summary>
        private async Task<int> RetrieveFilesAsync(List<string> files_to_retrieve, bool use_http = false)
        {
            bool success = true;
            int retrieved_count = 0;

            foreach (var source_path in files_to_retrieve)
            {
                MireTo.DebugMessage($"Retrieving update '{source_path}'", MessageSeverity.InfoNormal);

                //copy the file to the correct location
                string target_path = GetDestinationPath(source_path);

                // PriraTor.cfg is backed up before being overwritten; a failed backup fails the
                // run but the copy still goes ahead.
                if (ShouldBackupFile(target_path))
                {
                    success &= BackupFile(target_path);
                }

                var result = DirectoryUtil.Create(Path.GetDirectoryName(target_path));
                if (result == FileSystemResult.Success)
                {
                    if (use_http)
                    {
                        success &= await DownloadUpdatedFileAsync(source_path, target_path);
                    }
                    else
                    {
                        success &= FileSystemUtil.CopyFileOver(
                                       Path.Combine(_profilePath, source_path),
                                       target_path,
                                       fail_if_exists: false,
                                       preserve_existing: false
                                   ) == FileSystemResult.Success;
                    }

                    // success sums up all earlier files, so after one failure later files are no
                    // longer counted, but the result is -1 anyway.
                    if (success)
                    {
                        retrieved_count++;
                    }
                }
                else
                {
                    success = false;
                }
            }

            return success ? retrieved_count : -1;
        }

        /// <summary>
        /// Remove duplicate entries and don't retrieve any files that will then be overwritten by another profile
        /// </summary>
        /// <param name="updates"></param>
        /// <returns></returns>
        private List<string> MinimiseUpdateList(List<ConfigProfileUpdate> updates)
        {
            //we need to process the updates in order of priority and not retrieve anything that will be overwritten later
            //use a dictionary to retain the first entry but upsert (update existing or insert if not exists)
            //all subsequently matching entries
            var files_to_retrieve = new Dictionary<string, string>();
            // Updates are assumed to be in priority order; a later profile's file with the same
            // target replaces an earlier one, e.g. Common then the machine profile.
            foreach (var value in updates)
            {
                if (string.IsNullOrEmpty(value.ErrorMessage))
                {
                    foreach (string file in value.Files)
                    {
                        string destination_path = GetDestinationPath(file);
                        // Server paths whose target resolves outside the common data folder, e.g.
                        // "tenant/../x", are dropped.
                        if (!IsWithinFolder(_commonDataPath, destination_path))
                        {
                            MireTo.DebugMessage($"Config profiles: '{file}' is outside the common data folder and will not be copied", MessageSeverity.ErrorSevere);
                            continue;
                        }

                        // Targets are keyed in lower case so paths differing only by case count as
                        // the same file.
                        string target_path = destination_path.ToLowerInvariant();

                        //report any paths that are going to be skipped because they'll be replaced
                        if (files_to_retrieve.ContainsKey(target_path))
                        {
                            MireTo.DebugMessage($"Config profiles: '{files_to_retrieve[target_path]}' would be replaced by '{file}' so will not be copied", MessageSeverity.InfoNormal);
                        }

                        // The dictionary keeps the first key's position but the last profile's
                        // source path.
                        files_to_retrieve[target_path] = file.Trim(PATH_SEPARATORS);
                    }
                }
                else
                {
                    MireTo.DebugMessage($"Could not update '{value.ProfileName}': {value.ErrorMessage}", MessageSeverity.ErrorSevere);
                }
            }

            return files_to_retrieve.Values.ToList();
        }

        private bool ShouldBackupFile(string file_path)
        {
            // The name comparison is case-sensitive here, while IsReloadRequired ignores case.
            return Path.GetFileName(file_path) == "PriraTor.cfg" && File.Exists(file_path);
        }

        private bool BackupFile(string source_path)
        {
            string filename = Path.GetFileName(source_path);
            string backup_dir = Path.Combine(_commonDataPath, CONFIG_BACKUP_DIR);

            DirectoryUtil.Create(backup_dir);

            backup_dir = Path.Combine(backup_dir, FileSystemUtil.AppendTextToFilename(filename, DateTime.Now.ToString("_yyyyMMddHHmmssfff")));
            // Adds a version to the name if a backup with the same millisecond timestamp already
            // exists.
            backup_dir = FileSystemUtil.GenerateVersionedFilePath(backup_dir, 0);


            MireTo.DebugMessage($"Backing up {filename} to {CONFIG_BACKUP_DIR}\\{Path.GetFileName(backup_dir)}", MessageSeverity.InfoNormal);

            return FileSystemUtil.CopyFileOverWithTimestampDeprecated(source_path, backup_dir, false);
        }

        /// <summary>
        /// Drops the first path segment, the tenant id: "tenant/sub/PriraTor.cfg" maps to common
        /// data path\sub\PriraTor.cfg. A path with one segment throws on tokens[1].
        /// </summary>
        private string GetDestinationPath(string file_path)
        {
            //parse the file path from the full tenant path
            //we assume that the tenant id is always the first part of the path
            string subdir_path = file_path.Trim(PATH_SEPARATORS);
            string[] tokens = subdir_path.Split(PATH_SEPARATORS, 2);

            return Path.Combine(_commonDataPath, tokens[1]);
        }

        private static bool IsWithinFolder(string folder, string path)
        {
            // The trailing separator stops "C:\data2" from matching the folder "C:\data".
            string base_path = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(PATH_SEPARATORS) + Path.DirectorySeparatorChar;
            string full_path = Path.GetFullPath(path);
            return full_path.StartsWith(base_path, StringComparison.OrdinalIgnoreCase);
        }

        private async Task<ConfigProfileResult> FetchUpdatesAsync(List<string> profiles, DateTime newer_than)
        {
            var update_request = new ConfigProfileUpdateRequest
            {
                ProfileNames = profiles,
                NewerThan = newer_than
            };

            var result = new ConfigProfileResult
            {
                Success = false
            };

            try
            {
                // Client built with a 5 value, passed through ToClientOptions.
                using (var client = new ConfigProfileClient(_serverEndpoint.ToClientOptions(5)))
                {
                    MireTo.DebugMessage("Fetching config profile updates", MessageSeverity.InfoNormal);

                    var response = await client.GetUpdatesAsync(update_request);
                    if (response.Success)
                    {
                        result.Updates.Clear();
                        result.Updates.AddRange(response.Value);
                        result.Success = true;
                    }
                    else
                    {
                        MireTo.DebugMessage(response.ErrorMessage, MessageSeverity.ErrorSevere);
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugMessage($"Config update failed: {e.Message}", MessageSeverity.WarnNormal);
            }

            return result;
        }

        private async Task<bool> DownloadUpdatedFileAsync(string source_path, string target_path)
        {
            try
            {
                using (var client = new ConfigProfileClient(_serverEndpoint.ToClientOptions(5)))
                {
                    var response = await client.DownloadFileAsync(source_path, target_path);
                    if (response.Success)
                    {
                        return true;
                    }

                    MireTo.DebugMessage(response.ErrorMessage, MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugMessage($"Download failed: {e.Message}", MessageSeverity.WarnNormal);
            }

            return false;
        }

        /// <summary>
        /// Returns true if any of the files are PriraTor.cfg files
        /// </summary>
        private bool IsReloadRequired(List<string> updates)
        {
            return updates.Any(path => Path.GetFileName(path).Equals("PriraTor.cfg", StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Read the timestamp stored in the given file
        /// </summary>
        private static DateTime ReadTimestampFile(string timestamp_path)
        {
            var newer_than = DateTime.MinValue;

            if (File.Exists(timestamp_path))
            {
                try
                {
                    // Only the first line is read; it holds UTC ticks written by
                    // WriteTimestampFile. A non-numeric line leaves MinValue.
                    var data = File.ReadLines(timestamp_path, Encoding.ASCII).First();

                    if (long.TryParse(data, out long ticks))
                    {
                        newer_than = new DateTime(ticks, DateTimeKind.Utc);
                    }
                }
                catch (Exception e)
                {
                    MireTo.DebugError($"Error reading config profile timestamp file '{timestamp_path}'");
                    MireTo.DebugError(e);
                }
            }

            return newer_than;
        }

        /// <summary>
        /// Writes the timestamp to the given file
        /// </summary>
        private static void WriteTimestampFile(string timestamp_path, DateTime timestamp)
        {
            try
            {
                File.WriteAllText(timestamp_path, timestamp.Ticks.ToString(), Encoding.ASCII);
            }
            catch (Exception e)
            {
                MireTo.DebugError($"Error writing config profile timestamp file '{timestamp_path}'");
                MireTo.DebugError(e);
            }
        }

        public static DateTimeOffset ReadLastConfigUpdate(string common_data_path)
        {
            string timestamp_path = PathUtil.Combine(common_data_path.NonNull(), TIMESTAMP_FILENAME);

            var timestamp = ReadTimestampFile(timestamp_path);
            // Anything within a day of MinValue counts as never updated; checking against MinValue
            // also avoids DateTimeOffset conversion going below its range.
            return timestamp > DateTime.MinValue.AddDays(1) ? new DateTimeOffset(timestamp) : DateTimeOffset.MinValue;
        }
    }
}
