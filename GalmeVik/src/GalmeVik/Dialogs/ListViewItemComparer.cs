/*
 * Orders ListView items by the text of one column. The texts are compared as integers when both
 * parse and as strings otherwise, and the result is reversed for Descending.
 */
using System;
using System.Windows.Forms;
using System.Collections;


namespace GalmeVik.Dialogs
{
	public class ListViewItemComparer : IComparer
	{
		private int _columnIndex;
		private SortOrder _sortOrder;

		public ListViewItemComparer()
		{
			_columnIndex = 0;
		}

		public ListViewItemComparer(int column_index)
		{
			_columnIndex = column_index;
		}

		public ListViewItemComparer(int column_index, SortOrder sort_order)
		{
			_columnIndex = column_index;
			_sortOrder = sort_order;
		}

		public int Compare(object x, object y)
		{
			string x_text = ((ListViewItem)x).SubItems[_columnIndex].Text;
			string y_text = ((ListViewItem)y).SubItems[_columnIndex].Text;
			int x_number;
			int y_number;
			int result;

			// Numeric comparison puts "9" before "10", while a plain string comparison would put
			// "10" first.
			if (int.TryParse(x_text, out x_number) && int.TryParse(y_text, out y_number))
			{
				result = x_number.CompareTo(y_number);
			}
			else
			{
				result = String.Compare(x_text, y_text);
			}

			if (_sortOrder == SortOrder.Descending)
			{
				result *= -1;
			}

			return result;
		}
	}
}
