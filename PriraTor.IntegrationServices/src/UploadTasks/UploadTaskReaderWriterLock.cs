using System;
using System.Threading;

namespace PriraTor.IntegrationServices.UploadTasks
{
    /// <summary>
    /// A held lock on one upload task; disposing it releases the lock. An upgradeable read lock
    /// can take the write lock for a while through GetWriteLock.
    /// </summary>
    internal sealed class UploadTaskReaderWriterLock : IDisposable
    {
        private readonly UploadTaskLocker _locker;
        private readonly ReaderWriterLockSlim _lock;
        private readonly string _name;
        private int _isDisposed;

        internal UploadTaskReaderWriterLock(UploadTaskLocker locker, ReaderWriterLockSlim rw_lock, long task_id, LockTypes lock_type, string name)
        {
            _locker = locker;
            _lock = rw_lock;
            TaskId = task_id;
            LockType = lock_type;
            _name = name;
        }

        public long TaskId { get; }

        public LockTypes LockType { get; }

        /// <summary>
        /// Upgrades to the write lock until the returned object is disposed. Only an upgradeable
        /// read lock or a write lock can write.
        /// </summary>
        public IDisposable GetWriteLock(string name)
        {
            if (LockType == LockTypes.Read)
                throw new InvalidOperationException("A read lock cannot be upgraded to a write lock");

            _lock.EnterWriteLock();
            _locker.Log($"{name}: acquired Write lock on upload task {TaskId}");
            return new WriteLock(this, name);
        }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref _isDisposed, 1) != 0)
                return;

            switch (LockType)
            {
                case LockTypes.Read:
                    _lock.ExitReadLock();
                    break;
                case LockTypes.UpgradeableRead:
                    _lock.ExitUpgradeableReadLock();
                    break;
                case LockTypes.Write:
                    _lock.ExitWriteLock();
                    break;
            }
            _locker.Log($"{_name}: released {LockType} lock on upload task {TaskId}");
        }

        private sealed class WriteLock : IDisposable
        {
            private readonly UploadTaskReaderWriterLock _owner;
            private readonly string _name;
            private int _isDisposed;

            public WriteLock(UploadTaskReaderWriterLock owner, string name)
            {
                _owner = owner;
                _name = name;
            }

            public void Dispose()
            {
                if (Interlocked.Exchange(ref _isDisposed, 1) != 0)
                    return;

                _owner._lock.ExitWriteLock();
                _owner._locker.Log($"{_name}: released Write lock on upload task {_owner.TaskId}");
            }
        }
    }
}
