using System;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Provides a set of methods for performing common form operations
    /// </summary>
    public static class FormCode
    {
        #region Methods
        #region Common Control Operations
        /// <summary>
        /// Prevents drawing until the ResumeDrawing method is called
        /// </summary>
        /// <param name="parent">The control to stop redrawing</param>
        public static void SuspendDrawing(Control parent)
        {
            // WM_SETREDRAW with FALSE stops painting of the control. It must be paired with
            // ResumeDrawing, or the control stays unpainted.
            Win32.SendMessage(parent.Handle, (uint)Win32.Msgs.WM_SETREDRAW, (int)Win32.BOOL.FALSE, 0);
        }

        /// <summary>
        /// Resumes the drawing after the SuspendDrawing method has been called
        /// </summary>
        /// <param name="parent">The control to resume redrawing</param>
        public static void ResumeDrawing(Control parent)
        {
            Win32.SendMessage(parent.Handle, (uint)Win32.Msgs.WM_SETREDRAW, (int)Win32.BOOL.TRUE, 0);
            // Refresh is needed because changes made while redrawing was off were never painted.
            parent.Refresh();
        }

        /// <summary>
        /// Resizes all column widths to fit their contents
        /// </summary>
        /// <param name="list_view">List to resize columns of</param>
        public static void ResizeListViewColumns(ListView list_view)
        {
            foreach (ColumnHeader column_header in list_view.Columns)
            {
                column_header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// Sets all the list view items background colour to alternately white and Azure
        /// </summary>
        /// <param name="list_view">List to alter colours of</param>
        public static void AlternateListViewBackgroundColour(ListView list_view)
        {
            foreach (ListViewItem list_item in list_view.Items)
            {
                // Even item indexes are white and odd ones Azure.
                list_item.BackColor = (list_item.Index % 2 == 0) ? Color.White : Color.Azure;
            }
        }

        /// <summary>
        /// Sets all the tree nodes in the tree background colour to alternately white and Azure
        /// </summary>
        /// <param name="tree_view">Tree to alter colours of</param>
        public static void AlternateTreeViewBackgroundColour(TreeView tree_view)
        {
            // The counter is incremented before each node and numbers nodes depth-first across the
            // whole tree. The first root is 1, so it is Azure, and rows alternate regardless of
            // nesting when fully expanded.
            int node_index = 0;
            foreach (TreeNode tree_node in tree_view.Nodes)
            {
                node_index++;
                AlternateTreeNodeBackColour(tree_node, ref node_index);
            }
        }

        /// <summary>
        /// Sets the background colour of the current tree node and recursively sets all the child nodes background colour to alternately white and Azure
        /// </summary>
        /// <param name="tree_node">Node to alter colours of</param>
        /// <param name="node_index">The index of the current child node</param>
        public static void AlternateTreeNodeBackColour(TreeNode tree_node, ref int node_index)
        {
            tree_node.BackColor = (node_index % 2 == 0) ? Color.White : Color.Azure;

            foreach (TreeNode child_node in tree_node.Nodes)
            {
                node_index++;
                AlternateTreeNodeBackColour(child_node, ref node_index);
            }
        }

        /// <summary>
        /// Strips unwanted input characters from a specified textbox
        /// </summary>
        /// <param name="textbox">Textbox to strip input from</param>
        /// <param name="positive_only">If true allows only positive numbers otherwise allow negative numbers</param>
        public static void AllowDecimalsOnly(TextBox textbox, bool positive_only)
        {
            string regex_remove = "";
            if (positive_only)
            {
                // Removes every non-digit, non-dot character and every dot after the first.
                // Example: "1.2.3a" becomes "1.23".
                regex_remove = @"[^\d\.]|(?<=\..*)\.";
            }
            else
            {
                regex_remove = @"[^\d\.\-]|(?<!^)-|(?<=\..*)\.";
            }

            textbox.Text = Regex.Replace(textbox.Text, regex_remove, "", RegexOptions.IgnoreCase);

        }

        /// <summary>
        /// Strips unwanted input characters from a specified textbox
        /// </summary>
        /// <param name="textbox">Textbox to strip input from</param>
        /// <param name="positive_only">If true allows only positive numbers otherwise allow negative numbers</param>
        public static void AllowDigitsOnly(TextBox textbox, bool positive_only)
        {
            //Remove any non digits
            string regex_remove = "";
            if (positive_only)
            {
                // Keeps digits only. Example: "12a3" becomes "123".
                regex_remove = @"[^\d]";
            }
            else
            {
                regex_remove = @"[^\d\-]|(?<!^)-";
            }
            textbox.Text = Regex.Replace(textbox.Text, regex_remove, "", RegexOptions.IgnoreCase);

        }

        /// <summary>
        /// Determines whether the form is visible at the specified location
        /// </summary>
        /// <param name="location">Location to check</param>
        /// <returns>True if form is visible at the specified location, otherwise false</returns>
        public static bool IsFormLocationVisible(Point location)
        {
            // Only the top-left point is tested, not the form's full size.
            var bounds = new Rectangle(location, new Size(1, 1));
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(bounds))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets parent control to use Default Cursor
        /// </summary>
        /// <param name="parent">Parent Control to set Default Cursor for</param>
        public static void SetDefaultCursor(Control parent)
        {
            parent.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets parent control to use Wait Cursor
        /// </summary>
        /// <param name="parent">Parent control to set Wait Cursor for</param>
        public static void SetWaitCursor(Control parent)
        {
            parent.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }
        #endregion

        #region ComboBox and Listview
        /// <summary>
        /// Sets the comboboxs items to the specified value array
        /// </summary>
        /// <param name="target_combobox">Combobox to fill</param>
        /// <param name="values_array">String array to set combobox items to</param>
        public static void FillComboBox(ComboBox target_combobox, string[] values_array)
        {
            FillComboBox(target_combobox, values_array, true, false);
        }

        /// <summary>
        /// Sets the comboboxs items to the specified value array
        /// </summary>
        /// <param name="target_combobox">Combobox to fill</param>
        /// <param name="values_array">String array to set combobox items to</param>
        /// <param name="clear_existing">Clears the existing combobox items before adding the values</param>
        /// <param name="allow_blank_values">Adds null and empty string values</param>
        public static void FillComboBox(ComboBox target_combobox, string[] values_array, bool clear_existing, bool allow_blank_values)
        {
            if (clear_existing)
            {
                target_combobox.Items.Clear();
            }

            if (values_array != null)
            {
                for (int i = 0; i < values_array.Length; i++)
                {
                    // && binds tighter than ||, so allow_blank_values adds every entry, including
                    // null and empty ones.
                    if (values_array[i] != null && values_array[i] != "" || allow_blank_values)
                    {
                        target_combobox.Items.Add(values_array[i] ?? "");

                    }
                }
            }
        }

        /// <summary>
        /// Converts a combobox contents to a string array
        /// </summary>
        /// <param name="target_combobox">Combobox to convert</param>
        /// <returns>String array containing the combobox's items</returns>
        public static string[] ComboBoxToStringArray(ComboBox target_combobox)
        {
            string[] combo_contents = new string[0];

            if (target_combobox.Items.Count > 0)
            {
                for (int i = 0; i < target_combobox.Items.Count; i++)
                {
                    // Items are read through ToString, so non-string items become their text.
                    ArrayCode.Append(ref combo_contents, target_combobox.Items[i].ToString());
                }

            }

            return combo_contents;
        }

        /// <summary>
        /// Safely sets a combobox index
        /// </summary>
        /// <param name="target_combobox">Combobox to set</param>
        /// <param name="text_value">Desired text to select</param>
        /// <param name="default_text">Default text to select</param>
        /// <returns>
        /// True means the target_text value is selected
        /// False means the default_text is selected or that there was no default_text and the combobox DropDownStyle is not DropDownList 
        /// meaning that the text has been set to target_text directly.
        /// </returns>
        public static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text)
        {
            return SafeComboBoxTextSelect(target_combobox, text_value, default_text, 0);
        }

        /// <summary>
        /// Safely sets a combobox index
        /// </summary>
        /// <param name="target_combobox">Combobox to set</param>
        /// <param name="text_value">Desired text to select</param>
        /// <param name="default_text">Default text to select</param>
        /// <param name="default_index">Default index to select</param>
        /// <returns>
        /// True means the target_text value is selected
        /// False means the default_text is selected or that there was no default_text and the combobox DropDownStyle is not DropDownList 
        /// meaning that the text has been set to target_text directly.
        /// </returns>
        public static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text, int default_index)
        {
            bool target_text_selected = false;

            string[] combo_contents = FormCode.ComboBoxToStringArray(target_combobox);

            //Try to find the text value first
            int text_index = ArrayCode.IndexOf(combo_contents, text_value);
            // The text match is case-sensitive. If the text is absent, an empty default_text
            // selects default_index when the list is DropDownList or default_index is non-zero;
            // otherwise the typed text is kept. A non-empty default_text that is not found leaves
            // the index at -1.
            if (text_index == -1)
            {
                if (default_text == "")
                {
                    if (target_combobox.DropDownStyle == ComboBoxStyle.DropDownList || default_index != 0)
                    {
                        text_index = default_index;
                    }
                    else
                    {
                        target_combobox.SelectedIndex = -1;
                        target_combobox.Text = text_value;
                        return target_text_selected;
                    }
                }
                else
                {
                    //If value not found set Output to the value at the Default index
                    text_index = ArrayCode.IndexOf(combo_contents, default_text);
                }

            }
            else
            {
                target_text_selected = true;
            }

            // An index outside the item range, for example a default_index that is too large,
            // throws ArgumentOutOfRangeException.
            target_combobox.SelectedIndex = text_index;

            return target_text_selected;
        }

        /// <summary>
        /// Adds values to a list view without changing existing values and allows null or blank values
        /// </summary>
        /// <param name="target_listview"></param>
        /// <param name="values_array">String array to set listview items to</param>
        public static void FillListView(ListView target_listview, ref string[] values_array, bool clear_existing, bool allow_blank_values)
        {
            if (clear_existing)
            {
                target_listview.Items.Clear();
            }

            if (values_array != null)
            {
                for (int i = 0; i < values_array.Length; i++)
                {
                    // Blank entries are skipped unless allow_blank_values is set. The array itself
                    // is not modified.
                    if (!string.IsNullOrEmpty(values_array[i]) || allow_blank_values)
                    {
                        target_listview.Items.Add(values_array[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the System icon of the specified path
        /// </summary>
        /// <param name="path_name">Path to return icon of</param>
        /// <param name="large_icon">Set to true for large icon</param>
        /// <returns>Icon image of path</returns>
        public static Icon GetSystemIcon(string path_name, bool large_icon)
        {
            SHGetFileInfoFlags flags;
            if (large_icon)
            {
                flags = SHGetFileInfoFlags.SHGFI_LARGEICON;
            }
            else
            {
                flags = SHGetFileInfoFlags.SHGFI_SMALLICON;
            }

            // SHGFI_USEFILEATTRIBUTES lets the icon be resolved from the name and extension alone,
            // so the path need not exist.
            flags = SHGetFileInfoFlags.SHGFI_ICON | SHGetFileInfoFlags.SHGFI_USEFILEATTRIBUTES | flags;

            var shfi = new SHFILEINFO();
            uint file_info_Size = (uint)Marshal.SizeOf(shfi);

            try
            {
                Win32.SHGetFileInfo(path_name, Win32.FILE_ATTRIBUTE_NORMAL, ref shfi, file_info_Size, (uint)flags);
                if (shfi.hIcon != IntPtr.Zero)
                {
                    using (var icon_copy = Icon.FromHandle(shfi.hIcon))
                    {
                        // The icon is cloned because the native handle is destroyed in finally.
                        // The caller owns and disposes the returned Icon.
                        return (Icon)icon_copy.Clone();
                    }
                }
            }
            finally
            {
                // Cleanup
                if (shfi.hIcon != IntPtr.Zero)
                {
                    Win32.DestroyIcon(shfi.hIcon);
                    shfi.hIcon = IntPtr.Zero;;
                }
            }

            // Returns null when the shell supplies no icon.
            return null;
        }

        /// <summary>
        /// Enables the specified control
        /// </summary>
        /// <param name="control">Control to enable</param>
        public static void EnableControl(Control control)
        {
            control.Enabled = true;
            // Refresh repaints at once, so the enabled state shows before any further work on the
            // UI thread.
            control.Refresh();
        }

        /// <summary>
        /// Disables the specified control
        /// </summary>
        /// <param name="control">Control to disable</param>
        public static void DisableControl(Control control)
        {
            control.Enabled = false;
            // Refresh repaints at once so the disabled look shows immediately.
            control.Refresh();
        }
        #endregion
        #endregion
    }
}
