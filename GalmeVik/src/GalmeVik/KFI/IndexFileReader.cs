/*
 * Load stores the type and the path, clears the read flag and tries a first read. Item retries the
 * read on each call until one succeeds, and from then on answers from what was parsed. Read fills
 * one store by type: _values for CSV, _xml for XML and XST, and _keyValues for INI and HPS. A
 * missing file, an unknown type or a parse error leaves the read flag false, and Item then returns
 * "". Changes to the file are only picked up after another Load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using GalmeVik.Common;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Reads field values from an existing index file. The path given to Load gets the extension
    /// of its index type; the file is read when a value is first asked for, so it may appear after
    /// Load. Positions are a 0-based column for CSV files, an XPath for XML and XST files, and a
    /// key (optionally "section/key") for INI and HPS files.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IndexFileReader : IndexFileReaderInterface
    {
        private List<string> _values;
        private Dictionary<string, string> _keyValues;
        private XmlDocument _xml;
        private bool _isRead;

        public string Path { get; private set; } = "";
        public IndexFileType FileType { get; private set; } = IndexFileType.Undefined;
        /// <summary>
        /// The delimiter may be longer than one character; an empty value falls back to ",".
        /// </summary>
        public string CsvDelimiter { get; set; } = ",";
        /// <summary>
        /// Read only for CSV files, where it selects the one-value-a-line layout.
        /// </summary>
        public int ZoneCount { get; set; }

        public bool Load(string file_path, IndexFileType file_type)
        {
            FileType = file_type;
            Path = KfiUtil.ExtensionFromIndexType(file_path ?? "", file_type);
            // Cleared so that a new Load reparses even after an earlier success. A false return
            // only means the file could not be read yet.
            _isRead = false;
            return Read();
        }

        public string Item(string item_index)
        {
            if (!_isRead && !Read())
                return "";
            if (string.IsNullOrEmpty(item_index))
                return "";

            switch (FileType)
            {
                case IndexFileType.CSV:
                    // Example: "2" gives the third value; "-1", "abc" or a column past the end
                    // give "".
                    return int.TryParse(item_index.Trim(), out var column) && column >= 0 && column < _values.Count ? _values[column] : "";
                case IndexFileType.XML:
                case IndexFileType.XST:
                    return _xml?.SelectSingleNode(item_index)?.InnerText ?? "";
                case IndexFileType.INI:
                case IndexFileType.HPS:
                    // Keys ignore case, so "Name" and "name" find the same entry.
                    return _keyValues.TryGetValue(item_index.Trim(), out var value) ? value : "";
                default:
                    return "";
            }
        }

        private bool Read()
        {
            if (string.IsNullOrEmpty(Path) || !File.Exists(Path))
                return false;

            try
            {
                switch (FileType)
                {
                    case IndexFileType.CSV:
                        // Encoding.Default is the system's ANSI code page on the .NET Framework.
                        // Empty lines are dropped before the first line is taken, so a leading
                        // blank line does not hide the values.
                        var lines = File.ReadAllLines(Path, Encoding.Default).Where(line => line.Length > 0).ToArray();
                        var delimiter = string.IsNullOrEmpty(CsvDelimiter) ? "," : CsvDelimiter;
                        _values = lines.Length > 0 ? SplitCsvLine(lines[0], delimiter) : new List<string>();
                        // A text index with one value a line holds one line for each zone.
                        if (ZoneCount > 1 && _values.Count < ZoneCount && lines.Length > 1)
                            _values = lines.Select(line => line.Trim()).ToList();
                        break;
                    case IndexFileType.XML:
                    case IndexFileType.XST:
                        _xml = new XmlDocument();
                        // A file that is not well-formed throws here; the exception is logged
                        // below and _isRead stays false.
                        _xml.Load(Path);
                        break;
                    case IndexFileType.INI:
                    case IndexFileType.HPS:
                        _keyValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        var section = "";
                        foreach (var raw_line in File.ReadAllLines(Path, Encoding.Default))
                        {
                            var line = raw_line.Trim();
                            if (line.StartsWith("[") && line.EndsWith("]"))
                            {
                                section = line.Substring(1, line.Length - 2).Trim();
                                continue;
                            }
                            var equals = line.IndexOf('=');
                            // Skips blank lines, lines with no '=' and lines with nothing before
                            // the '='.
                            if (equals <= 0)
                                continue;
                            var key = line.Substring(0, equals).Trim();
                            var value = line.Substring(equals + 1).Trim();
                            // A bare key keeps its first value across sections, while
                            // "section/key" takes the last one. Example: "[A]" with id=1 and then
                            // "[B]" with id=2 gives id=1, A/id=1 and B/id=2. Keys before any
                            // header are stored as "/key".
                            if (!_keyValues.ContainsKey(key))
                                _keyValues[key] = value;
                            _keyValues[section + "/" + key] = value;
                        }
                        break;
                    default:
                        return false;
                }

                _isRead = true;
                return true;
            }
            catch (Exception ex)
            {
                // Stores assigned before the failure stay set, but _isRead stays false, so the
                // next Item call reads the file again.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Splits one line at the delimiter; a value in double quotes may hold the delimiter, and
        /// doubled quotes inside it stand for one quote.
        /// </summary>
        private static List<string> SplitCsvLine(string line, string delimiter)
        {
            var values = new List<string>();
            var current = new StringBuilder();
            var in_quotes = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (c == '"')
                {
                    // Example: the line "a,""b""",c splits into a,"b" and c. The quote marks that
                    // open and close a value are not kept.
                    if (in_quotes && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        current.Append('"');
                        i++;
                    }
                    else
                    {
                        in_quotes = !in_quotes;
                    }
                }
                else if (!in_quotes && string.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                {
                    values.Add(current.ToString());
                    current.Clear();
                    // Skips the rest of a multi-character delimiter; the loop's own i++ moves past
                    // its last character.
                    i += delimiter.Length - 1;
                }
                else
                {
                    current.Append(c);
                }
            }
            // The last value is always added, so "a," gives "a" and "".
            values.Add(current.ToString());
            return values;
        }
    }
}
