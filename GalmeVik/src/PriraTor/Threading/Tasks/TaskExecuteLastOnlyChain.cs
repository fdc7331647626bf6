using System;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Threading.Tasks
{
    public class TaskExecuteLastOnlyChain
    {
        Task _task;
        int _count;
        readonly object _lock = new object();

        public TaskExecuteLastOnlyChain()
        {
            _task = Task.CompletedTask;
        }

        /// <summary>
        /// Queues an action that occurs after the last queued action has completed and execution of previously queued actions has
        /// been cancelled.
        /// </summary>
        public Task Queue(Action action)
        {
            lock (_lock)
            {
                // Counts pending actions. Only the continuation that brings the count back to zero
                // runs its action; e.g. A, B and C queued while busy run only C.
                Interlocked.Increment(ref _count);

                _task = _task.ContinueWith(t =>
                {
                    if (Interlocked.Decrement(ref _count) == 0)
                        action();
                });

                return _task;
            }
        }

        /// <summary>
        /// Waits for whatever was queued last at the time of the call.
        /// </summary>
        public async Task WaitAsync(bool continue_on_captured_context = false)
        {
            await _task.ConfigureAwait(continue_on_captured_context);
        }
    }
}
