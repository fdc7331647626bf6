/*
 * Loads a whole delimited index file into memory as a list of lines and keeps the encoding it
 * detected. A cursor then walks the lines forward or backward. CurrentRecord wraps the line under
 * the cursor, and that wrapper splits its values with SplitLine using the file's delimiter.
 * SaveChanges rewrites the file without the lines the cursor has passed. OpenFile must run first,
 * because until it succeeds every reader reports no records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// A delimited upload index file, as KFI output writes it: one document per line, values
    /// split by FileDelimiter and optionally surrounded by double quotes (a quote inside a quoted
    /// value is doubled). Uploaded lines are removed from the file on SaveChanges unless ReadOnly.
    /// </summary>
    internal class CsvIndexFile : IUploadIndexFile
    {
        /// <summary>
        /// Null until OpenFile succeeds; each member treats null as an empty file.
        /// </summary>
        private List<string> _lines;
        private Encoding _encoding;
        /// <summary>
        /// The index of the current line; it may step one past either end, and that is how
        /// HasRecords ends the reading.
        /// </summary>
        private int _position = -1;

        internal CsvIndexFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string Directory => System.IO.Path.GetDirectoryName(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        public string FileDelimiter { get; set; } = ",";

        public bool ReadBackwards { get; set; }

        public bool ReadOnly { get; set; }

        public bool HasRecords => _lines != null && _position >= 0 && _position < _lines.Count;

        /// <summary>
        /// A new entry is built on each call, so the cached split values live only as long as that
        /// entry.
        /// </summary>
        public IUploadIndexRecord CurrentRecord => HasRecords ? new CsvRecordEntry(this, _lines[_position]) : null;

        public bool OpenFile()
        {
            try
            {
                // The byte order mark decides the encoding, with UTF-8 as the fallback;
                // CurrentEncoding is read after ReadToEnd because only then is it known.
                using (var reader = new StreamReader(Path, Encoding.UTF8, true))
                {
                    var text = reader.ReadToEnd();
                    _encoding = reader.CurrentEncoding;
                    // "\r\n" is listed first so that it is taken as one break; a lone "\r" stays
                    // inside the line.
                    _lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();
                }
                // The split leaves one empty entry after the final line break.
                if (_lines.Count > 0 && _lines[_lines.Count - 1].Length == 0) _lines.RemoveAt(_lines.Count - 1);
                // With 3 lines, reading backwards starts at 2; an empty file gives position 0 or
                // -1, and neither has a record.
                _position = ReadBackwards ? _lines.Count - 1 : 0;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError($"CsvIndexFile.OpenFile: {ex.Message}");
                return false;
            }
        }

        public bool ReadNextRecord()
        {
            if (_lines == null) return false;
            // With 3 lines, forward steps from 2 to 3 and backward from 0 to -1, and HasRecords
            // then turns false.
            _position += ReadBackwards ? -1 : 1;
            return HasRecords;
        }

        public bool SaveChanges()
        {
            // When nothing is open or ReadOnly is set, success is reported without writing.
            if (_lines == null || ReadOnly) return true;
            try
            {
                // Drop the lines already read past and keep the rest for a later upload.
                if (ReadBackwards)
                {
                    var first_read = Math.Max(_position + 1, 0);
                    _lines.RemoveRange(first_read, _lines.Count - first_read);
                }
                else
                {
                    var read_count = Math.Min(_position, _lines.Count);
                    _lines.RemoveRange(0, read_count);
                    _position -= read_count;
                }
                // WriteAllLines ends every line with a break, matching the trailing empty entry
                // that OpenFile drops.
                File.WriteAllLines(Path, _lines, _encoding ?? Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError($"CsvIndexFile.SaveChanges: {ex.Message}");
                return false;
            }
        }

        internal string[] SplitLine(string line)
        {
            // With an empty delimiter, the comparison below would match at every index without
            // advancing i.
            var delimiter = string.IsNullOrEmpty(FileDelimiter) ? "," : FileDelimiter;
            var values = new List<string>();
            var value = new StringBuilder();
            var in_quotes = false;
            var i = 0;
            // Example: a,"b ""c""",d gives a, b "c" and d.
            while (i < line.Length)
            {
                var c = line[i];
                if (in_quotes)
                {
                    if (c == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"') { value.Append('"'); i += 2; continue; }
                        // Characters after the closing quote join the same value: "ab"cd gives
                        // abcd.
                        in_quotes = false;
                    }
                    else value.Append(c);
                    i++;
                }
                else if (c == '"' && value.Length == 0)
                {
                    // A quote opens quoting only at the start of a value; ab"c stays as it is.
                    in_quotes = true;
                    i++;
                }
                else if (string.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                {
                    values.Add(value.ToString());
                    value.Clear();
                    i += delimiter.Length;
                }
                else
                {
                    value.Append(c);
                    i++;
                }
            }
            // The last value is always added, so n delimiters outside quotes give n+1 values, and
            // an empty line gives one empty value.
            values.Add(value.ToString());
            return values.ToArray();
        }

        /// <summary>
        /// One line of the file.
        /// </summary>
        internal class CsvRecordEntry : IUploadIndexRecord
        {
            private readonly CsvIndexFile _file;
            private string[] _values;

            internal CsvRecordEntry(CsvIndexFile index_file, string line)
            {
                _file = index_file;
                Description = line;
            }

            public IUploadIndexFile IndexFile => _file;

            public string Description { get; }

            /// <summary>
            /// Here only blank or whitespace lines count as ignorable.
            /// </summary>
            public bool CanIgnore => string.IsNullOrWhiteSpace(Description);

            /// <summary>
            /// The line is split once, on first access.
            /// </summary>
            public IEnumerable<string> CsvValues => _values ?? (_values = _file.SplitLine(Description));

            public string GetValue(UploadFieldSources value_source, string static_value, int csv_column_index, string xml_mapping, ReplacePlaceholderSettings replace_settings)
            {
                return UploadIndexValues.GetValue(this, value_source, static_value, csv_column_index, xml_mapping, replace_settings);
            }

            public IEnumerable<IUploadIndexRecord> GetXmlRecords(UploadFieldSources value_source, string xml_mapping)
            {
                // A delimited line holds no nested records.
                return Enumerable.Empty<IUploadIndexRecord>();
            }
        }
    }
}
