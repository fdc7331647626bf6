/*
 * Connects .NET handlers for four events, BeforeImport, AfterImport, BeforeImportRecord and
 * HandleException, to the connection point of a COM object. The four add methods share one lazily
 * found connection point and one list of sink helpers. Each add advises a fresh helper carrying
 * only its own event's delegate and the cookie that Advise returned. Each remove scans the shared
 * list for the first helper whose field for that event equals the given delegate, then drops and
 * unadvises it. The connection point is released when the list empties, whatever the mix of
 * events. Every add and remove locks on the instance, so the list and connection point change only
 * under that lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    internal sealed partial class __ImportVBARecord_EventProvider : __ImportVBARecord_Event, IDisposable 
    {
        /// <summary>
        /// Assigned in the constructor and kept for the object's lifetime, so Init can look the
        /// connection point up again after a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list for all four events. It is null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no sinks are advised. Each add method checks it and calls Init when needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // ID of the event interface whose connection point is requested.
            Guid sinkID = new Guid(new byte[] { 33, 0x76, 0xd8, 0x27, 0x24, 7, 0xd4, 0x11, 190, 0x1a, 0, 0xc0, 0x4f, 0x20, 210, 0xdd });
            m_ConnectionPointContainer.FindConnectionPoint(ref sinkID, out tmp);
            // From here on, the connection point and a new empty list are present together.
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_BeforeImport(__ImportVBARecord_BeforeImportEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __ImportVBARecord_SinkHelper helper = new __ImportVBARecord_SinkHelper();       //Register event handlers...
                int cookie = 0;

                // The helper joins the list only after Advise succeeds and returns a cookie.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeImportDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_BeforeImport(__ImportVBARecord_BeforeImportEventHandler h)
        {
            lock(this)
            {
                // A remove with nothing registered returns without touching the COM object.
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __ImportVBARecord_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__ImportVBARecord_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Helpers for the other three events have a null BeforeImport field and are
                    // skipped by the null test.
                    if (helper.m_BeforeImportDelegate != null && helper.m_BeforeImportDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // The count includes helpers of all four events. One BeforeImport helper
                        // and one HandleException helper give 2 here, so the connection point
                        // stays open.
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaves after the first match, before the shortened list could be indexed
                        // past its end.
                        break;
                    }
                }
            }	//Lock(this)
        }

        public void add_AfterImport(__ImportVBARecord_AfterImportEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Gets its own helper and cookie even when helpers for other events already exist.
                __ImportVBARecord_SinkHelper helper = new __ImportVBARecord_SinkHelper();       //Register event handlers...
                int cookie = 0;

                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterImportDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_AfterImport(__ImportVBARecord_AfterImportEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __ImportVBARecord_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__ImportVBARecord_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // A handler added twice for AfterImport is found once per remove, starting
                    // from the front of the list.
                    if (helper.m_AfterImportDelegate != null && helper.m_AfterImportDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // Read before RemoveAt, so a value of 1 means the list is now empty and
                        // everything is released.
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }	//Lock(this)
        }

        public void add_BeforeImportRecord(__ImportVBARecord_BeforeImportRecordEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __ImportVBARecord_SinkHelper helper = new __ImportVBARecord_SinkHelper();       //Register event handlers...
                int cookie = 0;

                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Each helper is given one delegate, so a helper belongs to exactly one event.
                helper.m_BeforeImportRecordDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_BeforeImportRecord(__ImportVBARecord_BeforeImportRecordEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __ImportVBARecord_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__ImportVBARecord_SinkHelper) m_aEventSinkHelpers[iEvent];
                    if (helper.m_BeforeImportRecordDelegate != null && helper.m_BeforeImportRecordDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        // RemoveAt runs before Unadvise, so the helper leaves the list even if
                        // Unadvise throws afterwards.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            // Releasing the connection point and nulling both fields lets the next
                            // add, for any of the four events, run Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }	//Lock(this)
        }

        public void add_HandleException(__ImportVBARecord_HandleExceptionEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __ImportVBARecord_SinkHelper helper = new __ImportVBARecord_SinkHelper();       //Register event handlers...
                int cookie = 0;

                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // HandleException handlers are advised the same way as the others and share the
                // same list and connection point.
                helper.m_HandleExceptionDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_HandleException(__ImportVBARecord_HandleExceptionEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __ImportVBARecord_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__ImportVBARecord_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // The match compares delegates with Equals, so the same target and method
                    // match even if the delegate object is a different instance.
                    if (helper.m_HandleExceptionDelegate != null && helper.m_HandleExceptionDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // After this, removes return early until an add calls Init.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }	//Lock(this)
        }

        public __ImportVBARecord_EventProvider(object obj)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            m_ConnectionPointContainer = ((IConnectionPointContainer)obj);
        }

        public void Dispose()
        {
            // Finalize is called directly, then SuppressFinalize stops the garbage collector from
            // calling it a second time.
            Finalize();
            GC.SuppressFinalize (this);
        }
    }
}
