/*
 * Connects .NET handlers for two events, AddCreatedConstituent and RemoveCreatedConstituent, to
 * the connection point of a COM object. Both events share one connection point and one list of
 * sink helpers, and each add creates a helper that carries only that event's delegate plus its own
 * cookie. The connection point is looked up lazily when the first handler of either event is
 * added. It is released once the shared list drops to empty, whichever event's handler goes last.
 * Adds and removes lock on the instance, so they never interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    internal sealed partial class __CEducationForm_EventProvider : __CEducationForm_Event, IDisposable 
    {
        /// <summary>
        /// Set by the constructor and used only by Init. It stays set after the connection point is
        /// released, so Init can run again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the helpers of both events together. It is null before the first add and after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // ID of the outgoing event interface requested from the container.
            Guid sinkID = new Guid(new byte[] { 0x84, 80, 0xcc, 7, 0x15, 0x4d, 0xd4, 0x11, 0x80, 0xb5, 0, 0xb0, 0xd0, 0x11, 0x9b, 0x1c });
            m_ConnectionPointContainer.FindConnectionPoint(ref sinkID, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_AddCreatedConstituent(__CEducationForm_AddCreatedConstituentEventHandler h)
        {
            lock(this)
            {
                // A null connection point means nothing is registered yet, or everything was
                // removed, so a fresh lookup and an empty list are made.
                if (m_ConnectionPoint == null)
                    Init();

                __CEducationForm_SinkHelper helper = new __CEducationForm_SinkHelper();       //Register event handlers...
                int cookie = 0;

                // The cookie returned here is the only handle that Unadvise accepts later, so it
                // is stored on the helper.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AddCreatedConstituentDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_AddCreatedConstituent(__CEducationForm_AddCreatedConstituentEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CEducationForm_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CEducationForm_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Helpers of the other event have a null field here, so the null check skips
                    // them without calling Equals.
                    if (helper.m_AddCreatedConstituentDelegate != null && helper.m_AddCreatedConstituentDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // The count covers both events. With one AddCreatedConstituent handler and
                        // one RemoveCreatedConstituent handler, the count is 2 here, so the
                        // connection point stays open for the remaining helper.
                        if (eventsinkCount <= 1)        //all event sinks are removed, so release connection point.
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops at the first match, which also keeps the loop from reading past
                        // the end after RemoveAt shortened the list.
                        break;
                    }
                }
            }	//Lock(this)
        }

        public void add_RemoveCreatedConstituent(__CEducationForm_RemoveCreatedConstituentEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // This helper gets only the RemoveCreatedConstituent delegate and its own cookie,
                // even if a helper for the other event already exists.
                __CEducationForm_SinkHelper helper = new __CEducationForm_SinkHelper();       //Register event handlers...
                int cookie = 0;

                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RemoveCreatedConstituentDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_RemoveCreatedConstituent(__CEducationForm_RemoveCreatedConstituentEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CEducationForm_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CEducationForm_SinkHelper) m_aEventSinkHelpers[iEvent];
                    if (helper.m_RemoveCreatedConstituentDelegate != null && helper.m_RemoveCreatedConstituentDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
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

        public __CEducationForm_EventProvider(object obj)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = ((IConnectionPointContainer)obj);
        }

        public void Dispose()
        {
            // Finalize is called directly here, and SuppressFinalize keeps the garbage collector
            // from running it again.
            Finalize();
            GC.SuppressFinalize (this);
        }
    }
}
