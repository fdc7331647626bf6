using System;
using System.Threading.Tasks;

namespace PriraTor.Threading.Tasks
{
    public class TaskChain
    {
        Task _task;
        readonly object _lock = new object();

        public TaskChain()
        {
            _task = Task.CompletedTask;
        }

        /// <summary>
        /// Queues a function to execute after all previous tasks have completed.
        /// </summary>
        public Task<T> Queue<T>(Func<T> function)
        {
            lock (_lock)
            {
                // ContinueWith without options runs even if the previous task faulted. The cast
                // holds because a continuation returning T is a Task<T>.
                _task = _task.ContinueWith(t => function.Invoke());
                return _task as Task<T>;
            }
        }
    }
}
