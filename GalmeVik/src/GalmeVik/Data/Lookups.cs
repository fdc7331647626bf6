/*
 * Keeps lookup tables, read from .txt files in a folder and optionally from a server table cache,
 * as data tables reachable through one shared OleDb connection. Load rescans the folders and sorts
 * files into three stores: in use, invalid (failed to load) and ignored (local files shadowed by a
 * server table of the same name). It then parses the files that need it into tables. Rescans are
 * skipped for IgnoreRefreshPeriod seconds after a successful load. Save, delete, copy, create and
 * rename act on the files, then update the stores and cached tables to match.
 */
using PriraTor.IO;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;

namespace GalmeVik.Data;

public class Lookups : IDisposable
{
    private LookupStore _inUseLookups = new LookupStore();
    private LookupStore _invalidLookups = new LookupStore();
    private LookupStore _ignoredLookups = new LookupStore();
    private DataTableQuery _dataTableQuery = new DataTableQuery();
    /// <summary>
    /// Time after which Load rescans; with IgnoreRefreshPeriod 0 it is set to the load time itself,
    /// so every later call rescans.
    /// </summary>
    private DateTime _nextRefresh = DateTime.UtcNow;
    private bool disposed_ = false;
    public string FolderPath { get; set; } = "";

    internal bool UseAuthorityServerTables { get; set; } = false;

    internal TablesManager ServerTablesManager { get; set; }

    public int IgnoreRefreshPeriod { get; set; } = 0;  // Don't ignore any refreshes by default

    internal OleDbConnection SharedConnection
    {
        get
        {
            // Loading first makes sure tables are built before the connection is handed out; null
            // means loading failed.
            if (Load())
                return _dataTableQuery.SharedConnection;
            return null;
        }
    }

    public bool Load(bool force_refresh = false)
    {
        try
        {
            // Example: with IgnoreRefreshPeriod 30, calls within 30 seconds of a successful load
            // only log and return the cached state.
            if (!IsLoaded || force_refresh || DateTime.UtcNow >= _nextRefresh)
            {
                MireTo.DebugMessage("Refreshing Lookups", PriraTor.Models.MessageSeverity.InfoDetail);

                if (UseAuthorityServerTables)
                    ServerTablesManager?.RefreshTableFiles();

                // If either step reports failure, IsLoaded keeps its previous value and
                // _nextRefresh is not moved, so the next call tries again.
                if (FindLookupFiles())
                {
                    if (CacheLookupFiles())
                    {
                        IsLoaded = true;
                        _nextRefresh = DateTime.UtcNow.AddSeconds(IgnoreRefreshPeriod);
                    }
                }
            }
            else
                MireTo.DebugMessage("Using cached Lookups", PriraTor.Models.MessageSeverity.InfoDetail);
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
            IsLoaded = false;
        }

        return IsLoaded;
    }

    public bool IsLoaded { get; private set; } = false;

