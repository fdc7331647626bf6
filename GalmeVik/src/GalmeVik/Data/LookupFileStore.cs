/*
 * Tracks lookup files and detects when they change on disk. LookupFileInfo keeps a name, a path
 * and a snapshot of the file's last-write time and size: Refresh takes the snapshot, and
 * NeedsRefreshing compares it with the file as it is now. LookupStore indexes the same
 * LookupFileInfo objects by name and by path in two dictionaries, which Add and Remove keep in
 * step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;

namespace GalmeVik.Data
{
    public class LookupFileInfo
    {
        public LookupFileInfo(string file_path, string lookup_name, bool is_server_table = false)
        {
            FilePath = file_path;
            // The date 1900-01-01 together with size 0 is the placeholder for no snapshot, and
            // Refresh falls back to it when the file cannot be read.
            TimeStamp = new DateTime(1900, 1, 1);
            Name = lookup_name;
            IsServerTable = is_server_table;
        }

        public string Name { get; set; }

        public string FilePath { get; set; }

        public DateTime TimeStamp { get; set; }

        public long FileSize { get; set; }

        public bool IsServerTable { get; set; }

        public void Refresh()
        {
            try
            {
                TimeStamp = File.GetLastWriteTime(FilePath);
                FileSize = new FileInfo(FilePath).Length;
            }
            catch(Exception)
            {
                // Any failure reading either value resets both to the placeholder, so no
                // half-updated snapshot remains.
                TimeStamp = new DateTime(1900, 1, 1);
                FileSize = 0;
            }
        }

        public bool NeedsRefreshing()
        {
            try
            {
                // Returns true if the time or size differs from the snapshot, or if reading them
                // throws, for example when the file is missing.
                return TimeStamp != File.GetLastWriteTime(FilePath) || FileSize != new FileInfo(FilePath).Length;
            }
            catch(Exception)
            {
                return true;
            }
        }
    }

    public class LookupStore
    {
        private PriraTor.Collections.CaseInsensitiveDictionary<LookupFileInfo> _lookupsByName;
        private PriraTor.Collections.CaseInsensitiveDictionary<LookupFileInfo> _lookupsByPath;

        public LookupStore()
        {
            _lookupsByName = new PriraTor.Collections.CaseInsensitiveDictionary<LookupFileInfo>();
            _lookupsByPath = new PriraTor.Collections.CaseInsensitiveDictionary<LookupFileInfo>();
        }

        public void Add(LookupFileInfo lookup)
        {
            // The name is added first. If adding the path then throws, the name entry is removed
            // before the exception is rethrown, so neither index holds an entry the other lacks.
            _lookupsByName.Add(lookup.Name, lookup);

            try
            {
                _lookupsByPath.Add(lookup.FilePath, lookup);
            }
            catch
            {
                _lookupsByName.Remove(lookup.Name);
                throw;
            }
        }

        public void Remove(LookupFileInfo lookup)
        {
            // The keys come from the entry's current Name and FilePath, and an absent key is
            // skipped rather than treated as an error.
            if(_lookupsByName.ContainsKey(lookup.Name))
            {
                _lookupsByName.Remove(lookup.Name);
            }

            if(_lookupsByPath.ContainsKey(lookup.FilePath))
            {
                _lookupsByPath.Remove(lookup.FilePath);
            }
        }

        public void Clear()
        {
            _lookupsByName.Clear();
            _lookupsByPath.Clear();
        }

        public LookupFileInfo this[string name]
        {
            get
            {
                return _lookupsByName[name];
            }
        }

        public LookupFileInfo LookupByName(string name)
        {
            return _lookupsByName[name];
        }

        public LookupFileInfo LookupByPath(string path)
        {
            return _lookupsByPath[path];
        }

        public bool ContainsName(string name)
        {
            return _lookupsByName.ContainsKey(name);
        }

        public bool ContainsPath(string path)
        {
            return _lookupsByPath.ContainsKey(path);
        }

        public bool TryGetLookupByName(string name, out LookupFileInfo lookup)
        {
            return _lookupsByName.TryGetValue(name, out lookup);
        }

        public bool TryGetLookupByPath(string path, out LookupFileInfo lookup)
        {
            return _lookupsByPath.TryGetValue(path, out lookup);
        }

        public IEnumerable<string> Names { get { return _lookupsByName.Keys; } }
        public IEnumerable<string> Paths { get { return _lookupsByPath.Keys; } }
        public IEnumerable<LookupFileInfo> Values { get { return _lookupsByName.Values; } }

        /// <summary>
        /// Count, Names and Values all come from the name index.
        /// </summary>
        public int Count { get { return _lookupsByName.Count; } }
    }
}
