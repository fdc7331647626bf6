/*
 * Connects a COM event source to .NET delegates for five notifications that each pass a file name
 * by reference. The provider wraps the object given to its constructor as an
 * IConnectionPointContainer and looks up one connection point the first time any handler is added.
 * For every handler added, it creates a separate sink helper, advises it, and keeps it with its
 * cookie in a shared list. The source then calls the sink's interface methods, which forward to
 * the one delegate that sink holds. Removing the last handler releases the connection point, so a
 * later add starts again from Init.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented __KFI_Collection interface to COM, with
    /// no class interface. FHidden keeps the type out of type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __KFI_Collection_SinkHelper : __KFI_Collection {
        /// <summary>
        /// A sink made by the provider has at most one of these five delegate fields set: the one
        /// matching the add_ method that created it. The other four stay null.
        /// </summary>
        public __KFI_Collection_KFITransferingEventHandler m_KFITransferingDelegate;
        
        public __KFI_Collection_KFICopyingEventHandler m_KFICopyingDelegate;
        
        public __KFI_Collection_KFILoadingEventHandler m_KFILoadingDelegate;
        
        public __KFI_Collection_KFITransferedEventHandler m_KFITransferedDelegate;
        
        public __KFI_Collection_KFICopiedEventHandler m_KFICopiedDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, which the provider later hands to Unadvise for this sink. It
        /// stays 0 until the sink is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source on every advised sink. FileName goes to the handler by
        /// reference, so a new string assigned by the handler is what the caller gets back.
        /// </summary>
        public void KFITransfering(ref string FileName) {
            // The null check is needed because the source may call any interface method on every
            // sink, while each sink carries a handler for only one event.
            if ((this.m_KFITransferingDelegate != null)) {
                this.m_KFITransferingDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// A sink created for another event has no copying delegate, so this call does nothing on
        /// it.
        /// </summary>
        public void KFICopying(ref string FileName) {
            if ((this.m_KFICopyingDelegate != null)) {
                this.m_KFICopyingDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// Forwards the loading notification under the same one-delegate-per-sink rule.
        /// </summary>
        public void KFILoading(ref string FileName) {
            if ((this.m_KFILoadingDelegate != null)) {
                this.m_KFILoadingDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// Only sinks created by add_KFITransfered react here.
        /// </summary>
        public void KFITransfered(ref string FileName) {
            if ((this.m_KFITransferedDelegate != null)) {
                this.m_KFITransferedDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// Only sinks created by add_KFICopied react here.
        /// </summary>
        public void KFICopied(ref string FileName) {
            if ((this.m_KFICopiedDelegate != null)) {
                this.m_KFICopiedDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// Internal, so sinks are created only inside this assembly, as the provider's add_ methods
        /// do. The provider fills in the cookie and one delegate after Advise.
        /// </summary>
        internal __KFI_Collection_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KFITransferingDelegate = null;
            this.m_KFICopyingDelegate = null;
            this.m_KFILoadingDelegate = null;
            this.m_KFITransferedDelegate = null;
            this.m_KFICopiedDelegate = null;
        }
    }
    
    internal sealed partial class __KFI_Collection_EventProvider : __KFI_Collection_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never cleared. Init uses it again whenever the
        /// connection point has to be looked up after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per add call, in the order added, across all five events. It is null
        /// before the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. Every add_ method tests it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface identified by the
        /// GUID below, then starts an empty sink list. It runs only under the lock and only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        235,
                        194,
                        185,
                        94,
                        47,
                        169,
                        252,
                        76,
                        182,
                        222,
                        182,
                        225,
                        3,
                        236,
                        186,
                        144});
            // A failing lookup is thrown as an exception before either field is assigned, so the
            // provider stays unconnected. With a null container this throws
            // NullReferenceException.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created here, not in the constructor, so the list and the connection
            // point are set together and cleared together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <param name="value">
        /// The value passed into the event.
        /// </param>
        public void add_KFITransfering(__KFI_Collection_KFITransferingEventHandler value) {
            // Locking on this serialises adds and removes for all five events, because they share
            // one connection point and one sink list.
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    // This is the first handler, or the first after the list was emptied, so the
                    // connection point is looked up again.
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = new ZenviVia.__KFI_Collection_SinkHelper();
                int cookie = 0;
                // Each handler gets its own COM connection. Adding the same delegate twice advises
                // two sinks, and each remove call undoes one of them.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is attached only after Advise succeeds. If Advise throws, the sink
                // is never stored in the list.
                eventSinkHelper.m_KFITransferingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose transfering delegate equals value. Sinks for the other
        /// events are not matched even if they wrap the same method. It does nothing when no
        /// handler was ever added or none matches.
        /// </summary>
        public void remove_KFITransfering(__KFI_Collection_KFITransferingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                // Null before any add or after the last handler was removed, in which case there
                // is nothing to undo.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__KFI_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method on the same instance matches the stored one.
                            if (((eventSinkHelper.m_KFITransferingDelegate != null) 
                                        && eventSinkHelper.m_KFITransferingDelegate.Equals(value))) {
                                // The sink leaves the list before Unadvise. The loop always breaks
                                // right after, so the shifted indices are never read.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count is the size before removal. With 2 sinks one remains and
                                // the connection stays open; with 1 the list is now empty.
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    // The last sink is gone, so the connection point is released
                                    // and both fields are nulled. The next add then calls Init
                                    // afresh.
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
        
        /// <param name="value">
        /// The value passed into the event.
        /// </param>
        public void add_KFICopying(__KFI_Collection_KFICopyingEventHandler value) {
            // Same steps as add_KFITransfering, except the new sink carries only the copying
            // delegate.
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = new ZenviVia.__KFI_Collection_SinkHelper();
                int cookie = 0;
                // Advise runs under the lock, so the cookie and the list entry are always paired
                // before another add or remove can run.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KFICopyingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the copying delegate only. The release step depends on the total number of
        /// sinks of every event kind, not only copying ones.
        /// </summary>
        public void remove_KFICopying(__KFI_Collection_KFICopyingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__KFI_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_KFICopyingDelegate != null) 
                                        && eventSinkHelper.m_KFICopyingDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: one copying sink plus one loading sink gives count 2,
                                // so removing the copying handler keeps the connection for the
                                // loading one.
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
        
        /// <param name="value">
        /// The value passed into the event.
        /// </param>
        public void add_KFILoading(__KFI_Collection_KFILoadingEventHandler value) {
            // Loading handlers follow the same lazy-connect, one-sink-per-handler path.
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = new ZenviVia.__KFI_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KFILoadingDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_KFILoading call. If value is null, Equals never matches, so nothing is
        /// removed.
        /// </summary>
        public void remove_KFILoading(__KFI_Collection_KFILoadingEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__KFI_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_KFILoadingDelegate != null) 
                                        && eventSinkHelper.m_KFILoadingDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                else {
                                    // Reached only when this loading sink was the sole entry in
                                    // the shared list.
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
        
        /// <param name="value">
        /// The value passed into the event.
        /// </param>
        public void add_KFITransfered(__KFI_Collection_KFITransferedEventHandler value) {
            // Transfered handlers get their own sink and cookie like every other event.
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = new ZenviVia.__KFI_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KFITransferedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one transfered sink by delegate equality and unadvises it using its stored
        /// cookie.
        /// </summary>
        public void remove_KFITransfered(__KFI_Collection_KFITransferedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__KFI_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only the transfered delegate field is compared. A transfering sink
                            // wrapping the same method is left in place.
                            if (((eventSinkHelper.m_KFITransferedDelegate != null) 
                                        && eventSinkHelper.m_KFITransferedDelegate.Equals(value))) {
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
        
        /// <param name="value">
        /// The value passed into the event.
        /// </param>
        public void add_KFICopied(__KFI_Collection_KFICopiedEventHandler value) {
            // Copied handlers are added the same way. The new sink's other four delegates remain
            // null.
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new sink.
                ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = new ZenviVia.__KFI_Collection_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KFICopiedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_KFICopied call, releasing the connection point if that sink was the last
        /// one.
        /// </summary>
        public void remove_KFICopied(__KFI_Collection_KFICopiedEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        do {
                            ZenviVia.__KFI_Collection_SinkHelper eventSinkHelper = ((ZenviVia.__KFI_Collection_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_KFICopiedDelegate != null) 
                                        && eventSinkHelper.m_KFICopiedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: with three sinks and a match at index 1, the copied
                                // sink is removed and unadvised, and the other two keep the
                                // connection open.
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
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public __KFI_Collection_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses finalization so the garbage collector does not
        /// run it a second time for this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
