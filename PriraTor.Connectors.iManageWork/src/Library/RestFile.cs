/*
 * Holds a file's path, extension, length, MIME type and open stream, and releases that stream when
 * the file is disposed.
 */
using System;
using System.IO;

namespace PriraTor.Connectors.iManageWork.Library
{
    public class RestFile : IDisposable
    {
        public string Path;
        public string Extension;
        public int Length;
        public FileStream Stream;
        public string MimeType;

        private bool _isDisposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // The stream is closed only on an explicit Dispose call, and the flag makes
                // repeated calls do nothing.
                if (disposing)
                {
                    Stream?.Dispose();
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
