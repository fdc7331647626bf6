/*
 * Declares COM wrapper classes for a set of COM coclasses. Each class is marked ComImport with a
 * fixed GUID, so constructing one with new makes the runtime create the registered COM object with
 * that CLSID. Every method is extern and forwards to the COM object rather than running managed
 * code, so no class here holds managed state and all data lives on the COM side. The collection
 * classes expose Item as the default member and an enumerator converted from IEnumVARIANT, so
 * foreach works over them. The filter class exposes paired get_/set_ accessors over ID
 * collections, and the form classes expose Init, ShowForm and CloseDown, with Init taking a
 * session context by reference.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps the COM class whose CLSID is given by the Guid attribute. ClassInterfaceType.None
    /// means no class interface is generated, so its members are reached through the interfaces
    /// listed here. Implementing IEnumerable lets foreach call GetEnumerator, which returns an
    /// enumerator over the COM collection's elements.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F171177A-4B9D-11D4-80B5-00B0D0119B1C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CActionSolicitorsClass : _CActionSolicitors, CActionSolicitors, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 to Missing12 have consecutive dispatch IDs from 1610743808 to 1610743813 and
        /// TypeLibFunc value 1, which is TypeLibFuncFlags.FRestricted, so the type library marks
        /// them restricted. PreserveSig makes the runtime take the managed signature as the native
        /// one, so it does no HRESULT-to-exception translation for these calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        public extern virtual void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        public extern virtual void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        public extern virtual void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        public extern virtual void Missing10();
        
        [DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        public extern virtual void Missing12();
        
        /// <summary>
        /// Returns the new element as a CActionSolicitor interface pointer, per MarshalAs
        /// Interface. PreserveSig is not set here, so an error HRESULT from the COM object is
        /// raised in .NET as an exception; the same holds for every member below that lacks
        /// PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CActionSolicitor Add();
        
        /// <summary>
        /// Count is a method rather than a property here, so callers write Count(), and each call
        /// crosses into the COM object instead of reading a cached value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809352)]
        public extern virtual int Count();
        
        /// <summary>
        /// Takes the ID by value and returns a bool; the runtime's default COM marshaling for a
        /// bool result is VARIANT_BOOL, which it converts back to true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809354)]
        public extern virtual bool IsMember([In] int ActionSolicitorID);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member for late-bound callers.
        /// The index is an object marshaled as a VARIANT (UnmanagedType.Struct on object), so any
        /// value convertible to a VARIANT can be passed; which kinds the collection accepts is
        /// decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CActionSolicitor Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard ID for a COM collection's enumerator.
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT in a .NET IEnumerator,
        /// and TypeLibFunc 64 is FHidden, which hides the member from object browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns nothing, so the outcome reaches the caller only as an exception built from an
        /// error HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        public extern virtual void Validate();
        
        /// <summary>
        /// The argument is a VARIANT, as with Item's index, so one object-typed parameter can carry
        /// whatever value the COM side uses to identify the element to remove.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809358)]
        public extern virtual void Remove([In, MarshalAs(UnmanagedType.Struct)] object vActionSolicitorOrKey);
        
        /// <summary>
        /// Takes no argument; how many elements it removes and what happens on an empty collection
        /// is decided inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809359)]
        public extern virtual void RemoveAll();
        
        /// <summary>
        /// The three transaction methods have consecutive dispatch IDs from 1610809364 to
        /// 1610809366 and only forward to the COM collection. Whatever state a transaction covers
        /// is held there, not in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809364)]
        public extern virtual void BeginCollectionTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809365)]
        public extern virtual void CommitCollectionTransaction();
        
        [DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit implementation for IBBUICollection, which declares its own GetEnumerator. It
        /// uses the same custom marshaler but carries no DispId, and it is reached only through an
        /// IBBUICollection reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
    
    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, marking the coclass as creatable. Besides the
    /// collection interfaces, it implements IBBDataObjectCursor and IObjectSafety, so it also
    /// exposes cursor methods and the ActiveX safety-option pair.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("6469F7B5-E12F-11D2-9067-00C04F6B0ADA")]
    public class CActionsClass : _CActions, CActions, IBBDataObjectCursor, IBBUICollection, DRAVOLIN.IObjectSafety, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 to Missing18 are twelve restricted, PreserveSig entries with dispatch IDs
        /// 1610743808 to 1610743819. They follow the same rules as the matching members of
        /// CActionSolicitorsClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        public extern virtual void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        public extern virtual void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        public extern virtual void Missing9();
        
        [DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        public extern virtual void Missing11();
        
        [DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing12();
        
        [DispIdAttribute(1610743814)]
        [TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Missing13();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Missing14();
        
        [DispIdAttribute(1610743816)]
        [TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Missing15();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing16();
        
        [DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing17();
        
        [DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing18();
        
        /// <summary>
        /// Forwards to the COM object's CloseDown; any teardown it performs happens there, and
        /// failures surface as exceptions.
        /// </summary>
        [DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CloseDown();
        
        /// <summary>
        /// Same form as the solicitor collection's Count: a method call into COM on every use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809360)]
        public extern virtual int Count();
        
        /// <summary>
        /// Default member (DISPID_VALUE), like the solicitor collection's Item, but it returns a
        /// CAction interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CAction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSessionContext is passed by ref with In and Out, so the caller must pass a variable,
        /// and the COM side may replace the reference on return. lFilter defaults to tvf_action_All
        /// when omitted. sCustomWhereClause is marshaled as a BSTR, and bReadOnly is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809365)]
        public extern virtual void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional, DefaultParameterValue(TopViewFilter_Action.tvf_action_All)] TopViewFilter_Action lFilter, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [Optional, In] bool bReadOnly);
        
        /// <summary>
        /// Public enumerator with DISPID_NEWENUM, converted from IEnumVARIANT by the custom
        /// marshaler so foreach over CActionsClass works.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext carry no DispId or marshaling attributes, so they
        /// use default COM marshaling. They implement the IBBDataObjectCursor members, and none of
        /// them returns data directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OpenCursor();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CloseCursor();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void MoveNext();
        
        /// <summary>
        /// Explicit IBBUICollection.GetEnumerator, marshaled like the public one and reached only
        /// through an IBBUICollection reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// IObjectSafety is the standard ActiveX interface a host uses to query and set an object's
        /// safety options. This member reports the supported and enabled option bits for the
        /// interface named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under the IObjectSafety contract, dwOptionsSetMask selects which option bits to change,
        /// and dwEnabledOptions gives their new values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Holds filter criteria as ID collections on the COM object. Each of the eight criteria has a
    /// get_ and a set_ accessor that share one DispId, and SpecialName marks each pair as the
    /// accessors of one property. It also implements IAppealFilter2.
    /// </summary>
    [GuidAttribute("F1711799-4B9D-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CActionsFilterClass : _CActionsFilter, CActionsFilter, IAppealFilter2 {
        
        /// <summary>
        /// Returns the current category ID collection as an IBBStandardCollection interface
        /// pointer; nothing is stored on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(1745027083)]
        public extern virtual IBBStandardCollection get_CategoryIDs();

        /// <summary>
        /// The collection is passed by ref with In and Out, so a C# caller must pass a variable,
        /// and the COM side may replace the caller's reference on return. All seven other setters
        /// below use the same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027083)]
        public extern virtual void set_CategoryIDs(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1576);

        /// <summary>
        /// DispId 1745027082 pairs this getter with set_StatusIDs. The property DispIds run
        /// downward from 1745027083 for CategoryIDs to 1745027076 for CampaignIDs.
        /// </summary>
        [DispIdAttribute(1745027082)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IBBStandardCollection get_StatusIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027082)]
        public extern virtual void set_StatusIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1578);
        
        /// <summary>
        /// Type ID criterion, DispId 1745027081, returned as an interface pointer like the other
        /// getters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027081)]
        public extern virtual IBBStandardCollection get_TypeIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027081)]
        public extern virtual void set_TypeIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1580);
        
        /// <summary>
        /// Priority ID criterion, DispId 1745027080.
        /// </summary>
        [DispIdAttribute(1745027080)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IBBStandardCollection get_PriorityIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027080)]
        public extern virtual void set_PriorityIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1582);
        
        /// <summary>
        /// Progress ID criterion, DispId 1745027079.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public extern virtual IBBStandardCollection get_ProgressIDs();
        
        [DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public extern virtual void set_ProgressIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1584);
        
        /// <summary>
        /// Solicitor ID criterion, DispId 1745027078.
        /// </summary>
        [DispIdAttribute(1745027078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public extern virtual IBBStandardCollection get_SolicitorIDs();
        
        [DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public extern virtual void set_SolicitorIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1586);
        
        /// <summary>
        /// Fund ID criterion, DispId 1745027077.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027077)]
        public extern virtual IBBStandardCollection get_FundIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027077)]
        public extern virtual void set_FundIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1588);
        
        /// <summary>
        /// Campaign ID criterion, DispId 1745027076, the lowest in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027076)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IBBStandardCollection get_CampaignIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(1745027076)]
        public extern virtual void set_CampaignIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1590);
    }
    
    /// <summary>
    /// Creatable form wrapper (TypeLibType 2 is FCanCreate) with its own IObjectSafety pair.
    /// Missing7 to Missing9 take dispatch IDs 1610743808 to 1610743810 as restricted, PreserveSig
    /// entries.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("8396E8F9-4D15-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    public class CAddAppealFormClass : _CAddAppealForm, CAddAppealForm, DRAVOLIN.IObjectSafety {
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Missing7();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743810)]
        [TypeLibFuncAttribute(((short)(1)))]
        public extern virtual void Missing9();
        
        /// <summary>
        /// oSC and oGiftAppealPrompt are passed by ref with In and Out, so callers need assignable
        /// variables, and the COM side may replace them. oGiftAppealPrompt is marshaled as
        /// IDispatch, so any automation object fits the slot. oFormToCenterOn is optional and
        /// passed by value as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809346)]
        public extern virtual void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftAppealPrompt, [Optional, In, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        
        /// <summary>
        /// Takes no arguments; any session or prompt objects it works with are the ones handed over
        /// in Init.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ShowForm();
        
        /// <summary>
        /// Forwards to the COM form's CloseDown; failures come back as exceptions.
        /// </summary>
        [DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CloseDown();
        
        /// <summary>
        /// Same IObjectSafety query as on CActionsClass, for this form object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Same IObjectSafety setter as on CActionsClass: the mask picks the bits, and the enabled
        /// value gives their new state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// ComSourceInterfaces names __CAddNewRelationForm as the class's outgoing event interface,
    /// which the runtime uses to connect .NET event handlers to the COM object's events. The string
    /// is a null-separated list ended by a double null.
    /// </summary>
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("07CC5074-4D15-11D4-80B5-00B0D0119B1C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("DRAVOLIN.__CAddNewRelationForm\0\0")]
    public class CAddNewRelationFormClass : _CAddNewRelationForm, CAddNewRelationForm {
        
        /// <summary>
        /// Both the session and the top object are passed by ref with In and Out, so callers need
        /// assignable variables, and the COM side may replace either reference on return.
        /// </summary>
        [DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oConstit);
        
        /// <summary>
        /// bModal defaults to false, and both parameters are ref with In and Out, so a value
        /// changed by the COM side comes back to the caller's variable. oFormToCenterOn is
        /// marshaled as IDispatch.
        /// </summary>
        [DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Forwards to the COM form's CloseDown. Unlike the other forms, this class declares no
        /// IObjectSafety members.
        /// </summary>
        [DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CloseDown();
    }
}
