using PriraTor.Primitives.Extensions;
using System;
using System.Linq;
using System.IO;
using GalmeVik.Extensions;

namespace GalmeVik.Common
{
    /// <summary>
    /// Read fetches the next record into ReadBuffer and Pop removes what has been read from the
    /// file. In forward mode Pop keeps only the text after the stream's position, so every line
    /// read so far is dropped, skipped blank lines included.
    /// </summary>
    public class PopCSVFile_Class : IDisposable
    {
        private string _readBuffer = "";
        private bool _ignoreBlankLines = true;
        private string _fileDelimiter = ",";
        private string _filePath = "";
        private bool _readBackwards = false;
        private bool _readOnly = false;
        private StreamReader _popStream = null;
        private string[] _fileLines = null;

        public PopCSVFile_Class()
        {
        }

        /// <summary>
        /// The delimiter to be used when separating each field in the pulled record.
        /// </summary>
        public string FileDelimiter
        {
            get
            {
                return _fileDelimiter;
            }
            set
            {
                _fileDelimiter = value;
            }
        }
        /// <summary>
        /// The file path that this object is currently manipulating for pulling lines of text off of.
        /// </summary>
        public string Path
        {
            get
            {
                return _filePath;
            }
        }
        /// <summary>
        /// The name of the file that this object is currently manipulating for pulling lines of text off of.
        /// </summary>
        public string Name
        {
            get
            {
                return System.IO.Path.GetFileName(_filePath);
            }
        }
        /// <summary>
        /// The name of the directory containing the file that this object is currently manipulating for pulling lines of text off of.
        /// </summary>
        public string Directory
        {
            get
            {
                return System.IO.Path.GetDirectoryName(_filePath);
            }
        }
        /// <summary>
        /// Indicates that when reading the next line in the file, the text is to be ignored if the entire line is a string of spaces.
        /// </summary>
        public bool IgnoreBlankLines
        {
            get
            {
                return _ignoreBlankLines;
            }
            set
            {
                _ignoreBlankLines = value;
            }
        }
        /// <summary>
        /// When set, the object will pull lines of text from the end of the open file towards the beginning.
        /// When cleared, the object will pulling lines of text from the beginning of the open file towards the end.
        /// </summary>
        public bool ReadBackwards
        {
            get
            {
                return _readBackwards;
            }
            set
            {
                _readBackwards = value;
            }
        }
        /// <summary>
        /// When set, the object will keep an open link to the file being read from, ensuring that no changes occur during its use.
        /// When cleared, the object will flip back and forth between saving the contents and clearing the file between reads.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
            }
        }
        /// <summary>
        /// A string containing the text on the line of text read from the file.
        /// </summary>
        public string ReadBuffer
        {
            get
            {
                return _readBuffer;
            }
        }
        /// <summary>
        /// A string array containing the text on the line of text read from the file.
        /// </summary>
        public string[] Data
        {
            get
            {
                // The record is split anew on every access, using the current FileDelimiter.
                return _readBuffer.SplitExtended(_fileDelimiter, true).ToArray();
            }
        }

        /// <summary>
        /// Opens the specified file for reading.
        /// </summary>
        /// <param name="file_path">The path to the file.</param>
        /// <returns>A value indicating the validity of the request.</returns>
        public bool OpenFile(string file_path)
        {
            try
            {
                // In writable mode an open stream is closed so the new file is read from its
                // start. In read-only mode the existing stream is kept when the same file is requested.
                if (_popStream != null && (!ReadOnly || file_path != _filePath)) CloseFile();
                if (_popStream == null)
                {
                    _popStream = new StreamReader(file_path);
                    _fileLines = null;
                    // Backward read-only mode loads the lines once here, and Read then works from
                    // this array.
                    if (_readBackwards && _readOnly) _fileLines = this.ReadLinesFromFile(_filePath);
                }
                _filePath = file_path;
                return true;
            }
            catch (Exception Ex)
            {
                MireTo.DebugError(Ex);
                return false;
            }
        }
        /// <summary>
        /// Returns the remaining lines of text of the file, split on its line break delimiter.
        /// </summary>
        /// <param name="file_path">The path to the file</param>
        private string[] ReadLinesFromFile(string file_path)
        {
            // Reads from whatever stream is open. file_path is used only to open one when none is.
            if (_popStream == null) this.OpenFile(file_path);
            string FileContents = _popStream.ReadToEnd();
            string LineBreak = CommonFunctions.DetermineLineBreakDelimiter(ref FileContents, "\r\n");
            // StringSplitOptions.None keeps empty entries, so blank lines and the empty entry
            // after a final line break stay in the array.
            return FileContents.Split(new string[] { LineBreak }, System.StringSplitOptions.None);
        }
        /// <summary>
        /// Closes the currently open file and releases its resources.
        /// </summary>
        public void CloseFile()
        {
            if (_popStream != null)
            {
                _popStream.Close();
                _popStream = null;
            }
        }
        /// <summary>
        /// Reads the next line from the currently open file.
        /// </summary>
        /// <returns>A value indicating the validity of the request.</returns>
        public bool Read()
        {
            bool ReturnValue = false;
            try
            {
                // After Pop has closed the stream, this reopens the rewritten file from its start.
                // Once Pop has deleted the file, Read returns false.
                if (_popStream == null && System.IO.File.Exists(_filePath)) OpenFile(_filePath);
                if (_popStream != null)
                {
                    if (_readBackwards)
                    {
                        // In writable mode the lines are loaded from the stream once per open.
                        if (!_readOnly && _fileLines == null) _fileLines = this.ReadLinesFromFile(_filePath);
                        int i;
                        for (i = (_fileLines.Length - 1); i >= 0 && i < _fileLines.Length && ReturnValue == false; i--)
                        {
                            _readBuffer = _fileLines[i];
                            ReturnValue = !(_readBuffer.Trim() == "" && _ignoreBlankLines == true);
                        }
                        // The loop decrements i once more after a hit, so i ends one below the
                        // record's index. For lines {"a","b"}, "b" is found at 1, i becomes 0 and
                        // the array becomes {"a"}. A record at index 0, or no record at all,
                        // leaves i at -1 and empties the array. Otherwise the record and every line
                        // after it are removed.
                        if (i >= 0) Array.Resize(ref _fileLines, i + 1);
                        else _fileLines = new string[] { };
                    }
                    else
                    {
                        while (ReturnValue == false && !_popStream.EndOfStream)
                        {
                            _readBuffer = _popStream.ReadLine();
                            // A line of only whitespace counts as blank. If only blank lines
                            // remain, ReturnValue stays false and ReadBuffer holds the last blank
                            // line read.
                            ReturnValue = !(_ignoreBlankLines == true && _readBuffer.TrimEnd() == "");
                        }
                    }
                }
                return ReturnValue;
            }
            catch (Exception Ex)
            {
                MireTo.DebugError(Ex);
                return false;
            }

        }
        /// <summary>
        /// Removes the most recently read line from the file.
        /// </summary>
        /// <returns>A value indicating the validity of the request.</returns>
        public bool Pop()
        {
            // The temp file is placed in the same directory as the file being popped.
            string TempFile = FileSystemUtil.GenerateTempFilePath(Directory, "tmp", "");
            try
            {
                // In read-only mode nothing is written and Pop still returns true.
                if (!_readOnly)
                {
                    if (_readBackwards)
                    {
                        this.CloseFile();
                        if (_fileLines != null && _fileLines.Length > 0)
                        {
                            // Remaining lines are rejoined with "\r\n" whatever break the file
                            // used, with no break after the last line.
                            if (!OverwriteFile(_filePath, string.Join("\r\n", _fileLines), false)) return false;
                        }
                        else System.IO.File.Delete(_filePath);
                    }
                    else if (_popStream != null)
                    {
                        // The whole file has been read, so it is deleted rather than left empty.
                        if (_popStream.EndOfStream)
                        {
                            this.CloseFile();
                            System.IO.File.Delete(_filePath);
                        }
                        else
                        {
                            // The remainder must be copied while the stream is still open, and the
                            // stream closed before the delete so the file is not held open. The
                            // original is deleted only after the remainder is on disk.
                            if (!this.OverwriteFile(TempFile, _popStream.ReadToEnd(), false)) return false;
                            this.CloseFile();
                            System.IO.File.Delete(_filePath);
                            System.IO.File.Move(TempFile, _filePath);
                        }
                    }
                }
                return true;
            }
            catch (Exception Ex)
            {
                MireTo.DebugError(Ex);
                return false;
            }
        }
        /// <summary>
        /// Replaces the contents of a specified file with a specified line of text.
        /// </summary>
        /// <param name="file_path">The file whose contents are to be replaced.</param>
        /// <param name="line_of_text">The new text to be inserted into the file.</param>
        /// <param name="add_newlines">When set, appends a series of carriage return/line feed codes after the line of text.</param>
        /// <returns>A value indicating the validity of the request.</returns>
        private bool OverwriteFile(string file_path, string line_of_text, bool add_newlines)
        {
            try
            {
                // File.Delete does not throw when the file is missing, so this also creates new
                // files.
                System.IO.File.Delete(file_path);
                using (StreamWriter W1 = new StreamWriter(file_path, false))
                {
                    if (add_newlines) W1.WriteLine(line_of_text);
                    else W1.Write(line_of_text);
                }
                return true;
            }
            catch (Exception Ex)
            {
                MireTo.DebugError(Ex);
                return false;
            }
        }
        /// <summary>
        /// Finalizer for this class.
        /// </summary>
        ~PopCSVFile_Class()
        {
            // Passing false releases nothing. The stream is only closed through Dispose or
            // CloseFile, and the file on disk is never changed here.
            Dispose(false);
        }

        #region IDisposable implementation
        /// <summary>
        /// Indicator used to ensure the resources are not deleted multiple times.
        /// </summary>
        private bool _disposed = false;
        /// <summary>
        /// Releases all resources used by this object and removes this object from the finalization queue.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        /// <param name="disposing">Indicates if the call comes from Dispose rather than from the finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check if this object has already been destroyed
            if (disposing && !this._disposed)
            {
                // Dispose of any private resources
                if (_popStream != null)
                {
                    _popStream.Dispose();
                    _popStream = null;
                }
                _disposed = true;
            }
        }
        #endregion
    }
}
