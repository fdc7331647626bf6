/*
 * Connects .NET handlers for the SaveParent event to the connection point of a COM object. The
 * connection point is looked up on the first add, and each add registers its own sink helper with
 * its own cookie. Each remove unadvises the first helper whose delegate equals the one given. When
 * the last helper goes, the connection point is released and both fields return to null, so a
 * later add looks it up again. Every add and remove locks on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    internal sealed partial class __CBankRelationForm_EventProvider : __CBankRelationForm_Event, IDisposable 
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Interface ID of the outgoing event interface whose connection point is requested.
            Guid sinkID = new Guid(new byte[] { 0x58, 80, 0xcc, 7, 0x15, 0x4d, 0xd4, 0x11, 0x80, 0xb5, 0, 0xb0, 0xd0, 0x11, 0x9b, 0x1c });
            m_ConnectionPointContainer.FindConnectionPoint(ref sinkID, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_SaveParent(__CBankRelationForm_SaveParentEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __CBankRelationForm_SinkHelper helper = new __CBankRelationForm_SinkHelper();       //Register event handlers...
                int cookie = 0;

                // Advise runs before the helper is stored, so if it throws, no helper without a
                // cookie is left in the list.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveParentDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }	//Lock(this)
        }

        public void remove_SaveParent(__CBankRelationForm_SaveParentEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;

                int eventsinkCount = m_aEventSinkHelpers.Count;
                int iEvent = 0;
                __CBankRelationForm_SinkHelper helper;
                for (; iEvent < eventsinkCount; iEvent++)
                {
                    helper = (__CBankRelationForm_SinkHelper) m_aEventSinkHelpers[iEvent];
                    // Only the first equal delegate is removed, so a handler added twice needs two
                    // removes.
                    if (helper.m_SaveParentDelegate != null && helper.m_SaveParentDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(iEvent);       //Remove the sink.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        
                        // The count was read before RemoveAt. With one helper it is 1, the list is
                        // now empty, and the connection point is released. With three helpers it
                        // is 3, and nothing is released.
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

        public __CBankRelationForm_EventProvider(object obj)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)obj);
        }

        public void Dispose()
        {
            // Calls Finalize directly, then SuppressFinalize keeps the garbage collector from
            // calling it a second time.
            Finalize();
            GC.SuppressFinalize (this);
        }
    }
}
