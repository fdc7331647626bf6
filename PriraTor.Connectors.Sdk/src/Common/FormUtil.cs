using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// WinForms helpers for the connectors' own forms.
    /// </summary>
    public static class FormUtil
    {
        private const int WM_SETREDRAW = 0x000B;

        public static void SetWaitCursor(this Control control)
        {
            control.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }

        public static void SetDefaultCursor(this Control control)
        {
            control.Cursor = Cursors.Default;
        }

        public static void EnableControl(Control control)
        {
            control.Enabled = true;
            SetDefaultCursor(control);
        }

        public static void DisableControl(Control control)
        {
            control.Enabled = false;
            SetWaitCursor(control);
        }

        /// <summary>
        /// Stops a control repainting until ResumeDrawing, so many changes show at once.
        /// </summary>
        public static void SuspendDrawing(Control control)
        {
            SendRedraw(control, false);
        }

        public static void ResumeDrawing(Control control)
        {
            SendRedraw(control, true);
            control.Refresh();
        }

        private static void SendRedraw(Control control, bool redraw)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SendMessage(control.Handle, WM_SETREDRAW, (IntPtr)(redraw ? 1 : 0), IntPtr.Zero);
            }
            else if (redraw)
            {
                control.ResumeLayout();
            }
            else
            {
                control.SuspendLayout();
            }
        }

        /// <summary>
        /// Brings the window (e.g. the host's owner window) to the front; false when it could not.
        /// </summary>
        public static bool SetForegroundWindow(IntPtr window_handle)
        {
            if (window_handle == IntPtr.Zero || Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return false;
            }

            return NativeSetForegroundWindow(window_handle);
        }

        /// <summary>Brings another process's window (e.g. the records manager's host window) to the front (051).</summary>
        public static void ForceWindowIntoForeground(IntPtr window_handle)
        {
            SetForegroundWindow(window_handle);
        }

        /// <summary>
        /// Keeps only digits (and one decimal separator; a leading minus when allowed) in the text
        /// box, keeping the caret in place.
        /// </summary>
        public static void AllowDecimalsOnly(TextBox text_box, bool allow_negative)
        {
            FilterText(text_box, allow_negative, true);
        }

        /// <summary>
        /// Keeps only digits (a leading minus when allowed) in the text box.
        /// </summary>
        public static void AllowDigitsOnly(TextBox text_box, bool allow_negative)
        {
            FilterText(text_box, allow_negative, false);
        }

        private static void FilterText(TextBox text_box, bool allow_negative, bool allow_decimal)
        {
            var separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var text = text_box.Text;
            var result = new System.Text.StringBuilder();
            var has_separator = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (char.IsDigit(c))
                {
                    result.Append(c);
                }
                else if (c == '-' && allow_negative && result.Length == 0)
                {
                    result.Append(c);
                }
                else if (allow_decimal && !has_separator && string.Compare(text, i, separator, 0, separator.Length) == 0)
                {
                    result.Append(separator);
                    has_separator = true;
                    i += separator.Length - 1;
                }
            }

            if (result.ToString() != text)
            {
                var caret = Math.Max(0, text_box.SelectionStart - (text.Length - result.Length));
                text_box.Text = result.ToString();
                text_box.SelectionStart = Math.Min(caret, text_box.Text.Length);
            }
        }

        /// <summary>
        /// The shell's icon for a file of this name or extension (016's tree of documents); null where the shell has none
        /// (off Windows there is no shell to ask).
        /// </summary>
        public static System.Drawing.Icon GetSystemIcon(string path_name, bool large_icon)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return null;
            }

            var info = new SHFILEINFO();
            // SHGFI_ICON | SHGFI_USEFILEATTRIBUTES, with SHGFI_SMALLICON unless large: the file need not exist.
            uint flags = 0x100 | 0x10 | (large_icon ? 0u : 0x1u);
            SHGetFileInfo(path_name, 0x80, ref info, (uint)Marshal.SizeOf(info), flags);
            if (info.hIcon == IntPtr.Zero)
            {
                return null;
            }

            try
            {
                using (var icon = System.Drawing.Icon.FromHandle(info.hIcon))
                {
                    return (System.Drawing.Icon)icon.Clone();
                }
            }
            finally
            {
                DestroyIcon(info.hIcon);
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string path, uint file_attributes, ref SHFILEINFO info, uint info_size, uint flags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr icon);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr window_handle, int message, IntPtr w_param, IntPtr l_param);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool NativeSetForegroundWindow(IntPtr window_handle);

        // 097: list and tree rows shaded alternately, and list columns sized to their contents and headers.
        public static void AlternateListViewBackgroundColour(ListView list_view)
        {
            for (int i = 0; i < list_view.Items.Count; i++)
                list_view.Items[i].BackColor = i % 2 == 0 ? list_view.BackColor : System.Drawing.SystemColors.ControlLight;
        }

        public static void ResizeListViewColumns(ListView list_view)
        {
            foreach (ColumnHeader column in list_view.Columns)
            {
                column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                int content_width = column.Width;
                column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                column.Width = Math.Max(content_width, column.Width);
            }
        }

        public static void AlternateTreeViewBackgroundColour(TreeView tree_view)
        {
            int row = 0;
            for (var node = tree_view.Nodes.Count > 0 ? tree_view.Nodes[0] : null; node != null; node = node.NextVisibleNode)
                node.BackColor = row++ % 2 == 0 ? tree_view.BackColor : System.Drawing.SystemColors.ControlLight;
        }
    }
}
