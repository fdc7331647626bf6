/*
 * Helpers for Windows Forms controls: they pause and resume repaint, stripe list and tree rows,
 * strip typed text down to numbers, fill combo boxes and select items in them, test a point
 * against the screens, switch cursors and enabled state, and fetch shell icons. None of them keeps
 * state between calls. Each SuspendDrawing must be paired with a ResumeDrawing on the same
 * control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace PriraTor.Plugins.Common
{
   internal static class FormCode
   {
      #region SuspendDrawing / ResumeDrawing

      /// <summary>
      /// WM_SETREDRAW with 0 stops the control from repainting, so it stays frozen on screen until
      /// ResumeDrawing runs on it.
      /// </summary>
      internal static void SuspendDrawing(Control parent)
      {
         Win32.SendMessage(parent.Handle, Win32.WM_SETREDRAW, 0, 0);
      }

      /// <summary>
      /// Turning redraw back on does not repaint what changed in the meantime, so Refresh forces
      /// the control and its children to redraw at once.
      /// </summary>
      internal static void ResumeDrawing(Control parent)
      {
         Win32.SendMessage(parent.Handle, Win32.WM_SETREDRAW, 1, 0);
         parent.Refresh();
      }

      #endregion

      /// <summary>
      /// Each column is sized to its widest cell, and header text is not counted.
      /// </summary>
      internal static void ResizeListViewColumns(ListView list_view)
      {
         foreach (ColumnHeader each_column_header in list_view.Columns)
            each_column_header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
      }

      /// <summary>
      /// Stripes by item index: rows 0, 2, 4 are white and rows 1, 3 are azure.
      /// </summary>
      internal static void AlternateListViewBackgroundColour(ListView list_view)
      {
         foreach (ListViewItem each_item in list_view.Items)
            each_item.BackColor = (each_item.Index % 2 == 0) ? Color.White : Color.Azure;
      }

      internal static void AlternateTreeViewBackgroundColour(TreeView tree_view)
      {
         // The counter is shared by ref, so colours alternate in depth-first order across all
         // levels. It goes up before each root, so the first root gets 1 and is azure, and its
         // first child gets 2 and is white.
         int node_index = 0;
         foreach (TreeNode each_node in tree_view.Nodes)
         {
            node_index++;
            AlternateTreeNodeBackColour(each_node, ref node_index);
         }
      }


      /// <summary>
      /// A node takes its colour from the current counter. The counter then goes up before each
      /// child, so a later sibling carries on after its elder sibling's deepest descendant.
      /// </summary>
      internal static void AlternateTreeNodeBackColour(TreeNode tree_node, ref int node_index)
      {
         tree_node.BackColor = (node_index % 2 == 0) ? Color.White : Color.Azure;

         foreach (TreeNode each_node in tree_node.Nodes)
         {
            node_index++;
            AlternateTreeNodeBackColour(each_node, ref node_index);
         }
      }


      /// <summary>
      /// Every character the pattern matches is deleted, and any dot after the first is always
      /// removed. In signed mode the first character must be a digit or a minus. Example: "-1.2.3a"
      /// becomes "-1.23" when signed, and "1.2.3a" becomes "1.23" when positive only.
      /// </summary>
      internal static void AllowDecimalsOnly(TextBox textbox, bool positive_only)
      {
         string match_expression = "";

         if (positive_only)
            match_expression = @"[^\d\.]|(?<=\..*)\.";
         else
            match_expression = @"^[^\d\-]|(?!^)[^\d\.]|(?<=\..*)\.";

         textbox.Text = Regex.Replace(textbox.Text, match_expression, "", RegexOptions.IgnoreCase);
      }


      /// <summary>
      /// In signed mode a minus survives only as the first character, so "-12-3x" becomes "-123".
      /// </summary>
      internal static void AllowDigitsOnly(TextBox textbox, bool positive_only)
      {
         string match_expression;

         if (positive_only)
            match_expression = @"[^\d]";
         else
            match_expression = @"^[^\d\-]|(?!^)[^\d]";

         textbox.Text = Regex.Replace(textbox.Text, match_expression, "", RegexOptions.IgnoreCase);
      }


      internal static bool IsFormLocationVisible(Point location)
      {
         // A one-pixel rectangle at the location, so this tests only whether the top-left corner
         // falls inside some screen's working area.
         Rectangle test_rectangle = new Rectangle(location, new Size(1, 1));

         foreach (Screen each_screen in Screen.AllScreens)
         {
            if (each_screen.WorkingArea.IntersectsWith(test_rectangle))
               return true;
         }
         return false;
      }


      internal static void SetDefaultCursor(Control parent)
      {
         parent.UseWaitCursor = false;
         Cursor.Current = Cursors.Default;
      }


      /// <summary>
      /// UseWaitCursor covers the control and its children, and Cursor.Current changes the cursor
      /// at once. SetDefaultCursor resets both.
      /// </summary>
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
      /// &amp;&amp; binds tighter than ||, so an entry is added when it is non-null and non-empty,
      /// or whenever allow_blank_values is set. With that flag, a null entry is stored as "".
      /// </summary>
      internal static void FillComboBox(ComboBox target_combobox, string[] values_array, bool clear_existing, bool allow_blank_values)
      {
         if (clear_existing)
            target_combobox.Items.Clear();

         if (values_array != null)
         {
            for (int i = 0; i < values_array.Length; i++)
            {
               if (values_array[i] != null && values_array[i] != "" || allow_blank_values)
                  target_combobox.Items.Add(values_array[i] ?? "");
            }
         }
      }


      /// <summary>
      /// Collects each item's ToString text in list order, or returns an empty array when the box
      /// is empty.
      /// </summary>
      internal static string[] ComboBoxToStringArray(ComboBox target_combobox)
      {
         string[] combobox_strings = new string[] { };

         if (target_combobox.Items.Count > 0)
         {
            for (int i = 0; i < target_combobox.Items.Count; i++)
            {
               ArrayCode.Append<string>(ref combobox_strings, target_combobox.Items[i].ToString());
            }
         }
         return combobox_strings;
      }


      internal static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text)
      {
         return SafeComboBoxTextSelect(target_combobox, text_value, default_text, 0);
      }


      /// <summary>
      /// Returns true only when text_value matches an item. Otherwise a non-empty default_text
      /// selects that text's index. An empty default_text selects default_index in a DropDownList
      /// box or when default_index is not 0; an editable box with index 0 clears the selection and
      /// shows text_value. Example: items {"A","B"}, text "C", default "", DropDown style, index 0:
      /// nothing is selected, the box shows "C", and false is returned.
      /// </summary>
      internal static bool SafeComboBoxTextSelect(ComboBox target_combobox, string text_value, string default_text, int default_index)
      {
         bool selection_made = false;
         string[] combobox_strings = ComboBoxToStringArray(target_combobox);

         int item_index = ArrayCode.IndexOf<string>(combobox_strings, text_value);

         if (item_index == -1)
         {
            if (default_text == "")
            {
               // Drop down?
               if (target_combobox.DropDownStyle == ComboBoxStyle.DropDownList || default_index != 0)
                  item_index = default_index;
               else
               {
                  target_combobox.SelectedIndex = -1;
                  target_combobox.Text = text_value;
                  return selection_made;
               }
            }

            else
            {
               item_index = ArrayCode.IndexOf<string>(combobox_strings, default_text);
            }
         }
         else
         {
            selection_made = true;
         }

         target_combobox.SelectedIndex = item_index;
         return selection_made;
      }


      /// <summary>
      /// Uses the same filter as FillComboBox, except that null entries are passed through
      /// unchanged.
      /// </summary>
      internal static void FillListView(ListView target_listview, ref string[] values_array, bool clear_existing, bool allow_blank_values)
      {
         if (clear_existing)
            target_listview.Items.Clear();

         if (values_array != null)
         {
            for (int i = 0; i < values_array.Length; i++)
            {
               if (!string.IsNullOrEmpty(values_array[i]) || allow_blank_values)
                  target_listview.Items.Add(values_array[i]);
            }
         }
      }


      /// <summary>
      /// USEFILEATTRIBUTES makes the shell pick the icon from the name and the NORMAL attribute, so
      /// the path need not exist. A managed clone is returned; the finally block then destroys the
      /// shell handle, and the method returns null if there was no handle.
      /// </summary>
      internal static Icon GetSystemIcon(string path_name, bool large_icon)
      {
         SHGetFileInfoFlags icon_size = large_icon ? SHGetFileInfoFlags.LARGEICON : SHGetFileInfoFlags.SMALLICON;
         SHGetFileInfoFlags flags = SHGetFileInfoFlags.ICON | SHGetFileInfoFlags.USEFILEATTRIBUTES | icon_size;

         SHFILEINFO file_info = new SHFILEINFO();
         uint file_info_size = (uint)Marshal.SizeOf(file_info);

         try
         {
            Win32.SHGetFileInfo(path_name, (uint)SHFileAttributes.NORMAL, ref file_info, file_info_size, (uint)flags);

            if (file_info.hIcon != IntPtr.Zero)
            {
               using (Icon icon = Icon.FromHandle(file_info.hIcon))
               {
                  return (Icon)icon.Clone(); // The icon is cloned so we can later destroy the Win32 icon
               }
            }
         }
         finally
         {
            if (file_info.hIcon != IntPtr.Zero)
            {
               Win32.DestroyIcon(file_info.hIcon);
               file_info.hIcon = IntPtr.Zero;
            }
         }
         return null;
      }


      internal static void EnableControl(Control control)
      {
         control.Enabled = true;
         control.Refresh();
      }


      /// <summary>
      /// Refresh repaints at once instead of waiting for the next paint.
      /// </summary>
      internal static void DisableControl(Control control)
      {
         control.Enabled = false;
         control.Refresh();
      }
   }
}
