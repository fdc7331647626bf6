using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.PluginUtils.Common;
using CsvReader = PriraTor.Plugins.Common.CsvReader;
using CsvLineData = PriraTor.Plugins.Common.CsvLineData;

namespace PriraTor.PluginUtils.Data
{
	/// <summary>
	/// Reads a line-items CSV file (a header row, then one row per line item) for an upload: a
	/// line field mapped to a column name takes that column's value on each row.
	/// </summary>
	public class LineItemsReader
	{
		private readonly PluginLogger _logger;
		private string[] _columns = new string[0];
		private List<CsvLineData> _lines = new List<CsvLineData>();

		public LineItemsReader(PluginLogger logger)
		{
			_logger = logger;
		}

		/// <summary>
		/// Reads the file's rows. An empty row selector takes every row; "Column=Value" takes the
		/// rows whose column holds that value (ignoring case).
		/// </summary>
		public void ReadFile(string file_path, string row_selector)
		{
			_logger.LogInfoNormal("Reading line items from '{0}'", file_path);
			CsvReader reader = CsvReader.Open(file_path, true, true, true);
			if (reader.LineCount < 1)
			{
				throw new Exception(string.Format("Line items file '{0}' has no header row", file_path));
			}

			CsvLineData header = reader[0];
			var columns = new List<string>();
			for (int index = 0; header.GetColumnValue(index) != null; index++)
			{
				columns.Add(header.GetColumnValue(index));
			}
			_columns = columns.ToArray();

			IEnumerable<CsvLineData> lines = reader.Skip(1);
			if (!string.IsNullOrWhiteSpace(row_selector))
			{
				int equals = row_selector.IndexOf('=');
				if (equals < 1)
				{
					throw new Exception(string.Format("Index row selector '{0}' must read Column=Value", row_selector));
				}
				string column = row_selector.Substring(0, equals).Trim();
				string value = row_selector.Substring(equals + 1).Trim();
				_logger.LogInfoDetail("Selecting rows where '{0}' = '{1}'", column, value);
				lines = lines.Where(line => string.Equals((line.GetColumnValue(column) ?? "").Trim(), value, StringComparison.CurrentCultureIgnoreCase));
			}
			_lines = lines.ToList();
			_logger.LogInfoNormal("Read {0} line item(s)", _lines.Count);
		}

		/// <summary>The number of line items read.</summary>
		public int LineCount
		{
			get { return _lines.Count; }
		}

		/// <summary>
		/// The value of the named column on the zero-based line; a value that names no column is
		/// returned unchanged, so it applies to every line.
		/// </summary>
		public string GetValue(int line_index, string value)
		{
			if (value != null && _columns.Contains(value))
			{
				return _lines[line_index].GetColumnValue(value);
			}
			return value;
		}
	}
}
