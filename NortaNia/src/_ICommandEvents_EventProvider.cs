/*
 * Adapts a COM event source to four .NET events. The provider holds the source as an
 * IConnectionPointContainer, and on the first add it finds one connection point and starts a list
 * of sink helpers. Each add creates a fresh _ICommandEvents_SinkHelper that holds just that
 * handler, advises it and keeps its cookie. The source then calls the helper's interface methods,
 * which forward to the stored delegate. Each remove unadvises the first helper with an equal
 * delegate. Removing the last helper, like Dispose, releases the connection point, so a later add
 * runs Init again. All four events share that connection point, the list and the lock.
 */
#pragma warning disable 1591

namespace NortaNia
{
    /// <summary>
    /// Because of ClassInterfaceType.None, COM sees only the _ICommandEvents interface. Each
    /// instance is advised once, so the source calls all four methods on it. Only the one delegate
    /// field set by the add accessor does anything.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ICommandEvents_SinkHelper : global::NortaNia._ICommandEvents
    {
        /// <summary>
        /// Assigned only by the PreOnOK add accessor. The PreOnOK remove accessor matches helpers
        /// on this field, so a helper is found only through the event it was created for.
        /// </summary>
        public global::NortaNia._ICommandEvents_PreOnOKEventHandler m_PreOnOKDelegate;
        
        public global::NortaNia._ICommandEvents_PostOnOKEventHandler m_PostOnOKDelegate;
        
        public global::NortaNia._ICommandEvents_OnCancelEventHandler m_OnCancelDelegate;
        
        public global::NortaNia._ICommandEvents_OnInitDialogEventHandler m_OnInitDialogDelegate;
        
        /// <summary>
        /// Cookie from Advise that Dispose or the remove accessor passes to Unadvise to cut just
        /// this helper's connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check swallows calls on helpers made for the other three events. It also
        /// swallows any call that arrives after Advise but before the add accessor assigns the
        /// delegate.
        /// </summary>
        public void PreOnOK(object Dlg)
        {
            if (m_PreOnOKDelegate != null)
                m_PreOnOKDelegate(Dlg);
        }
        
        public void PostOnOK(object Dlg)
        {
            if (m_PostOnOKDelegate != null)
                m_PostOnOKDelegate(Dlg);
        }
        
        public void OnCancel(object Dlg)
        {
            if (m_OnCancelDelegate != null)
                m_OnCancelDelegate(Dlg);
        }
        
        public void OnInitDialog(object pWnd)
        {
            if (m_OnInitDialogDelegate != null)
                m_OnInitDialogDelegate(pWnd);
        }
        
        /// <summary>
        /// Starts with no cookie and no handlers. The add accessor fills the cookie and exactly one
        /// delegate after Advise returns.
        /// </summary>
        internal _ICommandEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PreOnOKDelegate = null;
            m_PostOnOKDelegate = null;
            m_OnCancelDelegate = null;
            m_OnInitDialogDelegate = null;
        }
    }
    
    /// <summary>
    /// Every accessor and Dispose lock on the instance, so the helper list and the connection point
    /// always change together.
    /// </summary>
    internal sealed class _ICommandEvents_EventProvider : global::NortaNia._ICommandEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's whole life, so Init can look the
        /// connection point up again after it has been released.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper for each added handler across all four events. It is null before the
        /// first add and after the last remove or Dispose, which is why each remove checks it
        /// first.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means not connected, and each add accessor takes that as its cue to call
        /// Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init replaces the helper list, so it runs only while m_ConnectionPoint is null and no
        /// helper is advised. If FindConnectionPoint throws, neither field changes.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            global::System.Guid tmp_guid;
            tmp_guid = new global::System.Guid(new byte[16] { 4, 159, 103, 49, 189, 62, 210, 17, 166, 221, 0, 96, 8, 58, 148, 45 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public event global::NortaNia._ICommandEvents_PreOnOKEventHandler PreOnOK
        {
            add
            {
                // Init runs inside the lock, so two concurrent first adds cannot each create a
                // list and a connection point.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    // A new helper is made even for a delegate that is already subscribed. Adding
                    // the same handler twice gives two connections, and it runs twice each time
                    // the source fires.
                    global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = new global::NortaNia._ICommandEvents_SinkHelper();
                    int dwCookie = 0;
                    // If Advise throws, the helper never reaches the list, so Dispose and remove
                    // have nothing of it to unadvise.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_PreOnOKDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means nothing was added since construction or the last release,
                    // and removing then does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read before RemoveAt and is valid only because the loop breaks
                        // right after a removal. Example: with [PreOnOK A, OnCancel B], count is
                        // 2. Removing A matches at index 0 and unadvises A's cookie. Since 2 > 1,
                        // the connection point stays for B.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = (global::NortaNia._ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Delegate Equals compares target and method, so a separately
                                // created delegate for the same method and object also matches.
                                // Helpers from the other events have null here and are skipped.
                                if (((eventSinkHelper.m_PreOnOKDelegate != null) && (eventSinkHelper.m_PreOnOKDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // count <= 1 means the matched helper was the only one listed.
                                    // With no sink left, the connection point is released and both
                                    // fields are nulled, so the next add goes through Init.
                                    if (count <= 1)
                                    {
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // The loop stops at the first match, so a handler added twice
                                    // needs two removes.
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        public event global::NortaNia._ICommandEvents_PostOnOKEventHandler PostOnOK
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = new global::NortaNia._ICommandEvents_SinkHelper();
                    int dwCookie = 0;
                    // The helper is advised for the whole interface, but only m_PostOnOKDelegate,
                    // assigned next, makes it forward anything.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_PostOnOKDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // If the handler was never added, the loop runs out without a match and
                        // makes no Unadvise or release call.
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = (global::NortaNia._ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Example: after PostOnOK += h and OnCancel += h, removing h from
                                // PostOnOK matches only the first helper. The OnCancel helper has
                                // a null PostOnOK field.
                                if (((eventSinkHelper.m_PostOnOKDelegate != null) && (eventSinkHelper.m_PostOnOKDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        public event global::NortaNia._ICommandEvents_OnCancelEventHandler OnCancel
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = new global::NortaNia._ICommandEvents_SinkHelper();
                    int dwCookie = 0;
                    // The new helper's cookie differs from the cookies of the other helpers on the
                    // same connection point, which is how Unadvise later drops only this one.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnCancelDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = (global::NortaNia._ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Removing a PreOnOK handler through OnCancel never matches,
                                // because a PreOnOK helper leaves m_OnCancelDelegate null.
                                if (((eventSinkHelper.m_OnCancelDelegate != null) && (eventSinkHelper.m_OnCancelDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Example: a lone OnCancel helper gives count 1. Its
                                        // removal empties the list, then releases and nulls the
                                        // connection point.
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        public event global::NortaNia._ICommandEvents_OnInitDialogEventHandler OnInitDialog
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = new global::NortaNia._ICommandEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    // This delegate receives the pWnd argument that the source passes to
                    // OnInitDialog.
                    eventSinkHelper.m_OnInitDialogDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // On an empty but non-null list, count is 0 and the loop body never runs.
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper = (global::NortaNia._ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (((eventSinkHelper.m_OnInitDialogDelegate != null) && (eventSinkHelper.m_OnInitDialogDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // After the release, a later add to any of the four events
                                        // reconnects through Init.
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if pContainer does not implement
        /// IConnectionPointContainer. A null argument gets through and fails only when Init first
        /// calls FindConnectionPoint.
        /// </summary>
        public _ICommandEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        
        /// <summary>
        /// Unadvises every remaining sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Dispose takes the same lock as add and remove, so subscriptions cannot change
            // midway. A second call finds m_ConnectionPoint null and skips to SuppressFinalize.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Each cookie is unadvised before the release below, because Unadvise is
                        // called on this connection point.
                        foreach (global::NortaNia._ICommandEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    // m_ConnectionPoint ends up null, so adding a handler after Dispose calls Init
                    // and reconnects through the stored container.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }
}
