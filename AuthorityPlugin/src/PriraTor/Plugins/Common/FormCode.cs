/*
 * WinForms helpers that act directly on the control passed in. They cover repaint suspension
 * through WM_SETREDRAW, striped list and tree rows, regex-based filtering of text box input, combo
 * box filling and selection, and shell icon lookup. SuspendDrawing must be followed by
 * ResumeDrawing, because nothing else here turns repainting back on. Combo selection goes through
 * ComboBoxToStringArray and ArrayCode.IndexOf, so items are matched by their ToString text, with
 * case taken into account.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
    static class FormCode
    {
        internal static void SuspendDrawing(Control parent)
        {
            // A wParam of 0 stops the window repainting until a later SETREDRAW message with 1
            // re-enables it.
            Win32.SendMessage(parent.Handle, (uint)WindowsMessages.SETREDRAW, 0, 0);
        }

        internal static void ResumeDrawing(Control parent)
        {
            Win32.SendMessage(parent.Handle, (uint)WindowsMessages.SETREDRAW, 1, 0);
            // Forces a repaint of whatever changed while drawing was suspended.
            parent.Refresh();
        }

        internal static void ResizeListViewColumns(ListView list_view)
        {
            // Columns are sized to their content, not their headers, so a header wider than its
            // values can be clipped.
            foreach (ColumnHeader header in list_view.Columns) header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        internal static void AlternateListViewBackgroundColour(ListView list_view)
        {
            foreach (ListViewItem item in list_view.Items) item.BackColor = item.Index % 2 == 0 ? Color.White : Color.Azure;
        }

        /// <summary>
        /// The counter starts at 1 and counts every node depth-first, collapsed children included.
        /// Root A is 1 (Azure), its child A1 is 2 (White) and root B is 3 (Azure), so stripes on
        /// visible rows can repeat when nodes are collapsed.
        /// </summary>
        internal static void AlternateTreeViewBackgroundColour(TreeView tree_view)
        {
            int tree_view_index = 0;

            foreach (TreeNode node in tree_view.Nodes)
            {
                tree_view_index++;

                AlternateTreeNodeBackColour(node, ref tree_view_index);
            }
        }

        internal static void AlternateTreeNodeBackColour(TreeNode tree_node, ref int node_index)
        {
            tree_node.BackColor = node_index % 2 == 0 ? Color.White : Color.Azure;

            foreach (TreeNode node in tree_node.Nodes)
            {
                node_index = node_index + 1;

                AlternateTreeNodeBackColour(node, ref node_index);
            }
        }

        internal static void AllowDecimalsOnly(TextBox textbox, bool positive_only)
        {
            string regex_pattern;

            if (positive_only) regex_pattern = @"[^\d\.]|(?<=\..*)\."; //only allow numbers and a decimal (full stop) - only allow one decimal
            else regex_pattern = @"^[^\d\-]|(?<!^)[^\d\.]|(?<=\..*)\."; //as above but also allow a minus symbol in the first position (but only one may exist)

            // The replace is a single pass over the original text, so removing a bad first
            // character does not make the next one count as first. For example, "x-5" becomes "5",
            // and "1.2.3a" becomes "1.23".
            textbox.Text = Regex.Replace(textbox.Text, regex_pattern, "", RegexOptions.IgnoreCase);
        }

        internal static void AllowDigitsOnly(TextBox textbox, bool positive_only)
        {
            string regex_pattern;

            // For negative input, "-12a-3" becomes "-123".
            if (positive_only) regex_pattern = @"[^\d]"; //only allow numbers
            else regex_pattern = @"^[^\d\-]|(?<!^)[^\d]"; //as above but also allow a minus symbol in the first position (but only one may exist)

            textbox.Text = Regex.Replace(textbox.Text, regex_pattern, "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Tests a 1x1 rectangle at the point against each screen's working area, which excludes
        /// the taskbar, so a point on the taskbar returns false.
        /// </summary>
        internal static bool IsFormLocationVisible(Point location)
        {
            Rectangle r = new Rectangle(location, new Size(1, 1));
            foreach (Screen s in Screen.AllScreens)
            {
                if (s.WorkingArea.IntersectsWith(r)) return true;
            }
            return false;
        }

        internal static void SetDefaultCursor(Control parent)
        {
            parent.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        internal static void SetWaitCursor(Control parent)
        {
            parent.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        internal static void FillComboBox(ComboBox target_combobox, string[] values_array)
        {
            FillComboBox(target_combobox, values_array, true, false);
        }

        /// <summary>
        /// When allow_blank_values is set, null entries are added as empty strings.
        /// </summary>
        internal static void FillComboBox(ComboBox target_combobox, string[] values_array, bool clear_existing, bool allow_blank_values)
        {
            if (clear_existing)
            {
                target_combobox.Items.Clear();
            }

            if (values_array != null)
            {
                for (int c = 0; c < values_array.Length; c++)
                {
                    if ((values_array[c] != null && values_array[c] != "") || allow_blank_values) target_combobox.Items.Add(values_array[c] ?? "");
                }
            }
        }

        internal static string[] ComboBoxToStringArray(ComboBox target_combobox)
        {
            string[] output = new string[0];

            if (target_combobox.Items.Count > 0)
            {
                for (int count = 0; count < target_combobox.Items.Count; count++) ArrayCode.Append(ref output, target_combobox.Items[count].ToString());
            }

            return output;
        }

        internal static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text)
        {
            return SafeComboBoxTextSelect(target_combobox, text_value, default_text, 0);
        }

        /// <summary>
        /// Returns true only when text_value matches an item exactly. If it is missing and
        /// default_text is given, that item is selected, or the selection is cleared if it is
        /// missing too. If default_text is empty, a DropDownList or a non-zero default_index
        /// selects default_index. Otherwise an editable box shows text_value as free text with no
        /// selection.
        /// </summary>
        internal static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text, int default_index)
        {
            bool result_ok = false;

            string[] items = ComboBoxToStringArray(target_combobox);

            int index = ArrayCode.IndexOf(items, text_value);

            if (index == -1) //was not located in the list
            {
                if (default_text == "") //no default text has been specified - just use the existing value
                {
                    if (target_combobox.DropDownStyle == ComboBoxStyle.DropDownList || default_index != 0) index = default_index;
                    else
                    {
                        target_combobox.SelectedIndex = -1;
                        target_combobox.Text = text_value;
                        return result_ok;
                    }
                }
                else index = ArrayCode.IndexOf(items, default_text);
            }
            else result_ok = true;

            target_combobox.SelectedIndex = index;

            return result_ok;
        }

        /// <summary>
        /// The array is taken by ref but never reassigned here.
        /// </summary>
        internal static void FillListView(ListView target_listview, ref string[] values_array, bool clear_existing, bool allow_blank_values)
        {
            if (clear_existing)
            {
                target_listview.Items.Clear();
            }

            if (values_array != null)
            {
                for (int c = 0; c < values_array.Length; c++)
                {
                    if (!String.IsNullOrEmpty(values_array[c]) || allow_blank_values) target_listview.Items.Add(values_array[c]);
                }
            }
        }

        /// <summary>
        /// USEFILEATTRIBUTES makes the shell choose the icon from the path and the NORMAL attribute
        /// alone, so the file need not exist. The clone is returned so the icon stays usable after
        /// the finally block destroys the shell's handle. Null is returned when no icon handle
        /// comes back.
        /// </summary>
        internal static System.Drawing.Icon GetSystemIcon(string path_name, bool large_icon)
        {
            SHGetFileInfoFlags dwFlags1 = large_icon ? SHGetFileInfoFlags.LARGEICON : SHGetFileInfoFlags.SMALLICON;
            SHGetFileInfoFlags dwFlags2 = SHGetFileInfoFlags.ICON | SHGetFileInfoFlags.USEFILEATTRIBUTES | dwFlags1;

            SHFILEINFO info = new SHFILEINFO();

            uint cbFileInfo = (uint)Marshal.SizeOf(info);

            try
            {
                Win32.SHGetFileInfo(path_name, (uint)SHFileAttributes.NORMAL, ref info, cbFileInfo, (uint)dwFlags2);

                if (info.hIcon != System.IntPtr.Zero)
                {
                    using (System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(info.hIcon))
                    {
                        return (System.Drawing.Icon)icon.Clone();
                    }
                }
            }
            finally
            {
                if (info.hIcon != System.IntPtr.Zero)
                {
                    Win32.DestroyIcon(info.hIcon);
                    info.hIcon = System.IntPtr.Zero;
                }
            }

            return null;
        }

        internal static void EnableControl(Control control)
        {
            control.Enabled = true;
            // Refresh repaints at once rather than waiting for the next paint cycle.
            control.Refresh();
        }

        internal static void DisableControl(Control control)
        {
            control.Enabled = false;
            control.Refresh();
        }
    }
}
