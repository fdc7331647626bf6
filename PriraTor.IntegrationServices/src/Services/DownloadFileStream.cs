/*
 * Wraps an open FileStream with its original file name and serves byte ranges from it under a
 * lock, recording the time of the last read. Close takes the lock before disposing, so it waits
 * for a read in progress. Disposing closes the underlying stream once.
 */
using System;
using System.IO;

namespace PriraTor.IntegrationServices.Services
{
    /// <summary>
    /// Wraps the file stream for retrieving downloads
    /// </summary>
    internal class DownloadFileStream : IDisposable, IDownloadFileStream
    {
        /// <summary>
        /// Both arguments are required, and an empty name is rejected as well as a null one.
        /// </summary>
        internal DownloadFileStream(string original_filename, FileStream file_stream)
        {
            if (string.IsNullOrEmpty(original_filename))
            {
                throw new ArgumentNullException(nameof(original_filename));
            }
            if (file_stream == null)
            {
                throw new ArgumentNullException(nameof(file_stream));
            }
            OriginalFilename = original_filename;
            FileStream = file_stream;
            LastAccessedTime = DateTime.Now;
        }

        public string OriginalFilename { get; }

        private FileStream FileStream { get; }

        public long Length => FileStream.Length;

        public DateTime LastAccessedTime { get; private set; }

        public byte[] ReadStream(int position, int length)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileStream));
            }

            // The lock keeps the seek and the read together, so two callers can't move the shared
            // position between each other's seek and read.
            lock (_syncObject)
            {
                LastAccessedTime = DateTime.Now;
                FileStream.Position = position;
                var buffer = new byte[length];
                var num_bytes_read = FileStream.Read(buffer, 0, length);
                // The buffer is cut to the count Read returned. For example, asking for 4096 bytes
                // at 1000 bytes before the end returns 1000 bytes, and at or past the end it
                // returns an empty array.
                if (num_bytes_read < length)
                {
                    Array.Resize(ref buffer, num_bytes_read);
                }
                return buffer;
            }
        }

        public void Close()
        {
            lock (_syncObject)
            {
                Dispose();
            }
        }

        public void Dispose()
        {
            if (!_isDisposed)
            {
                FileStream.Dispose();
                _isDisposed = true;
            }
        }

        private bool _isDisposed;
        private readonly object _syncObject = new object();
    }
}