    private bool FindLookupFiles()
    {
        try
        {
            FindLookupFilesIn(FolderPath);

            // ServerTablesManager must be set when UseAuthorityServerTables is on; this folder is
            // scanned after the local one so its files can override local lookups.
            if (UseAuthorityServerTables)
                FindLookupFilesIn(ServerTablesManager.TableCachePath, true);

            return true;

        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }

    /// <summary>
    /// Only .txt files directly in the folder are considered, each named after its file name
    /// without extension.
    /// </summary>
    private void FindLookupFilesIn(string folder_path, bool server_tables = false)
    {
        if (Directory.Exists(folder_path))
        {
            var paths = Directory.GetFiles(folder_path, "*.txt", SearchOption.TopDirectoryOnly);
            // Find newly added lookups
            var new_lookups = paths
                .Where(path => !_inUseLookups.ContainsPath(path) && !_invalidLookups.ContainsPath(path) && !_ignoredLookups.ContainsPath(path))
                .Select(path => new LookupFileInfo(path, Path.GetFileNameWithoutExtension(path), server_tables))
                .ToArray();

            // Find invalid lookup that has changed and needs to be checked again
            var invalid_lookups = paths
                .Where(path => _invalidLookups.TryGetLookupByPath(path, out var lookup) && lookup.TimeStamp != File.GetLastWriteTime(path))
                .Select(path => _invalidLookups.LookupByPath(path))
                .ToArray();

            // Remove from invalid list, the new paths will be added back later as required
            foreach (var lookup in invalid_lookups)
                _invalidLookups.Remove(lookup);

            // Overridden local lookups are dropped before the server lookups are added, so two
            // in-use lookups never share a name; putting them in the ignored store stops the next
            // scan re-adding them as new.
            if (server_tables)
            {
                // Where a lookup is overridden by server tables
                // we kill off the 'normal' lookup so that it
                // can't be accessed in any way
                var overidden_lookups = new_lookups
                                            .Where(lookup => _inUseLookups.TryGetLookupByName(lookup.Name, out var found) && !found.IsServerTable)
                                            .Select(lookup => _inUseLookups[lookup.Name])
                                            .ToArray();

                foreach (var lookup in overidden_lookups)
                {
                    MireTo.DebugMessage($"Local lookup '{lookup.Name}' is overridden by the server Table of the same name", PriraTor.Models.MessageSeverity.InfoNormal);
                    RemoveLookupFromCache(lookup);
                    _ignoredLookups.Add(lookup);
                }

                invalid_lookups = invalid_lookups.Except(overidden_lookups).ToArray();
            }

            foreach (var lookup in new_lookups.Concat(invalid_lookups))
            {
                lookup.Refresh();
                // Refresh runs first and the stamp is then set to a fixed early date, so it no
                // longer matches the file; CacheLookupFiles loads lookups whose NeedsRefreshing is
                // true.
                lookup.TimeStamp = new DateTime(1900, 1, 1);
                _inUseLookups.Add(lookup);
            }

            // Lookups whose files were deleted lose both their store entry and their data table.
            var missing_lookups = _inUseLookups.Values.Where(lookup => !File.Exists(lookup.FilePath)).ToArray();

            foreach (var lookup in missing_lookups)
                RemoveLookupFromCache(lookup);

            // Remove missing files from InvalidLookups so that we can
            // check again next time
            missing_lookups = _invalidLookups.Values.Where(lookup => !File.Exists(lookup.FilePath)).ToArray();

            foreach (var lookup in missing_lookups)
                _invalidLookups.Remove(lookup);
        }
        else
            MireTo.DebugMessage($"Lookups folder '{folder_path}' does not exist", PriraTor.Models.MessageSeverity.InfoNormal);
    }

    public void ClearAuthorityServerTables()
    {
        MireTo.DebugMessage("Clearing any Authority Server tables", PriraTor.Models.MessageSeverity.InfoNormal);
        // Emptying the ignored store lets overridden local files be found as new on the next scan.
        _ignoredLookups.Clear();
        var remove_lookups = _inUseLookups.Values.Where(lookup => lookup.IsServerTable).ToArray();
        foreach (var lookup in remove_lookups)
            RemoveLookupFromCache(lookup);
    }

    private bool CacheLookupFiles()
    {
        try
        {
            var connection = _dataTableQuery.SharedConnection;

            // ToList takes a copy because a failing file is removed from _inUseLookups inside the
            // loop.
            foreach (var info in _inUseLookups.Values.Where(lookup => File.Exists(lookup.FilePath) && lookup.NeedsRefreshing()).ToList())
            {
                var ds = new DataSourcerer();

                MireTo.DebugMessage($"Reading all text from file '{info.FilePath}'", PriraTor.Models.MessageSeverity.InfoNormal);

                var text = File.ReadAllText(info.FilePath, Encoding.UTF8);

                // The table is registered under the file name without extension; a parse or
                // registration failure moves the lookup to the invalid store and out of the cache.
                if (ds.LoadFromText(text) && _dataTableQuery.AddDataTable(ds.DataSet, Path.GetFileNameWithoutExtension(info.FilePath)))
                    info.Refresh();
                else
                {
                    _invalidLookups.Add(info);
                    RemoveLookupFromCache(info);
                }
            }

            foreach (var info in _inUseLookups.Values.Where(lookup => !File.Exists(lookup.FilePath)).ToList())
                _inUseLookups.Remove(info);

            return true;
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }

    public IEnumerable<string> Names
    {
        // Each call rescans the folders without parsing, so a newly added file is listed before
        // Load builds its table.
        get => FindLookupFiles() ? _inUseLookups.Names : Enumerable.Empty<string>();
    }

    public bool Contains(string lookup_name) => FindLookupFiles() && _inUseLookups.ContainsName(lookup_name);

    public bool ContainsPath(string path) => FindLookupFiles() && _inUseLookups.ContainsPath(path);

    /// <summary>
    /// Unlike Contains, this does not rescan the folders.
    /// </summary>
    public bool ContainsServerTable(string lookup_name)
        => _inUseLookups.TryGetLookupByName(lookup_name, out var lookup) && lookup.IsServerTable;

    public IEnumerable<string> InvalidLookups => _invalidLookups.Paths;

    public bool Save(string lookup_name)
    {
        try
        {
            // SharedConnection runs Load; if that fails the connection is null and the overload
            // below writes nothing.
            return Save(lookup_name, SharedConnection);
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }

    public bool Save(string lookup_name, DbConnection db_connection)
    {
        try
        {
            if (db_connection != null)
            {
                if (!_inUseLookups.TryGetLookupByName(lookup_name, out var lookup))
                {
                    // A name not yet known gets a new local lookup file in FolderPath.
                    lookup = new LookupFileInfo(Path.Combine(FolderPath, lookup_name + ".txt"), lookup_name, false);
                    _inUseLookups.Add(lookup);
                }

                // Doubling ] keeps the name inside the bracketed identifier: a]b becomes [a]]b].
                var escaped_name = lookup_name.Replace("]", "]]");
                var result = DatabaseFunctions.ExecuteQuery(db_connection, $"SELECT * FROM [{escaped_name}]", false);

                using (var cloned_table = result.DataTable)
                {

                    var ds = new DataSourcerer();
                    ds.DataSet = cloned_table;
                    // The local file is written before any server update, so it holds the new rows
                    // even when UpdateWholeTable fails and false is returned.
                    File.WriteAllLines(lookup.FilePath, ds.AsText());

                    if (lookup.IsServerTable)
                    {
                        if (ServerTablesManager.UpdateWholeTable(lookup_name, ds.AsTableRows()))
                            ServerTablesManager.RefreshTableFiles();
                        else
                            return false;
                    }
                }

                lookup.Refresh();
            }

            return true;
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }


    internal bool DeleteLookup(string lookup_name)
    {
        try
        {
            if (_inUseLookups.TryGetLookupByName(lookup_name, out var lookup))
            {
                // Returns false when the name is not in use; otherwise both file and table are
                // removed.
                FileUtil.SafeDelete(lookup.FilePath);
                RemoveLookupFromCache(lookup);
                return true;
            }
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }


    internal bool CopyLookup(string new_name, string copy_lookup)
    {
        try
        {
            var src = Path.Combine(FolderPath, copy_lookup + ".txt");
            var dst = Path.Combine(FolderPath, new_name + ".txt");

            // A missing source is skipped and Load still runs; an existing destination is
            // overwritten. Load sees the copy only if a rescan is due.
            if (File.Exists(src))
                File.Copy(src, dst, true);

            return Load();
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }


    internal bool CreateLookup(string lookup_name)
    {
        try
        {
            var dst = Path.Combine(FolderPath, lookup_name + ".txt");

            // The new file holds a single header line naming one column.
            File.WriteAllText(dst, "\"Column1\"");

            return Load();
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }

    /// <summary>
    /// The table is removed before the store entry; exceptions are logged and swallowed so callers
    /// carry on.
    /// </summary>
    private void RemoveLookupFromCache(LookupFileInfo lookup)
    {
        try
        {
            _dataTableQuery.RemoveDataTable(lookup.Name);
            _inUseLookups.Remove(lookup);
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }
    }

    internal bool RenameLookup(string old_name, string new_name)
    {
        try
        {
            if (_inUseLookups.TryGetLookupByName(old_name, out var info) && File.Exists(info.FilePath))
            {
                // The old table is dropped before the file moves, since it is keyed by the old
                // name.
                RemoveLookupFromCache(info);

                var new_path = PathUtil.Combine(Path.GetDirectoryName(info.FilePath), new_name + ".txt");

                // Handle special case of when the old and new lookups are the same except for different capitalisation
                if (old_name.Equals(new_name, StringComparison.InvariantCultureIgnoreCase))
                {
                    var temp_path = PathUtil.GenerateTempFilePathInTempFolder("txt");
                    File.Copy(info.FilePath, temp_path, true);
                    File.Delete(info.FilePath);
                    File.Move(temp_path, new_path);
                }
                else
                {
                    File.Copy(info.FilePath, new_path, true);
                    File.Delete(info.FilePath);
                }

                // We renamed file and cached data table, so update info instance
                info.Name = new_name;
                info.FilePath = new_path;
                info.TimeStamp = new DateTime(1900, 1, 1);

                _inUseLookups.Add(info);

                // Forcing Load rescans regardless of the refresh period, so the renamed lookup is
                // handled at once.
                return Load(true);  // recache; this is a heavy-handed way to do this
            }
        }
        catch (Exception ex)
        {
            MireTo.DebugError(ex);
        }

        return false;
    }


    /// <summary>
    /// Clears the cached tables once; later calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposed_)
        {
            if (disposing)
            {
                // Dispose managed state (managed objects)
                _dataTableQuery?.Clear();
            }

            disposed_ = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
}
