/*
 * Lets managed code subscribe to the four events of _INewVersionDlgEvents_Event on a COM object by
 * connecting sink helpers to that object's connection point. The constructor only stores the
 * object. The first add_ call runs Init, which looks up the connection point and creates the
 * helper list. Each add_ Advises a fresh helper that holds one delegate and stores its cookie, and
 * each remove_ Unadvises the first helper holding an equal delegate. All four events share one
 * list and one point, both released with the last helper or on Dispose, and every step runs under
 * lock(this).
 */
namespace LanbeTor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed class _INewVersionDlgEvents_EventProvider : _INewVersionDlgEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object as given to the constructor; it is kept for the provider's lifetime,
        /// so Init can query it again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers for all four events together, each holding one delegate and its cookie; it
        /// is null before the first add_ and again after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; a null value is the signal that Init must run
        /// before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point, then starts an empty helper list. If FindConnectionPoint
        /// throws, neither field is set, so the next add_ tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // IID of the event interface whose connection point is requested, built from its 16
            // raw bytes.
            Guid iID = new Guid(new byte[] { 0x47, 0x88, 0x6a, 30, 200, 0x54, 210, 0x11, 0xa6, 0xe2, 0, 0x60, 8, 0x3a, 0x94, 0x2d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler through its own connection. Adding the same handler twice makes two
        /// connections, and each one needs its own remove_OnOK.
        /// </summary>
        public void add_OnOK(_INewVersionDlgEvents_OnOKEventHandler handler)
        {
            lock (this)
            {
                // Lazy setup: the first subscription, or the first one after everything was
                // released, finds the connection point again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per handler. Only m_OnOKDelegate is set on it, which is how
                // remove_OnOK tells its helpers apart from those of the other events.
                _INewVersionDlgEvents_SinkHelper helper = new _INewVersionDlgEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise connects the helper and returns the cookie needed to Unadvise it later;
                // if Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Disconnects the first helper whose OnOK delegate equals handler under delegate equality
        /// (same target and method). An unknown handler, or a null list, leaves everything
        /// untouched.
        /// </summary>
        public void remove_OnOK(_INewVersionDlgEvents_OnOKEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before removal and covers the helpers of all four events,
                    // because the list is shared.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _INewVersionDlgEvents_SinkHelper helper = (_INewVersionDlgEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers registered for other events have a null m_OnOKDelegate and
                            // are skipped.
                            if ((helper.m_OnOKDelegate != null) && helper.m_OnOKDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the list no longer holds it.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The point is released only when this was the last helper of any
                                // event. With one OnOK helper and one OnCancel helper, count is 2
                                // here and the point stays; a later remove_OnCancel sees count 1
                                // and releases it.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // At most one helper is removed per call; the loop also stops once
                                // index reaches count.
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnOK, but handler is stored in m_OnCancelDelegate so that
        /// remove_OnCancel can find it.
        /// </summary>
        public void add_OnCancel(_INewVersionDlgEvents_OnCancelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _INewVersionDlgEvents_SinkHelper helper = new _INewVersionDlgEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnCancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnOK, matching on m_OnCancelDelegate; the shared count decides whether
        /// the connection point is released.
        /// </summary>
        public void remove_OnCancel(_INewVersionDlgEvents_OnCancelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _INewVersionDlgEvents_SinkHelper helper = (_INewVersionDlgEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnCancelDelegate != null) && helper.m_OnCancelDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnOK, storing handler in m_OnInitDialogDelegate.
        /// </summary>
        public void add_OnInitDialog(_INewVersionDlgEvents_OnInitDialogEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _INewVersionDlgEvents_SinkHelper helper = new _INewVersionDlgEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnInitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnOK, matching on m_OnInitDialogDelegate; one call removes at most one
        /// helper.
        /// </summary>
        public void remove_OnInitDialog(_INewVersionDlgEvents_OnInitDialogEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _INewVersionDlgEvents_SinkHelper helper = (_INewVersionDlgEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnInitDialogDelegate != null) && helper.m_OnInitDialogDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnOK, storing handler in m_OnChangeDelegate.
        /// </summary>
        public void add_OnChange(_INewVersionDlgEvents_OnChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _INewVersionDlgEvents_SinkHelper helper = new _INewVersionDlgEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnOK, matching on m_OnChangeDelegate; removing the last helper of any
        /// event nulls both the point and the list.
        /// </summary>
        public void remove_OnChange(_INewVersionDlgEvents_OnChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _INewVersionDlgEvents_SinkHelper helper = (_INewVersionDlgEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnChangeDelegate != null) && helper.m_OnChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the object, so no connection work happens until the first add_. A value that
        /// is not an IConnectionPointContainer throws InvalidCastException here.
        /// </summary>
        public _INewVersionDlgEvents_EventProvider(object RCWitness)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWitness;
        }

        /// <summary>
        /// Disconnects every remaining helper of all four events, then releases the connection
        /// point. With no subscriptions, m_ConnectionPoint is null and only finalization is
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper's stored cookie identifies the connection to Unadvise.
                    foreach (_INewVersionDlgEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The container is still held after this, so a later add_ would run Init
                    // against it again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs after the lock is released, whether or not anything was subscribed.
            GC.SuppressFinalize(this);
        }
    }
}
