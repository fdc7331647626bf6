/*
 * Bridges COM connection-point events to .NET delegates for three event sources. Each event
 * provider casts a given object to IConnectionPointContainer. On the first handler it looks up one
 * connection point. For each handler it then creates a new sink helper, advises it, and keeps it
 * in a list together with the returned cookie. The COM source calls the sink helper's methods,
 * which forward to whichever delegate field is set. Removing the last handler, or calling Dispose,
 * unadvises and releases the connection point, so a later add starts over through Init; provider
 * calls lock on the provider instance.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;


    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only the
    /// implemented event interface when the sink is passed to Advise.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Barcode_Collection_SinkHelper : __Barcode_Collection
    {

        /// <summary>
        /// The provider sets these fields directly after Advise. A sink built by the provider has
        /// exactly one of the five set, so it reacts to one event kind and ignores the rest.
        /// </summary>
        public __Barcode_Collection_BarcodeTransferingEventHandler m_BarcodeTransferingDelegate;
        public __Barcode_Collection_BarcodeCopyingEventHandler m_BarcodeCopyingDelegate;
        public __Barcode_Collection_BarcodeLoadingEventHandler m_BarcodeLoadingDelegate;
        public __Barcode_Collection_BarcodeTransferedEventHandler m_BarcodeTransferedDelegate;
        public __Barcode_Collection_BarcodeCopiedEventHandler m_BarcodeCopiedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. Unadvise needs this exact
        /// value to disconnect the sink, so it must stay unchanged once the provider stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. The name is passed by ref, so a handler can replace the string
        /// and the new value travels back to the caller. With no delegate set, the call returns
        /// with nothing done.
        /// </summary>
        public void BarcodeTransfering(ref string name)
        {
            if (m_BarcodeTransferingDelegate != null)
                m_BarcodeTransferingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the copying notification in the same way. Sinks registered for the other four
        /// events have this field null and stay silent.
        /// </summary>
        public void BarcodeCopying(ref string name)
        {
            if (m_BarcodeCopyingDelegate != null)
                m_BarcodeCopyingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the loading notification, passing the caller's string by reference so the
        /// handler may overwrite it.
        /// </summary>
        public void BarcodeLoading(ref string name)
        {
            if (m_BarcodeLoadingDelegate != null)
                m_BarcodeLoadingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the transferred notification; the null check keeps sinks that serve other
        /// events from throwing here.
        /// </summary>
        public void BarcodeTransfered(ref string name)
        {
            if (m_BarcodeTransferedDelegate != null)
                m_BarcodeTransferedDelegate(ref name);
        }
        /// <summary>
        /// Forwards the copied notification; as with the others, a null delegate makes the call a
        /// no-op rather than an error.
        /// </summary>
        public void BarcodeCopied(ref string name)
        {
            if (m_BarcodeCopiedDelegate != null)
                m_BarcodeCopiedDelegate(ref name);
        }

        /// <summary>
        /// Internal, so sinks are created inside this assembly. All delegates start null and the
        /// cookie starts at 0 until Advise supplies the real value.
        /// </summary>
        internal __Barcode_Collection_SinkHelper() {
            m_dwCookie = 0;
            m_BarcodeTransferingDelegate = null;
            m_BarcodeCopyingDelegate = null;
            m_BarcodeLoadingDelegate = null;
            m_BarcodeTransferedDelegate = null;
            m_BarcodeCopiedDelegate = null;
        }
    }

    /// <summary>
    /// Provides add/remove pairs for the five barcode events. Its state is the container given to
    /// the constructor, plus a connection point and a sink list that are set up by Init and cleared
    /// again when the last handler goes.
    /// </summary>
    internal sealed class __Barcode_Collection_EventProvider : __Barcode_Collection_Event, IDisposable
    {
		/// <summary>
		/// Set only by the constructor and kept through removals and Dispose, so Init can query it
		/// again whenever the connection point has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per successful add, in add order. Init creates it, and it is set back to null
		/// together with m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and again after the last remove or Dispose. The add methods
		/// test this field to decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Asks the container for the connection point of the interface named by the IID below, and
		/// starts an empty sink list. Callers hold the provider lock and call it only when
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp=null;
			// The IID is built from its 16 raw bytes in Guid's byte-array layout. The bytes select
			// which connection point the container returns, so they must stay exactly as written.
			Guid iid = new Guid(new byte[] {
												 238,
												 70,
												 99,
												 216,
												 172,
												 115,
												 31,
												 77,
												 187,
												 110,
												 110,
												 185,
												 103,
												 180,
												 49,
												 93});
			// The point comes back through the out parameter. A container that does not support
			// the IID makes this call throw, and the caller's finally still releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tmp);
			m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
			// A new list for the new connection. Sinks from an earlier, released connection are
			// not carried over.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
           /// <summary>
           /// Every call gets its own sink and its own Advise, even for a delegate that was already
           /// added. Adding the same handler twice gives two sinks, two cookies, and two callbacks
           /// per event.
           /// </summary>
           public void add_BarcodeTransfering(__Barcode_Collection_BarcodeTransferingEventHandler handler)
        {
            __Barcode_Collection_SinkHelper sinkHelper;
            int cookie;

            // Locks on the provider instance, so concurrent add, remove, and Dispose calls cannot
            // interleave their updates to the connection point and the list.
            Monitor.Enter(this);
            try
            {
                // The first add, or the first one after the connection was released, runs Init.
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Barcode_Collection_SinkHelper();
                cookie = 0;
                // Advise runs before the sink is listed. If it throws, nothing is added and the
                // list still matches the advised sinks.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Keeps the cookie on the sink itself, so remove and Dispose can Unadvise it
                // later.
                sinkHelper.m_dwCookie = cookie;
                // The delegate is set only after Advise. An event that arrives in between finds
                // the field null, and the sink drops it.
                sinkHelper.m_BarcodeTransferingDelegate = handler;

                // Listing the sink is what lets remove and Dispose find it and its cookie again.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so the provider lock is never left held.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose Transfering delegate equals handler, then unadvises it and
        /// drops it from the list. Delegate equality compares target and method, so an equivalent
        /// delegate instance matches. If the handler was never added, or the list is null, nothing
        /// changes.
        /// </summary>
        public void remove_BarcodeTransfering(__Barcode_Collection_BarcodeTransferingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Barcode_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                // The list is null after the last handler was removed or after Dispose, so removal
                // is then a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // etoPoint holds the count taken before any removal. It serves as the loop
                    // bound and also tells whether the matched sink is the last one.
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    // An empty list skips the do-while, which would otherwise read element 0
                    // before testing the bound.
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Barcode_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            // Only sinks created for this event have this field set, so sinks
                            // added for other events are skipped even when they wrap the same
                            // method.
                            if ((sinkHelper.m_BarcodeTransferingDelegate != null) && (sinkHelper.m_BarcodeTransferingDelegate.Equals(handler)))
                            {
                                // The sink is removed before Unadvise. The loop breaks right
                                // afterwards, so the shifted indices behind it are never read.
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // Example: with 3 sinks, etoPoint is 3, so one is removed and the
                                // connection stays open for the other 2. With 1 sink, etoPoint is
                                // 1 and control falls through to the release.
                                if (etoPoint > 1)
                                    break;
                                // The list is now empty, so the connection point is released and
                                // both fields are nulled. The next add then runs Init against the
                                // same container.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_BarcodeTransfering, but the new sink carries only the copying
        /// delegate.
        /// </summary>
        public void add_BarcodeCopying(__Barcode_Collection_BarcodeCopyingEventHandler handler)
        {
            __Barcode_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Barcode_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarcodeCopyingDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rules as remove_BarcodeTransfering, matching on
        /// m_BarcodeCopyingDelegate. Only the first equal sink is removed per call.
        /// </summary>
        public void remove_BarcodeCopying(__Barcode_Collection_BarcodeCopyingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Barcode_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Barcode_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_BarcodeCopyingDelegate != null) && (sinkHelper.m_BarcodeCopyingDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // With more than one sink listed before removal, the connection
                                // point stays open. Only the last one releases it.
                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lazy connect and per-handler sink as the other add methods, storing the handler in
        /// m_BarcodeLoadingDelegate.
        /// </summary>
        public void add_BarcodeLoading(__Barcode_Collection_BarcodeLoadingEventHandler handler)
        {
            __Barcode_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Barcode_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarcodeLoadingDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose loading delegate equals handler. An unknown handler or a
        /// null list leaves everything as it was.
        /// </summary>
        public void remove_BarcodeLoading(__Barcode_Collection_BarcodeLoadingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Barcode_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Barcode_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_BarcodeLoadingDelegate != null) && (sinkHelper.m_BarcodeLoadingDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // Example: with 2 sinks before removal the connection stays open;
                                // with 1, the point is released and the list nulled below.
                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for the transferred event. Its Advise cookie is kept for the matching remove
        /// or for Dispose.
        /// </summary>
        public void add_BarcodeTransfered(__Barcode_Collection_BarcodeTransferedEventHandler handler)
        {
            __Barcode_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Barcode_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarcodeTransferedDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first sink holding an equal transferred delegate. Releasing the last sink
        /// also releases the connection point.
        /// </summary>
        public void remove_BarcodeTransfered(__Barcode_Collection_BarcodeTransferedEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Barcode_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Barcode_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_BarcodeTransferedDelegate != null) && (sinkHelper.m_BarcodeTransferedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for the copied event, connecting first through Init if no connection point
        /// is held.
        /// </summary>
        public void add_BarcodeCopied(__Barcode_Collection_BarcodeCopiedEventHandler handler)
        {
            __Barcode_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Barcode_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarcodeCopiedDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal copied delegate. If it was the only sink left, it
        /// also drops the connection point and list.
        /// </summary>
        public void remove_BarcodeCopied(__Barcode_Collection_BarcodeCopiedEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Barcode_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Barcode_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_BarcodeCopiedDelegate != null) && (sinkHelper.m_BarcodeCopiedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast happens here, so an object that is not an IConnectionPointContainer fails at
        /// construction rather than on the first add. No connection is made until a handler is
        /// added.
        /// </summary>
        public __Barcode_Collection_EventProvider(object ConnectionPointContainer_)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer_;
        }
        /// <summary>
        /// Unadvises every sink still connected, releases the connection point, and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // Skipped when no handler is attached, so calling Dispose again, or with no
                // handlers, makes no COM calls.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises every remaining sink, whatever event it serves, using the cookie
                    // stored when it was added.
                    foreach (__Barcode_Collection_SinkHelper sink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The container field is kept, so an add after Dispose would run Init and
                    // connect again.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Runs after the lock is released. It is not reached if an Unadvise or the release
            // above throws.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same COM exposure as the barcode sink: no class interface, only the implemented event
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Report_Collection_SinkHelper : __Report_Collection
    {
	    
        /// <summary>
        /// Set by the report provider after Advise. One field is non-null per sink the provider
        /// creates.
        /// </summary>
        public __Report_Collection_ReportTransferingEventHandler m_ReportTransferingDelegate;
        public __Report_Collection_ReportCopyingEventHandler m_ReportCopyingDelegate;
        public __Report_Collection_ReportLoadingEventHandler m_ReportLoadingDelegate;
        public __Report_Collection_ReportTransferedEventHandler m_ReportTransferedDelegate;
        public __Report_Collection_ReportCopiedEventHandler m_ReportCopiedDelegate;
        /// <summary>
        /// Advise cookie; Unadvise must receive this value to disconnect the sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source. The handler may replace the name through the ref parameter,
        /// and a null delegate makes the call a no-op.
        /// </summary>
        public void ReportTransfering(ref string name)
        {
            if (m_ReportTransferingDelegate != null)
                m_ReportTransferingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the copying notification; sinks for other report events have this field null.
        /// </summary>
        public void ReportCopying(ref string name)
        {
            if (m_ReportCopyingDelegate != null)
                m_ReportCopyingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the loading notification by reference to the handler.
        /// </summary>
        public void ReportLoading(ref string name)
        {
            if (m_ReportLoadingDelegate != null)
                m_ReportLoadingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the transferred notification when a delegate is attached.
        /// </summary>
        public void ReportTransfered(ref string name)
        {
            if (m_ReportTransferedDelegate != null)
                m_ReportTransferedDelegate(ref name);
        }
        /// <summary>
        /// Forwards the copied notification when a delegate is attached.
        /// </summary>
        public void ReportCopied(ref string name)
        {
            if (m_ReportCopiedDelegate != null)
                m_ReportCopiedDelegate(ref name);
        }

        /// <summary>
        /// All delegates start null and the cookie starts at 0 until the provider fills them in.
        /// </summary>
        internal __Report_Collection_SinkHelper() {
            m_dwCookie = 0;
            m_ReportTransferingDelegate = null;
            m_ReportCopyingDelegate = null;
            m_ReportLoadingDelegate = null;
            m_ReportTransferedDelegate = null;
            m_ReportCopiedDelegate = null;
        }
    }

    /// <summary>
    /// Same lifecycle as the barcode provider, for the five report events: connect lazily, one sink
    /// per handler, release after the last removal.
    /// </summary>
    internal sealed class __Report_Collection_EventProvider : __Report_Collection_Event, IDisposable
    {
		/// <summary>
		/// Kept for the provider's lifetime, so Init can reconnect after a release.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per added handler; null whenever no connection point is held.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Tested by the add methods to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Called under the lock when no connection point is held. It fetches the point for the IID
		/// below and starts an empty list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp=null;
			// Raw 16-byte IID in Guid's byte-array layout. It picks which connection point the
			// container returns, and Advise then passes a __Report_Collection_SinkHelper to it.
			Guid iid = new Guid(new byte[] {
												 43,
												 173,
												 144,
												 254,
												 203,
												 160,
												 17,
												 78,
												 134,
												 233,
												 157,
												 85,
												 52,
												 224,
												 68,
												 78});
			// An IID the container does not support makes this call throw, and the caller's
			// finally still releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tmp);
			m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
           /// <summary>
           /// Creates and advises a new sink per call, so adding the same handler twice yields
           /// duplicate callbacks.
           /// </summary>
           public void add_ReportTransfering(__Report_Collection_ReportTransferingEventHandler handler)
        {
            __Report_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Report_Collection_SinkHelper();
                cookie = 0;
                // Advise comes before listing, so a failed Advise leaves no orphan entry in the
                // list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportTransferingDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first sink whose transferring delegate equals handler. A null list or no
        /// match changes nothing.
        /// </summary>
        public void remove_ReportTransfering(__Report_Collection_ReportTransferingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Report_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal; it bounds the loop and decides whether the connection
                    // is released.
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Report_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_ReportTransferingDelegate != null) && (sinkHelper.m_ReportTransferingDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // Example: 4 sinks give etoPoint 4, so the connection stays open
                                // for the other 3 after removal.
                                if (etoPoint > 1)
                                    break;
                                // The removed sink was the last one, so the connection point is
                                // released and both fields are nulled for a later Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ReportTransfering, storing the handler as the copying delegate.
        /// </summary>
        public void add_ReportCopying(__Report_Collection_ReportCopyingEventHandler handler)
        {
            __Report_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Report_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportCopyingDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal copying delegate; only one sink per call.
        /// </summary>
        public void remove_ReportCopying(__Report_Collection_ReportCopyingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Report_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Report_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_ReportCopyingDelegate != null) && (sinkHelper.m_ReportCopyingDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for the loading event, running Init first when no connection is held.
        /// </summary>
        public void add_ReportLoading(__Report_Collection_ReportLoadingEventHandler handler)
        {
            __Report_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Report_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportLoadingDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal loading delegate, releasing the connection if it
        /// was the last sink.
        /// </summary>
        public void remove_ReportLoading(__Report_Collection_ReportLoadingEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Report_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Report_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_ReportLoadingDelegate != null) && (sinkHelper.m_ReportLoadingDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for the transferred event and records its cookie.
        /// </summary>
        public void add_ReportTransfered(__Report_Collection_ReportTransferedEventHandler handler)
        {
            __Report_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Report_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportTransferedDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal transferred delegate; a null list or no match
        /// leaves everything unchanged.
        /// </summary>
        public void remove_ReportTransfered(__Report_Collection_ReportTransferedEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Report_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Report_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_ReportTransferedDelegate != null) && (sinkHelper.m_ReportTransferedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for the copied event under the provider lock.
        /// </summary>
        public void add_ReportCopied(__Report_Collection_ReportCopiedEventHandler handler)
        {
            __Report_Collection_SinkHelper sinkHelper;
            int cookie;

            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new __Report_Collection_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportCopiedDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal copied delegate, releasing the connection after the
        /// last one.
        /// </summary>
        public void remove_ReportCopied(__Report_Collection_ReportCopiedEventHandler handler)
        {
            int etoPoint;
            int etoPoint2;
            __Report_Collection_SinkHelper sinkHelper;

            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    etoPoint = m_aEventSinkHelpers.Count;
                    etoPoint2 = 0;
                    if (0 < etoPoint)
                    {
                        do
                        {
                            sinkHelper = (__Report_Collection_SinkHelper)m_aEventSinkHelpers[etoPoint2];
                            if ((sinkHelper.m_ReportCopiedDelegate != null) && (sinkHelper.m_ReportCopiedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(etoPoint2);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (etoPoint > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        } while (++etoPoint2 < etoPoint);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast happens at construction, so an object that is not an IConnectionPointContainer
        /// fails here rather than on the first add.
        /// </summary>
        public __Report_Collection_EventProvider(object ConnectionPointContainer_)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer_;
        }
        /// <summary>
        /// Unadvises every sink still connected, releases the connection point, and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // No connection means nothing to unadvise, so repeated Dispose calls make no COM
                // calls.
                if (m_ConnectionPoint != null)
                {
                    // Disconnects every remaining sink, whatever report event it serves.
                    foreach (__Report_Collection_SinkHelper sink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Reached only if the unadvise and release steps above did not throw.
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Same COM exposure as the other sinks: only the implemented event interface is visible.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Routing_Collection_SinkHelper : __Routing_Collection
    {
	    
        /// <summary>
        /// Five delegate slots, one per routing event. Each forwarding method below checks its own
        /// slot.
        /// </summary>
        public __Routing_Collection_RouteTransferingEventHandler m_RouteTransferingDelegate;
        public __Routing_Collection_RouteCopyingEventHandler m_RouteCopyingDelegate;
        public __Routing_Collection_RouteLoadingEventHandler m_RouteLoadingDelegate;
        public __Routing_Collection_RouteTransferedEventHandler m_RouteTransferedDelegate;
        public __Routing_Collection_RouteCopiedEventHandler m_RouteCopiedDelegate;
        /// <summary>
        /// Cookie for Unadvise; it starts at 0 until a caller stores the value from Advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the route transferring notification by reference, so the handler can change the
        /// name seen by the caller.
        /// </summary>
        public void RouteTransfering(ref string name)
        {
            if (m_RouteTransferingDelegate != null)
                m_RouteTransferingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the route copying notification when a delegate is attached.
        /// </summary>
        public void RouteCopying(ref string name)
        {
            if (m_RouteCopyingDelegate != null)
                m_RouteCopyingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the route loading notification when a delegate is attached.
        /// </summary>
        public void RouteLoading(ref string name)
        {
            if (m_RouteLoadingDelegate != null)
                m_RouteLoadingDelegate(ref name);
        }
        /// <summary>
        /// Forwards the route transferred notification when a delegate is attached.
        /// </summary>
        public void RouteTransfered(ref string name)
        {
            if (m_RouteTransferedDelegate != null)
                m_RouteTransferedDelegate(ref name);
        }
        /// <summary>
        /// Forwards the route copied notification. With a null delegate the call returns with
        /// nothing done.
        /// </summary>
        public void RouteCopied(ref string name)
        {
            if (m_RouteCopiedDelegate != null)
                m_RouteCopiedDelegate(ref name);
        }

        /// <summary>
        /// Internal constructor that leaves all five delegates null and the cookie at 0.
        /// </summary>
        internal __Routing_Collection_SinkHelper() {
            m_dwCookie = 0;
            m_RouteTransferingDelegate = null;
            m_RouteCopyingDelegate = null;
            m_RouteLoadingDelegate = null;
            m_RouteTransferedDelegate = null;
            m_RouteCopiedDelegate = null;
        }
    }
}
