using System.Windows;

namespace PriraTor.Windows.Wpf
{
    /// <summary>
    /// Where a window is placed when it opens.
    /// </summary>
    public enum WindowStartPositions
    {
        /// <summary>Centred over the owner window (over the screen when there is none).</summary>
        ParentCenter,
        /// <summary>Centred on the screen.</summary>
        ScreenCenter,
        /// <summary>Where the user last left it, as kept by the position store; centred over the owner the first time.</summary>
        UserApplicationSettings
    }

    /// <summary>
    /// A window's state and normal bounds, as kept between runs; <see cref="Rect.Empty"/> bounds mean none are kept.
    /// </summary>
    public class WindowPosition
    {
        public WindowState State { get; set; } = WindowState.Normal;

        public Rect Bounds { get; set; } = Rect.Empty;
    }

    /// <summary>
    /// Keeps a window's position between runs.
    /// </summary>
    public interface IWindowPositionStore
    {
        WindowPosition Load(WindowState default_window_state, Rect default_bounds, bool allow_resize);

        void Save(WindowPosition position, bool allow_resize);
    }
}
