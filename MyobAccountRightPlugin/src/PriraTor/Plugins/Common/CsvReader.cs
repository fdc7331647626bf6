#region Using Directives
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    #region Classes (2)

    /// <summary>
    /// This class refers to the values stored in a CSV line that has been parsed
    /// </summary>
    public class CsvLineData
    {
        #region Fields (2)

        private string[] _columnNames;
        private string[] _columnValues;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Creates an instance based on the column names and values specified as a parameter
        /// </summary>
        /// <param name="columns">The column names</param>
        /// <param name="values">The column values</param>
        public CsvLineData(string[] columns, string[] values)
        {
            // The arrays are stored as given, not copied; column names are null when the file has
            // no header row.
            _columnNames = columns;
            _columnValues = values;
        }

        #endregion Constructors

        #region Methods (3)

        // Private Methods (1) 

        /// <summary>
        /// Gets the column index using the specified column name
        /// </summary>
        /// <param name="column_name">The column name to use for the index search</param>
        /// <returns>The related column index, or -1 when not found.</returns>
        private int ColumnIndex(string column_name)
        {
            return ArrayCode.IndexOf(_columnNames, column_name);
        }

        // Public Methods (2) 

        /// <summary>
        /// Returns the column value as identified by the column name (NOTE: The CSV file must have a header row specified as the first line.)
        /// </summary>
        /// <param name="column_name">The column name</param>
        /// <returns>The column value</returns>
        public string GetColumnValue(string column_name)
        {
            // Names match by default equality, so a header lookup is case-sensitive and needs an
            // exact match, including spaces.
            return GetColumnValue(ColumnIndex(column_name));
        }

        /// <summary>
        /// Returns the column value as identified by it's index
        /// </summary>
        /// <param name="column_index">The index of the column value to retrieve</param>
        /// <returns>The column value</returns>
        public string GetColumnValue(int column_index)
        {
            // An index out of range, or a name that is not found, returns null instead of
            // throwing.
            if (column_index > -1 && column_index < ArrayCode.Length(_columnValues))
            {
                return _columnValues[column_index];
            }

            return null;
        }

        #endregion Methods
    }

    /// <summary>
    /// This class is used to read a delimited text file into a structure suitable for iterating
    /// through each line of data in the file. By default the reader does not
    /// </summary>
    public class CsvReader : IEnumerable<CsvLineData>
    {
        #region Fields (6)

        private bool _hasHeaderRow;
        private bool _ignoreBlankLines;
        private string _fileDelimiter;
        private bool _removeQuotes;
        private string _filePath = "";
        private string[] _csvLines;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes the defaults for CSV processing
        /// </summary>
        public CsvReader()
        {
            this._ignoreBlankLines = true;
            this._removeQuotes = true;
            this._fileDelimiter = ",";
        }

        #endregion Constructors

        #region Properties (6)

        /// <summary>
        /// Gets the file path that has been read
        /// </summary>
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
        }

        /// <summary>
        /// Sets the file delimiter for reading and writing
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
        /// Gets or sets a flag to ignore blank CSV lines during file reads
        /// </summary>
        public bool IgnoreBlankLines
        {
            get
            {
                return _ignoreBlankLines;
            }

            set
            {
                this._ignoreBlankLines = value;
            }
        }

        /// <summary>
        /// Gets or sets a flag to strip quotations from CSV field values during file reads
        /// </summary>
        public bool RemoveQuotes
        {
            get
            {
                return _removeQuotes;
            }

            set
            {
                this._removeQuotes = value;
            }
        }

        /// <summary>
        /// Gets or sets the file has a header row
        /// </summary>
        public bool HasHeaderRow
        {
            get
            {
                return _hasHeaderRow;
            }
            set
            {
                _hasHeaderRow = value;
            }
        }

        /// <summary>
        /// Returns a specific line based on the zero-based index
        /// </summary>
        public CsvLineData this[int index]
        {
            get
            {
                return this.GetLine(index);
            }
        }

        #endregion Properties

        #region Methods (6)

        /// <summary>
        /// Opens a text file and splits it into lines for processing
        /// </summary>
        /// <param name="file_path">The file path of the file to process</param>
        public void OpenFile(string file_path)
        {
            _filePath = file_path;
            PluginLogger.LogInfoNormal("Reading lines from file: {0}", file_path);

            // The whole file is read into memory at once. A line break inside a quoted field
            // splits the record across two lines.
            _csvLines = File.ReadAllLines(file_path);
            if (this.IgnoreBlankLines)
            {
                PluginLogger.LogInfoDetail("Removing empty lines");
                // Removing blank lines shifts later line indexes, so indexes refer to the filtered
                // lines.
                this._csvLines = ArrayCode.RemoveEmptyValues(this._csvLines);
            }
        }

        /// <summary>
        /// Gets the indexed CSV file line as a CsvLineData object
        /// </summary>
        /// <param name="line_index">The 0-based index of the CSV file line to retrieve</param>
        /// <returns>The column value</returns>
        private CsvLineData GetLine(int line_index)
        {
            CsvLineData line_data = null;
            string[] column_names = null;
            string[] column_values = null;

            // With a header row, index 0 is the header itself and comes back as a data line; data
            // starts at index 1.
            if (line_index > -1 && line_index < this.LineCount)
            {
                //--- Parse the column names
                if (HasHeaderRow == true)
                {
                    // The header is parsed again on every line request.
                    column_names = ArrayCode.SplitExtended(_csvLines[0], this._fileDelimiter, this._removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                    column_values = ArrayCode.SplitExtended(_csvLines[line_index], this._fileDelimiter, this._removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    column_values = ArrayCode.SplitExtended(_csvLines[line_index], this._fileDelimiter, this._removeQuotes, -1, StringComparison.CurrentCultureIgnoreCase);
                }

                line_data = new CsvLineData(column_names, column_values);
            }

            return line_data;
        }

        /// <summary>
        /// Cleans up all resources associated with this reader
        /// </summary>
        public void CloseFile()
        {
            this._filePath = null;
            this._csvLines = null;
        }

        /// <summary>
        /// Gets the number of lines that were read in the CSV file
        /// </summary>
        public int LineCount
        {
            get
            {
                return ArrayCode.Length(this._csvLines);
            }
        }

        /// <summary>
        /// Returns an enumerator to iterate through CSV lines. NOTE: Both GetEnumerator methods are required to support foreach loops on the class.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<CsvLineData> GetEnumerator()
        {
            for (int line_index = 0; line_index < this.LineCount; line_index++)
            {
                // Every line is parsed when it is reached, so enumerating again parses again;
                // after CloseFile the count is 0 and nothing is returned.
                yield return this.GetLine(line_index);
            }
        }

        /// <summary>
        /// Returns an enumerator to iterate through CSV lines. NOTE: Both GetEnumerator methods are required to support foreach loops on the class.
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int line_index = 0; line_index < this.LineCount; line_index++)
            {
                yield return this.GetLine(line_index);
            }
        }

        /// <summary>
        /// Creates a CsvReader object and opens and reads in the csv lines
        /// </summary>
        public static CsvReader Open(string file_path, bool has_header_row, bool ignore_blank_lines, bool remove_quotes)
        {
            CsvReader reader = new CsvReader();
            reader.HasHeaderRow = has_header_row;
            reader.IgnoreBlankLines = ignore_blank_lines;
            reader.RemoveQuotes = remove_quotes;
            reader.OpenFile(file_path);

            return reader;
        }

        #endregion // Methods

    } // End Class CsvReader

    #endregion
}
