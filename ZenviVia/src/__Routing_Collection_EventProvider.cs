/*
 * Connects a COM event source to .NET delegates for five route notifications. The provider casts
 * the object given to its constructor to IConnectionPointContainer and, on the first add, finds
 * one connection point and starts a list of sinks. Each add call advises a fresh
 * __Routing_Collection_SinkHelper holding a single delegate and records its cookie. Each remove
 * call unadvises the first sink whose matching delegate equals the one given. When the list held
 * only that sink, the connection point is released and both fields are reset, so the next add
 * connects again. The provider instance is the lock for every add and remove.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __Routing_Collection_EventProvider : __Routing_Collection_Event, System.IDisposable {
        
        /// <summary>
        /// Assigned only by the constructor. Each Init call looks up the connection point through
        /// it again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all five route events; every entry is one advised sink. It is null before the
        /// first add and after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null when not connected. The add_ methods check it to trigger Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface identified by the GUID below and
        /// starts an empty sink list. It is called only from the add_ methods, under the lock,
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        167,
                        102,
                        192,
                        142,
                        166,
                        150,
                        158,
                        66,
                        155,
                        19,
                        172,
                        152,
                        242,
                        213,
                        115,
                        160});
            // If the lookup throws, neither field changes and the failing add leaves the provider
            // unconnected.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is reset together with the connection point, so a reconnect never sees
            // sinks from an earlier connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Locks the provider, connects lazily, then advises a new sink carrying only the
        /// transfering delegate.
        /// </summary>
        public void add_RouteTransfering(__Routing_Collection_RouteTransferingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = new ZenviVia.__Routing_Collection_SinkHelper();
                int cookie = 0;
                // Every handler is a separate COM connection. Adding the same delegate twice gives
                // two sinks and needs two removes.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Set after Advise, so a failing Advise leaves no half-built sink in the list.
                eventSinkHelper.m_RouteTransferingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink: the first whose transfering delegate equals value by target
        /// and method. It does nothing if the list is null or nothing matches.
        /// </summary>
        public void remove_RouteTransfering(__Routing_Collection_RouteTransferingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    // An empty list is skipped here; a list that exists after Init is empty until
                    // the first sink is added.
                    if ((0 < count)) {
                        do {
                            ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__Routing_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only this event's delegate field is compared, so sinks made for the
                            // other four events are never removed here.
                            if (((eventSinkHelper.m_RouteTransferingDelegate != null) 
                                        && eventSinkHelper.m_RouteTransferingDelegate.Equals(value))) {
                                // Removal comes before Unadvise and is followed by a break, so the
                                // loop never reads past the shortened list.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count is taken before removal. Example: with 3 sinks, 2 remain
                                // and the connection stays; with 1, this was the last sink.
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    // Releasing the connection point and nulling both fields makes
                                    // the next add run Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_RouteTransfering, but the sink carries the copying delegate.
        /// </summary>
        public void add_RouteCopying(__Routing_Collection_RouteCopyingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = new ZenviVia.__Routing_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RouteCopyingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches copying delegates only. The connection is released when the list held a single
        /// sink of any kind.
        /// </summary>
        public void remove_RouteCopying(__Routing_Collection_RouteCopyingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__Routing_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_RouteCopyingDelegate != null) 
                                        && eventSinkHelper.m_RouteCopyingDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: one copying and one loading sink give count 2, so
                                // removing the copying handler keeps the connection open.
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Loading handlers are advised the same way, each with its own cookie.
        /// </summary>
        public void add_RouteLoading(__Routing_Collection_RouteLoadingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = new ZenviVia.__Routing_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RouteLoadingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_RouteLoading call. A null value never equals a stored delegate, so it
        /// removes nothing.
        /// </summary>
        public void remove_RouteLoading(__Routing_Collection_RouteLoadingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__Routing_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_RouteLoadingDelegate != null) 
                                        && eventSinkHelper.m_RouteLoadingDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Transfered handlers follow the same lazy-connect, one-sink-per-handler path.
        /// </summary>
        public void add_RouteTransfered(__Routing_Collection_RouteTransferedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = new ZenviVia.__Routing_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RouteTransferedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one transfered sink by delegate equality and unadvises it with its stored
        /// cookie.
        /// </summary>
        public void remove_RouteTransfered(__Routing_Collection_RouteTransferedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__Routing_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_RouteTransferedDelegate != null) 
                                        && eventSinkHelper.m_RouteTransferedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Copied handlers get a sink whose other four delegates stay null.
        /// </summary>
        public void add_RouteCopied(__Routing_Collection_RouteCopiedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = new ZenviVia.__Routing_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RouteCopiedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_RouteCopied call and releases the connection if that sink was the last
        /// one.
        /// </summary>
        public void remove_RouteCopied(__Routing_Collection_RouteCopiedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__Routing_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__Routing_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_RouteCopiedDelegate != null) 
                                        && eventSinkHelper.m_RouteCopiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if container lacks IConnectionPointContainer.
        /// Nothing connects until the first add.
        /// </summary>
        public __Routing_Collection_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the garbage collector does not
        /// run it again for this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

}
