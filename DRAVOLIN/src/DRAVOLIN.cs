/*
 * Connects COM connection-point events to .NET delegates for three event sources. Each provider
 * class wraps an object that exposes IConnectionPointContainer and turns every add_ call into a
 * new sink helper advised on a single connection point. Init creates that connection point and the
 * helper list on the first add; all event kinds of the provider share them, and a lock on the
 * provider instance guards them. Each remove finds the first helper holding an equal delegate for
 * its event, unadvises it by cookie, and, if it was the last helper, releases the connection point
 * and clears both fields so the next add starts over through Init. Dispose calls Finalize and then
 * suppresses finalization.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace DRAVOLIN
{
    internal sealed partial class __RaisersEdgeRecord_EventProvider : __RaisersEdgeRecord_Event, IDisposable
    {
        /// <summary>
        /// The object passed to the constructor, held through its IConnectionPointContainer
        /// interface. It is kept for the provider's lifetime, so Init can look the connection point
        /// up again after a full release.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per successful add, across all six event kinds of this class, in the
        /// order the adds happened. It is null until the first add and null again after the last
        /// helper is removed, and that null is how remove knows there is nothing to unhook.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The connection point every helper in the list is advised on. Init sets it together with
        /// the list, and the remove that takes out the last helper clears both together.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes a BeforeOpen handler. Under the instance lock it creates the connection point
        /// on first use, advises a new helper, stores the returned cookie and the delegate in that
        /// helper, and appends it to the list. Each call makes a separate helper and a separate
        /// advise, so adding the same handler twice makes it run twice per event, and it then needs
        /// two removes.
        /// </summary>
        public void add_BeforeOpen(
            __RaisersEdgeRecord_BeforeOpenEventHandler RaisersEdgeRecord_BeforeOpen)
        {
            // Monitor.Enter sets lockTaken only once the lock is actually held, so the finally
            // releases the monitor only when it was acquired, even if Enter itself is interrupted.
            bool lockTaken = false;
            try
            {
                // Locking on the provider itself serializes every add and remove of every event
                // kind, because they all share the list and the connection point.
                Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up only when the first handler is added, or again
                // after the last remove released it.
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _BeforeOpenSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper as a sink with the COM source and returns a cookie
                // for that one registration. If Advise throws, the helper never reaches the list,
                // and the finally still releases the lock.
                m_ConnectionPoint.Advise(_BeforeOpenSinkHelper, out dwCookie);
                // Unadvise accepts only this cookie, so it is kept on the helper that remove will
                // later find.
                _BeforeOpenSinkHelper.m_dwCookie = dwCookie;
                // Only the BeforeOpen field is set on this helper, which lets remove_BeforeOpen
                // pick BeforeOpen helpers out of the mixed list.
                _BeforeOpenSinkHelper.m_BeforeOpenDelegate = RaisersEdgeRecord_BeforeOpen;
                // The helper is appended only after Advise has returned, so each entry added here
                // carries the cookie of its own registration.
                m_aEventSinkHelpers.Add(_BeforeOpenSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeOpen handler. It scans the list from the front for the first
        /// helper whose BeforeOpen delegate equals the argument, removes and unadvises that helper,
        /// and stops. Example: with the list [BeforeOpen h1, BeforeSave h2, BeforeOpen h1], a call
        /// with h1 matches at index 0, removes it, sees a size of 3, which is more than 1, and
        /// leaves the second h1 helper in place.
        /// </summary>
        public void remove_BeforeOpen(
            __RaisersEdgeRecord_BeforeOpenEventHandler RaisersEdgeRecord_BeforeOpen)
        {
            bool lockTaken = false;
            try
            {
                // This is the same lock the add methods take, so a concurrent add cannot see the
                // list between RemoveAt and the reset to null.
                Monitor.Enter(this, ref lockTaken);
                // A null list means no add has happened since the start or since the last full
                // release, so the call returns without doing anything.
                if (((m_aEventSinkHelpers != null)))
                {
                    // The count is taken before any removal. It serves as the loop bound and also
                    // decides whether the removed helper was the last one.
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The guard skips the do-while on an empty list; without it the body would run
                    // once and read index 0 of an empty list.
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            // The cast expects every entry to be a helper of this class's type; an
                            // entry of any other type would throw InvalidCastException here.
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate == compares target and method, so a fresh delegate built
                            // over the same method and object still matches. The null test skips
                            // helpers that were added for other events, whose BeforeOpen field is
                            // null.
                            if (_SinkHelper.m_BeforeOpenDelegate != null &&
                                _SinkHelper.m_BeforeOpenDelegate == RaisersEdgeRecord_BeforeOpen)
                            {
                                // The entry leaves the list first, and Unadvise then ends the COM
                                // registration by the cookie stored at add time.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // If the list held more than one helper before this removal, other
                                // helpers of any event kind still rely on the connection point, so
                                // it is kept and the loop ends.
                                if (1 < aEventSinkHelperSize)
                                    break;
                                // The size was 1, so the list is now empty, and the runtime
                                // wrapper's reference to the connection point is released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields puts the provider back in its starting
                                // state, so the next add finds m_ConnectionPoint null and runs
                                // Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            // The index advances only on a non-match and every match breaks out,
                            // so the loop never walks over the entries that shift down after
                            // RemoveAt.
                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_BeforeOpen, but it sets the helper's BeforeSave field. If
        /// helpers of any kind already exist, the connection point is non-null, Init is skipped,
        /// and the new helper joins the shared list.
        /// </summary>
        public void add_BeforeSave(
            __RaisersEdgeRecord_BeforeSaveEventHandler RaisersEdgeRecord_BeforeSave)
        {
            bool lockTaken = false;
            try
            {
                // Taking the lock before the null test keeps two threads from both finding the
                // connection point missing and each running Init.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _BeforeSaveSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_BeforeSaveSinkHelper, out dwCookie);
                _BeforeSaveSinkHelper.m_dwCookie = dwCookie;
                _BeforeSaveSinkHelper.m_BeforeSaveDelegate = RaisersEdgeRecord_BeforeSave;
                m_aEventSinkHelpers.Add(_BeforeSaveSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like remove_BeforeOpen but matches on the BeforeSave field. Example: for the list
        /// [BeforeOpen h1, BeforeSave h2], a call with h2 skips index 0 because its BeforeSave
        /// field is null, matches at index 1, and since the size is 2 it unadvises only that
        /// helper.
        /// </summary>
        public void remove_BeforeSave(
            __RaisersEdgeRecord_BeforeSaveEventHandler RaisersEdgeRecord_BeforeSave)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // This check also covers a remove that arrives after a full release, when the list
                // and the connection point are both null.
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_BeforeSaveDelegate != null &&
                                _SinkHelper.m_BeforeSaveDelegate == RaisersEdgeRecord_BeforeSave)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // A lone BeforeSave helper gives a size of 1, so this test fails
                                // and the lines below tear the connection point down.
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an AfterSave handler through its own helper and cookie. Helpers sit in the
        /// list in the order of add calls across all event kinds, and that is the order every
        /// remove searches in.
        /// </summary>
        public void add_AfterSave(
            __RaisersEdgeRecord_AfterSaveEventHandler RaisersEdgeRecord_AfterSave)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _AfterSaveSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                // The out cookie starts at zero and is overwritten by Advise, so the helper is
                // given the value the connection point returned.
                m_ConnectionPoint.Advise(_AfterSaveSinkHelper, out dwCookie);
                _AfterSaveSinkHelper.m_dwCookie = dwCookie;
                _AfterSaveSinkHelper.m_AfterSaveDelegate = RaisersEdgeRecord_AfterSave;
                m_aEventSinkHelpers.Add(_AfterSaveSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper per call. Duplicates of the same AfterSave handler need one
        /// remove each, and the one added earliest is removed first.
        /// </summary>
        public void remove_AfterSave(
            __RaisersEdgeRecord_AfterSaveEventHandler RaisersEdgeRecord_AfterSave)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            // A handler that was added to a different event leaves this field null
                            // in its helper, so passing it here matches nothing.
                            if (_SinkHelper.m_AfterSaveDelegate != null &&
                                _SinkHelper.m_AfterSaveDelegate == RaisersEdgeRecord_AfterSave)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // This compares against the count from before RemoveAt, so a value
                                // of 2 here means one helper still remains.
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a BeforeDelete handler. The lock is held across Init and Advise, so a remove
        /// on another thread cannot release the connection point between the lookup and the advise.
        /// </summary>
        public void add_BeforeDelete(
            __RaisersEdgeRecord_BeforeDeleteEventHandler RaisersEdgeRecord_BeforeDelete)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _BeforeDeleteSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_BeforeDeleteSinkHelper, out dwCookie);
                _BeforeDeleteSinkHelper.m_dwCookie = dwCookie;
                _BeforeDeleteSinkHelper.m_BeforeDeleteDelegate = RaisersEdgeRecord_BeforeDelete;
                m_aEventSinkHelpers.Add(_BeforeDeleteSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A call that finds no equal BeforeDelete delegate walks the whole list and changes
        /// nothing. That includes a handler that was already removed and a null argument.
        /// </summary>
        public void remove_BeforeDelete(
            __RaisersEdgeRecord_BeforeDeleteEventHandler RaisersEdgeRecord_BeforeDelete)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_BeforeDeleteDelegate != null &&
                                _SinkHelper.m_BeforeDeleteDelegate == RaisersEdgeRecord_BeforeDelete)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the removed helper's own cookie, so other helpers
                                // stay registered on the same connection point.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a CloseRecord handler through the same lazy-init, advise, store-cookie and
        /// append steps, sharing one connection point with the other five event kinds of this
        /// class.
        /// </summary>
        public void add_CloseRecord(
            __RaisersEdgeRecord_CloseRecordEventHandler RaisersEdgeRecord_CloseRecord)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _CloseRecordSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_CloseRecordSinkHelper, out dwCookie);
                _CloseRecordSinkHelper.m_dwCookie = dwCookie;
                // The field set here is what the matching remove compares against; every other
                // delegate field of this helper stays null.
                _CloseRecordSinkHelper.m_CloseRecordDelegate = RaisersEdgeRecord_CloseRecord;
                m_aEventSinkHelpers.Add(_CloseRecordSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose CloseRecord delegate equals the argument. If that
        /// helper was the only entry in the list, the whole connection is released as well.
        /// </summary>
        public void remove_CloseRecord(
            __RaisersEdgeRecord_CloseRecordEventHandler RaisersEdgeRecord_CloseRecord)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_CloseRecordDelegate != null &&
                                _SinkHelper.m_CloseRecordDelegate == RaisersEdgeRecord_CloseRecord)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // A null list is how the add methods, which test only
                                // m_ConnectionPoint, and the remove methods, which test only the
                                // list, both see the reset state.
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an AfterDelete handler. An exception from Init or Advise propagates to the
        /// caller after the lock is released, and the list is not changed by that call.
        /// </summary>
        public void add_AfterDelete(
            __RaisersEdgeRecord_AfterDeleteEventHandler RaisersEdgeRecord_AfterDelete)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __RaisersEdgeRecord_SinkHelper _AfterDeleteSinkHelper = new __RaisersEdgeRecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_AfterDeleteSinkHelper, out dwCookie);
                _AfterDeleteSinkHelper.m_dwCookie = dwCookie;
                _AfterDeleteSinkHelper.m_AfterDeleteDelegate = RaisersEdgeRecord_AfterDelete;
                m_aEventSinkHelpers.Add(_AfterDeleteSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one AfterDelete handler. Example: a single helper holding h in the list
        /// gives a size of 1, so after RemoveAt and Unadvise the connection point is released and
        /// both fields become null.
        /// </summary>
        public void remove_AfterDelete(
            __RaisersEdgeRecord_AfterDeleteEventHandler RaisersEdgeRecord_AfterDelete)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __RaisersEdgeRecord_SinkHelper _SinkHelper =
                                (__RaisersEdgeRecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_AfterDeleteDelegate != null &&
                                _SinkHelper.m_AfterDeleteDelegate == RaisersEdgeRecord_AfterDelete)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            // While the index is below the captured size the entry at that index
                            // exists, because the list has not shrunk without a break.
                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the source object as a connection-point container. The cast throws
        /// InvalidCastException if the object lacks that interface. A null argument passes the cast
        /// and only fails at the first add, inside Init. No connection point is looked up at
        /// construction.
        /// </summary>
        public __RaisersEdgeRecord_EventProvider(object RaisersEdgeRecord_ConnectionPointContainer) => m_ConnectionPointContainer =
                (IConnectionPointContainer)RaisersEdgeRecord_ConnectionPointContainer;
        /// <summary>
        /// Calls this object's Finalize and then tells the runtime to skip finalization, so the
        /// finalizer does not run again when the object is collected.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Asks the container for the connection point of the interface named by the 16-byte id and
        /// starts a new empty helper list. Callers run it only under the lock and only while
        /// m_ConnectionPoint is null, because it replaces the list outright.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPointLocal = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes; the resulting id is the
            // interface requested from the container.
            Guid iid = new Guid(new byte[16]
                                     {
                                         23,
                                         118,
                                         (byte) 216,
                                         39,
                                         (byte) 36,
                                         (byte) 7,
                                         (byte) 212,
                                         (byte) 17,
                                         (byte) 190,
                                         (byte) 26,
                                         (byte) 0,
                                         (byte) 192,
                                         (byte) 79,
                                         (byte) 32,
                                         (byte) 210,
                                         (byte) 221
                                     });
            // If this lookup throws, neither field is assigned, and the add that called Init fails
            // before any Advise.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out ConnectionPointLocal);
            m_ConnectionPoint = (IConnectionPoint)ConnectionPointLocal;
            // Each Init creates a new list, so helpers from before a full release never share a
            // list with the new connection point.
            m_aEventSinkHelpers = new ArrayList();
        }
    }

    internal sealed partial class __BatchVBARecord_EventProvider : __BatchVBARecord_Event, IDisposable
    {
        /// <summary>
        /// The source object given to the constructor, kept through its container interface so Init
        /// can look the connection point up again after a full release.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers for this class's four event kinds, in add order. It is null before the first add
        /// and again once the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set by Init and cleared by the last remove, always together with the helper list.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Subscribes a BeforePost handler with the same lock, lazy Init, Advise, cookie storage
        /// and append as the other add methods.
        /// </summary>
        public void add_BeforePost(
            __BatchVBARecord_BeforePostEventHandler BatchVBARecord_BeforePost)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __BatchVBARecord_SinkHelper _BeforePostSinkHelper = new __BatchVBARecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_BeforePostSinkHelper, out dwCookie);
                _BeforePostSinkHelper.m_dwCookie = dwCookie;
                _BeforePostSinkHelper.m_BeforePostDelegate = BatchVBARecord_BeforePost;
                m_aEventSinkHelpers.Add(_BeforePostSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose BeforePost delegate equals the argument; the connection
        /// point is released only when that helper was the sole entry.
        /// </summary>
        public void remove_BeforePost(
            __BatchVBARecord_BeforePostEventHandler BatchVBARecord_BeforePost)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __BatchVBARecord_SinkHelper _SinkHelper =
                                (__BatchVBARecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_BeforePostDelegate != null &&
                                _SinkHelper.m_BeforePostDelegate == BatchVBARecord_BeforePost)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Helpers for AfterPost, BeforePostRecord or HandleException still
                                // count here, so any of them keeps the connection point alive.
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an AfterPost handler. Adding it twice advises two helpers, each with its own
        /// cookie.
        /// </summary>
        public void add_AfterPost(
            __BatchVBARecord_AfterPostEventHandler BatchVBARecord_AfterPost)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __BatchVBARecord_SinkHelper _AfterPostSinkHelper = new __BatchVBARecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_AfterPostSinkHelper, out dwCookie);
                _AfterPostSinkHelper.m_dwCookie = dwCookie;
                _AfterPostSinkHelper.m_AfterPostDelegate = BatchVBARecord_AfterPost;
                m_aEventSinkHelpers.Add(_AfterPostSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one AfterPost handler. If there is no match, the list and the connection
        /// point are left as they were.
        /// </summary>
        public void remove_AfterPost(
            __BatchVBARecord_AfterPostEventHandler BatchVBARecord_AfterPost)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __BatchVBARecord_SinkHelper _SinkHelper =
                                (__BatchVBARecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_AfterPostDelegate != null &&
                                _SinkHelper.m_AfterPostDelegate == BatchVBARecord_AfterPost)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a BeforePostRecord handler. Its helper sets only the BeforePostRecord field,
        /// which keeps it apart from BeforePost helpers in the shared list.
        /// </summary>
        public void add_BeforePostRecord(
            __BatchVBARecord_BeforePostRecordEventHandler BatchVBARecord_BeforePostRecord)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __BatchVBARecord_SinkHelper _BeforePostRecordSinkHelper = new __BatchVBARecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_BeforePostRecordSinkHelper, out dwCookie);
                _BeforePostRecordSinkHelper.m_dwCookie = dwCookie;
                _BeforePostRecordSinkHelper.m_BeforePostRecordDelegate = BatchVBARecord_BeforePostRecord;
                m_aEventSinkHelpers.Add(_BeforePostRecordSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the BeforePostRecord field only, so removing a BeforePost handler never
        /// touches a BeforePostRecord helper, even one holding the same delegate.
        /// </summary>
        public void remove_BeforePostRecord(
            __BatchVBARecord_BeforePostRecordEventHandler BatchVBARecord_BeforePostRecord)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __BatchVBARecord_SinkHelper _SinkHelper =
                                (__BatchVBARecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_BeforePostRecordDelegate != null &&
                                _SinkHelper.m_BeforePostRecordDelegate == BatchVBARecord_BeforePostRecord)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a HandleException handler under the instance lock, running Init first if no
        /// connection point exists.
        /// </summary>
        public void add_HandleException(
            __BatchVBARecord_HandleExceptionEventHandler BatchVBARecord_HandleException)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __BatchVBARecord_SinkHelper _HandleExceptionSinkHelper = new __BatchVBARecord_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_HandleExceptionSinkHelper, out dwCookie);
                _HandleExceptionSinkHelper.m_dwCookie = dwCookie;
                _HandleExceptionSinkHelper.m_HandleExceptionDelegate = BatchVBARecord_HandleException;
                m_aEventSinkHelpers.Add(_HandleExceptionSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one HandleException handler. Example: for the list [AfterPost a,
        /// HandleException h], a call with h matches at index 1, the size of 2 keeps the connection
        /// point, and a remains advised.
        /// </summary>
        public void remove_HandleException(
            __BatchVBARecord_HandleExceptionEventHandler BatchVBARecord_HandleException)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __BatchVBARecord_SinkHelper _SinkHelper =
                                (__BatchVBARecord_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_HandleExceptionDelegate != null &&
                                _SinkHelper.m_HandleExceptionDelegate == BatchVBARecord_HandleException)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keeps the source as a connection-point container without contacting it; the connection
        /// point is found lazily by Init on the first add.
        /// </summary>
        public __BatchVBARecord_EventProvider(object BatchVBARecord_ConnectionPointContainer) => m_ConnectionPointContainer =
                (IConnectionPointContainer)BatchVBARecord_ConnectionPointContainer;
        /// <summary>
        /// Calls Finalize and then suppresses finalization, so cleanup is not repeated by the
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Looks up this provider's connection point and creates a new helper list. Callers hold
        /// the lock and call it only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPointLocal = null;
            // This byte array differs from the record provider's id only in its first byte, so the
            // two providers ask their containers for different event interfaces.
            Guid iid = new Guid(new byte[16]
                                     {
                                         28,
                                         118,
                                         (byte) 216,
                                         39,
                                         (byte) 36,
                                         (byte) 7,
                                         (byte) 212,
                                         (byte) 17,
                                         (byte) 190,
                                         (byte) 26,
                                         (byte) 0,
                                         (byte) 192,
                                         (byte) 79,
                                         (byte) 32,
                                         (byte) 210,
                                         (byte) 221
                                     });
            // A throwing lookup leaves both fields unset, so a later add simply tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out ConnectionPointLocal);
            m_ConnectionPoint = (IConnectionPoint)ConnectionPointLocal;
            m_aEventSinkHelpers = new ArrayList();
        }
    }

    internal sealed partial class __CRelationSearchForm_EventProvider : __CRelationSearchForm_Event, IDisposable
    {
        /// <summary>
        /// The source object, kept through its container interface for the provider's lifetime.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the helpers for this class's single event kind. It is null before the first add
        /// and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The connection point shared by all helpers, created by Init and released when the list
        /// empties.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "COM Interop")]
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes an UpdateSpouseInfo handler. Since this is the class's only event, the list
        /// holds nothing but UpdateSpouseInfo helpers.
        /// </summary>
        public void add_UpdateSpouseInfo(
            __CRelationSearchForm_UpdateSpouseInfoEventHandler CRelationSearchForm_UpdateSpouseInfo)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                __CRelationSearchForm_SinkHelper _UpdateSpouseInfoSinkHelper = new __CRelationSearchForm_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(_UpdateSpouseInfoSinkHelper, out dwCookie);
                _UpdateSpouseInfoSinkHelper.m_dwCookie = dwCookie;
                _UpdateSpouseInfoSinkHelper.m_UpdateSpouseInfoDelegate = CRelationSearchForm_UpdateSpouseInfo;
                m_aEventSinkHelpers.Add(_UpdateSpouseInfoSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose UpdateSpouseInfo delegate equals the argument. With one
        /// event kind, the connection point is released exactly when that helper was the last
        /// registered handler.
        /// </summary>
        public void remove_UpdateSpouseInfo(
            __CRelationSearchForm_UpdateSpouseInfoEventHandler CRelationSearchForm_UpdateSpouseInfo)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (((m_aEventSinkHelpers != null)))
                {
                    int aEventSinkHelperSize = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < aEventSinkHelperSize)
                        do
                        {
                            __CRelationSearchForm_SinkHelper _SinkHelper =
                                (__CRelationSearchForm_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_UpdateSpouseInfoDelegate != null &&
                                _SinkHelper.m_UpdateSpouseInfoDelegate == CRelationSearchForm_UpdateSpouseInfo)
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (1 < aEventSinkHelperSize)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            ++index;
                        } while (index < aEventSinkHelperSize);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts the source to a connection-point container; a wrong type throws
        /// InvalidCastException here, while null fails only at the first add.
        /// </summary>
        public __CRelationSearchForm_EventProvider(object CRelationSearchForm_ConnectionPointContainer) => m_ConnectionPointContainer =
                (IConnectionPointContainer)CRelationSearchForm_ConnectionPointContainer;
        /// <summary>
        /// Calls Finalize and then tells the runtime not to run the finalizer again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Finds the connection point for this class's event interface and starts an empty list; it
        /// is reached only under the lock when no connection point exists.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPointLocal = null;
            // The 16 bytes passed to Guid name the event interface requested from the container;
            // the Guid constructor rejects any other array length.
            Guid iid = new Guid(new byte[16]
                                     {
                                         125,
                                         116,
                                         (byte) 58,
                                         (byte) 176,
                                         (byte) 211,
                                         (byte) 211,
                                         (byte) 213,
                                         (byte) 17,
                                         (byte) 167,
                                         (byte) 12,
                                         (byte) 0,
                                         (byte) 176,
                                         (byte) 208,
                                         (byte) 41,
                                         (byte) 167,
                                         (byte) 211
                                     });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out ConnectionPointLocal);
            m_ConnectionPoint = (IConnectionPoint)ConnectionPointLocal;
            m_aEventSinkHelpers = new ArrayList();
        }
    }
}
