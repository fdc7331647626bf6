/*
 * Connects .NET handlers for the UpdateStatus event to the connection point of a COM object. The
 * connection point is found lazily on the first add, and each handler gets its own advised sink
 * helper and cookie. A remove unadvises the first helper with an equal delegate and releases the
 * connection point once none are left. All adds and removes lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    internal sealed partial class __CStaticQ_EventProvider : __CStaticQ_Event, IDisposable 
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. Both add and Init depend on
        /// this state.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // ID of the outgoing interface requested from the container.
            Guid sinkID = new Guid(new byte[] { 0x60, 0xdb, 0x58, 0x58, 0x9b, 0x4b, 0xd4, 0x11, 0x80, 0xb5, 0, 0xb0, 0xd0, 0x11, 0x9b, 0x1c });
            m_ConnectionPointContainer.FindConnectionPoint(ref sinkID, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_UpdateStatus(__CStaticQ_UpdateStatusEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __CStaticQ_SinkHelper helper = new __CStaticQ_SinkHelper();       //Register event handlers...
                int cookie = 0;

                // Advise is called before storing, so the list only ever holds helpers that have a
                // cookie.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdateStatusDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_UpdateStatus(__CStaticQ_UpdateStatusEventHandler h)
        {
            lock(this)
            {
                // The list is null when nothing has been added yet or everything was removed, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CStaticQ_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CStaticQ_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Only the first equal delegate is removed. Adding the same handler twice
                    // needs two removes.
                    if (helper.m_UpdateStatusDelegate != null && helper.m_UpdateStatusDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // The count is taken before RemoveAt. A count of 1 means the removed
                        // helper was the last, so the connection point is released. A count of 2
                        // leaves one helper and keeps it open.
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

        public __CStaticQ_EventProvider(object obj)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)obj);
        }

        public void Dispose()
        {
            // Calls Finalize directly, then SuppressFinalize keeps the garbage collector from
            // running it again.
            Finalize();
            GC.SuppressFinalize (this);
        }
    }
}
