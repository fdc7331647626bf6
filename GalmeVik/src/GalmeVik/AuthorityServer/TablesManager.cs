using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.IO;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Data;
using Newtonsoft.Json;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// This class creates and maintains a local cache (in the form of a text file) of remote
    /// PriraTor Authority Server tables.
    /// </summary>
    internal class TablesManager
    {
        /// <summary>
        /// Adds the local cache file name to the server's table metadata; it is excluded from JSON
        /// so it is never sent back to the server.
        /// </summary>
        public class TableInfo : TableMetadata
        {
            /// <summary>File name of the stored lookup data</summary>
            [JsonIgnore]
            public string LocalFilename { get; set; }
        }

        private const string STRING_TYPE = "string";
        private const string DATETIME_TYPE = "datetime";
        private const string INT_TYPE = "int";
        private const string DECIMAL_TYPE = "decimal";
        private const string DOUBLE_TYPE = "double";

        /// <summary>
        /// Minimum gap between server reads; calls within 5 seconds of a successful refresh reuse
        /// the cache unless UpdateNeedsRefresh is set.
        /// </summary>
        private const int REFRESH_TIMEOUT_SEC = 5;

        private readonly TableClient _http;
        public string TableCachePath { get; set; }

        /// <summary>True if an update was detected on the Authority Server</summary>
        public bool UpdateNeedsRefresh { get; private set; }

        /// <summary>Timestamp of the last time table data was read from the server</summary>
        private DateTime LastRefreshTime { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public TablesManager(HttpClientOptions options)
        {
            _http = new TableClient(options);
        }

        /// <summary>
        /// Get an individual table by table name
        /// </summary>
        /// <param name="table_name"></param>
        /// <returns></returns>
        public TableInfo this[string table_name]
        {
            get
            {
                // Read once into a local so the lookup works on one list even if a refresh
                // replaces CachedTablesInfo meanwhile. Returns null before the first successful
                // refresh.
                var table_infos = CachedTablesInfo;
                return table_infos?.FirstOrDefault(table => string.Equals(
                                                       table.TableName,
                                                       table_name,
                                                       StringComparison.CurrentCultureIgnoreCase)
                                                );
            }
        }

        private List<TableInfo> CachedTablesInfo { get; set; }

        /// <summary>Names of tables whose last download failed; they are downloaded again on the next refresh</summary>
        private readonly HashSet<string> _failedDownloads = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

        /// <summary>
        /// Refreshes the data files
        /// </summary>
        public bool RefreshTableFiles()
        {
            // True when the server tables were read and stored, or when the refresh was skipped
            // as still fresh.
            bool success = false;

            //if we know an update is required OR if the last refresh time is longer than our refresh timeout then process this update
            if (UpdateNeedsRefresh || LastRefreshTime == DateTime.MinValue || LastRefreshTime.AddSeconds(REFRESH_TIMEOUT_SEC) <= DateTime.UtcNow)
            {
                //reset our update flag, we're processing it now
                UpdateNeedsRefresh = false;

                var server_tables = new List<TableInfo>();

                MireTo.DebugMessage("Refreshing data tables from Authority Server", MessageSeverity.InfoDetail);
                // Task.Run runs the async call on the thread pool before blocking on Result, so it
                // does not wait on the caller's synchronization context. Failures here surface as
                // AggregateException to the caller.
                var tables_result = Task.Run(() => _http.GetAllTablesAsync()).Result;
                if (tables_result.Success)
                {
                    server_tables = tables_result.Value.Select(ConvertTableMetadataToInfo).ToList();

                    if (!Directory.Exists(TableCachePath))
                    {
                        MireTo.DebugMessage($"Remote server tables cache folder '{TableCachePath}' has been removed by another process", MessageSeverity.WarnNormal);

                        //recreate the folder ready to store the files
                        DirectoryUtil.Create(TableCachePath);
                    }

                    //find *.txt files in the folder and get an array of them
                    var local_files = new List<LookupFileInfo>();
                    // Existing files are listed before downloading so that only files present
                    // before this refresh are considered for deletion.
                    foreach (var path in Directory.EnumerateFiles(TableCachePath, "*.txt", SearchOption.TopDirectoryOnly))
                    {
                        var file_info = new LookupFileInfo(
                            path,
                            Path.GetFileNameWithoutExtension(path),
                            true);
                        file_info.Refresh();
                        local_files.Add(file_info);
                    }

                    foreach (var table in server_tables)
                    {
                        // Set on every server table, including skipped ones, because the deletion
                        // check below matches files against this name.
                        table.LocalFilename = TableNameToFilename(table.TableName);

                        //if we already have an up-to-date local copy of this file, skip downloading it
                        if (CachedTablesInfo != null)
                        {
                            var cached_info = this[table.TableName];

                            // A table is skipped only when the previous refresh saw the same
                            // LastModified, its download did not fail and its file is still on
                            // disk; otherwise it is downloaded again.
                            if (cached_info?.LastModified == table.LastModified && !_failedDownloads.Contains(table.TableName))
                            {
                                string local_path = PathUtil.Combine(TableCachePath, cached_info?.LocalFilename ?? table.LocalFilename);
                                if (File.Exists(local_path))
                                {
                                    MireTo.DebugMessage($"Skipping download of server table '{table.TableName}' as it hasn't changed", MessageSeverity.InfoDetail);
                                    continue;
                                }
                            }
                        }

                        // A failed download is logged inside; the table still goes into the
                        // cache list but is recorded as failed so the next refresh retries it.
                        if (DownloadTableToFile(table, TableCachePath))
                            _failedDownloads.Remove(table.TableName);
                        else
                            _failedDownloads.Add(table.TableName);
                    }

                    //get a list of all local files that don't correspond to a server table
                    //which are to be deleted
                    var to_delete = new List<string>();

                    foreach (var file in local_files)
                    {
                        // Compared ignoring case, so a file named "Rates.txt" is kept for a server
                        // table "rates".
                        bool exists = server_tables.Any(t => string.Equals(Path.GetFileName(file.FilePath), t.LocalFilename, StringComparison.InvariantCultureIgnoreCase));

                        if (!exists)
                        {
                            to_delete.Add(file.FilePath);
                            MireTo.DebugMessage($"Removing cached server table as it no longer exists on the server: '{Path.GetFileName(file.FilePath)}'", MessageSeverity.InfoNormal);
                        }
                    }

                    FileUtil.SafeDeleteFiles(to_delete);

                    // The cache list is replaced only after a successful server read; on failure
                    // the previous list and refresh time stay.
                    CachedTablesInfo = server_tables;
                    LastRefreshTime = DateTime.UtcNow;
                    success = true;
                }
                else
                {
                    MireTo.DebugMessage(tables_result.ErrorMessage, MessageSeverity.ErrorSevere);
                }
            }
            else
            {
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Download a table file from the remote server
        /// </summary>
        private bool DownloadTableToFile(TableInfo table, string folder)
        {
            try
            {
                string file_path = Path.Combine(folder, table.LocalFilename);

                // Resolves the cache folder to an absolute path ending in one separator, e.g.
                // "C:\cache\" for "C:\cache", so a file in "C:\cache2" does not pass the prefix
                // test. An empty folder means the current directory.
                string base_path = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                // Rejects table names such as "..\x" whose file would land outside the cache
                // folder.
                if (!Path.GetFullPath(file_path).StartsWith(base_path, StringComparison.OrdinalIgnoreCase))
                {
                    MireTo.DebugMessage($"Server table '{table.TableName}' does not map to a file inside the cache folder", MessageSeverity.ErrorSevere);
                    return false;
                }

                MireTo.DebugMessage($"Downloading server table '{table.TableName}'", MessageSeverity.InfoNormal);

                var response = Task.Run(() => _http.DownloadTableToFileAsync(table.ID, file_path)).Result;

                if (response.Success)
                {
                    return true;
                }

                MireTo.DebugMessage(response.ErrorMessage, MessageSeverity.ErrorSevere);
            }
            catch (AggregateException ex)
            {
                // Flatten exposes the first inner exception from the Task.Run wrapper so the log
                // shows the real cause.
                MireTo.DebugMessage($"Download failed: {ex.Flatten().InnerException.Message}", MessageSeverity.WarnNormal);
            }
            catch (Exception e)
            {
                MireTo.DebugMessage($"Download failed: {e.Message}", MessageSeverity.WarnNormal);
            }

            return false;
        }

        /// <summary>
        /// Convert table name to the file name that would exist locally
        /// </summary>
        private string TableNameToFilename(string table_name)
        {
            // Trim keeps names that differ only by surrounding spaces mapping to the same file.
            return table_name.Trim() + ".txt";
        }

        /// <summary>
        /// Update an entire table on the server with the contents listed.  Note the entire server table contents will be replaced!
        /// </summary>
        /// <param name="table_name"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        internal bool UpdateWholeTable(string table_name, IList<TableRow> rows)
        {
            //get local info by finding table that matches the specified name
            var table = this[table_name];

            try
            {
                if(table != null)
                {
                    var response = Task.Run(() => _http.UpdateWholeTableAsync(table.ID, rows)).Result;

                    if (response.Success)
                    {
                        //since we've updated the Authority Server data
                        //our local file is now out of date and needs refreshing
                        //set a flag to let us know this has occurred
                        UpdateNeedsRefresh = true;

                        return true;
                    }

                    MireTo.DebugMessage(response.ErrorMessage, MessageSeverity.ErrorSevere);
                    MireTo.DebugMessage($"UpdateWholeTable '{table.TableName}' failed to update {rows.Count} rows", MessageSeverity.ErrorSevere);
                }
                else
                {
                    MireTo.DebugMessage($"UpdateWholeTable '{table_name}' failed - table does not exist", MessageSeverity.ErrorSevere);
                }
            }
            catch (AggregateException ex)
            {
                // If the table was not found, table is null here, so only exceptions thrown after
                // the lookup succeed are reported by this handler.
                MireTo.DebugMessage($"UpdateWholeTable '{table.TableName}' failed: {ex.Flatten().InnerException.Message}", MessageSeverity.WarnNormal);
            }
            catch (Exception e)
            {
                MireTo.DebugMessage($"UpdateWholeTable '{table.TableName}' failed: {e.Message}", MessageSeverity.WarnNormal);
            }

            return false;
        }

        private static TableInfo ConvertTableMetadataToInfo(TableMetadata table)
        {
            return new TableInfo
            {
                ID = table.ID,
                TableName = table.TableName,
                Columns = table.Columns,
                Created = table.Created,
                LastModified = table.LastModified,
            };
        }
    }
}
