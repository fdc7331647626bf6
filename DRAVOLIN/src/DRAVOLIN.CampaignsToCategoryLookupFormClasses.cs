using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
#if !DRAVOLIN_STANDIN
    /// <summary>
    /// COM-imported coclass for the campaign collection. Its members are runtime-implemented and
    /// every call goes through COM interop, so the attributes and signatures here must keep
    /// matching the registered type library. Changing a DispId, an argument order or a marshaling
    /// attribute breaks the binding at run time, not at compile time.
    /// </summary>
    [Guid("72427FA1-33B0-11D2-BCA2-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCampaignsClass : _CCampaigns, CCampaigns, IBBUICollection, IBBDataObjectCursor, IObjectSafety, IBBCampaigns, IEnumerable
    {
        /// <summary>
        /// Restricted placeholder slots keep the vtable layout the type library expects. Removing
        /// or reordering them shifts every later method onto the wrong slot.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        public virtual extern void Missing18();
        /// <summary>
        /// Both Init overloads take the session context by ref with In/Out marshaling, so the COM
        /// side may hand back a different reference in that variable.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers index the collection
        /// through it. vIndex is marshaled as a VARIANT, which lets the same call take either a
        /// number or a key.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCampaign Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// The defaults here are compile-time constants taken from the type library. An empty
        /// custom where clause is passed unless the caller gives one.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init(
            [In][MarshalAs(UnmanagedType.Interface)][Out] ref IBBSessionContext oSessionContext,
            [In] TopViewFilter_Campaign lFilter = TopViewFilter_Campaign.tvf_Campaign_All,
            [In] bool bReadOnly = false,
            [MarshalAs(UnmanagedType.BStr), In] string sCustomWhereClause = "");
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT so that foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// Cursor members belonging to IBBDataObjectCursor. Their names suggest OpenCursor before
        /// MoveNext and CloseCursor afterwards, but these declarations do not enforce any order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
        /// <summary>
        /// IObjectSafety members. The interface ID is declared here as an int rather than a GUID,
        /// so callers must pass whatever the COM side expects for that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// Explicit IBBCampaigns implementations run alongside the public members. Calls made
        /// through the IBBCampaigns interface reach these, not the public virtual versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBCampaigns.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBCampaigns.Count();
        /// <summary>
        /// The filter query ID and the sort order can only be reached by casting to IBBCampaigns.
        /// </summary>
        extern int IBBCampaigns.FIlterQueryID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        /// <summary>
        /// This Init overload uses the ETopViewFilter_Campaign enum and Optional parameters, not C#
        /// defaults. When a caller leaves lFilter or sCustomWhereClause out, the runtime marshals
        /// them as missing and the COM server applies its own defaults. DefaultParameterValue
        /// supplies false for bReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init(
            [MarshalAs(UnmanagedType.Interface), In][Out] ref IBBSessionContext oSessionContext,
            [Optional, In] ETopViewFilter_Campaign lFilter,
            [In][Optional][DefaultParameterValue(false)] bool bReadOnly,
            [Optional, MarshalAs(UnmanagedType.BStr), In] string sCustomWhereClause);
        /// <summary>
        /// Through IBBCampaigns, Item returns the general IBBDataObject rather than CCampaign.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IBBDataObject IBBCampaigns.Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBCampaigns.GetEnumerator();
        extern bbSortOrders IBBCampaigns.SortOrder { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    }
#endif

    /// <summary>
    /// COM-imported coclass that builds form captions for donor records.
    /// </summary>
    [Guid("6DFFD231-E358-47EE-A824-331679A9B01D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCaptionBuilderClass : _CCaptionBuilder, CCaptionBuilder, IBBCaptionBuilder
    {
        /// <summary>
        /// oForm is marshaled as IDispatch, so any late-bindable form object can be passed. Both
        /// arguments are by ref with In/Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init(
            [MarshalAs(UnmanagedType.Interface), In][Out] ref IBBSessionContext oSessionContext,
            [MarshalAs(UnmanagedType.IDispatch), In][Out] ref object oForm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Both flags default to false. oConstituent is passed by ref and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildFormCaption(
            [MarshalAs(UnmanagedType.Interface), In][Out] ref IBBDataObject oConstituent,
            [In] bool bRefreshPreferences = false,
            [In] bool bUseBatchPrefs = false);
    }

    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface, so managed handlers can subscribe
    /// through __CCashReceivedGridHandler_Event. The trailing double null terminates the list of
    /// source interfaces.
    /// </summary>
    [ComSourceInterfaces("DRAVOLIN.__CCashReceivedGridHandler\0\0")]
    [Guid("69C06956-EF1B-4821-983A-C269F6C3B583")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CCashReceivedGridHandlerClass : _CCashReceivedGridHandler, CCashReceivedGridHandler, __CCashReceivedGridHandler_Event, IBBMoveServer, IBBObjectListener
    {
        /// <summary>
        /// The move-server members are keyed by the calling IBBMoveClient. Record navigation is
        /// answered per client, so a client should be added before querying and removed when done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddClient([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveClient([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        /// <summary>
        /// These SpecialName getters are indexed properties written out as get_ methods. C# callers
        /// must call them directly as methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_EnableMovePrevious([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_FirstRecord([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        /// <summary>
        /// lDataObjectType is Optional, so if it is left out it is marshaled as missing instead of
        /// a default enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC, [Optional, In] bbDataObjConstants lDataObjectType);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_LastRecord([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_NextRecord([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_PreviousRecord([MarshalAs(UnmanagedType.Interface), In] IBBMoveClient oMoveClient);
        /// <summary>
        /// The sKey parameter is a BSTR key. bRefresh selects whether the grid redraws during
        /// highlighting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Highlight([MarshalAs(UnmanagedType.BStr), In] string sKey, [In] bool bRefresh);
        /// <summary>
        /// Listener callbacks. The COM side reads back bCancel after the call, so setting it to
        /// true lets the handler veto the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ObjectEvent(
            [In] bbObjectEvents lObjectEvent,
            [In] bbDataObjConstants lObjectType,
            [MarshalAs(UnmanagedType.Interface), In] IBBDataObject oDataObject,
            [In][Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MetaObjectEvent(
            [In] bbObjectEvents lObjectEvent,
            [In] bbMetaObjects lObjectType,
            [MarshalAs(UnmanagedType.Interface), In] IBBMetaField oMetaObject,
            [In][Out] ref bool bCancel);
    }

    /// <summary>
    /// COM-imported coclass for the category lookup dialog.
    /// </summary>
    [Guid("24D45018-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCategoryLookupFormClass : _CCategoryLookupForm, CCategoryLookupForm
    {
        /// <summary>
        /// CategoryID and ProgramID setters take the value by ref because of how the COM
        /// property-put is declared. Each setter and its getter share one DispId, the put and get
        /// halves of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern void set_CategoryID([In][Out] ref int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern int get_CategoryID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027072)]
        public virtual extern void set_ProgramID([In][Out] ref int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027072)]
        public virtual extern int get_ProgramID();
        /// <summary>
        /// The session is passed by ref with In/Out marshaling.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In][Out] ref IBBSessionContext oSession);
        /// <summary>
        /// oFormToCenterOn is Optional IDispatch. If it is left out, no window to center on is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809347)]
        public virtual extern void ShowForm([MarshalAs(UnmanagedType.IDispatch), Optional, In] object oFormToCenterOn);
    }
}
