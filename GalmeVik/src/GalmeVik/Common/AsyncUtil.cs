using System;

namespace GalmeVik.Common
{
    internal static class AsyncUtil
    {
        /// <summary>
        /// Runs the delegate on a thread-pool thread and pumps Windows messages until it ends, so
        /// the UI keeps repainting while the caller waits. Any exception from the delegate comes
        /// out of EndInvoke.
        /// </summary>
        internal static T DoWork<T>(Func<T> method)
        {
            IAsyncResult async_result = method.BeginInvoke(null, null);

            //We need to wait without blocking the Windows Message Queue.
            WaitForAsyncResult(async_result);

            return method.EndInvoke(async_result);
        }

        private static void WaitForAsyncResult(IAsyncResult async_result)
        {
            if (async_result != null)
            {
                //do a lazy wait, so we don't block the thread!
                while (!async_result.IsCompleted)
                {
                    // This loop spins without sleeping, so it keeps one core busy until the work
                    // completes. Pumped messages can re-enter UI code during the wait.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }
    }
}
