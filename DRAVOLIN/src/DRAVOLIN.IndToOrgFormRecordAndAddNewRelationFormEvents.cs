namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System;
    using System.Threading;
    using System.Runtime.Versioning;
    #pragma warning disable 1591

#if REPEATED_DECLARATION
    [ComImport()]
    [TypeLibType(((short)216))]
    [Guid("05958681-9B4B-11D4-A80A-00B0D029A71F")]
    public interface __CIndToOrgForm {
    }
#endif

    /// <summary>
    /// Outgoing interface that the form calls back on. Each event is found by its DispId, so these
    /// numbers must match what the COM side sends.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)18))]
    [Guid("8496433F-0417-11D5-A80F-00B0D029A71F")]
    public interface __CIndToOrgForm_Event {
        /// <summary>
        /// The five DispIds run in sequence. Renumbering or swapping them sends a notification to
        /// the wrong handler.
        /// </summary>
        [DispId(1610743808)]
        event __CIndToOrgForm_AddCreatedConstituentEventHandler AddCreatedConstituent;
        [DispId(1610743809)]
        event __CIndToOrgForm_RemoveCreatedConstituentEventHandler RemoveCreatedConstituent;
        [DispId(1610743810)]
        event __CIndToOrgForm_AddDeletedConstituentEventHandler AddDeletedConstituent;
        [DispId(1610743811)]
        event __CIndToOrgForm_RemoveDeletedConstituentEventHandler RemoveDeletedConstituent;
        [DispId(1610743812)]
        event __CIndToOrgForm_RelationFormSavedEventHandler RelationFormSaved;
    }

    /// <summary>
    /// None of the five form events carries arguments. A handler learns only that the action took
    /// place.
    /// </summary>
    public delegate void __CIndToOrgForm_AddCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

    public delegate void __CIndToOrgForm_RemoveCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

    public delegate void __CIndToOrgForm_AddDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

    public delegate void __CIndToOrgForm_RemoveDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

#if REPEATED_DECLARATION
    public delegate void __CIndToOrgForm_RelationFormSavedEventHandler();
#endif

    /// <summary>
    /// COM class created by its Guid. Because it implements CIndToOrgForm_Event, handlers can be
    /// attached directly on a CIndToOrgForm variable.
    /// </summary>
#if REPEATED_DECLARATION
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)2))]
    [Guid("05958682-9B4B-11D4-A80A-00B0D029A71F")]
    public class CIndToOrgForm : __CIndToOrgForm, CIndToOrgForm_Event {
    }

    /// <summary>
    /// Unlike the two form classes, CRecord does not list CRecord_Event. Its events therefore can't
    /// be subscribed through the class type itself.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)2))]
    [Guid("05958698-9B4B-11D4-A80A-00B0D029A71F")]
    public class CRecord : __CRecord {
    }

    [ComImport()]
    [TypeLibType(((short)216))]
    [Guid("0595868D-9B4B-11D4-A80A-00B0D029A71F")]
    public interface __CRecord {
    }
#endif

    [ComImport()]
    [TypeLibType(((short)18))]
    [Guid("0595868E-9B4B-11D4-A80A-00B0D029A71F")]
    public interface __CRecord_Event {
        [DispId(1610743808)]
        event __CRecord_UpdateSpouseNameEventHandler UpdateSpouseName;
        [DispId(1610743809)]
        event __CRecord_ShowFinancialInfoEventHandler ShowFinancialInfo;
        [DispId(1610743810)]
        event __CRecord_ShowConvertMessageEventHandler ShowConvertMessage;
    }

    /// <summary>
    /// Both strings arrive as BSTRs and are copied into managed strings. A null BSTR arrives as a
    /// null string, so handlers should allow null. nChange is a 32-bit signed value whose meaning
    /// is set by the COM side.
    /// </summary>
    public delegate void __CRecord_UpdateSpouseNameEventHandler(
                [In, MarshalAs(UnmanagedType.BStr)] string sName);

    public delegate void __CRecord_ShowFinancialInfoEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oFinInfo, [In, Out] ref bool bCanceled);

    /// <summary>
    /// bShowMessage is marshalled as one byte (I1) rather than the default four-byte BOOL, and any
    /// nonzero byte reads as true. Changing the MarshalAs would no longer match the width the COM
    /// side passes.
    /// </summary>
    public delegate void __CRecord_ShowConvertMessageEventHandler(
                [In, MarshalAs(UnmanagedType.BStr)] string sMsg, [In, Out] ref bool bOKToProceed);

