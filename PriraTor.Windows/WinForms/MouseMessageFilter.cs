/*
 * Sees mouse button and move messages before they are dispatched to any window of the thread, and
 * passes each to the MouseDown, MouseUp or MouseMove handler with the control owning the message's
 * window as sender. The handler's handled flag becomes the filter's return value, so true keeps
 * the message from reaching its window.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms
{
    public delegate void MouseMessageHandler(object sender, MouseEventArgs e, out bool handled);

    /// <summary>
    /// An application message filter (<see cref="Application.AddMessageFilter"/>) that raises the mouse messages of every
    /// window of the thread as events; a handler that sets handled stops the message.
    /// </summary>
    public class MouseMessageFilter : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_MBUTTONUP = 0x0208;

        public event MouseMessageHandler MouseDown;
        public event MouseMessageHandler MouseUp;
        public event MouseMessageHandler MouseMove;

        public bool PreFilterMessage(ref Message m)
        {
            MouseMessageHandler handler;
            MouseButtons button;
            switch (m.Msg)
            {
                // A move reports whatever buttons are held at that moment, read from
                // Control.MouseButtons, while a button message names its single button.
                case WM_MOUSEMOVE: handler = MouseMove; button = Control.MouseButtons; break;
                case WM_LBUTTONDOWN: handler = MouseDown; button = MouseButtons.Left; break;
                case WM_RBUTTONDOWN: handler = MouseDown; button = MouseButtons.Right; break;
                case WM_MBUTTONDOWN: handler = MouseDown; button = MouseButtons.Middle; break;
                case WM_LBUTTONUP: handler = MouseUp; button = MouseButtons.Left; break;
                case WM_RBUTTONUP: handler = MouseUp; button = MouseButtons.Right; break;
                case WM_MBUTTONUP: handler = MouseUp; button = MouseButtons.Middle; break;
                // Messages not listed, such as double-clicks and the wheel, pass through
                // untouched.
                default: return false;
            }
            if (handler == null)
            {
                return false;
            }
            // The coordinates are the cursor's screen position when filtering, not the client
            // coordinates carried in the message; the sender is null when the handle belongs to no
            // control of this process.
            var position = Control.MousePosition;
            handler(Control.FromHandle(m.HWnd), new MouseEventArgs(button, 0, position.X, position.Y, 0), out bool handled);
            return handled;
        }
    }
}
