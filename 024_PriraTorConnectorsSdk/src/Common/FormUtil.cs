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

        public static void SetWaitCursor(Control control)
        {
            control.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }

        public static void SetDefaultCursor(Control control)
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

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr window_handle, int message, IntPtr w_param, IntPtr l_param);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool NativeSetForegroundWindow(IntPtr window_handle);
    }
}
