using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// An individual line from the CSV file.
    /// </summary>
    public class CsvLineData
    {
        private string[] _columnNames;
        private string[] _columnValues;

        /// <summary>
        /// Creates a new line container.
        /// </summary>
        /// <param name="columns">The array of column names.</param>
        /// <param name="values">The array of column values.</param>
        public CsvLineData(string[] columns, string[] values)
        {
            // Both arrays are stored by reference. The column names are null when the reader has
            // no header row, and in that case only index lookups can return a value.
            _columnNames = columns;
            _columnValues = values;
        }

        /// <summary>
        /// Find the index of a column by name.
        /// </summary>
        /// <param name="column_name">The column name to search for.</param>
        /// <returns>The index.</returns>
        private int ColumnIndex(string column_name)
        {
            // This is expected to return -1 for a missing name or a null names array; the bounds
            // check in the index overload then turns that into null.
            return ArrayCode.IndexOf<string>(_columnNames, column_name);
        }

        /// <summary>
        /// Gets the value of a column by its name.
        /// </summary>
        /// <param name="column_name">The column name.</param>
        /// <returns>The value of the column.</returns>
        public string GetColumnValue(string column_name)
        {
            return GetColumnValue(ColumnIndex(column_name));
        }

        /// <summary>
        /// Gets the value of a column by it's index.
        /// </summary>
        /// <param name="column_index">The column index.</param>
        /// <returns>The column value.</returns>
        public string GetColumnValue(int column_index)
        {
            // An out-of-range index, including -1 from a failed name lookup, gives null instead of
            // throwing. The Length helper is used so that a null values array counts as zero.
            if (column_index > -1 && column_index < ArrayCode.Length<string>(_columnValues))
            {
                return _columnValues[column_index];
            }

            return null;
        }
    }

    /// <summary>
    /// Provides functionality to load and read CSV files.
    /// </summary>
    public class CsvReader : IEnumerable<CsvLineData>
    {
        private string                     _filePath = "";
        private bool _hasHeaderRow;
        private bool _ignoreBlankLines;
        private string                     _fileDelimiter;
        private bool _removeQuotes;

        private string[]                   _csvLines;

        /// <summary>
        /// Create a new CSV file object.
        /// </summary>
        public CsvReader()
        {
            // Defaults are comma-delimited, blank lines skipped and quotes stripped, with no
            // header row.
            _ignoreBlankLines = true;
            _removeQuotes = true;
            _fileDelimiter = ",";
        }

        /// <summary>
        /// Gets the file path.
        /// </summary>
        /// <value>The file path.</value>
        public string FilePath { get { return _filePath; } }

        /// <summary>
        /// Gets or sets the file delimiter.
        /// </summary>
        /// <value>The file delimiter.</value>
        public string FileDelimiter { get { return _fileDelimiter; } set { _fileDelimiter = value; } }

        /// <summary>
        /// Gets or sets whether to ignore blank lines.
        /// </summary>
        /// <value><c>true</c> if [ignore blank lines]; otherwise, <c>false</c>.</value>
        public bool IgnoreBlankLines { get { return _ignoreBlankLines; } set { _ignoreBlankLines = value; } }

        /// <summary>
        /// Gets or sets whether to remove quotes from values.
        /// </summary>
        /// <value><c>true</c> if [remove quotes]; otherwise, <c>false</c>.</value>
        public bool RemoveQuotes { get { return _removeQuotes; } set { _removeQuotes = value; } }

        /// <summary>
        /// Gets or sets whether the file contains a header row.
        /// </summary>
        /// <value><c>true</c> if [has header row]; otherwise, <c>false</c>.</value>
        public bool HasHeaderRow { get { return _hasHeaderRow; } set { _hasHeaderRow = value; } }

        /// <summary>
        /// Gets an indexed line.
        /// </summary>
        /// <value></value>
        public CsvLineData this[int index]
        {
            get { return GetLine(index); }
        }

        /// <summary>
        /// Open a new file and read all the lines.
        /// </summary>
        /// <param name="file_path">The CSV file to open.</param>
        public void OpenFile(string file_path)
        {
            _filePath = file_path;
            PluginLogger.LogInfoNormal("Reading lines from file: {0}", file_path);
            // The whole file is read into memory at once, and every line is split again each time
            // it is accessed.
            _csvLines = File.ReadAllLines(file_path);
            if (IgnoreBlankLines)
            {
                PluginLogger.LogInfoDetail("Removing empty lines");
                // The filtered array returned by RemoveEmptyValues replaces the loaded lines.
                _csvLines = ArrayCode.RemoveEmptyValues(_csvLines);
            }
        }

        /// <summary>
        /// Gets a line.
        /// </summary>
        /// <param name="line_index">Index of the line.</param>
        /// <returns></returns>
        private CsvLineData GetLine(int line_index)
        {
            CsvLineData return_data = null;

            string[] csv_columns = null;
            string[] csv_values = null;

            // Out-of-range indexes return null. With a header row, index 0 returns the header
            // itself as data, and LineCount includes the header.
            if (line_index > -1 && line_index < LineCount)
            {
                if (HasHeaderRow)
                {
                    // The header line is split again on every call, so changing the delimiter or
                    // quote option after opening affects both header and values.
                    csv_columns = ArrayCode.SplitExtended(_csvLines[0], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                    csv_values = ArrayCode.SplitExtended(_csvLines[line_index], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    csv_values = ArrayCode.SplitExtended(_csvLines[line_index], _fileDelimiter, _removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                }

                return_data = new CsvLineData(csv_columns, csv_values);
            }

            return return_data;
        }

        /// <summary>
        /// Close the file.
        /// </summary>
        public void CloseFile()
        {
            // After closing, LineCount is zero and every index returns null.
            _filePath = null;
            _csvLines = null;
        }

        /// <summary>
        /// Gets the line count.
        /// </summary>
        /// <value>The line count.</value>
        public int LineCount
        {
            get { return ArrayCode.Length<string>(_csvLines); }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<CsvLineData> GetEnumerator()
        {
            // LineCount is read on every iteration, so calling CloseFile during enumeration ends
            // the loop early.
            for (int i = 0; i < this.LineCount; i++)
            {
                yield return GetLine(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Opens a CSV file.
        /// </summary>
        /// <param name="file_path">The file path of the CSV to open.</param>
        /// <param name="has_header_row">Whether it contains a header row.</param>
        /// <param name="ignore_blank_lines">Whether to ignore blank lines.</param>
        /// <param name="remove_quotes">Whether to remove quotes from values.</param>
        /// <returns></returns>
        public static CsvReader Open(string file_path, bool has_header_row, bool ignore_blank_lines, bool remove_quotes)
        {
            CsvReader csv_file = new CsvReader();
            csv_file.HasHeaderRow = has_header_row;
            csv_file.IgnoreBlankLines = ignore_blank_lines;
            csv_file.RemoveQuotes = remove_quotes;
            // Options are set before opening because OpenFile reads IgnoreBlankLines while
            // loading.
            csv_file.OpenFile(file_path);

            return csv_file;
        }
    }
}
