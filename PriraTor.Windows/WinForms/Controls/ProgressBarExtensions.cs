using System;
using System.Windows.Forms;
using PriraTor.Windows.Native;

namespace PriraTor.Windows.WinForms.Controls
{
    /// <summary>
    /// The states a progress bar shows in its colour (the values of the Windows PBST_ states).
    /// </summary>
    public enum ProgressBarStates
    {
        Normal = 1,
        Error = 2,
        Paused = 3
    }

    public static class ProgressBarExtensions
    {
        /// <summary>
        /// Shows the state: green for normal, red for an error, yellow for paused.
        /// </summary>
        public static void ModifyState(this ProgressBar progress_bar, ProgressBarStates state)
        {
            if (progress_bar == null || !progress_bar.IsHandleCreated)
            {
                return;
            }
            try
            {
                NativeMethods.SendMessage(progress_bar.Handle, NativeMethods.PBM_SETSTATE, new IntPtr((int)state), IntPtr.Zero);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // Without the native bar the state is not shown.
            }
        }
    }
}
