using System;
using System.Windows.Interop;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace PriraTor.Connectors.Sdk.Client.Tools
{
    /// <summary>
    /// A window's stored bounds, kept by a connector as text ("left;top;width;height", as DialogHelper keeps a position setting):
    /// 045/048 SelectEmailsSettings.FormPosition, which DialogUtil passes to DialogHelper.ShowDialog.
    /// </summary>
    public class WindowPosition
    {
        public string Text { get; private set; } = "";

        public void ReadFromString(string text)
        {
            Text = text ?? "";
        }

        public string WriteToString()
        {
            return Text;
        }
    }

    public static partial class DialogHelper
    {
        /// <summary>
        /// As the ISetting form: the window opens at the stored bounds when they parse, and its bounds are kept
        /// back in position after it closes in the normal state. Below the ISetting form in overload resolution, so a
        /// call passing null as the position (076) still binds to that one.
        /// </summary>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public static bool? ShowDialog(this IContext context, System.Windows.Window window, WindowPosition position, IWin32Window owner = null,
                                       WindowStartupLocation startup_location = WindowStartupLocation.CenterOwner, Func<bool> func_before_show = null)
        {
            if (!CanShowDialog(context, window.Title) || (func_before_show != null && !func_before_show()))
            {
                return false;
            }

            if (owner != null)
            {
                new WindowInteropHelper(window).Owner = owner.Handle;
            }

            var bounds = ParsePosition(position?.WriteToString());
            if (bounds.HasValue)
            {
                window.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                window.Left = bounds.Value.left;
                window.Top = bounds.Value.top;
                window.Width = bounds.Value.width;
                window.Height = bounds.Value.height;
            }
            else
            {
                window.WindowStartupLocation = owner != null ? System.Windows.WindowStartupLocation.CenterOwner : System.Windows.WindowStartupLocation.CenterScreen;
            }

            var result = window.ShowDialog();

            if (position != null && window.WindowState == System.Windows.WindowState.Normal)
            {
                position.ReadFromString(FormatPosition((int)window.Left, (int)window.Top, (int)window.ActualWidth, (int)window.ActualHeight));
            }

            return result;
        }
    }
}
