/*
 * Keeps a dictionary from normalized archive paths to ArchiverClient instances, so the same
 * archive written different ways resolves to one entry. Every lookup, add, check and remove first
 * turns its path into a key with ArchiveKeyFromPath. Add, Contains and Remove also log each call
 * through the injected logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Archiver.Library
{
    /// <summary>
    /// Maintains a key value pair of archive path to an archiverclient for that archive path as well as the security token to perform operations on that path (once the user log in)
    /// </summary>


    public class ArchivePool
    {   private Dictionary<string, ArchiverClient> _pool;
        private ILogger _logger;


        public ArchivePool(ILogger logger)
        {
            _logger = logger;
            _logger.LogDebugMessage(LogLevel.Info, $"Creating archive pool");
            _pool = new Dictionary<string, ArchiverClient>();
        }

        /// <summary>
        /// Returns null for an unknown path. It does not catch the UriFormatException that
        /// ArchiveKeyFromPath throws for a relative or malformed path, unlike Add and Contains.
        /// </summary>
        public ArchiverClient this[string key]
        {
            get
            {
                key = ArchiveKeyFromPath(key);
                return (_pool.ContainsKey(key)) ? _pool[key] : null;
            }
        }

        /// <summary>
        /// Returns false when the key already exists, which keeps the first client, or when the
        /// path is not a valid URI, which is logged.
        /// </summary>
        public bool Add(string archive_path, ArchiverClient archive)
        {
            bool added = false;
            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, $"Adding to archive pool: {archive_path}");
                string key = ArchiveKeyFromPath(archive_path);
                if (!_pool.ContainsKey(key))
                {
                    _pool[ArchiveKeyFromPath(archive_path)] = archive;
                    added = true;
                }
            }
            catch (UriFormatException e)
            {
                _logger.LogDebugMessage(LogLevel.Error, $"Invalid archive path: {archive_path}");
                _logger.LogException(LogLevel.Error, e, true);
            }
            return added;
        }

        public bool Contains(string archive_path)
        {
            try
            {
                _logger.LogDebugMessage(LogLevel.Info, $"Checking if archive pool contains: {archive_path}");
                return _pool.ContainsKey(ArchiveKeyFromPath(archive_path));
            }
            catch (UriFormatException e)
            {
                _logger.LogDebugMessage(LogLevel.Error, $"Invalid archive path: {archive_path}");
                _logger.LogException(LogLevel.Error, e, true);
                return false;
            }
        }

        /// <summary>
        /// Removing a path that is not present does nothing.
        /// </summary>
        public void Remove(string archive_path)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Removing from archive pool: {archive_path}");
            string key = ArchiveKeyFromPath(archive_path);
            if (_pool.ContainsKey(key)) { _pool.Remove(key); }
        }

        /// <summary>
        /// Returns the normalized uppercase keys, not the paths callers passed in.
        /// </summary>
        public List<string> AllArchivePaths()
        {
            return _pool.Keys.ToList();
        }

        public void CloseAll()
        {
            _logger.LogDebugMessage(LogLevel.Info, $"Archive pool: closing all connections");
            // Iterates over a copy of the keys, because removing entries while enumerating Keys
            // directly would throw. This only removes the entries and calls nothing on the
            // clients.
            foreach (string path in _pool.Keys.ToList()) { _pool.Remove(path); }
        }

        public static string ArchiveKeyFromPath(string path)
        {
            return Path.GetFullPath(new Uri(path).LocalPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToUpperInvariant();
        }
    }
}
