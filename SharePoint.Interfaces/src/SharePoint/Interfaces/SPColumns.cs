/*
 * Wraps a column array and finds columns in it by ID or by name. Columns() and GetColumnByName
 * skip hidden columns, while Count and GetColumnByID include every column.
 */
using System;
using System.Collections.Generic;

namespace SharePoint.Interfaces
{
	public class SPColumns
	{
		private SPColumnBase[] _columns;

		private bool _hide_hidden_items = true;

		public SPColumns(SPColumnBase[] columns)
		{
			// The array reference is kept, so later changes to the caller's array show here.
			_columns = columns;
		}

		/// <summary>
		/// Count of all columns.
		/// </summary>
		public int Count
		{
			get { return _columns.Length; }
		}

		public IEnumerable<SPColumnBase> Columns()
		{
			foreach (SPColumnBase column in _columns)
			{
				if (_hide_hidden_items && column.IsHidden) continue;
				yield return column;
			}
		}

		public SPColumnBase GetColumnByID(Guid column_id)
		{
			foreach (SPColumnBase column in _columns)
			{
				if (column.ID == column_id) return column;
			}
			return null;
		}

		public SPColumnBase GetColumnByName(string name)
		{
			foreach (SPColumnBase column in Columns())
			{
				// Compares the decoded Name case-sensitively under the current culture; the first
				// visible match wins.
				if (string.Compare(column.Name, name) == 0) return column;
			}
			return null;
		}
	}
}
