/*
 * Replays stored keystrokes by synthesising key events through the Win32 keybd_event call.
 * SendKeystrokes reads each int as a Keys value, presses the modifiers its flags carry, taps the
 * base key, then releases those modifiers, and returns false after logging any exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// Sends a job button's stored keystrokes to the window that has the focus. Each value is a
    /// System.Windows.Forms.Keys value: the key code with the Shift, Control and Alt flags.
    /// </summary>
    internal class KeySequence
    {
        private const uint KEYEVENTF_KEYUP = 0x0002;

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        public bool SendKeystrokes(int[] keystrokes)
        {
            try
            {
                foreach (int keystroke in keystrokes)
                {
                    var keys = (Keys)keystroke;
                    // Each pair maps a modifier flag bit to the virtual key pressed for it, so Alt
                    // is sent as Keys.Menu.
                    var modifiers = new[] { (Keys.Control, Keys.ControlKey), (Keys.Shift, Keys.ShiftKey), (Keys.Alt, Keys.Menu) };

                    foreach (var (flag, key) in modifiers)
                    {
                        if ((keys & flag) == flag) keybd_event((byte)key, 0, 0, UIntPtr.Zero);
                    }

                    // For Control|Shift|A this masks to 0x41, so ControlKey and ShiftKey go down,
                    // A goes down and up, then ControlKey and ShiftKey go up.
                    byte key_code = (byte)(keys & Keys.KeyCode);
                    keybd_event(key_code, 0, 0, UIntPtr.Zero);
                    keybd_event(key_code, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);

                    // Modifiers are released only after the base key's key-up, so they stay held
                    // for the whole tap.
                    foreach (var (flag, key) in modifiers)
                    {
                        if ((keys & flag) == flag) keybd_event((byte)key, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // A null array also ends here, because the foreach throws inside the try.
                return false;
            }
        }
    }
}
