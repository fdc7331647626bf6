namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM class bound to the CLSID in the Guid attribute. With ClassInterfaceType.None no class
    /// interface is generated, so every call goes through one of the listed interfaces. Creating an
    /// instance needs that class registered on the machine, or activation throws a COMException.
    /// </summary>
    [ComImport()]
    [Guid("E543774E-4B9A-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTeamsClass : _CTeams, CTeams, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable {
        
        /// <summary>
        /// PreserveSig stops a failing HRESULT from being turned into an exception. The void return
        /// then drops it, so a failure in this slot is never seen. Flag 0x1 (FRestricted) hides the
        /// member from late-bound and script callers.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// No PreserveSig here, so a failing HRESULT from the server is thrown as a COMException.
        /// The returned CTeam is a live COM reference owned by the caller.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTeam Add();
        
        /// <summary>
        /// Count, IsMember, Validate and Remove are marshaled by the runtime. Any HRESULT failure
        /// surfaces as a COMException, not as a return value.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In()] int TeamID);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so a late-bound indexer call such as teams(x) is
        /// routed here. vIndex travels as a VARIANT, so any boxed value the server accepts can be
        /// passed. A value the server rejects comes back as a COMException.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTeam Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, which is what lets foreach walk the collection. Flag 0x40 (FHidden) keeps
        /// it out of browsers. Do not change the MarshalType string: it must resolve the
        /// CustomMarshalers assembly exactly.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// vTeamOrKey is marshaled as a VARIANT, the same way as Item's index.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vTeamOrKey);
        
        /// <summary>
        /// Begin, Commit and Rollback are separate server calls. Keeping them paired is left to the
        /// caller, because this class holds no state of its own.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Takes one int key and returns an int, with no conversion on the managed side.
        /// </summary>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NewIDValues([In()] int lOldKey);
        
        /// <summary>
        /// Explicit implementation for IBBUICollection, marshaled the same way as the public
        /// GetEnumerator. Both must stay in step, or enumeration through the interface stops
        /// working.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
    
    /// <summary>
    /// Same activation rules as CTeamsClass: the CLSID must be registered, and all calls are routed
    /// through the listed interfaces.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [ComImport()]
    [Guid("1CED8613-4D14-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTempRecordClass : _CTempRecord, CTempRecord, IObjectSafety, IBBDataObject, IBBMetaField, IBBTempRecord {
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// As in CTeamsClass: PreserveSig with a void return discards the HRESULT, and the
        /// restricted flag hides the slot.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x1)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// Shares DispId 1745027122 with get_DataObject, which makes the two one COM property. The
        /// value is passed by reference as IDispatch, in and out, so the server may write back a
        /// different object into the caller's variable.
        /// </summary>
        [SpecialName()]
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([In()] [MarshalAs(UnmanagedType.IDispatch)] [Out()] ref object __MIDL_1667);
        
        [SpecialName()]
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        
        /// <summary>
        /// The field accessors below key on an int field constant. Which constants are valid is
        /// decided by the server, and a rejected one surfaces as a COMException.
        /// </summary>
        [SpecialName()]
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ObjectSequenceID([In()] int lFieldConstant);
        
        [SpecialName()]
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bbMetaObjects get_FieldNumber([In()] int lFieldConstant);
        
        [SpecialName()]
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFieldAttribElement get_FieldAttrib([In()] int lFieldConstant);
        
        [SpecialName()]
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bbMetaObjects get_MetaObjectID([In()] int lFieldConstant);
        
        [SpecialName()]
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMetaField get_MetaObject([In()] int lFieldConstant);
        
        /// <summary>
        /// lFieldConstant is passed by ref, in and out, so the caller's variable may be changed by
        /// the call. This overload is a different interface member from the by-value set_Fields
        /// further down.
        /// </summary>
        [SpecialName()]
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] [Out()] ref int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_1675);
        
        /// <summary>
        /// Same by-ref rule as the setter. The string comes back as a BSTR that the marshaler frees
        /// after copying it into the managed string.
        /// </summary>
        [SpecialName()]
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Fields([In()] [Out()] ref int lFieldConstant);
        
        /// <summary>
        /// Overload taking a name as a BSTR. The enum overload further down belongs to another
        /// interface.
        /// </summary>
        [SpecialName()]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] [MarshalAs(UnmanagedType.BStr)] string sFieldname);
        
        [SpecialName()]
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsSplit();
        
        /// <summary>
        /// Shares DispId 1745027074 with get_IsSplit. The bool is passed by ref, in and out, so the
        /// server may overwrite the caller's variable.
        /// </summary>
        [SpecialName()]
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsSplit([In()] [Out()] ref bool __MIDL_1677);
        
        /// <summary>
        /// The two option counts are passed by ref, so the server fills them in place. Callers must
        /// supply variables, not constants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
        
        /// <summary>
        /// When called from C#, leaving out the argument sends false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Value travels as a VARIANT, so any boxed type is passed through unchanged. Type checks
        /// happen only in the server.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// Flags 0x41 combine restricted and hidden, so late-bound callers cannot see this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x41)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The fields transaction calls are independent server calls. Nothing here enforces that
        /// Begin comes first or that only one of Commit and Rollback follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Returned as a VARIANT, so the managed type depends on the field and may be null.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// UserRequired, UserHidden and UserLookup each pair a getter with a two-argument setter
        /// keyed by the same field constant.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// eFieldProperty selects which property to check for the given field.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
    }
#endif
}