#if REPEATED_DECLARATION
    [ComImport()]
    [TypeLibType(((short)216))]
    [Guid("05958695-9B4B-11D4-A80A-00B0D029A71F")]
    public interface __CAddNewRelationForm {
    }
#endif

    [ComImport()]
    [TypeLibType(((short)18))]
    [Guid("8496433D-0417-11D5-A80F-00B0D029A71F")]
    public interface __CAddNewRelationForm_Event {
        [DispId(1610743808)]
        event __CAddNewRelationForm_UpdateSpouseInfoEventHandler UpdateSpouseInfo;
    }

    /// <summary>
    /// The single argument is a BSTR and may arrive as a null string.
    /// </summary>
#if REPEATED_DECLARATION
    public delegate void __CAddNewRelationForm_UpdateSpouseInfoEventHandler(
                [In, MarshalAs(UnmanagedType.BStr)] string sSpouse_name_id);

    /// <summary>
    /// Like CIndToOrgForm, this class lists its event interface, so handlers attach directly on the
    /// class.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)2))]
    [Guid("05958696-9B4B-11D4-A80A-00B0D029A71F")]
    public class CAddNewRelationForm : __CAddNewRelationForm, CAddNewRelationForm_Event {
    }
#endif

    /// <summary>
    /// ComEventInterface links this interface to its provider. Attaching a handler here makes the
    /// runtime create __CIndToOrgForm_EventProvider for the COM object and call the matching add
    /// accessor.
    /// </summary>
    [ComEventInterface(typeof(__CIndToOrgForm_Event), typeof(__CIndToOrgForm_EventProvider))]
    [Guid("8496433E-0417-11D5-A80F-00B0D029A71F")]
    public interface CIndToOrgForm_Event : __CIndToOrgForm_Event, __CIndToOrgForm {
    }

    internal sealed partial class __CIndToOrgForm_EventProvider : __CIndToOrgForm_Event, System.IDisposable {
        
        /// <summary>
        /// The COM object passed to the constructor. It is used only to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per attached handler, across all five events. It is null exactly
        /// when m_ConnectionPoint is null, because Init sets both and the last remove clears both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first handler is added, and null again after the last one is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing interface whose id is in g, then starts
        /// an empty helper list. If the object has no such connection point the lookup throws. In
        /// that case both fields stay null and the triggering add fails before any Advise.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        78, 
                        80, 
                        204, 
                        7, 
                        21, 
                        77, 
                        212, 
                        17, 
                        128, 
                        181, 
                        0, 
                        176, 
                        208, 
                        17, 
                        155, 
                        28});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add builds its own helper and makes its own Advise. Attaching the same delegate
        /// twice therefore gives two cookies and two calls per event, and each remove takes away
        /// one of them.
        /// </summary>
        public event __CIndToOrgForm_AddCreatedConstituentEventHandler AddCreatedConstituent {
            add {
                __CIndToOrgForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    // Every add and remove in this provider locks on the provider itself, so the
                    // list and the connection point change together. lockTaken makes the finally
                    // block release only a lock that was actually taken.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Connects lazily. Nothing is advised with the COM object until a handler is
                    // attached. This also reconnects after the last handler was removed.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CIndToOrgForm_SinkHelper();
                    cookie = 0;
                    // If Advise throws, the helper never reaches the list, so no later remove will
                    // try to unadvise it.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // Unadvise accepts only this cookie. A helper without its cookie could not be
                    // disconnected.
                    helper.m_dwCookie = cookie;
                    helper.m_AddCreatedConstituentDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CIndToOrgForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list means no handler is attached, so remove does nothing. Removing a
                    // delegate that was never added also does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CIndToOrgForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only helpers made by this event's add have this field set. Helpers
                            // for the other four events leave it null and are skipped, even though
                            // they share the list. Equals compares target and method, so a fresh
                            // delegate for the same method and instance still matches.
                            if (((sinkHelper.m_AddCreatedConstituentDelegate != null) 
                                        && sinkHelper.m_AddCreatedConstituentDelegate.Equals(((System.Delegate)(value))))) {
                                // RemoveAt shifts the later items. This is harmless because the
                                // loop always breaks after the first match, and only one helper
                                // goes per remove.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // len is the count before removal. If it was 3, two handlers
                                // remain after this one is removed, and the shared connection
                                // point stays open.
                                if ((len > 1)) {
                                    break;
                                }
                                // The last handler is gone. Unadvise has already run through this
                                // connection point. Its runtime wrapper is now released and both
                                // fields are cleared, so the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as AddCreatedConstituent. Only the helper's delegate field differs.
        /// </summary>
        public event __CIndToOrgForm_RemoveCreatedConstituentEventHandler RemoveCreatedConstituent {
            add {
                __CIndToOrgForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CIndToOrgForm_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_RemoveCreatedConstituentDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CIndToOrgForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CIndToOrgForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_RemoveCreatedConstituentDelegate != null) 
                                        && sinkHelper.m_RemoveCreatedConstituentDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, keyed on m_AddDeletedConstituentDelegate.
        /// </summary>
        public event __CIndToOrgForm_AddDeletedConstituentEventHandler AddDeletedConstituent {
            add {
                __CIndToOrgForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CIndToOrgForm_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_AddDeletedConstituentDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CIndToOrgForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CIndToOrgForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_AddDeletedConstituentDelegate != null) 
                                        && sinkHelper.m_AddDeletedConstituentDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, keyed on m_RemoveDeletedConstituentDelegate.
        /// </summary>
        public event __CIndToOrgForm_RemoveDeletedConstituentEventHandler RemoveDeletedConstituent {
            add {
                __CIndToOrgForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CIndToOrgForm_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_RemoveDeletedConstituentDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CIndToOrgForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CIndToOrgForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_RemoveDeletedConstituentDelegate != null) 
                                        && sinkHelper.m_RemoveDeletedConstituentDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, keyed on m_RelationFormSavedDelegate.
        /// </summary>
        public event __CIndToOrgForm_RelationFormSavedEventHandler RelationFormSaved {
            add {
                __CIndToOrgForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CIndToOrgForm_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_RelationFormSavedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CIndToOrgForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CIndToOrgForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_RelationFormSavedDelegate != null) 
                                        && sinkHelper.m_RelationFormSavedDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// The runtime passes the COM object here. The cast throws InvalidCastException if the
        /// object does not support IConnectionPointContainer, and then no provider is built.
        /// </summary>
        public __CIndToOrgForm_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer's cleanup directly, then tells the GC not to run it again, so the
        /// cleanup happens only once.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handlers added through this interface are routed by the runtime to __CRecord_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__CRecord_Event), typeof(__CRecord_EventProvider))]
    [Guid("0595868F-9B4B-11D4-A80A-00B0D029A71F")]
    public interface CRecord_Event : __CRecord_Event, __CRecord {
    }

    internal sealed partial class __CRecord_EventProvider : __CRecord_Event, System.IDisposable {
        
        /// <summary>
        /// The record object. It is used only to find the connection point in Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers for all three record events share this list. It is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same steps as the form provider's Init, using the id of the record's outgoing interface.
        /// A failed lookup leaves both fields null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        5, 
                        149, 
                        134, 
                        157, 
                        155, 
                        75, 
                        212, 
                        17, 
                        128, 
                        181, 
                        0, 
                        176, 
                        208, 
                        17, 
                        155, 
                        28});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// UpdateSpouseName, ShowFinancialInfo and ShowConvertMessage share one connection point. A
        /// remove releases it only when it takes out the last helper of any kind. For example,
        /// removing the only ShowFinancialInfo handler keeps the connection open while an
        /// UpdateSpouseName handler remains.
        /// </summary>
        public event __CRecord_UpdateSpouseNameEventHandler UpdateSpouseName {
            add {
                __CRecord_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CRecord_SinkHelper();
                    cookie = 0;
                    // A new helper and cookie per handler. Adding one delegate twice means it is
                    // called twice per notification.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_UpdateSpouseNameDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CRecord_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CRecord_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers for ShowFinancialInfo and ShowConvertMessage have this field
                            // null and are passed over.
                            if (((sinkHelper.m_UpdateSpouseNameDelegate != null) 
                                        && sinkHelper.m_UpdateSpouseNameDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count of 2 before removal leaves one handler, so the
                                // connection point is kept.
                                if ((len > 1)) {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry. Release
                                // happens after Unadvise, because Unadvise goes through this
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, keyed on m_ShowFinancialInfoDelegate.
        /// </summary>
        public event __CRecord_ShowFinancialInfoEventHandler ShowFinancialInfo {
            add {
                __CRecord_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CRecord_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ShowFinancialInfoDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CRecord_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CRecord_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ShowFinancialInfoDelegate != null) 
                                        && sinkHelper.m_ShowFinancialInfoDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, keyed on m_ShowConvertMessageDelegate.
        /// </summary>
        public event __CRecord_ShowConvertMessageEventHandler ShowConvertMessage {
            add {
                __CRecord_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CRecord_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ShowConvertMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CRecord_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CRecord_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ShowConvertMessageDelegate != null) 
                                        && sinkHelper.m_ShowConvertMessageDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws if the record object cannot act as a connection point container.
        /// </summary>
        public __CRecord_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Finalize runs first. SuppressFinalize then keeps the GC from repeating it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handlers attached through this interface, or on CAddNewRelationForm, reach
    /// __CAddNewRelationForm_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__CAddNewRelationForm_Event), typeof(__CAddNewRelationForm_EventProvider))]
    [Guid("84964339-0417-11D5-A80F-00B0D029A71F")]
    public interface CAddNewRelationForm_Event : __CAddNewRelationForm_Event, __CAddNewRelationForm {
    }

    internal sealed partial class __CAddNewRelationForm_EventProvider : __CAddNewRelationForm_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the relation form's outgoing interface. The helper list exists only after this
        /// lookup succeeds.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        121, 
                        116, 
                        58, 
                        176, 
                        211, 
                        211, 
                        213, 
                        17, 
                        167, 
                        12, 
                        0, 
                        176, 
                        208, 
                        41, 
                        167, 
                        211});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// This provider has a single event, so the connection point is released when the list
        /// drops from one helper to none.
        /// </summary>
        public event __CAddNewRelationForm_UpdateSpouseInfoEventHandler UpdateSpouseInfo {
            add {
                __CAddNewRelationForm_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    helper = new __CAddNewRelationForm_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_UpdateSpouseInfoDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int len;
                int i;
                __CAddNewRelationForm_SinkHelper sinkHelper;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Null means nothing is attached, so remove returns without touching COM.
                    if ((this.m_aEventSinkHelpers != null)) {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1)) {
                            sinkHelper = ((__CAddNewRelationForm_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_UpdateSpouseInfoDelegate != null) 
                                        && sinkHelper.m_UpdateSpouseInfoDelegate.Equals(((System.Delegate)(value))))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one handler before removal means at least one is still
                                // attached. The connection stays open for it.
                                if ((len > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// The relation form object must support IConnectionPointContainer, or this cast throws.
        /// </summary>
        public __CAddNewRelationForm_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #pragma warning restore 1591
}
