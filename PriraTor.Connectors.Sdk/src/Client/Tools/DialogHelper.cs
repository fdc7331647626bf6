/*
 * Shows a connector's modal dialog, either a WinForms form or a WPF window, at bounds saved as
 * text in a setting. Each ShowDialog first asks CanShowDialog whether the context allows user
 * prompts, then runs the optional pre-show callback; if either says no, it returns Cancel or false
 * and shows nothing. ParsePosition turns the stored "left;top;width;height" text into bounds. When
 * there are no valid bounds, the requested startup location is mapped to the toolkit's own value.
 * After the dialog closes in the normal window state, FormatPosition writes its bounds back into
 * the same setting.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using IWin32Window = System.Windows.Forms.IWin32Window;
using WindowInteropHelper = System.Windows.Interop.WindowInteropHelper;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client.Tools
{
    /// <summary>
    /// Where a connector's dialog opens when no stored position applies.
    /// </summary>
    public enum WindowStartupLocation
    {
        Manual = 0,
        CenterScreen = 1,
        CenterOwner = 2,
        /// <summary>
        /// CenterParent has the same value, 2, as CenterOwner, so every switch and comparison below
        /// treats the two alike.
        /// </summary>
        CenterParent = CenterOwner
    }

    /// <summary>
    /// Shows a connector's own dialog (a WinForms form or a WPF window) owned by the host window,
    /// at the position stored in a setting, and stores the position it closes at back in that
    /// setting so the host saves it with the other settings. Nothing is shown when the context does
    /// not accept user prompts (service and routing runs).
    /// </summary>
    public static partial class DialogHelper
    {
        /// <summary>
        /// The same delimiter splits and joins, so changing it makes saved positions unparseable
        /// and dialogs fall back to their startup location.
        /// </summary>
        private const string POSITION_STRING_DELIMITER = ";";

        public static DialogResult ShowDialog(this IContext context, Form form, ISetting position_setting, IWin32Window owner = null,
                                              WindowStartupLocation startup_location = WindowStartupLocation.CenterOwner, Func<bool> func_before_show = null)
        {
            // A null context passes this check, because CanShowDialog refuses only a non-null
            // context that lacks UserPrompts.
            if (!CanShowDialog(context, form.Text))
            {
                return DialogResult.Cancel;
            }

            // The callback runs only after the prompt check passes; a false result aborts with
            // Cancel before any placement is applied.
            if (func_before_show != null && !func_before_show())
            {
                return DialogResult.Cancel;
            }

            var position = ParsePosition(position_setting?.Value);
            if (position.HasValue)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(position.Value.left, position.Value.top);
                // A fixed-border dialog keeps its designed size and takes only the saved location.
                if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                {
                    form.Size = new System.Drawing.Size(position.Value.width, position.Value.height);
                }
            }
            else
            {
                // Reached when the setting is null, empty or malformed.
                form.StartPosition = ToFormStartPosition(startup_location, owner);
            }

            var result = owner != null ? form.ShowDialog(owner) : form.ShowDialog();

            // A maximised or minimised close skips the write, so the last normal bounds survive;
            // otherwise the bounds are saved whatever the result, Cancel included.
            if (position_setting != null && form.WindowState == FormWindowState.Normal)
            {
                position_setting.Value = FormatPosition(form.Left, form.Top, form.Width, form.Height);
            }

            return result;
        }

        public static DialogResult ShowDialog(this IContext context, Form form, IWin32Window owner, WindowStartupLocation startup_location) => ShowDialog(context, form, null, owner, startup_location);

        /// <summary>
        /// With a size to start from (051, 065): default_bounds applies when no position is saved yet. Both callers
        /// pass null for the last two, so func_after_show's shape is unknown; it runs after the dialog closes.
        /// </summary>
        public static DialogResult ShowDialog(this IContext context, Form form, ISetting position_setting, IWin32Window owner,
                                              WindowStartupLocation startup_location, System.Drawing.Rectangle default_bounds,
                                              Func<bool> func_before_show, Action func_after_show)
        {
            // Only the size of default_bounds is used, and only when no saved position parses; the
            // location still comes from startup_location.
            if (!default_bounds.IsEmpty && !ParsePosition(position_setting?.Value).HasValue)
            {
                form.Size = default_bounds.Size;
            }
            var result = ShowDialog(context, form, position_setting, owner, startup_location, func_before_show);
            // Runs even when the dialog was never shown because the prompt check or
            // func_before_show refused.
            func_after_show?.Invoke();
            return result;
        }

        public static bool? ShowDialog(this IContext context, System.Windows.Window window, ISetting position_setting, IWin32Window owner = null,
                                       WindowStartupLocation startup_location = WindowStartupLocation.CenterOwner, Func<bool> func_before_show = null)
        {
            if (!CanShowDialog(context, window.Title))
            {
                return false;
            }

            if (func_before_show != null && !func_before_show())
            {
                return false;
            }

            if (owner != null)
            {
                // Sets the host's Win32 handle as the WPF window's owner, which gives CenterOwner
                // a window to centre on.
                new WindowInteropHelper(window).Owner = owner.Handle;
            }

            var position = ParsePosition(position_setting?.Value);
            if (position.HasValue)
            {
                window.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                window.Left = position.Value.left;
                window.Top = position.Value.top;
                if (window.ResizeMode == System.Windows.ResizeMode.CanResize || window.ResizeMode == System.Windows.ResizeMode.CanResizeWithGrip)
                {
                    window.Width = position.Value.width;
                    window.Height = position.Value.height;
                }
            }
            else
            {
                // CenterOwner without an owner falls back to CenterScreen, as it does for
                // WinForms.
                window.WindowStartupLocation = startup_location == WindowStartupLocation.CenterOwner && owner != null
                    ? System.Windows.WindowStartupLocation.CenterOwner
                    : startup_location == WindowStartupLocation.Manual ? System.Windows.WindowStartupLocation.Manual : System.Windows.WindowStartupLocation.CenterScreen;
            }

            var result = window.ShowDialog();

            if (position_setting != null && window.WindowState == System.Windows.WindowState.Normal)
            {
                // ActualWidth and ActualHeight are rendered doubles that the cast truncates, so
                // 812.6 is stored as 812.
                position_setting.Value = FormatPosition((int)window.Left, (int)window.Top, (int)window.ActualWidth, (int)window.ActualHeight);
            }

            return result;
        }

        private static bool CanShowDialog(IContext context, string title)
        {
            // Bit test on the flag set: any combination without UserPrompts refuses the dialog.
            if (context != null && (context.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
            {
                context.LogDebugMessage(LogLevel.Warning, $"Dialog '{title}' cannot be shown, user prompts are not allowed in this context");
                return false;
            }

            return true;
        }

        private static FormStartPosition ToFormStartPosition(WindowStartupLocation startup_location, IWin32Window owner)
        {
            switch (startup_location)
            {
                case WindowStartupLocation.Manual:
                    return FormStartPosition.Manual;
                case WindowStartupLocation.CenterOwner:
                    // WinForms CenterParent centres over the owner given to ShowDialog(owner), so
                    // it is used only when there is one.
                    return owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                default:
                    return FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// "left;top;width;height" in invariant whole numbers; anything else is no position.
        /// </summary>
        private static (int left, int top, int width, int height)? ParsePosition(string text)
        {
            // StringSplitOptions.None keeps empty parts, so "10;20;;300" has four parts but fails
            // the parse below; null becomes "", one part, and gives null.
            var parts = (text ?? "").Split(new[] { POSITION_STRING_DELIMITER }, StringSplitOptions.None);
            if (parts.Length != 4)
            {
                return null;
            }

            // Spaces around numbers are allowed, and negative left or top is accepted, so "-1200;
            // 50;800;600" gives (-1200, 50, 800, 600).
            var values = parts.Select(p => int.TryParse(p.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? (int?)v : null).ToArray();
            // A zero or negative width or height makes the whole position invalid rather than
            // being clamped.
            if (values.Any(v => v == null) || values[2] <= 0 || values[3] <= 0)
            {
                return null;
            }

            return (values[0].Value, values[1].Value, values[2].Value, values[3].Value);
        }

        private static string FormatPosition(int left, int top, int width, int height)
        {
            // Invariant culture keeps the text parseable under any locale; (100, 50, 800, 600)
            // becomes "100;50;800;600".
            return string.Join(POSITION_STRING_DELIMITER, new[] { left, top, width, height }.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
