/*
 * Hands out one reader/writer lock per upload task id, so waiting on one task never holds up
 * another. TryGetLock finds or creates the task's lock under a monitor on the dictionary, then
 * waits for the requested mode outside that monitor and returns a handle that releases the lock
 * when disposed. Handles log their releases through Log at the same level. Dispose frees every
 * lock and makes later TryGetLock calls throw.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PriraTor.WebServices.Core;

namespace PriraTor.IntegrationServices.UploadTasks
{
    /// <summary>
    /// Hands out per-task reader/writer locks. Each task id has its own lock, so work on one task
    /// never waits for another. A lock is taken and released on the same thread.
    /// </summary>
    internal class UploadTaskLocker : IDisposable
    {
        /// <summary>
        /// Used by the overload without a timeout.
        /// </summary>
        private static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromSeconds(10);

        private readonly IWebLogger _logger;
        private readonly LogLevels _logLevel;
        /// <summary>
        /// Entries are created on first request and kept until Dispose. The dictionary is also the
        /// monitor that guards both itself and _isDisposed.
        /// </summary>
        private readonly Dictionary<long, ReaderWriterLockSlim> _locks = new Dictionary<long, ReaderWriterLockSlim>();
        private bool _isDisposed;

        public UploadTaskLocker(IWebLogger logger, LogLevels log_level)
        {
            _logger = logger;
            _logLevel = log_level;
        }

        public bool TryGetLock(long task_id, LockTypes lock_type, string name, out UploadTaskReaderWriterLock task_lock)
        {
            return TryGetLock(task_id, lock_type, DEFAULT_TIMEOUT, name, out task_lock);
        }

        /// <summary>
        /// Returns false when the lock cannot be had within the timeout.
        /// </summary>
        public bool TryGetLock(long task_id, LockTypes lock_type, TimeSpan timeout, string name, out UploadTaskReaderWriterLock task_lock)
        {
            ReaderWriterLockSlim rw_lock;
            lock (_locks)
            {
                if (_isDisposed)
                    throw new ObjectDisposedException(nameof(UploadTaskLocker));

                if (!_locks.TryGetValue(task_id, out rw_lock))
                {
                    // Recursion support lets a thread that already holds this task's lock enter it
                    // again, as nested calls for the same task would.
                    rw_lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
                    _locks.Add(task_id, rw_lock);
                }
            }

            // This wait runs outside lock(_locks), so a long wait on one task does not block
            // lookups or lock creation for other tasks.
            bool acquired;
            switch (lock_type)
            {
                case LockTypes.Read:
                    acquired = rw_lock.TryEnterReadLock(timeout);
                    break;
                case LockTypes.UpgradeableRead:
                    acquired = rw_lock.TryEnterUpgradeableReadLock(timeout);
                    break;
                case LockTypes.Write:
                    acquired = rw_lock.TryEnterWriteLock(timeout);
                    break;
                default:
                    throw new ArgumentException($"Lock type '{lock_type}' is not supported");
            }

            // On a timeout no lock is held: the out handle is null and the caller's name goes into
            // the log.
            if (!acquired)
            {
                _logger.LogMessage(_logLevel, $"{name}: could not acquire {lock_type} lock on upload task {task_id}");
                task_lock = null;
                return false;
            }

            _logger.LogMessage(_logLevel, $"{name}: acquired {lock_type} lock on upload task {task_id}");
            task_lock = new UploadTaskReaderWriterLock(this, rw_lock, task_id, lock_type, name);
            return true;
        }

        internal void Log(string message)
        {
            _logger.LogMessage(_logLevel, message);
        }

        public void Dispose()
        {
            lock (_locks)
            {
                if (_isDisposed)
                    return;

                // The flag is set under the same monitor that TryGetLock checks, so no lock can be
                // created after disposal. A repeat call returns at the check above.
                _isDisposed = true;
                foreach (var rw_lock in _locks.Values)
                {
                    rw_lock.Dispose();
                }
                _locks.Clear();
            }
        }
    }
}
