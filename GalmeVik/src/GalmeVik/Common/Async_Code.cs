/*
 * Runs a delegate with BeginInvoke and waits, pumping Windows Forms messages, so the caller blocks
 * but its UI keeps processing events.
 */
using System;

namespace GalmeVik.Common {

    internal static class Async_Code {

        internal static T DoWork<T>(Func<T> method) {
            IAsyncResult result = method.BeginInvoke(null, null);
            WaitForAsyncResult(result);
            // EndInvoke returns the delegate's result or rethrows its exception.
            return method.EndInvoke(result);
        }

        private static void WaitForAsyncResult(IAsyncResult async_result) {
            if (async_result != null) {
                while (!async_result.IsCompleted) {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

    }
}
