using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Windows.Native;

namespace PriraTor.Windows.WinForms.Controls
{
    /// <summary>
    /// Stops a control repainting while many changes are made to it, then repaints it once.
    /// </summary>
    public static class ControlUtil
    {
        private static readonly Dictionary<Control, int> SuspendCounts = new Dictionary<Control, int>();

        /// <summary>
        /// Suspends painting (and layout) of the control; calls nest, so each needs a matching <see cref="ResumeDrawing"/>.
        /// </summary>
        public static void SuspendDrawing(this Control control)
        {
            if (control == null)
            {
                return;
            }
            SuspendCounts.TryGetValue(control, out int count);
            SuspendCounts[control] = count + 1;
            if (count == 0)
            {
                control.SuspendLayout();
                SetRedraw(control, false);
            }
        }

        public static void ResumeDrawing(this Control control)
        {
            if (control == null || !SuspendCounts.TryGetValue(control, out int count))
            {
                return;
            }
            if (count > 1)
            {
                SuspendCounts[control] = count - 1;
                return;
            }
            SuspendCounts.Remove(control);
            SetRedraw(control, true);
            control.ResumeLayout();
            control.Invalidate(true);
        }

        private static void SetRedraw(Control control, bool redraw)
        {
            if (!control.IsHandleCreated)
            {
                return;
            }
            try
            {
                NativeMethods.SendMessage(control.Handle, NativeMethods.WM_SETREDRAW, new IntPtr(redraw ? 1 : 0), IntPtr.Zero);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // Without the message the suspended layout alone holds back the repaints.
            }
        }
    }
}
