/*
 * Connects .NET handlers for the RefreshGrid and SetDefaultValues events to the connection point
 * of a COM object. Each add advises a new sink helper that holds only one delegate and one cookie,
 * and all helpers of both events go into a single list. The first add of either event looks up the
 * connection point. The remove that empties the list releases it and resets both fields to null,
 * after which an add starts over with a new lookup. Every add and remove locks on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    internal sealed partial class __CMediaForm_EventProvider : __CMediaForm_Event, IDisposable 
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no helpers are registered. Add uses this test to decide whether Init must
        /// run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // ID of the event interface whose connection point is looked up.
            Guid sinkID = new Guid(new byte[] { 190, 104, 0xeb, 0x34, 0x9b, 0x4b, 0xd4, 0x11, 0x80, 0xb5, 0, 0xb0, 0xd0, 0x11, 0x9b, 0x1c });
            m_ConnectionPointContainer.FindConnectionPoint(ref sinkID, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_RefreshGrid(__CMediaForm_RefreshGridEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __CMediaForm_SinkHelper helper = new __CMediaForm_SinkHelper();       //Register event handlers...
                int cookie = 0;

                // The helper is added to the list only after Advise returns a cookie, so a failed
                // Advise leaves the list unchanged.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RefreshGridDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_RefreshGrid(__CMediaForm_RefreshGridEventHandler h)
        {
            lock(this)
            {
                // Removing before any add, or after everything was released, does nothing.
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CMediaForm_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CMediaForm_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Delegate equality decides the match, so passing a different delegate to the
                    // same method still matches. Only the first match is removed.
                    if (helper.m_RefreshGridDelegate != null && helper.m_RefreshGridDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // Counted before RemoveAt and across both events. Two RefreshGrid handlers
                        // give 2 on the first remove, so nothing is released; the second remove
                        // sees 1 and releases the connection point.
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Ends the scan right after the list was shortened, so no index past the
                        // new end is read.
                        break;
                    }
                }
            }	//Lock(this)
        }

        public void add_SetDefaultValues(__CMediaForm_SetDefaultValuesEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // A separate helper and cookie per handler lets each one be unadvised alone.
                __CMediaForm_SinkHelper helper = new __CMediaForm_SinkHelper();       //Register event handlers...
                int cookie = 0;

                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SetDefaultValuesDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_SetDefaultValues(__CMediaForm_SetDefaultValuesEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CMediaForm_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CMediaForm_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Helpers added for RefreshGrid have a null SetDefaultValues delegate and are
                    // passed over here.
                    if (helper.m_SetDefaultValuesDelegate != null && helper.m_SetDefaultValuesDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list makes later removes return early until an add calls
                            // Init again.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }	//Lock(this)
        }

        public __CMediaForm_EventProvider(object obj)
        {
            // The cast throws if the object has no connection point container.
            m_ConnectionPointContainer = ((IConnectionPointContainer)obj);
        }

        public void Dispose()
        {
            // Finalize is called directly, then SuppressFinalize stops the garbage collector from
            // calling it again.
            Finalize();
            GC.SuppressFinalize (this);
        }
    }
}
