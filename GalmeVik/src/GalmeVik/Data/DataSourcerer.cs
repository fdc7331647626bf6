/*
 * Text is split into lines, each line is parsed by SplitLine, and the result becomes a DataTable
 * whose columns are all strings, stored in DataSet. DataSet is the one piece of state every other
 * method reads, and it can also be assigned an existing table directly. The As methods then turn
 * that table back into quoted delimited lines, server table rows, XML elements or an HTML table.
 * Until DataSet holds a table, the text and row outputs are empty, AsXml returns false and
 * AsXmlTable writes only the no-data paragraph.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.Xml;

namespace GalmeVik.Data
{
    /// <summary>
    /// Moves one table of data between delimited text (a lookup file: column titles on the first
    /// line, values optionally in double quotes with inner quotes doubled), a DataTable, server
    /// table rows and XML/HTML nodes.
    /// </summary>
    internal class DataSourcerer
    {
        public DataTable DataSet { get; set; }

        /// <summary>
        /// Parses delimited text into DataSet; without titles the columns are named Column1, Column2 ...
        /// Returns false when the text holds no columns.
        /// </summary>
        public bool LoadFromText(string text, string delimiter = ",", string table_name = "", bool first_row_is_titles = true)
        {
            try
            {
                // A null or empty delimiter falls back to a comma, and the two-character sequence
                // backslash-t is turned into a real tab, so callers can pass a tab as plain text.
                delimiter = string.IsNullOrEmpty(delimiter) ? "," : delimiter.Replace(@"\t", "\t");
                // Both CRLF and LF end a line, and empty lines are dropped, so a blank line
                // between records neither adds a row nor ends the table.
                var lines = (text ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(line => line.Length > 0).ToList();
                var rows = lines.Select(line => SplitLine(line, delimiter)).ToList();
                // With titles, the title row fixes the width; without them, the widest row does,
                // so rows of 2 and 3 values without titles give a table of 3 columns.
                var column_count = rows.Count == 0 ? 0 : (first_row_is_titles ? rows[0].Count : rows.Max(row => row.Count));
                if (column_count == 0) return false;

                var table = new DataTable(string.IsNullOrEmpty(table_name) ? "Table1" : table_name);
                for (var i = 0; i < column_count; i++)
                {
                    var name = first_row_is_titles ? rows[0][i].Trim() : "";
                    // Blank or repeated titles get a position-based name, so titles A,,A become A,
                    // Column2, Column3.
                    if (name.Length == 0 || table.Columns.Contains(name)) name = "Column" + (i + 1);
                    table.Columns.Add(name, typeof(string));
                }
                foreach (var row in rows.Skip(first_row_is_titles ? 1 : 0))
                {
                    // Values past column_count are dropped, and a shorter row leaves its remaining
                    // columns at their default.
                    table.Rows.Add(row.Take(column_count).Cast<object>().ToArray());
                }
                DataSet = table;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a column name clash, is logged and reported as false, and
                // DataSet keeps its previous table.
                Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The table as delimited lines; an empty table gives the no-data text as its only data line when one is given.
        /// </summary>
        public IEnumerable<string> AsText(string delimiter = ",", bool include_titles = true, string no_data_text = "", string line_prefix = "", bool quote_values = true, string line_suffix = "")
        {
            var lines = new List<string>();
            if (DataSet == null) return lines;
            // Quoting wraps each value in double quotes and doubles inner quotes, the same form
            // SplitLine reads, so the default output loads back with LoadFromText; null and DBNull
            // become empty text.
            Func<object, string> format = value =>
            {
                var text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                return quote_values ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
            };
            if (include_titles)
            {
                lines.Add(line_prefix + string.Join(delimiter, DataSet.Columns.Cast<DataColumn>().Select(column => format(column.ColumnName))) + line_suffix);
            }
            foreach (DataRow row in DataSet.Rows)
            {
                lines.Add(line_prefix + string.Join(delimiter, row.ItemArray.Select(format)) + line_suffix);
            }
            // The no-data line comes after the title line and is written as given, without
            // quoting.
            if (DataSet.Rows.Count == 0 && !string.IsNullOrEmpty(no_data_text))
            {
                lines.Add(line_prefix + no_data_text + line_suffix);
            }
            return lines;
        }

        /// <summary>
        /// The rows for a server table: the column titles first, then the values.
        /// </summary>
        public IList<TableRow> AsTableRows()
        {
            var rows = new List<TableRow>();
            if (DataSet == null) return rows;
            rows.Add(new TableRow { Values = DataSet.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToList() });
            foreach (DataRow row in DataSet.Rows)
            {
                rows.Add(new TableRow { Values = row.ItemArray.Select(value => value == null || value == DBNull.Value ? "" : Convert.ToString(value)).ToList() });
            }
            return rows;
        }

        /// <summary>
        /// Appends one element per row, named row_name, holding one element per column.
        /// </summary>
        public bool AsXml(SimpleXmlNode parent_node, string row_name)
        {
            if (DataSet == null || parent_node == null) return false;
            foreach (DataRow row in DataSet.Rows)
            {
                var row_node = parent_node.AppendChildNode(row_name);
                foreach (DataColumn column in DataSet.Columns)
                {
                    // Column names pass through XmlName so they are legal element names, while
                    // row_name is used as given.
                    row_node.AppendChildNodeWithText(XmlName(column.ColumnName), Convert.ToString(row[column]));
                }
            }
            return true;
        }

        /// <summary>
        /// Appends an HTML table of the data (with a title row when asked), or a paragraph with the no-data text for an empty table.
        /// </summary>
        public bool AsXmlTable(SimpleXmlNode parent_node, bool include_titles, string no_data_text)
        {
            if (parent_node == null) return false;
            // An empty or missing table still counts as success: it yields a paragraph, and null
            // no-data text is written as empty.
            if (DataSet == null || DataSet.Rows.Count == 0)
            {
                parent_node.AppendChildNodeWithText("p", no_data_text ?? "");
                return true;
            }
            var table_node = parent_node.AppendChildNode("table");
            if (include_titles)
            {
                var title_row = table_node.AppendChildNode("tr");
                foreach (DataColumn column in DataSet.Columns)
                {
                    title_row.AppendChildNodeWithText("th", column.ColumnName);
                }
            }
            foreach (DataRow row in DataSet.Rows)
            {
                var row_node = table_node.AppendChildNode("tr");
                foreach (DataColumn column in DataSet.Columns)
                {
                    row_node.AppendChildNodeWithText("td", Convert.ToString(row[column]));
                }
            }
            return true;
        }

        /// <summary>
        /// EncodeLocalName escapes characters an XML name cannot hold, so "Unit Price" becomes
        /// Unit_x0020_Price; a null, empty or all-blank name becomes Column.
        /// </summary>
        private static string XmlName(string name)
        {
            var xml_name = System.Xml.XmlConvert.EncodeLocalName(string.IsNullOrEmpty(name) ? "Column" : name.Trim());
            return string.IsNullOrEmpty(xml_name) ? "Column" : xml_name;
        }

        /// <summary>
        /// Parsing is a single pass with one in-quotes flag, and the delimiter splits only outside
        /// quotes; for "x,""y""",z with a comma delimiter the result is x,"y" and z.
        /// </summary>
        private static List<string> SplitLine(string line, string delimiter)
        {
            var values = new List<string>();
            var value = new StringBuilder();
            var in_quotes = false;
            var i = 0;
            while (i < line.Length)
            {
                var c = line[i];
                if (in_quotes)
                {
                    if (c == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"') { value.Append('"'); i += 2; continue; }
                        in_quotes = false;
                    }
                    else value.Append(c);
                    i++;
                }
                else if (c == '"' && value.Length == 0)
                {
                    // Only a quote at the very start of a value opens quoting; a quote later in an
                    // unquoted value falls through and is kept as text.
                    in_quotes = true;
                    i++;
                }
                else if (string.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                {
                    // The delimiter is matched ordinally at the current position, so a
                    // multi-character delimiter such as || is consumed whole.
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
            // The last value is always added, so a trailing delimiter yields a final empty value:
            // "a," gives a and an empty string.
            values.Add(value.ToString());
            return values;
        }
    }
}
