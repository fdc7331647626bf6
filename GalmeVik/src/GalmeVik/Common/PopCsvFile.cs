using System;
using System.Linq;
using System.Text;
using System.IO;
using GalmeVik.Extensions;

namespace GalmeVik.Common
{
  public class PopCsvFile : IDisposable
  {
    // privates
    private string _filePath = "";
    private bool _ignoreBlankLines;
    private string _fileDelimiter;

    private string _readBuffer;
    private bool _readBackwards;
    private bool _readOnly;

    private StreamReader _popStream;
    private string[] _fileLines;
    private bool _disposed;

    public PopCsvFile()
    {
      _ignoreBlankLines = true;
      _fileDelimiter = ",";
    }

    #region PROPERTIES

    public string FileDelimiter
    {
      get { return _fileDelimiter; }
      set { _fileDelimiter = value; }
    }

    public string Path
    {
      get { return _filePath; }
    }
    public string Name
    {
      get { return System.IO.Path.GetFileName(_filePath); }
    }
    public string Directory
    {
      get { return System.IO.Path.GetDirectoryName(_filePath); }
    }

    public bool IgnoreBlankLines
    {
      get { return _ignoreBlankLines; }
      set { _ignoreBlankLines = value; }
    }
    public bool ReadBackwards
    {
      get { return _readBackwards; }
      set { _readBackwards = value; }
    }
    public bool ReadOnly
    {
      get { return _readOnly; }
      set { _readOnly = value; }
    }

    public string ReadBuffer
    {
      get { return _readBuffer; }
    }
    public bool HasData
    {
      get { return !(_readBuffer == null); }
    }
    public string[] Data
    {
      get
      {
        if (_readBuffer == null) return null;
        
        return PriraTor.Primitives.Extensions.StringExtensions.SplitExtended(_readBuffer, _fileDelimiter, true, -1, StringComparison.CurrentCultureIgnoreCase).ToArray();
      }
    }

    #endregion


    #region FILE FUNCTIONS

    public bool OpenFile(string file_path)
    {
      try
      {
        // Unless ReadOnly, an open reader is closed before reopening; in read-only mode the
        // existing reader is kept when the same file is requested.
        if ((_popStream != null) && (!ReadOnly || file_path != _filePath)) CloseFile();
        if (_popStream == null)
        {
          _popStream = new StreamReader(file_path, System.Text.Encoding.Default);
          _fileLines = null;

          // Read-only backward mode loads all lines once here; ReadLine then shrinks this array in
          // memory.
          if (_readBackwards && _readOnly)
          {
            _fileLines = ReadLinesFromFile(_filePath);
          }
        }

        _filePath = file_path;
        return true;
      }
      catch (Exception ex)
      {
        Common.MireTo.DebugError(ex);
        return false;
      }
    }
    private string[] ReadLinesFromFile(string file_path)
    {
      if (_popStream == null) OpenFile(file_path);
      string content = _popStream.ReadToEnd();
      string lineBreak = CommonFunctions.DetermineLineBreakDelimiter(ref content, "\r\n");

      return content.Split(new String[] { lineBreak }, StringSplitOptions.None);
    }



    public void CloseFile()
    {
      if (_popStream != null)
      {
        _popStream.Close();

        _popStream = null;
      }
    }

    public bool ReadLine()
    {
      bool retVal = false;

      try
      {
        _readBuffer = null;
        if (_popStream != null)
        {
          if (_readBackwards)
          {
            if (!_readOnly && (_fileLines == null))
            {
              _fileLines = ReadLinesFromFile(_filePath);
            }

            int i = (_fileLines.Length - 1);
            // Walks upward from the last line. Afterwards i sits one below the returned line, so i
            // + 1 lines stay. Example: 5 lines with index 4 blank and index 3 returned leave
            // indices 0..2; trailing blanks skipped on the way are dropped too.
            for (; ((i >= 0) && (i < _fileLines.Length) && !retVal); i--)
            {
              _readBuffer = _fileLines[i];
              retVal = (_readBuffer.Trim() != "") || !_ignoreBlankLines;
            }

            // Truncate the lines that have been read
            if (i >= 0) Array.Resize(ref _fileLines, i + 1);
            else _fileLines = new string[0];
          }
          else
          {
            while ((!retVal) && !_popStream.EndOfStream)
            {
              _readBuffer = _popStream.ReadLine();
              retVal = (!_ignoreBlankLines || (_readBuffer.TrimEnd() != ""));
            }
          }
        }

        return retVal;
      }
      catch (Exception ex)
      {
        Common.MireTo.DebugError(ex);
        _readBuffer = null;
        return false;
      }
    }

    
    public bool SaveChanges()
    {
      // The temp file goes in the same directory as the file it replaces.
      string tempFilePath = Common.FileSystemUtil.GenerateTempFilePath(this.Directory, "tmp", "");

      try
      {
        if (!_readOnly)
        {
          if (_readBackwards)
          {
            // The reader holds the file open, so it is closed before the file is rewritten or
            // deleted.
            CloseFile();
            if ((_fileLines != null) && (_fileLines.Length > 0))
            {
              // Remaining lines are always rejoined with "\r\n", whatever break the file used
              // before. An empty list deletes the file instead.
              if (!OverwriteFile(_filePath, String.Join("\r\n", _fileLines), false)) return false;
              OpenFile(_filePath);
            }
            else
            {
              System.IO.File.Delete(_filePath);
            }
          }
          else if(_popStream != null)
          {
            if (_popStream.EndOfStream)
            {
              CloseFile();
              System.IO.File.Delete(_filePath);
            }
            else
            {
              // Only the unread rest of the stream is kept. It is written to a temp file, then
              // swapped in for the original and reopened, so the next ReadLine starts at the first
              // pending record.
              if (!OverwriteFile(tempFilePath, _popStream.ReadToEnd(), false)) return false;
              // The reader holds the file open, so it must be closed before the original can be
              // deleted.
              CloseFile();

              System.IO.File.Delete(_filePath);
              System.IO.File.Move(tempFilePath, _filePath);
              OpenFile(_filePath);
            }
          }
        }

        return true;
      }
      catch (Exception ex)
      {
        Common.MireTo.DebugError(ex);
        return false;
      }
    }
    private bool OverwriteFile(string file_path, string line_of_text, bool add_newlines)
    {
      try
      {

        System.IO.File.Delete(file_path);
        using (var outputFile = new StreamWriter(file_path, false))
        {
          if (add_newlines)
            outputFile.WriteLine(line_of_text);
          else
            outputFile.Write(line_of_text);
        }
        return true;
      }
      catch (Exception ex)
      {
        Common.MireTo.DebugError(ex);
        return false;
      }
    }

    #endregion


    #region DISPOSAL

    ~PopCsvFile()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // The finalizer path does nothing; the reader is released only through Dispose().
      if (disposing && !_disposed)
      {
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
