/*
 * Turns a COM source's OnOK, OnCancel and OnInitDialog callbacks into .NET events. The first add
 * finds a connection point on the source's IConnectionPointContainer and starts a helper list.
 * Each add advises its own _IDbSelectionDlgEvents_SinkHelper, which carries one delegate and the
 * cookie from Advise. Remove unadvises the first helper with an equal delegate and releases the
 * connection point once none remain, and Dispose unadvises and releases whatever is left. All
 * three events share one lock, list and connection point.
 */
#pragma warning disable 1591

namespace NortaNia
{
    /// <summary>
    /// COM reaches instances only through _IDbSelectionDlgEvents, since no class interface is
    /// generated. The source calls all three methods on every helper.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IDbSelectionDlgEvents_SinkHelper : global::NortaNia._IDbSelectionDlgEvents
    {
        /// <summary>
        /// Assigned only by the OnOK add accessor, and the OnOK remove accessor looks it up by this
        /// field.
        /// </summary>
        public global::NortaNia._IDbSelectionDlgEvents_OnOKEventHandler m_OnOKDelegate;
        
        public global::NortaNia._IDbSelectionDlgEvents_OnCancelEventHandler m_OnCancelDelegate;
        
        public global::NortaNia._IDbSelectionDlgEvents_OnInitDialogEventHandler m_OnInitDialogDelegate;
        
        /// <summary>
        /// Cookie that Advise returns and Unadvise needs to disconnect this single helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Invoked by the COM source. A null field, on a helper added for another event or not yet
        /// filled in, makes the call do nothing.
        /// </summary>
        public void OnOK(object Dlg)
        {
            if (m_OnOKDelegate != null)
                m_OnOKDelegate(Dlg);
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
        /// Each field starts empty. After advising, the add accessor sets the cookie and a single
        /// delegate.
        /// </summary>
        internal _IDbSelectionDlgEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnOKDelegate = null;
            m_OnCancelDelegate = null;
            m_OnInitDialogDelegate = null;
        }
    }
    
    /// <summary>
    /// The instance is the lock object for every add, remove and Dispose, which keeps the list and
    /// the connection point consistent with each other.
    /// </summary>
    internal sealed class _IDbSelectionDlgEvents_EventProvider : global::NortaNia._IDbSelectionDlgEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per subscription over all three events. It is null until the first add
        /// and again after the last remove or Dispose.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Creates a fresh helper list, so it is called only when m_ConnectionPoint is null. The
        /// GUID comes from the 16 bytes below, and an exception from FindConnectionPoint leaves
        /// both fields as they were.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            global::System.Guid tmp_guid;
            tmp_guid = new global::System.Guid(new byte[16] { 114, 235, 105, 109, 32, 28, 137, 74, 157, 123, 142, 137, 47, 17, 97, 32 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public event global::NortaNia._IDbSelectionDlgEvents_OnOKEventHandler OnOK
        {
            add
            {
                lock (this)
                {
                    // Init is called only when the source is not connected yet: on the first add,
                    // or the first add after a full release.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = new global::NortaNia._IDbSelectionDlgEvents_SinkHelper();
                    int dwCookie = 0;
                    // The cookie is known only after Advise succeeds, so it and the delegate are
                    // stored afterwards. A throwing Advise leaves the list without the helper.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnOKDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means there is nothing to remove, so the call returns without
                    // touching the source.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Example: three OnOK helpers give count 3. Removing the second one scans
                        // index 0, matches at index 1, unadvises it and breaks. Two helpers remain
                        // and the connection point stays.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = (global::NortaNia._IDbSelectionDlgEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A delegate counts as equal when its target and method match, so
                                // an equivalent delegate created elsewhere also removes the
                                // handler.
                                if (((eventSinkHelper.m_OnOKDelegate != null) && (eventSinkHelper.m_OnOKDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // A count of 1 or less means the removed helper was the last
                                    // one listed. The connection point is then released and
                                    // nulled, and the list is dropped.
                                    if (count <= 1)
                                    {
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Only the first matching helper goes, so a duplicated handler
                                    // stays subscribed once.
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

        public event global::NortaNia._IDbSelectionDlgEvents_OnCancelEventHandler OnCancel
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = new global::NortaNia._IDbSelectionDlgEvents_SinkHelper();
                    int dwCookie = 0;
                    // A separate cookie per helper lets Unadvise drop just this subscription while
                    // the others stay connected.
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
                                global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = (global::NortaNia._IDbSelectionDlgEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A helper made by the OnOK accessor has a null
                                // m_OnCancelDelegate, so it cannot be removed through OnCancel.
                                if (((eventSinkHelper.m_OnCancelDelegate != null) && (eventSinkHelper.m_OnCancelDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // For example, with one OnOK and one OnCancel helper, removing
                                    // the OnCancel handler sees count 2 and keeps the connection
                                    // point for OnOK.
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

        public event global::NortaNia._IDbSelectionDlgEvents_OnInitDialogEventHandler OnInitDialog
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = new global::NortaNia._IDbSelectionDlgEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    // The stored delegate is handed the pWnd value the source passes to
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
                        // If the list is empty but not null, count is 0 and no helper is
                        // inspected.
                        if (index < count)
                        {
                            do
                            {
                                global::NortaNia._IDbSelectionDlgEvents_SinkHelper eventSinkHelper = (global::NortaNia._IDbSelectionDlgEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (((eventSinkHelper.m_OnInitDialogDelegate != null) && (eventSinkHelper.m_OnInitDialogDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // The next add on any of the three events reconnects
                                        // through Init.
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
        /// A pContainer without IConnectionPointContainer makes the cast throw
        /// InvalidCastException. A null one is stored and fails at the first Init.
        /// </summary>
        public _IDbSelectionDlgEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Under the shared lock, Dispose makes no calls on the source if the connection point
            // was never set up or was already released, so repeated calls do nothing more than
            // suppress finalisation.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The list does not change during this loop, so its Count stays fixed.
                        // Each cookie is unadvised before the connection point is released below.
                        for (int index = 0; index < this.m_aEventSinkHelpers.Count; index++)
                        {
                            this.m_ConnectionPoint.Unadvise(((global::NortaNia._IDbSelectionDlgEvents_SinkHelper)this.m_aEventSinkHelpers[index]).m_dwCookie);
                        }
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); this.m_ConnectionPoint = null;
                    // Once both fields are null, a later add starts over through Init.
                    this.m_aEventSinkHelpers = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }
}
