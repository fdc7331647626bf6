using System.Windows;

namespace PriraTor.Windows.Wpf.Converters
{
    /// <summary>
    /// Stores a WPF window state as the number Windows Forms uses for the same state (0 normal, 1 minimised, 2 maximised),
    /// so both kinds of window share saved settings.
    /// </summary>
    public static class WindowStateConverter
    {
        public static int ToInteger(WindowState state)
        {
            switch (state)
            {
                case WindowState.Minimized: return 1;
                case WindowState.Maximized: return 2;
                default: return 0;
            }
        }

        public static WindowState FromInteger(int value)
        {
            switch (value)
            {
                case 1: return WindowState.Minimized;
                case 2: return WindowState.Maximized;
                default: return WindowState.Normal;
            }
        }
    }
}
