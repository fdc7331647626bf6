using System.Windows.Forms;
using System.Security.Permissions;

namespace GalmeVik.Interop
{
    /// <summary>
    /// Represents an altered UserControl, allowing for ActiveX controls placed on it to receive the focus.
    /// </summary>
    public class ActiveXUserControl : UserControl
    {
        /// <summary>
        /// Bits are combined with OR, so Ctrl+Shift gives 0x3 and Alt+Ctrl+Shift gives 0x7.
        /// </summary>
        private const short vbShiftMask = 0x1;
        private const short vbCtrlMask = 0x2;
        private const short vbAltMask = 0x4;

        /// <summary>
        /// These are single values and are never combined. GetMouseButton returns exactly one of
        /// them, or 0.
        /// </summary>
        private const short vbLeftButton = 0x1;
        private const short vbRightButton = 0x2;
        private const short vbMiddleButton = 0x4;

        // Windows messages.
        private const int WM_SETFOCUS = 0x7;
        private const int WM_PARENTNOTIFY = 0x210;
        private const int WM_DESTROY = 0x0002;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveXUserControl"/> class
        /// </summary>
        protected ActiveXUserControl()
        {
        }

        /// <summary>
        /// Raises the <see cref="Control.ControlAdded"/> event
        /// </summary>
        /// <param name="e">A <see cref="ControlEventArgs" /> that contains the event data</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Hooks LostFocus on the added control and on every descendant it already has.
            // Controls added later inside a nested child do not pass through here and stay
            // unhooked.
            RegisterControlEvents(e.Control);
        }

        /// <summary>
        /// Raises the <see cref="Control.ControlRemoved"/> event
        /// </summary>
        /// <param name="e">A <see cref="ControlEventArgs" /> that contains the event data</param>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // Unhooks the same tree. Removing a handler that was never attached does nothing.
            UnregisterControlEvents(e.Control);
        }

        private void RegisterControlEvents(Control control)
        {
            if (control == null)
            {
                return;
            }

            control.LostFocus += OnControlLostFocus;

            if (control.HasChildren)
            {
                foreach (Control childControl in control.Controls)
                {
                    RegisterControlEvents(childControl);
                }
            }
        }

        private void UnregisterControlEvents(Control control)
        {
            if (control == null)
            {
                return;
            }

            control.LostFocus -= OnControlLostFocus;

            if (control.HasChildren)
            {
                foreach (Control childControl in control.Controls)
                {
                    UnregisterControlEvents(childControl);
                }
            }
        }

        private void OnControlLostFocus(object sender, System.EventArgs e)
        {
            // Focus moving between children inside this control does not validate. Validation runs
            // only once focus has left this control entirely.
            if (this.ContainsFocus)
            {
                return;
            }

            this.Validate(true);
        }

        /// <summary>
        /// Processes Windows messages
        /// </summary>
        /// <param name="m">The Windows <see cref="Message" /> to process</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Enter is raised on every WM_SETFOCUS this window receives, in addition to the normal
            // handling below.
            if (m.Msg == WM_SETFOCUS)
            {
                this.OnEnter(System.EventArgs.Empty);
            }
            else if (m.Msg == WM_PARENTNOTIFY)
            {
                // A mouse press in a child window arrives here as WM_PARENTNOTIFY. Enter is raised
                // only when focus is not already inside, so clicks within a focused control do not
                // repeat it.
                if (m.WParam.ToInt32() == WM_LBUTTONDOWN || m.WParam.ToInt32() == WM_RBUTTONDOWN)
                {
                    if (!this.ContainsFocus)
                    {
                        this.OnEnter(System.EventArgs.Empty);
                    }
                }
            }
            else if (m.Msg == WM_DESTROY && !this.IsDisposed && !this.Disposing)
            {
                // The control disposes itself when its window is destroyed, unless disposal is
                // already under way.
                base.Dispose();
            }

            // Every message, including those acted on above, still goes to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Gets the shift mask, as sent to ActiveX controls
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs" /> containing the event data</param>
        /// <returns>The converted short value</returns>
        protected short GetShiftMask(KeyEventArgs e)
        {
            // Alt adds 0x4, Ctrl adds 0x2 and Shift adds 0x1. With no modifiers held the result is
            // 0.
            short shiftMask = 0;

            if (e.Alt)
            {
                shiftMask |= vbAltMask;
            }

            if (e.Control)
            {
                shiftMask |= vbCtrlMask;
            }

            if (e.Shift)
            {
                shiftMask |= vbShiftMask;
            }

            return shiftMask;
        }

        /// <summary>
        /// Gets the mouse button, as sent to ActiveX controls
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.MouseEventArgs" /> containing the event data</param>
        /// <returns>The converted short value</returns>
        protected short GetMouseButton(System.Windows.Forms.MouseEventArgs e)
        {
            // When several buttons are held, Left wins over Middle and Middle wins over Right. No
            // button, or only the X buttons, gives 0.
            if (e.Button.HasFlag(MouseButtons.Left))
            {
                return vbLeftButton;
            }
            else if (e.Button.HasFlag(MouseButtons.Middle))
            {
                return vbMiddleButton;
            }
            else if (e.Button.HasFlag(MouseButtons.Right))
            {
                return vbRightButton;
            }

            return 0;
        }
    }
}
