using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace PriraTor.IO.Compression
{
    /// <summary>
    /// A zip file opened for reading, listing its file entries (folders left out).
    /// </summary>
    public class ZipArchive : IDisposable
    {
        private readonly System.IO.Compression.ZipArchive _archive;

        public ZipArchive(string file_path)
        {
            _archive = ZipFile.OpenRead(file_path);
        }

        public IEnumerable<ZipArchiveEntry> FileEntries => _archive.Entries.Where(e => !string.IsNullOrEmpty(e.Name));

        public IEnumerable<string> FileNames => FileEntries.Select(e => e.FullName);

        /// <summary>
        /// Writes the entry to the target path, replacing a file already there.
        /// </summary>
        public void ExtractFileEntry(ZipArchiveEntry entry, string target_file_path)
        {
            var folder = Path.GetDirectoryName(target_file_path);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            entry.ExtractToFile(target_file_path, true);
        }

        public void Dispose()
        {
            _archive.Dispose();
        }
    }
}
