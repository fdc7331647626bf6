using System;
using PriraTor.Windows.Native;

namespace PriraTor.Windows.Input
{
    /// <summary>
    /// Windows virtual-key codes.
    /// </summary>
    public enum VirtualKeyCode
    {
        ESCAPE = 0x1B
    }

    /// <summary>
    /// Reads the keyboard state outside the message loop.
    /// </summary>
    public static class InputSimulator
    {
        /// <summary>
        /// True while the key is held down, whichever window has the focus; false where the keyboard can't be read this way.
        /// </summary>
        public static bool IsKeyDownAsync(VirtualKeyCode key)
        {
            try
            {
                return (NativeMethods.GetAsyncKeyState((int)key) & 0x8000) != 0;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
