using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using GalmeVik.Common;
using Models = PriraTor.Models;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// Manages resources by asking Authority Server for locks to these resources.
    /// <para>
    /// Resources can be any defined group of one or more machine instructions term.
    /// XPressScan has standard resource types such as batch profiles, document types,
    /// and so forth, however any resource type may be defined by client applications.
    /// </para>
    /// <para/>
    /// Example lock:
    /// Resource:XPressScan.BatchProfile
    /// ID:c6f4aadf-9710-407e-8181-55f4210e8bf
    /// <para/>
    /// Or:
    /// Resource:XPressScan.DocumentType
    /// ID:e132dd18-aba2-4d66-8fd9-7d4414397aed
    /// </summary>
    public class ResourceLockManager :
        IDisposable
    {
        /// <summary>
        /// The Client used to communicate with the Authority Server service
        /// </summary>
        private readonly ResourceLockClient _client;

        public ResourceLockManager(HttpClientOptions options)
        {
            _client = new ResourceLockClient(options);
        }

        /// <summary>
        /// Requests a single resource lock from Authority Server
        /// </summary>
        /// <param name="resource_type">Resource type e.g. XPressScan.BatchProfile</param>
        /// <param name="resource_id">ID of the resource to lock, this could an entity ID or a file path</param>
        /// <param name="user">The user requsting the lock</param>
        /// <param name="machine">The machine name of the requesting client</param>
        /// <param name="length_seconds">The length of time the lock will be kept alive on the server,
        /// this should comfortably exceed the amount of time needed to process the resource of work item</param>
        /// <returns>A <see cref="ResourceLock"/></returns>
        public ResourceLock Lock(string resource_type, string resource_id, string user, string machine, int length_seconds)
        {
            var request = new ResourceLockData
            {
                Resource = resource_type,
                ID = resource_id,
                User = user,
                Machine = machine,
                Length = length_seconds
            };

            return Lock(request);
        }

        /// <summary>
        /// Requests a single resource lock from Authority Server
        /// </summary>
        /// <param name="claim">A <see cref="ResourceLockData"/></param>
        /// <returns>A <see cref="ResourceLock"/></returns>
        public ResourceLock Lock(ResourceLockData claim)
        {
            try
            {
                // Task.Run together with .Result blocks the caller, and any failure arrives as an
                // AggregateException, which is unwrapped for the log message.
                var request = System.Threading.Tasks.Task.Run(() => _client.LockAsync(claim));
                var result = request.Result;

                if (result.Success)
                {
                    MireTo.DebugMessage($"Obtained a lock on resource {claim.Resource}-{claim.ID} for {claim.Length} seconds", Models.MessageSeverity.InfoDetail);
                    // A successful response with no lock data falls through to the unlocked result
                    // below.
                    if (result.Value != null)
                    {
                        return new ResourceLock(this, result.Value);
                    }
                }
                else
                {
                    MireTo.DebugMessage(result.ErrorMessage, Models.MessageSeverity.WarnNormal);
                }
            }
            catch (AggregateException agex)
            {
                MireTo.DebugMessage($"Claiming a resource lock failed: {agex.Flatten().InnerException.Message}", Models.MessageSeverity.InfoNormal);
            }
            catch (Exception exp)
            {
                MireTo.DebugMessage($"Claiming a resource lock failed: {exp.Message}", Models.MessageSeverity.InfoNormal);
            }

            // Lock never returns null and never throws; on any failure it hands back the caller's
            // own claim, marked unlocked, so callers must check Locked. The claim object passed in
            // is modified.
            claim.Locked = false;
            return new ResourceLock(this, claim);
        }

        /// <summary>
        /// Tries to get each resource lock in the payload, all locks are obtained in a single operation
        /// </summary>
        /// <param name="claims">The resource locks to aquire</param>
        /// <param name="resource_locks">Returns the resource locks</param>
        /// <returns>True if ALL resource locks were aquired, otherwise False meaning some or none of
        /// the resources were locked by this user or otherwise</returns>
        public bool LockMany(IEnumerable<ResourceLockData> claims, out IEnumerable<ResourceLock> resource_locks)
        {
            try
            {
                // The request is sent as one operation, and a single failure of that request fails
                // the whole call.
                var request = System.Threading.Tasks.Task.Run(() => _client.LockManyAsync(claims));
                var result = request.Result;

                if (result.Success)
                {
                    // ToList materializes the locks now, so enumerating the result more than once
                    // does not create new ResourceLock wrappers each time.
                    resource_locks = result.Value
                        .Select(lock_data => new ResourceLock(this, lock_data))
                        .ToList();

                    return true;
                }
                else
                {
                    MireTo.DebugMessage(result.ErrorMessage, Models.MessageSeverity.WarnNormal);
                }
            }
            catch (AggregateException agex)
            {
                MireTo.DebugMessage($"LockMany claiming resource locks failed: {agex.Flatten().InnerException.Message}", Models.MessageSeverity.InfoNormal);
            }
            catch (Exception exp)
            {
                MireTo.DebugMessage($"LockMany claiming resource locks failed: {exp.Message}", Models.MessageSeverity.InfoNormal);
            }

            // On failure the out value is null, not empty, so callers must check the return value
            // before using it.
            resource_locks = null;
            return false;
        }

        /// <summary>
        /// Requests many resource locks from the authority server using all-or-none semantics, so either
        /// all of the requested locks are obtained or none of them are.
        /// </summary>
        /// <param name="claims">The resource locks to aquire</param>
        /// <param name="resource_locks">Returns the resource locks</param>
        /// <returns>True if ALL resource locks were aquired, otherwise False means none of the
        /// resources were locked by this user or otherwise</returns>
        public bool LockAll(IEnumerable<ResourceLockData> claims, out IEnumerable<ResourceLock> resource_locks)
        {
            try
            {
                var request = System.Threading.Tasks.Task.Run(() => _client.LockAllAsync(claims));
                var result = request.Result;

                if (result.Success)
                {
                    // Unlike LockMany, this sequence is lazy: each enumeration creates new
                    // ResourceLock wrappers around the same lock data.
                    resource_locks = result.Value
                        .Select(lock_data => new ResourceLock(this, lock_data));

                    return true;
                }
                else
                {
                    MireTo.DebugMessage(result.ErrorMessage, Models.MessageSeverity.WarnNormal);
                }
            }
            catch (AggregateException agex)
            {
                MireTo.DebugMessage($"LockAll claiming resource locks failed: {agex.Flatten().InnerException.Message}", Models.MessageSeverity.InfoNormal);
            }
            catch (Exception exp)
            {
                MireTo.DebugMessage($"LockAll claiming resource locks failed: {exp.Message}", Models.MessageSeverity.InfoNormal);
            }

            resource_locks = null;
            return false;
        }

        /// <summary>
        /// Attemps to release the resource lock
        /// </summary>
        /// <param name="resource_lock"><see cref="ResourceLock"/></param>
        /// <returns>True if the resource was released, false if the lock is already released/is not locked</returns>
        public bool Release(ResourceLock resource_lock)
        {
            return Release(resource_lock.LockData);
        }

        /// <summary>
        /// Attemps to release the resource lock
        /// </summary>
        /// <param name="resource_lock"><see cref="ResourceLockData"/></param>
        /// <returns>True if the resource was released, false if the lock is already released/is not locked</returns>
        public bool Release(ResourceLockData resource_lock)
        {
            // A claim that is not locked is never sent to the server, which makes releasing twice
            // harmless, and it returns false.
            if (resource_lock.Locked)
            {
                try
                {
                    var request = System.Threading.Tasks.Task.Run(() => _client.ReleaseAsync(resource_lock));
                    var result = request.Result;

                    if (result.Success)
                    {
                        MireTo.DebugMessage($"Released lock {resource_lock.Resource}-{resource_lock.ID}", Models.MessageSeverity.InfoDetail);
                        // The Locked flag is cleared only after the server confirms, so a failed
                        // release can be retried.
                        resource_lock.Locked = false;
                        return true;
                    }
                    else
                    {
                        MireTo.DebugMessage(result.ErrorMessage, Models.MessageSeverity.WarnNormal);
                    }
                }
                catch (AggregateException agex)
                {
                    MireTo.DebugMessage($"Releasing a resource lock failed: {agex.Flatten().InnerException.Message}", Models.MessageSeverity.InfoNormal);
                }
                catch (Exception exp)
                {
                    MireTo.DebugMessage($"Releasing a resource lock failed: {exp.Message}", Models.MessageSeverity.InfoNormal);
                }
            }

            return false;
        }

        /// <summary>
        /// Releases all resource locks to the Authority Server
        /// </summary>
        /// <param name="resource_locks">The resource locks to release</param>
        /// <returns>True if all resource locks were released or were not aquired by this user, otherwise false</returns>
        public bool ReleaseMany(IEnumerable<ResourceLock> resource_locks)
        {
            // This projection is lazy and is enumerated twice below, once when sending and once
            // when clearing flags; the source must give back the same lock data objects each time.
            return ReleaseMany(resource_locks.Select(i => i.LockData));
        }

        /// <summary>
        /// Releases all resource locks to the Authority Server
        /// </summary>
        /// <param name="resource_locks">The resource locks to release</param>
        /// <returns>True if all resource locks were released or were not aquired by this user, otherwise false</returns>
        public bool ReleaseMany(IEnumerable<ResourceLockData> resource_locks)
        {
            try
            {
                // Unlike the single Release, every lock is sent whether or not it is still marked
                // locked.
                var request = System.Threading.Tasks.Task.Run(() => _client.ReleaseManyAsync(resource_locks));
                var result = request.Result;

                if (result.Success)
                {
                    // Flags are cleared only after the whole batch succeeds; on failure none of
                    // them change.
                    foreach (var l in resource_locks)
                    {
                        l.Locked = false;
                    }
                    return true;
                }
                else
                {
                    MireTo.DebugMessage(result.ErrorMessage, Models.MessageSeverity.WarnNormal);
                }
            }
            catch (AggregateException agex)
            {
                MireTo.DebugMessage($"ReleaseMany releasing resource locks failed: {agex.Flatten().InnerException.Message}", Models.MessageSeverity.InfoNormal);
            }
            catch (Exception exp)
            {
                MireTo.DebugMessage($"ReleaseMany releasing resource locks failed: {exp.Message}", Models.MessageSeverity.InfoNormal);
            }

            return false;
        }

        /// <summary>
        /// Testing method for resource locking
        /// </summary>
        internal static void TestResourceLocks()
        {
            // Create our lock mananger
            var manager = new ResourceLockManager(new HttpClientOptions("http://localhost:32380/", null, 5));

            MireTo.DebugMessage("Test obtaining a single lock", Models.MessageSeverity.InfoDetail);
            var lock1 = manager.Lock("TEST", "1234", Environment.UserName, Environment.MachineName, 60);

            MireTo.DebugMessage("Test trying to get the same lock twice", Models.MessageSeverity.InfoDetail);
            // Asking again for the same resource and ID shows the behaviour when a lock is already
            // held.
            var lock2 = manager.Lock("TEST", "1234", Environment.UserName, Environment.MachineName, 60);

            MireTo.DebugMessage("Test releasing a lock we don't have", Models.MessageSeverity.InfoDetail);
            // If the second claim was refused it comes back unlocked, so this release sends
            // nothing to the server.
            lock2.Release();

            MireTo.DebugMessage("Test releasing the lock we do have", Models.MessageSeverity.InfoDetail);
            lock1.Release();

            MireTo.DebugMessage("Test acquiring and releasing a lock with the Dispose pattern", Models.MessageSeverity.InfoDetail);
            using (var dispose_lock = manager.Lock("TEST", "2345", Environment.UserName, Environment.MachineName, 60))
            {
            }

            MireTo.DebugMessage("Test acquiring several locks with LockMany", Models.MessageSeverity.InfoDetail);
            // The first two entries share the ID "multi1", which exercises a duplicate inside a
            // single LockMany request.
            var locks = new System.Collections.Generic.List<ResourceLockData>()
            {
                new ResourceLockData
                {
                    Resource = "TEST",
                    ID = "multi1",
                    User = Environment.UserName,
                    Machine = Environment.MachineName,
                    Length = 60
                },
                    new ResourceLockData
                    {
                        Resource = "TEST",
                        ID = "multi1",
                        User = Environment.UserName,
                        Machine = Environment.MachineName,
                        Length = 60
                    },
                        new ResourceLockData
                        {
                            Resource = "TEST",
                            ID = "multi2",
                            User = Environment.UserName,
                            Machine = Environment.MachineName,
                            Length = 60
                        }
            };

            if (manager.LockMany(locks, out var results))
            {
                MireTo.DebugMessage("Test releasing several locks", Models.MessageSeverity.InfoDetail);
                manager.ReleaseMany(results);
            }
        }

        #region IDisposable Support

        private bool _isDisposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    _client.Dispose();
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Implemented explicitly, so Dispose is reachable only through IDisposable, for example in
        /// a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
