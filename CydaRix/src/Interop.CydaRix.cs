/*
 * Two providers with the same structure connect .NET event handlers to a COM object that raises
 * two events through a connection point. Adding a handler to either event looks up the connection
 * point if it is not held yet. It then registers a new sink helper through Advise and stores the
 * helper, its cookie and the handler in a list. Removing a handler finds the first helper holding
 * an equal delegate for that event and cancels it with Unadvise. The connection point is released
 * once no helper is left. Both events of a provider share one list and one connection point, and
 * each add and remove runs under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CydaRix {
    internal sealed partial class __VisualFileLog_CLass_EventProvider : __VisualFileLog_CLass_Event, IDisposable {
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID built below, and
        /// starts an empty helper list. The add accessors call this whenever m_ConnectionPoint is
        /// null, so it runs again after the last handler has been removed.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid guid = new Guid(new byte[]
            {
                237,
                237,
                100,
                19,
                251,
                190,
                45,
                68,
                169,
                189,
                100,
                41,
                75,
                143,
                171,
                36
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event __VisualFileLog_CLass_RequestingSavePositionEventHandler RequestingSavePosition {
            add {
                // Locking the provider keeps the lazy Init, the Advise call and the list update of
                // concurrent adds and removes from interleaving.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null) {
                        Init();
                    }
                    __VisualFileLog_CLass_SinkHelper visualFileLog_Class_SinkHelper = new __VisualFileLog_CLass_SinkHelper();
                    int pdwCookie = 0;
                    // Advise hands the helper to the COM source as its event sink. The returned
                    // cookie is the only handle for cancelling that registration, so it is kept on
                    // the helper.
                    this.m_ConnectionPoint.Advise(visualFileLog_Class_SinkHelper, out pdwCookie);
                    visualFileLog_Class_SinkHelper.m_dwCookie = pdwCookie;
                    // Only this event's delegate is assigned on the helper; remove uses that field
                    // to pick out this event's helpers from the shared list.
                    visualFileLog_Class_SinkHelper.m_RequestingSavePositionDelegate = value;
                    this.m_aEventSinkHelpers.Add(visualFileLog_Class_SinkHelper);
                }
            }
            remove {
                lock (this)
                {
                    // The list is null before the first add and after the last helper was removed;
                    // removing a handler then does nothing.
                    if (this.m_aEventSinkHelpers != null) {
                        // count is read before the removal and covers helpers of both events, so
                        // count <= 1 means the matched helper was the last registration. For
                        // example, with one handler on each event count is 2, and removing either
                        // keeps the connection point.
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        while (i < count) {
                            __VisualFileLog_CLass_SinkHelper visualFileLog_Class_SinkHelper = (__VisualFileLog_CLass_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate equality means the same target and method, so only the
                            // first matching helper goes even if the handler was added twice. A
                            // handler never added leaves everything unchanged.
                            if (visualFileLog_Class_SinkHelper.m_RequestingSavePositionDelegate != null && visualFileLog_Class_SinkHelper.m_RequestingSavePositionDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(visualFileLog_Class_SinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    // With no sinks left, the connection point is released and
                                    // both fields are cleared, so the next add starts over through
                                    // Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // Leaving after one match matters because count is not updated
                                // after RemoveAt and would otherwise index past the shortened
                                // list.
                                break;
                            }
                            else {
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as RequestingSavePosition, but it matches helpers on their TogglingLogToFile
        /// delegate. Because the list is shared, removing the last handler here also releases the
        /// connection point the other event used.
        /// </summary>
        public event __VisualFileLog_CLass_TogglingLogToFileEventHandler TogglingLogToFile {
            add {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null) {
                        Init();
                    }
                    __VisualFileLog_CLass_SinkHelper visualFileLog_Class_SinkHelper = new __VisualFileLog_CLass_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(visualFileLog_Class_SinkHelper, out pdwCookie);
                    visualFileLog_Class_SinkHelper.m_dwCookie = pdwCookie;
                    visualFileLog_Class_SinkHelper.m_TogglingLogToFileDelegate = value;
                    this.m_aEventSinkHelpers.Add(visualFileLog_Class_SinkHelper);
                }
            }
            remove {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        while (i < count) {
                            __VisualFileLog_CLass_SinkHelper visualFileLog_Class_SinkHelper = (__VisualFileLog_CLass_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (visualFileLog_Class_SinkHelper.m_TogglingLogToFileDelegate != null && visualFileLog_Class_SinkHelper.m_TogglingLogToFileDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(visualFileLog_Class_SinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else {
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must be the COM object that raises the events; the cast throws if it lacks
        /// IConnectionPointContainer. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public __VisualFileLog_CLass_EventProvider(object RCWComContainer) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWComContainer;
        }

        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// One sink helper per added handler of either event, in order of adding; null until the
        /// first add and after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until Init runs and again after the last removal; the add accessors test it to
        /// decide whether Init is needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }


    internal sealed partial class __VisualLog_Class_EventProvider : __VisualLog_Class_Event, IDisposable {
        /// <summary>
        /// Same lazy setup as the other provider, using the event interface named by this GUID; it
        /// runs on the first add and again after a full release.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid guid = new Guid(new byte[]
            {
                99,
                122,
                167,
                216,
                0,
                203,
                155,
                71,
                172,
                255,
                245,
                65,
                168,
                99,
                125,
                205
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event __VisualLog_Class_RequestingSavePositionEventHandler RequestingSavePosition {
            add {
                // As in the other provider, the lock covers Init, Advise and the list update
                // together.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null) {
                        Init();
                    }
                    __VisualLog_Class_SinkHelper visualLog_Class_SinkHelper = new __VisualLog_Class_SinkHelper();
                    int pdwCookie = 0;
                    // The cookie from Advise is stored so that remove can pass it to Unadvise for
                    // this exact helper.
                    this.m_ConnectionPoint.Advise(visualLog_Class_SinkHelper, out pdwCookie);
                    visualLog_Class_SinkHelper.m_dwCookie = pdwCookie;
                    visualLog_Class_SinkHelper.m_RequestingSavePositionDelegate = value;
                    this.m_aEventSinkHelpers.Add(visualLog_Class_SinkHelper);
                }
            }
            remove {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null) {
                        // count includes helpers of both events, so the release below happens only
                        // when the matched helper was the sole remaining one.
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        while (i < count) {
                            __VisualLog_Class_SinkHelper visualLog_Class_SinkHelper = (__VisualLog_Class_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Only the first helper whose RequestingSavePosition delegate equals
                            // the handler is removed; unknown handlers change nothing.
                            if (visualLog_Class_SinkHelper.m_RequestingSavePositionDelegate != null && visualLog_Class_SinkHelper.m_RequestingSavePositionDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(visualLog_Class_SinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    // Releasing and nulling both fields makes the next add call
                                    // Init again for a fresh connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else {
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors RequestingSavePosition using the TogglingLogToFile delegate field, and shares
        /// the same helper list and connection point.
        /// </summary>
        public event __VisualLog_Class_TogglingLogToFileEventHandler TogglingLogToFile {
            add {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null) {
                        Init();
                    }
                    __VisualLog_Class_SinkHelper visualLog_Class_SinkHelper = new __VisualLog_Class_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(visualLog_Class_SinkHelper, out pdwCookie);
                    visualLog_Class_SinkHelper.m_dwCookie = pdwCookie;
                    visualLog_Class_SinkHelper.m_TogglingLogToFileDelegate = value;
                    this.m_aEventSinkHelpers.Add(visualLog_Class_SinkHelper);
                }
            }
            remove {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        while (i < count) {
                            __VisualLog_Class_SinkHelper visualLog_Class_SinkHelper = (__VisualLog_Class_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Helpers created for the other event fail the null check here and are
                            // skipped.
                            if (visualLog_Class_SinkHelper.m_TogglingLogToFileDelegate != null && visualLog_Class_SinkHelper.m_TogglingLogToFileDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(visualLog_Class_SinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else {
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast requires a COM object implementing IConnectionPointContainer; connection point
        /// lookup waits for the first add.
        /// </summary>
        public __VisualLog_Class_EventProvider(object RCWComContainer) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWComContainer;
        }

        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared by both events of this provider; null outside the span between the first add and
        /// the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPointContainer m_ConnectionPointContainer;

        private IConnectionPoint m_ConnectionPoint;
    }
}
