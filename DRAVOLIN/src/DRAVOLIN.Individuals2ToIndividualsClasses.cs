namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A runtime-callable wrapper. [ComImport] with this Guid makes `new CIndividuals2Class()` ask
    /// COM to create the object registered under that CLSID. Every extern member below is forwarded
    /// by the runtime to that object rather than run as managed code. ClassInterfaceType.None means
    /// no class interface is generated, so clients reach the object only through the listed
    /// interfaces. FCanCreate marks the class as creatable in the type library; the second class in
    /// this file lacks that flag.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E9476474-E9F7-4146-B9EF-98E466CB12FC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CIndividuals2Class : CIndividuals2, _CIndividuals2, IBBUICollection, IBBDataObjectCursor, IBBSortableDataObjectCursor, IBBFieldDefer, IObjectSafety, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 through Missing27 are restricted (TypeLibFunc flag 1 is FRestricted) and carry
        /// consecutive DispIds in declaration order. PreserveSig means a failing HRESULT from these
        /// slots is not turned into an exception. Keep each DispId exactly as it stands, because
        /// late-bound dispatch finds members by id, not by name.
        /// </summary>
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing8();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing9();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        public extern virtual void Missing10();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing12();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743814)]
        public extern virtual void Missing13();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing14();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743816)]
        public extern virtual void Missing15();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing16();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743818)]
        public extern virtual void Missing17();
        
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing18();
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing19();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing20();
        
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing21();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743823)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing22();
        
        [DispId(1610743824)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing23();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743825)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing24();
        
        [DispId(1610743826)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing25();
        
        [DispId(1610743827)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing26();
        
        [DispId(1610743828)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing27();
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers reach it through
        /// collection-style syntax without naming it. vIndex is marshaled as a VARIANT, so any
        /// value a VARIANT can hold is passed through. PreserveSig is absent here and on the
        /// members that follow, so a failing HRESULT is raised as an exception rather than
        /// returned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CIndividual2 Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSessionContext is marshaled in both directions, so the COM side may hand back a
        /// different context and the caller's variable is updated. The other four parameters are
        /// optional. A C# caller that omits lFilter gets tvf_Ind2_All. Omitted lConstituentID,
        /// sCustomWhereClause and bReadOnly get their type's default: 0, null and false.
        /// sCustomWhereClause travels as a BSTR, and bReadOnly as a VARIANT_BOOL by COM interop
        /// default.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public extern virtual void Init(
                [In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, 
                [In(), Optional()] int lConstituentID, 
                [In(), Optional(), DefaultParameterValue(TopViewFilter_Individual2.tvf_Ind2_All)] TopViewFilter_Individual2 lFilter, 
                [In(), Optional()] [MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, 
                [In(), Optional()] bool bReadOnly);
        
        [DispId(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void CloseDown();
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id COM clients use to start enumeration, and
        /// TypeLibFunc 64 (FHidden) keeps the member out of object browsers. The custom marshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator, which is what lets C# foreach walk
        /// this collection through IEnumerable.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method here, not a property, so callers must write Count(). Each call goes to
        /// the COM object again; nothing is cached on the managed side.
        /// </summary>
        [DispId(1610809368)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual int Count();
        
        /// <summary>
        /// This explicit implementation for IBBUICollection is reachable only through a cast to
        /// that interface. It carries the same hidden flag and marshaler as the public
        /// GetEnumerator, so both paths yield an IEnumerator built the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext carry no DispId attribute, so their ids come from
        /// the interface that declares them. Each only forwards a call with no arguments to the COM
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void OpenCursor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void CloseCursor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void MoveNext();
        
        /// <summary>
        /// This explicit implementation makes SortOrder visible only through
        /// IBBSortableDataObjectCursor. The get and set are separate forwarded calls, and the
        /// setter's value is passed in only.
        /// </summary>
        extern bbSortOrders IBBSortableDataObjectCursor.SortOrder {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void DeferFields();
        
        /// <summary>
        /// lFieldConstant is a plain 32-bit int passed by value, so nothing on the managed side
        /// checks it against a known set of values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void RequestException([In()] int lFieldConstant);
        
        /// <summary>
        /// This member is part of IObjectSafety, the standard COM interface through which a host
        /// queries safety options. The two ints are passed by reference so the object can report
        /// into them the option bits it supports and the ones currently enabled.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void GetInterfaceSafetyOptions(
                [In()] int riid, 
                [In()] ref int pdwSupportedOptions, 
                [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// In IObjectSafety, dwOptionsSetMask picks which option bits to change and
        /// dwEnabledOptions gives their new values, so bits outside the mask are left as they are.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void SetInterfaceSafetyOptions(
                [In()] int riid, 
                [In()] int dwOptionsSetMask, 
                [In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// A wrapper for a second COM class, built like CIndividuals2Class but without FCanCreate. It
    /// implements CIndividuals, _CIndividuals, IBBUICollection, IBBUIConfirmed and IEnumerable. It
    /// does not implement IBBDataObjectCursor, IBBSortableDataObjectCursor, IBBFieldDefer or
    /// IObjectSafety.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7FD458A9-B9F7-11D2-BD0F-00E0290E1347")]
    public class CIndividualsClass : CIndividuals, _CIndividuals, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 through Missing15 follow the same restricted, PreserveSig pattern. They reuse
        /// the DispIds of the first class's first nine placeholders, since ids only need to be
        /// distinct within one dispatch interface.
        /// </summary>
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing8();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing9();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing10();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        public extern virtual void Missing11();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing12();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing13();
        
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public extern virtual void Missing14();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing15();
        
        /// <summary>
        /// The three collection-transaction calls take no arguments and return nothing. Because
        /// PreserveSig is absent, a failure in Begin, Commit or Rollback surfaces as an exception
        /// rather than as a status code the caller could overlook.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public extern virtual void BeginCollectionTransaction();
        
        [DispId(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void CommitCollectionTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public extern virtual void RollbackCollectionTransaction();
        
        /// <summary>
        /// This is the same DISPID_NEWENUM enumerator as in the first class, so foreach over a
        /// CIndividualsClass yields whatever items the COM enumerator hands back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public extern virtual int Count();
        
        /// <summary>
        /// DispId 0 again makes Item the default member, but here it returns CIndividual rather
        /// than CIndividual2; vIndex is still passed as a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CIndividual Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Add takes no arguments; its only result is the CIndividual interface it returns.
        /// </summary>
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual CIndividual Add();
        
        /// <summary>
        /// lRelationID goes in as an int, and the bool result is marshaled as a VARIANT_BOOL by COM
        /// interop default.
        /// </summary>
        [DispId(1610809359)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual bool IsMember([In()] int lRelationID);
        
        /// <summary>
        /// Keys returns whatever the VARIANT holds, typed as object. Callers must test or cast its
        /// runtime type, since nothing here fixes it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809360)]
        public extern virtual object Keys();
        
        /// <summary>
        /// vObjectOrKey is a VARIANT, so the same parameter can carry an object reference or a
        /// scalar. bRemoveReciprocal is a C# default parameter, so callers that omit it pass false.
        /// </summary>
        [DispId(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void Remove(
                [In] [MarshalAs(UnmanagedType.Struct)] object vObjectOrKey, 
                [In()] bool bRemoveReciprocal = false);
        
        /// <summary>
        /// BreakLink takes the same VARIANT argument form as Remove but returns a CIndividual
        /// interface instead of nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809362)]
        public extern virtual CIndividual BreakLink([In()] [MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
        
        /// <summary>
        /// Spouse and FirstOrgContact take no arguments and each returns a CIndividual interface.
        /// Their DispIds jump ahead of the preceding run, and each must match the COM type's own id
        /// for late binding to resolve.
        /// </summary>
        [DispId(1610809373)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CIndividual Spouse();
        
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual CIndividual FirstOrgContact();
        
        /// <summary>
        /// This explicit IBBUICollection enumerator is reachable only through a cast to that
        /// interface. It is marshaled like the public GetEnumerator above, so both yield an
        /// IEnumerator over the same COM enumeration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
