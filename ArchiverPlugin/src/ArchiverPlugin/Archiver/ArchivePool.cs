/*
 * Keeps open archives in a dictionary keyed by a normalised form of their path, so differently
 * written paths to one archive share a single entry. Callers add an archive once and look it up
 * through the indexer or Contains. The pool then owns it and closes each archive as it drops it,
 * singly through Remove or all at once through CloseAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriraTor.Plugins.Common;

namespace ArchiverPlugin.Archiver
{
    public class ArchivePool
    {
        /// <summary>
        /// Keys always come from ArchiveKeyFromPath, so AllArchivePaths returns normalised
        /// upper-case paths, not the strings callers passed in.
        /// </summary>
        private Dictionary<string, PriraTorArchive> _pool;

        public ArchivePool()
        {
            PluginLogger.LogInfoDetail("Creating archive pool");
            _pool = new Dictionary<string, PriraTorArchive>();
        }

        public PriraTorArchive this[string key]
        {
            get 
            {
                // Returns null rather than throwing when no archive is held for the path.
                key = ArchiveKeyFromPath(key);
                if (_pool.ContainsKey(key))
                {
                    return _pool[key];
                }
                else
                {
                    return null;
                }
            }
        }

        public bool Add(string archive_path, PriraTorArchive archive)
        {
            bool result = false;

            try
            {
                PluginLogger.LogInfoNormal("Adding to archive pool: " + archive_path);
                string key = ArchiveKeyFromPath(archive_path);
                // A second archive for a path already in the pool is not stored; the existing one
                // stays and Add returns false.
                if (!_pool.ContainsKey(key))
                {
                    _pool[ArchiveKeyFromPath(archive_path)] = archive;
                    result = true;
                }
            }
            catch (UriFormatException ex)
            {
                PluginLogger.LogWarnSevere("Invalid archive path: " + archive_path);
                PluginLogger.LogException(ex);
            }

            return result;
        }

        public bool Contains(string archive_path)
        {
            try
            {
                PluginLogger.LogInfoDetail("Checking if archive pool contains: " + archive_path);
                return _pool.ContainsKey(ArchiveKeyFromPath(archive_path));
            }
            catch (UriFormatException ex)
            {
                PluginLogger.LogWarnSevere("Invalid archive path: " + archive_path);
                PluginLogger.LogException(ex);
                return false;
            }
        }

        public void Remove(string archive_path)
        {
            PluginLogger.LogInfoNormal("Removing from archive pool: " + archive_path);
            var key = ArchiveKeyFromPath(archive_path);
            if (_pool.ContainsKey(key))
            {
                // Closed before removal, since the pool owns every archive it holds.
                _pool[key].Close();
                _pool.Remove(key);
            }
        }

        public List<string> AllArchivePaths()
        {
            return _pool.Keys.ToList();
        }

        public void CloseAll()
        {
            PluginLogger.LogInfoDetail("Archive pool: closing all connections");
            // ToList takes a snapshot of the keys, because removing from the dictionary while
            // enumerating its live key collection would throw.
            foreach (string key in _pool.Keys.ToList())
            {
                _pool[key].Close();
                _pool.Remove(key);
            }
        }

        public static string ArchiveKeyFromPath(string path)
        {
            return Path.GetFullPath(new Uri(path).LocalPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToUpperInvariant();
        }
    }
}
