/*
 * Declares .NET wrappers for five COM classes so managed code can create them and call into them.
 * Each class has ComImport and a Guid, so `new` on it asks COM to create the object with that
 * class ID. Every method is extern with InternalCall and MethodCodeType.Runtime, so the runtime
 * forwards each call to the COM object and no body runs in managed code. The classes hold no
 * fields or state of their own. Arguments cross the boundary as their MarshalAs attributes
 * dictate: VARIANTs for object parameters, interface or IDispatch pointers for session, data and
 * form objects, and IEnumVARIANT adapted to IEnumerator for enumeration.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Because of ClassInterfaceType.None, the runtime generates no class interface for this type,
    /// so its members are reached through _CAmendmentServer, CAmendmentServer and IObjectSafety.
    /// FCanCreate marks the class as creatable in the type library. Constructing the class fails at
    /// run time with a COMException if no COM class is registered under the Guid.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("B47C6C58-FB11-4907-8621-2AAC333E9611")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CAmendmentServerClass : _CAmendmentServer, CAmendmentServer, IObjectSafety
    {
        
        /// <summary>
        /// FRestricted hides this member from clients that use the type library. PreserveSig stops
        /// the runtime from turning a failure HRESULT into an exception, and with a void return the
        /// caller gets no result at all. The same holds for Missing8 and Missing9, which follow
        /// with the next two DispIds.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Both arguments go to the server as interface pointers. PreserveSig is absent, so a
        /// failure HRESULT reaches the caller as a COMException or a mapped .NET exception. The
        /// same holds for every other member without PreserveSig in this file. Nothing in these
        /// declarations forces Init to run before AddAmendment, Validate or Save.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CGift oGift);
        
        /// <summary>
        /// CloseDown takes no arguments and returns nothing, so any release of server-side
        /// resources is wholly up to the COM object. Calling it does not release this wrapper; that
        /// still needs Marshal.ReleaseComObject or garbage collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The returned IBBAmendment is marshaled as an interface pointer and wrapped in its own
        /// runtime-callable wrapper, which is separate from this server wrapper.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern IBBAmendment AddAmendment();
        
        /// <summary>
        /// vAmendmentOrKey is marshaled as a VARIANT in both directions (In, Out, ref). The caller
        /// must therefore pass a variable, and that variable may hold a different value after the
        /// call returns. A VARIANT can carry either an object reference or a scalar key.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern IBBAmendment EditAmendment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vAmendmentOrKey);
        
        /// <summary>
        /// Uses the same in/out VARIANT convention as EditAmendment, so the caller's variable may
        /// be rewritten by the server even though the method returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveAmendment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vAmendmentOrKey);
        
        /// <summary>
        /// Validate and Save take no arguments and return nothing. In these declarations, the only
        /// way either can report a problem is an exception raised from a failure HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        /// <summary>
        /// Part of IObjectSafety. The supported and enabled option masks come back through the two
        /// ref int parameters, so the caller passes variables and reads them after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// In the IObjectSafety convention, dwOptionsSetMask picks which option bits to change and
        /// dwEnabledOptions gives their new values. Bits outside the mask are left as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Built the same way as CAmendmentServerClass: a creatable COM class with no generated class
    /// interface. It is reached through _CAnnotationForm, CAnnotationForm and IObjectSafety.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A2E2A7D9-C1CA-11D2-BD17-00E0290E1347")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CAnnotationFormClass : _CAnnotationForm, CAnnotationForm, IObjectSafety
    {
        
        /// <summary>
        /// Restricted, PreserveSig slots with the same DispIds as the ones on
        /// CAmendmentServerClass. A failing HRESULT from any of these three raises no exception.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Here CloseDown has a lower DispId than Init, the reverse of CAmendmentServerClass.
        /// Late-bound IDispatch calls invoke members by these numbers, so each value must agree
        /// with the server's type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Unlike the amendment server's Init, the session context here is passed by ref in both
        /// directions. The server may therefore hand back a different IBBSessionContext in the
        /// caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// oDataObject goes across as an interface pointer. oFormToCenterOn is optional and
        /// marshaled as IDispatch, so any non-null value must be an object that COM can reach
        /// through IDispatch. Because it is an in/out ref, the variable passed may also be replaced
        /// on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowAnnotationForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBDataObject oDataObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// A third creatable COM form wrapper. It adds a GiftObject accessor pair, and its ShowForm
    /// takes more optional arguments than ShowAnnotationForm.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("D3181FF5-1800-4296-A9C5-522B733AE4D9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CAmendmentFormClass : _CAmendmentForm, CAmendmentForm, IObjectSafety
    {
        
        /// <summary>
        /// Same restricted PreserveSig trio as on the other classes. A failure in any of them is
        /// not raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// get_GiftObject and set_GiftObject share one DispId and carry SpecialName, so dispatch
        /// clients see them as the get and put of a single GiftObject property. No C# property
        /// wraps them here, so C# callers invoke the methods directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The value is passed by ref in both directions. The caller must supply a variable, and
        /// the server may rewrite it during the set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_4036);
        
        /// <summary>
        /// Takes only the session context. This class gets its data object through set_GiftObject
        /// rather than through an Init argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// All three parameters are optional in/out refs. oFormToCenterOn is marshaled as IDispatch
        /// and oMoveServer as an IBBMoveServer interface pointer. DefaultParameterValue makes
        /// bViewOnly false when the caller leaves it out, so the form opens in whatever mode the
        /// server uses for false unless true is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bViewOnly);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// A collection wrapper. It carries no FCanCreate flag and does not implement IObjectSafety.
    /// Because it implements System.Collections.IEnumerable, C# code can iterate it with foreach
    /// through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E1D3F93B-68F2-11D2-BCDB-00E0290E1347")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CAppealCampaignsClass : _CAppealCampaigns, CAppealCampaigns, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// First of nine restricted PreserveSig slots, Missing7 through Missing15, with consecutive
        /// DispIds. None of them turns a failure HRESULT into an exception.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// vCampaignorID is marshaled as a VARIANT, so any value a VARIANT can hold is accepted
        /// here and interpreted by the server. If the caller omits lSequence, C# passes -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID, [System.Runtime.InteropServices.In()] int lSequence = -1);
        
        /// <summary>
        /// Count is declared as a method returning int, not as a property, so C# callers write
        /// Count().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// Takes the same VARIANT argument form as Add and Remove and returns a bool marshaled from
        /// the COM result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID);
        
        /// <summary>
        /// DispId 0 is the standard COM default-member ID. This makes Item the member a late-bound
        /// client calls when it indexes the collection object directly. C# sees no indexer and must
        /// call Item(...) by name. vKeyOrIndex travels as a VARIANT, so either a key or a numeric
        /// index can be passed.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern CCampaign Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyOrIndex);
        
        /// <summary>
        /// DispId -4 is the standard COM ID for new enumerators. EnumeratorToEnumVariantMarshaler
        /// wraps the IEnumVARIANT returned by the server as a .NET IEnumerator, and that is what
        /// makes foreach work on this class. FHidden keeps the member out of type-library browsing.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMar" +
            "shaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Mirrors Add: same VARIANT argument and the same -1 for lSequence when the caller omits
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID, [System.Runtime.InteropServices.In()] int lSequence = -1);
        
        /// <summary>
        /// Explicit implementation for IBBUICollection, so calls made through that interface land
        /// here. Calls made through the class or IEnumerable use the public GetEnumerator. Both use
        /// the same custom marshaler.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMar" +
            "shaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
    
    /// <summary>
    /// A collection wrapper that also implements IBBDataObjectCursor and IObjectSafety. Like
    /// CAppealCampaignsClass it has no FCanCreate flag. It offers counting, indexed lookup,
    /// enumeration and cursor movement over CAction items.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C407FAA5-AFC2-4E60-94EF-30D9DD721526")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CAppealActionsClass : _CAppealActions, CAppealActions, IBBUICollection, IBBDataObjectCursor, IObjectSafety, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// First of fifteen restricted PreserveSig slots, Missing7 through Missing21, with
        /// consecutive DispIds. A failure in any of them raises no exception.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        
        /// <summary>
        /// Same method-style Count as on CAppealCampaignsClass. Only its DispId differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// Also the default member through DispId 0. The parameter is named vIndex, but it is still
        /// marshaled as a VARIANT, so the type library does not limit it to integers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern CAction Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Enumeration works as in CAppealCampaignsClass. The server's IEnumVARIANT is adapted by
        /// the custom marshaler, which lets foreach run over the items this collection yields.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMar" +
            "shaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Explicit IBBUICollection version of the enumerator, chosen only when the object is
        /// reached through that interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMar" +
            "shaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext come from IBBDataObjectCursor and carry no DispId
        /// attributes. Any required order among them is kept by the COM object, not by this
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        
        /// <summary>
        /// MoveNext returns void, unlike IEnumerator.MoveNext, so the call itself gives the caller
        /// no end-of-data result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
        
        /// <summary>
        /// IObjectSafety query, declared exactly as on the form and server wrappers. The option
        /// masks come back through the ref int parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Sets IObjectSafety options for this collection. Only the bits named in dwOptionsSetMask
        /// are changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
}
