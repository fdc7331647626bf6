using System;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms.Controls.DataGridViews
{
    /// <summary>
    /// Grid helpers (also imported with <c>using static</c>).
    /// </summary>
    public static class DataGridViewExtensions
    {
        /// <summary>
        /// Sets the grid's height to show its column headers and its first <paramref name="max_rows"/> visible rows (all of
        /// them when negative), with the horizontal scroll bar and border. A <paramref name="height"/> of 0 or more is the
        /// height to use instead: with <paramref name="autoexpand"/> the grid still grows to fit the rows, without it the
        /// grid is never taller than the rows need.
        /// </summary>
        public static void AutoSizeDataGridViewHeight(this DataGridView grid, int max_rows, int height, bool autoexpand)
        {
            if (grid == null)
            {
                return;
            }
            var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible);
            if (max_rows >= 0)
            {
                rows = rows.Take(max_rows);
            }
            int needed = rows.Sum(r => r.Height)
                + (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0)
                + (grid.ScrollBars == ScrollBars.Both || grid.ScrollBars == ScrollBars.Horizontal ? SystemInformation.HorizontalScrollBarHeight : 0)
                + (grid.BorderStyle == BorderStyle.None ? 0 : 2);
            if (height < 0)
            {
                grid.Height = needed;
            }
            else
            {
                grid.Height = autoexpand ? Math.Max(height, needed) : Math.Min(height, needed);
            }
        }
    }
}
