using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Reads lines from csv-type files and splits them into CsvLineData objects.
    /// </summary>
    public class CsvReader : IEnumerable<CsvLineData>
    {
        #region Private Fields

        private string _filePath = "";

        private bool _hasHeaderRow;
        private bool _ignoreBlankLines;
        private string _fileDelimiter;
        private bool _removeQuotes;

        private string[] _csvLines;

        #endregion Private Fields

        #region Constructors

        public CsvReader()
        {
            _ignoreBlankLines = true;
            _removeQuotes = true;
            _fileDelimiter = ",";
        }
        #endregion Constructors


        #region Public Properties

        public string FilePath
        {
            get { return _filePath; }
        }

        public string FileDelimiter
        {
            get { return _fileDelimiter; }
            set { _fileDelimiter = value; }
        }

        public bool IgnoreBlankLines
        {
            get { return _ignoreBlankLines; }
            set { _ignoreBlankLines = value; }
        }

        public bool RemoveQuotes
        {
            get { return _removeQuotes; }
            set { _removeQuotes = value; }
        }

        public bool HasHeaderRow
        {
            get { return _hasHeaderRow; }
            set { _hasHeaderRow = value; }
        }

        public CsvLineData this[int index]
        {
            get {
                return GetLine(index);
            }
        }
        #endregion Public Properties


        #region Public Methods
        public void OpenFile(string file_path)
        {
            _filePath = file_path;

            PluginLogger.LogInfoNormal("Reading lines from file: {0}", file_path);
            _csvLines = File.ReadAllLines(file_path);

            if (IgnoreBlankLines)
            {
                PluginLogger.LogInfoDetail("Removing empty lines");
                _csvLines = ArrayCode.RemoveEmptyValues(_csvLines);
            }
        }

        private CsvLineData GetLine(int line_index)
        {
            CsvLineData line_data = null;

            string[] column_names = null;
            string[] column_values = null;

            if (line_index > -1 && line_index < LineCount)
            {
                if (HasHeaderRow)
                {
                    column_names = ArrayCode.SplitExtended(_csvLines[0], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                    column_values = ArrayCode.SplitExtended(_csvLines[line_index], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                    column_values = ArrayCode.SplitExtended(_csvLines[line_index], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);

                line_data = new CsvLineData(column_names, column_values);
            }
            return line_data;
        }

        /// <summary>
        /// Closes the file resource.
        /// </summary>
        public void CloseFile()
        {
            _filePath = null;
            _csvLines = null;
        }

        public int LineCount
        {
            get { return ArrayCode.Length(this._csvLines); }
        }

        /// <summary>
        /// Gets the line enumerator.
        /// </summary>
        /// <returns>Returns the row line enumerator.</returns>
        public IEnumerator<CsvLineData> GetEnumerator()
        {
            for (int line_index = 0; line_index < LineCount; line_index++)
            {
                yield return GetLine(line_index);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (IEnumerator<CsvLineData>)GetEnumerator();
        }

        /// <summary>
        /// Opens the specified file for reading, ready for iteration.
        /// </summary>
        /// <param name="file_path">The path of the file to read from.</param>
        /// <param name="has_header_row">True if the first line of the file is the header line, else false.</param>
        /// <param name="ignore_blank_lines">True if lines with no non-whitespace characters should be ignored, else false.</param>
        /// <param name="remove_quotes">True if double quotes (after parsing the column) should be removed, else false.</param>
        /// <returns>Returns a new instance of a CsvReader.</returns>
        public static CsvReader Open(string file_path, bool has_header_row, bool ignore_blank_lines, bool remove_quotes)
        {
            var csv_reader = new CsvReader();
            csv_reader.HasHeaderRow = has_header_row;
            csv_reader.IgnoreBlankLines = ignore_blank_lines;
            csv_reader.RemoveQuotes = remove_quotes;
            csv_reader.OpenFile(file_path);
            return csv_reader;
        }

        #endregion Public Methods
        
    }
}
