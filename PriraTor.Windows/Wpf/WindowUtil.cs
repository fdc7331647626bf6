using System;
using System.Windows;
using System.Windows.Interop;

namespace PriraTor.Windows.Wpf
{
    /// <summary>
    /// Links a WPF window to a native owner window.
    /// </summary>
    public class WindowHelper
    {
        private readonly WindowInteropHelper _helper;

        public WindowHelper(Window window)
        {
            Window = window ?? throw new ArgumentNullException(nameof(window));
            _helper = new WindowInteropHelper(window);
        }

        public Window Window { get; }

        public IntPtr Owner
        {
            get => _helper.Owner;
            set => _helper.Owner = value;
        }
    }

    /// <summary>
    /// Positions WPF windows, restoring and saving their place through an <see cref="IWindowPositionStore"/>.
    /// </summary>
    public static class WindowUtil
    {
        /// <summary>
        /// Positions the window (from the store when asked to), shows it modally over the owner and, once closed, saves where
        /// it was left.
        /// </summary>
        public static bool? PositionAndShowDialog(Window window, IWindowPositionStore store, IntPtr owner_window_handle,
            WindowStartPositions start_position)
        {
            bool allow_resize = window.ResizeMode == ResizeMode.CanResize || window.ResizeMode == ResizeMode.CanResizeWithGrip;
            var default_bounds = new Rect(window.Left, window.Top, window.Width, window.Height);
            var saved = store?.Load(window.WindowState, default_bounds, allow_resize) ?? new WindowPosition();
            PositionWindow(window, new WindowHelper(window), owner_window_handle, start_position, saved.Bounds, default_bounds, saved.State);

            var result = window.ShowDialog();

            store?.Save(new WindowPosition { State = window.WindowState, Bounds = window.RestoreBounds }, allow_resize);
            return result;
        }

        /// <summary>
        /// Sets the owner and places the window: at <paramref name="user_bounds"/> when the start position is the user's and
        /// bounds are given, else centred over the owner or screen; an empty <paramref name="default_bounds"/> keeps the
        /// window's own size.
        /// </summary>
        public static void PositionWindow(Window window, WindowHelper helper, IntPtr owner_window_handle, WindowStartPositions start_position,
            Rect user_bounds, Rect default_bounds, WindowState state)
        {
            if (owner_window_handle != IntPtr.Zero)
            {
                helper.Owner = owner_window_handle;
            }

            if (!default_bounds.IsEmpty && default_bounds.Width > 0 && default_bounds.Height > 0)
            {
                window.Width = default_bounds.Width;
                window.Height = default_bounds.Height;
            }

            if (start_position == WindowStartPositions.UserApplicationSettings && !user_bounds.IsEmpty)
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                var area = SystemParameters.WorkArea;
                window.Width = Math.Min(user_bounds.Width > 0 ? user_bounds.Width : window.Width, area.Width);
                window.Height = Math.Min(user_bounds.Height > 0 ? user_bounds.Height : window.Height, area.Height);
                window.Left = Math.Max(area.Left, Math.Min(user_bounds.Left, area.Right - window.Width));
                window.Top = Math.Max(area.Top, Math.Min(user_bounds.Top, area.Bottom - window.Height));
            }
            else if (start_position == WindowStartPositions.ScreenCenter || owner_window_handle == IntPtr.Zero)
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            else
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            window.WindowState = state == WindowState.Minimized ? WindowState.Normal : state;
        }
    }
}
