using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// WinForms helpers shared by the dialogs: key-press filters for numeric text boxes, combo box
    /// filling and selection (also called as extensions of the control), cursors and showing a
    /// dialog over a window handle.
    /// </summary>
    internal static class FormUtil
    {
        internal static void SetWaitCursor(this Control control)
        {
            control.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }

        internal static void SetDefaultCursor(this Control control)
        {
            control.Cursor = Cursors.Default;
        }

        internal static void SetTextBoxIfBlank(this TextBox text_box, string default_text)
        {
            if (string.IsNullOrWhiteSpace(text_box.Text))
            {
                text_box.Text = default_text;
            }
        }

        /// <summary>
        /// A KeyPress filter: lets through digits and control keys (backspace, paste ...), and a
        /// minus sign when negative numbers are allowed.
        /// </summary>
        internal static void AllowDigitsOnly(object sender, KeyPressEventArgs e, bool positive_only = true)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (!positive_only && e.KeyChar == '-')
                return;
            e.Handled = true;
        }

        /// <summary>
        /// As AllowDigitsOnly, plus one decimal separator (none when the text already holds one).
        /// </summary>
        internal static void AllowDecimalsOnly(object sender, KeyPressEventArgs e, string current_text, bool positive_only = true)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (!positive_only && e.KeyChar == '-')
                return;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (separator.Length == 1 && e.KeyChar == separator[0] && !(current_text ?? "").Contains(separator))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// True for two whole numbers separated by a comma, e.g. "1,1".
        /// </summary>
        internal static bool IsCommaSeparatedLongPair(string text)
        {
            var parts = (text ?? "").Split(',');
            return parts.Length == 2 && parts.All(p => long.TryParse(p.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out _));
        }

        /// <summary>
        /// Fills the combo box with the items, after clearing it unless told not to; includeBlankEntry
        /// puts an empty entry first (e.g. for "none").
        /// </summary>
        internal static void FillComboBox(this ComboBox combo_box, IEnumerable<string> items, bool clear_existing = true, bool includeBlankEntry = false)
        {
            combo_box.BeginUpdate();
            try
            {
                if (clear_existing)
                {
                    combo_box.Items.Clear();
                }
                if (includeBlankEntry)
                {
                    combo_box.Items.Add("");
                }
                foreach (string item in items ?? Enumerable.Empty<string>())
                {
                    combo_box.Items.Add(item ?? "");
                }
            }
            finally
            {
                combo_box.EndUpdate();
            }
        }

        internal static void FillCellComboBox(DataGridViewComboBoxCell cell, IEnumerable<string> items, string value)
        {
            cell.Items.Clear();
            foreach (string item in items ?? Enumerable.Empty<string>())
            {
                cell.Items.Add(item ?? "");
            }
            cell.Value = value;
        }

        /// <summary>
        /// Selects the item with the given text (ignoring case); when there is none, the item at
        /// default_index is selected (no selection for -1 or an index out of range). True when the
        /// text was found.
        /// </summary>
        internal static bool SafeComboBoxTextSelect(this ComboBox combo_box, string text, int default_index = -1)
        {
            int index = FindItem(combo_box, text, StringComparison.CurrentCultureIgnoreCase);
            if (index >= 0)
            {
                combo_box.SelectedIndex = index;
                return true;
            }
            combo_box.SelectedIndex = (default_index >= 0 && default_index < combo_box.Items.Count) ? default_index : -1;
            return false;
        }

        /// <summary>
        /// Selects the text, else the default text, else the item at default_index.
        /// </summary>
        internal static bool SafeComboBoxTextSelect(this ComboBox combo_box, string text, string default_text, int default_index = 0)
        {
            return SafeComboBoxTextSelect_Deprecated(combo_box, text, default_text, default_index);
        }

        /// <summary>
        /// Selects the text, else the default text, else the item at default_index.
        /// </summary>
        internal static bool SafeComboBoxTextSelect_Deprecated(ComboBox combo_box, string text, string default_text, int default_index = 0,
            StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            int index = FindItem(combo_box, text, comparison);
            if (index >= 0)
            {
                combo_box.SelectedIndex = index;
                return true;
            }
            index = FindItem(combo_box, default_text, comparison);
            if (index < 0 && default_index >= 0 && default_index < combo_box.Items.Count)
            {
                index = default_index;
            }
            combo_box.SelectedIndex = index;
            return false;
        }

        private static int FindItem(ComboBox combo_box, string text, StringComparison comparison)
        {
            if (text == null)
                return -1;
            for (int i = 0; i < combo_box.Items.Count; i++)
            {
                if (string.Equals(combo_box.GetItemText(combo_box.Items[i]), text, comparison))
                    return i;
            }
            return -1;
        }

        internal static DialogResult ShowDialog(Form form, IWin32Window owner)
        {
            return form.ShowDialog(owner);
        }

        /// <summary>
        /// A dialog that fails to show is logged and gives the default result.
        /// </summary>
        internal static DialogResult ShowDialog(Form form, IWin32Window owner, DialogResult default_result)
        {
            try
            {
                return form.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return default_result;
            }
        }

        internal static DialogResult ShowDialog(Form form, IntPtr owner_handle)
        {
            return form.ShowDialog(SimpleNativeWindow.FromHandle(owner_handle));
        }

        internal static DialogResult ShowDialog(Form form, int owner_handle)
        {
            return form.ShowDialog(SimpleNativeWindow.FromInt32(owner_handle));
        }

        /// <summary>
        /// Screen pixels to twips (1440 per inch at the screen's resolution).
        /// </summary>
        internal static Rectangle PixelToTwipsRectangle(Rectangle pixels)
        {
            GetScreenDpi(out float dpi_x, out float dpi_y);
            return new Rectangle((int)Math.Round(pixels.X * 1440 / dpi_x), (int)Math.Round(pixels.Y * 1440 / dpi_y),
                (int)Math.Round(pixels.Width * 1440 / dpi_x), (int)Math.Round(pixels.Height * 1440 / dpi_y));
        }

        internal static Rectangle TwipsToPixelRectangle(Rectangle twips)
        {
            GetScreenDpi(out float dpi_x, out float dpi_y);
            return new Rectangle((int)Math.Round(twips.X * dpi_x / 1440), (int)Math.Round(twips.Y * dpi_y / 1440),
                (int)Math.Round(twips.Width * dpi_x / 1440), (int)Math.Round(twips.Height * dpi_y / 1440));
        }

        private static void GetScreenDpi(out float dpi_x, out float dpi_y)
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi_x = graphics.DpiX > 0 ? graphics.DpiX : 96;
                dpi_y = graphics.DpiY > 0 ? graphics.DpiY : 96;
            }
        }
    }
}
