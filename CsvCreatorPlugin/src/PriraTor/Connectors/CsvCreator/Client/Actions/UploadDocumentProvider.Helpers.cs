/*
 * Plain holders used while building the CSV: a header or data value carries its line and column
 * numbers, and a row groups the values of one line. Items starts empty and is filled by callers.
 * SortedItems builds a new list on every read, ordered by ColumnNo with a stable sort, so values
 * that share a column keep the order they were added.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.CsvCreator.Client.Actions
{
	partial class UploadDocumentProvider
	{
		private class CsvHeaderValue
		{
			public int LineNo
			{
				get;
				set;
			}

			public int ColumnNo
			{
				get;
				set;
			}

			public string HeaderName
			{
				get;
				set;
			}
		}

		private class CsvHeaderRow
		{
			public int LineNo
			{
				get;
				set;
			}

			public List<CsvHeaderValue> SortedItems
			{
				get
				{
					return Items.OrderBy((CsvHeaderValue i) => i.ColumnNo).ToList();
				}
			}

			public List<CsvHeaderValue> Items
			{
				get;
			} = new List<CsvHeaderValue>();

		}

		private class CsvDataValue
		{
			public int LineNo
			{
				get;
				set;
			}

			public int ColumnNo
			{
				get;
				set;
			}

			public string HeaderName
			{
				get;
				set;
			}

			public string Value
			{
				get;
				set;
			}
		}

		private class CsvDataRow
		{
			public int LineNo
			{
				get;
				set;
			}

			public List<CsvDataValue> SortedItems
			{
				get
				{
					return Items.OrderBy((CsvDataValue i) => i.ColumnNo).ToList();
				}
			}

			public List<CsvDataValue> Items
			{
				get;
			} = new List<CsvDataValue>();

		}
	}
}
