using System;
using System.Windows.Forms;

namespace FtpPlugin
{
    static class PluginHelper
    {
        /// <summary>
        /// This function performs the specified function (which can be a method) in non-blocking fashion.
        /// </summary>
        internal static T DoWork<T>(Func<T> method)
        {
            // Runs the delegate on a thread-pool thread. Delegate BeginInvoke is supported on .NET
            // Framework 4.0 but not on .NET Core.
            var async_method = method.BeginInvoke( null, null );
            // The calling thread still waits, but it keeps pumping messages so the UI stays
            // responsive.
            WaitForAsyncResult( async_method );
            // EndInvoke rethrows any exception raised by the method on the calling thread.
            return method.EndInvoke( async_method );
        }

        /// <summary>
        /// Will return after async_results completes.
        /// Calls DoEvents until async_result completes, which allows the menu and toolbar events
        /// to function.
        /// </summary>
        private static void WaitForAsyncResult(IAsyncResult async_result)
        {
            if (async_result != null)
            {
                while (!async_result.IsCompleted)
                {
                    // This busy loop uses full CPU until the work completes, and menu and toolbar
                    // handlers can run again while it waits.
                    Application.DoEvents();
                }
            }
        }
    }
}
