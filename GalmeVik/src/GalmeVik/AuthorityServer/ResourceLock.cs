using System;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// Contains a reference to the resource lock and its manager
    /// </summary>
    public class ResourceLock :
        IDisposable
    {
        /// <summary>
        /// Gets the Resource lock manager
        /// </summary>
        public ResourceLockManager Manager { get; }

        /// <summary>
        /// Gets the resource lock
        /// </summary>
        public PriraTor.AuthorityServer.Contracts.Models.ResourceLockData LockData { get; }

        /// <summary>
        /// True if the resource is locked, indicating
        /// that the resource needs to be unlocked
        /// </summary>
        public bool Locked => LockData.Locked;

        /// <summary>
        /// Instantiates a lock using the requsted resource lock model
        /// </summary>
        /// <param name="manager">The resource lock manages instance</param>
        /// <param name="lock_data">The lock payload</param>
        public ResourceLock(ResourceLockManager manager, PriraTor.AuthorityServer.Contracts.Models.ResourceLockData lock_data)
        {
            // Both references are required; Locked and Release read through them with no null
            // checks.
            Manager = manager ?? throw new ArgumentNullException(nameof(manager));
            LockData = lock_data ?? throw new ArgumentNullException(nameof(lock_data));
        }

        /// <summary>
        /// Release the resource lock
        /// </summary>
        public bool Release()
        {
            return Manager.Release(this);
        }

        public void Dispose()
        {
            // Disposing releases the lock through the manager; if the lock is not held, nothing is
            // sent to the server.
            Release();
        }
    }
}
