using System;
using System.IO;
using System.Text;

namespace GalmeVik.Common
{
    /// <summary>
    /// A file held open for writing while this process owns it; others may still read the text
    /// it holds (who holds the lock), which FileContents gives back when locking fails.
    /// </summary>
    internal class LockFile : IDisposable
    {
        private FileStream _stream;

        internal string FilePath { get; private set; }

        internal bool Locked => _stream != null;

        /// <summary>
        /// The text of the lock file: this process's own when locked, else what the holder wrote.
        /// </summary>
        internal string FileContents { get; private set; } = "";

        /// <summary>
        /// Takes the lock and writes contents into the file; false when another process holds it.
        /// Locking again while locked keeps the current lock.
        /// </summary>
        internal bool Lock(string file_path, string contents)
        {
            if (Locked)
            {
                return true;
            }

            FilePath = file_path;
            try
            {
                var stream = new FileStream(file_path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                var bytes = Encoding.UTF8.GetBytes(contents ?? "");
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                _stream = stream;
                FileContents = contents ?? "";
                return true;
            }
            catch (IOException)
            {
                FileContents = ReadContents(file_path);
                return false;
            }
        }

        internal void ReleaseLock()
        {
            if (!Locked)
            {
                return;
            }

            _stream.Dispose();
            _stream = null;
            try
            {
                File.Delete(FilePath);
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
            }
        }

        private static string ReadContents(string file_path)
        {
            try
            {
                using (var stream = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public void Dispose()
        {
            ReleaseLock();
        }
    }
}
