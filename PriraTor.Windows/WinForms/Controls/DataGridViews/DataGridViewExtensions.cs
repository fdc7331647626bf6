using System;
using System.Drawing;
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

        /// <summary>
        /// Makes a cell editable or read-only, greying a read-only cell so it reads as disabled.
        /// </summary>
        public static void SetEnabled(this DataGridViewCell cell, bool enabled)
        {
            cell.ReadOnly = !enabled;
            cell.Style.BackColor = enabled ? Color.Empty : SystemColors.Control;
            cell.Style.ForeColor = enabled ? Color.Empty : SystemColors.GrayText;
        }

        /// <summary>
        /// Colours the grid for its Enabled state: the usual colours when enabled, greyed when not.
        /// Shaped as an event handler so it can also be hooked to EnabledChanged.
        /// </summary>
        public static void ApplyEnabledStyle(this DataGridView grid, object sender, EventArgs e)
        {
            grid.DefaultCellStyle.BackColor = grid.Enabled ? SystemColors.Window : SystemColors.Control;
            grid.DefaultCellStyle.ForeColor = grid.Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = grid.Enabled ? SystemColors.ControlText : SystemColors.ControlDark;
            grid.BackgroundColor = grid.Enabled ? SystemColors.Window : SystemColors.Control;
        }
    }
}
