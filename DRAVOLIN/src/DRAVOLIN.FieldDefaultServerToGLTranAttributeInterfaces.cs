/*
 * Declares managed views of COM interfaces and one COM class, so .NET code can call a COM server
 * through them. Each type carries a fixed GUID that the runtime uses to find the COM interface or
 * coclass. Dual interfaces let a call go either through the vtable or late-bound through IDispatch
 * by the listed DispId. The runtime supplies every method body (InternalCall) and marshals strings
 * as BSTR, object values as VARIANT and interface arguments as COM pointers. No state is kept on
 * the managed side; everything lives in the COM objects behind these declarations.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// A cast to this interface becomes a QueryInterface for this GUID. Members map to vtable slots
    /// in declaration order, so inserting, removing or reordering a member makes vtable calls land
    /// on the wrong COM method.
    /// </summary>
    [ComImport]
    [Guid("D8793E01-FF29-11D2-9035-00C04F6489AF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFieldDefaultServer {

        /// <summary>
        /// The context is passed by ref with In and Out, so the COM side may replace the interface
        /// pointer held in the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void CloseDown();
        /// <summary>
        /// The data object goes both ways by ref. The set ID and flag are input values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void LoadDataObjectWithDefaults([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] int lFieldDefaultSetID, [In] ref bool bLoadExisting);
        /// <summary>
        /// oCombo is marshaled as a bare IDispatch, so any COM-visible object can be passed, and
        /// the callee may hand back a different one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void LoadFieldDefaultComboOrList([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oCombo, [In] EBBFieldDefaultSetTypes lFieldDefaultSetsToLoad);
        /// <summary>
        /// Both the meta field and the returned BSTR cross the boundary. The string is copied into
        /// a managed string and the BSTR is freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldDefaultForField([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMetaField oMetaField, [In] int lFieldNumber, [In] int lFieldDefaultSetID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldDefaultSetName([In] int lFieldDefaultSetID);
        /// <summary>
        /// The result is a VARIANT unpacked to object, so its managed type depends on what the
        /// server puts in it; a SAFEARRAY, for example, arrives as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldDefaultsForGrid([In] int lFieldDefaultSetID, [In] EFieldDefaultTypes lFDType);
        /// <summary>
        /// Returned as IDispatch, the object can be used late-bound (for example through dynamic)
        /// or cast to a COM interface it supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFieldDefaultSet([In] int lFieldDefaultSetID);
    }
}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("1B2E19E1-9EC1-11D3-BDC3-00C04F20D2DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFieldDefer {
        /// <summary>
        /// Both members take no result and report failure only through the HRESULT, which the
        /// runtime turns into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void DeferFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        void RequestException([In] int lFieldConstant);
    }

}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// The interface inherits IEnumerable so foreach works. GetEnumerator is declared again below
    /// so that it keeps its COM slot and DispId.
    /// </summary>
    [ComImport]
    [Guid("98B65C16-13C9-473F-8556-271F938D97FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFilterCollection : IEnumerable {
        
        /// <summary>
        /// The string property Description is exposed as a get_/set_ method pair that shares DispId
        /// 0x60030001. Late-bound callers see one property, while C# callers must call the two
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        /// <summary>
        /// The new value is passed by ref, so C# callers must supply a variable rather than a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void set_Description([In, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1115);
        [DispId(0x60030002)]
        bbFilterCollectionTypes FilterType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// FilterValue is a VARIANT. Assigning a managed value picks its VARIANT type by the usual
        /// conversion, for example an int becomes VT_I4 and a string VT_BSTR.
        /// </summary>
        [DispId(0x60030003)]
        object FilterValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] set; }
        [DispId(0x60030004)]
        bbFilterOperators AvailableOperators { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030005)]
        bbFilterOperators FilterOperator { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Item goes in and out by ref as a VARIANT, so the callee can change what the caller's
        /// variable holds. sKey is a plain BSTR input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        void Add([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Item, [In, MarshalAs(UnmanagedType.BStr)] string sKey);
        [DispId(0x68030007)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string sKey);
        /// <summary>
        /// The index is a VARIANT, so the managed type of the argument decides what the COM side
        /// receives, for example an int or a string.
        /// </summary>
        [DispId(0x68030009)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The custom marshaler wraps the IEnumVARIANT
        /// returned by COM in an IEnumerator, and each item arrives as an unpacked VARIANT. FHidden
        /// keeps it out of type-library browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Key is a property indexed by a VARIANT, split into get_Key and set_Key methods that
        /// share DispId 0x68030010.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Key([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030010)]
        void set_Key([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_1129);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        void RemoveAll();
        /// <summary>
        /// The hidden property is typed only as IDispatch. Callers get an untyped COM object and
        /// must cast or bind late to use it.
        /// </summary>
        [DispId(0x60030013)]
        object DeltaTracker { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [param: MarshalAs(UnmanagedType.IDispatch)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }
        [DispId(0x60030014)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CriteriaString();
        /// <summary>
        /// DescriptionPlural follows the same get_/set_ pattern as Description, sharing DispId
        /// 0x60030016, and its setter also takes the string by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DescriptionPlural();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        void set_DescriptionPlural([In, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1136);
        /// <summary>
        /// The property carries a typed session context interface, passed as an interface pointer
        /// in both directions, and is hidden from type-library browsers.
        /// </summary>
        [DispId(0x60030017)]
        IBBSessionContext SessionContext { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [param: MarshalAs(UnmanagedType.Interface)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        void Validate();
        [DispId(0x60030019)]
        bool Dirty { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Takes an operator enum value and returns a BSTR for it. The enum crosses as its
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030020)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TranslateFilterOperator([In] bbFilterOperators lFilterOperator);
        /// <summary>
        /// A bool return on a dual interface is marshaled from the COM boolean type, so the caller
        /// sees an ordinary bool.
        /// </summary>
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SingleValueOperator([In] bbFilterOperators lFilterOperator);
        
    }
}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// Count here is a method rather than a property, and Item takes an int position, returning the
    /// typed filter collection interface.
    /// </summary>
    [ComImport]
    [Guid("7BFF3472-C90B-4783-9F84-C9AA9E6D51D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFilterCollections2 : IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        int Count();
        /// <summary>
        /// The enumerator is mapped the same way as in the single collection: DispId -4, wrapped by
        /// the enum-variant custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBFilterCollection Item([In] int lIndex);
        /// <summary>
        /// The three transaction calls and the read-only InTransaction flag all go straight to the
        /// COM object. Nothing on the managed side tracks whether a transaction is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void BeginTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void CommitTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        void RollbackTransaction();
        [DispId(0x60030006)]
        bool InTransaction { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("163A8051-2C2B-4811-B912-020BC7C52196")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFinRelFilter {

        /// <summary>
        /// ExcludeIDs is a write-only property, exposed as a lone set_ method. The collection
        /// pointer is passed by ref In and Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        void set_ExcludeIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1353);
    }

}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("38051641-2C75-4298-BD87-7750E93BD80C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFindJobsHelper2 {

        /// <summary>
        /// Both the session context and the data object are passed by ref, so the callee may
        /// replace either pointer in the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oVolunteer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        void CloseDown();
        /// <summary>
        /// Volunteer is a property split into get_ and set_ methods sharing DispId 0x68030002. The
        /// setter takes its argument by ref In and Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_Volunteer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        void set_Volunteer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oVolunteer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030004)]
        void Refresh();
    }

}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("EE3FDD35-0514-4AEC-B9E9-1660E792EA0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBForeignChild2 {

        /// <summary>
        /// Dirty is a read-write bool property. Both accessors are runtime-supplied COM calls.
        /// </summary>
        [DispId(0x68030001)]
        bool Dirty { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Validate();
    }

}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("00BD4A25-016D-4BB4-B791-07F043A8EBA5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBFund {

        /// <summary>
        /// lFundID is marked Optional without a default value, so late-bound callers can leave it
        /// out and the COM side receives it as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        void ApplyDefaultDistributions([In] bool bFromFund, [In, Optional] int lFundID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        void SaveFundProjectsToAccounts();
    }

}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// A ComImport class: its GUID is a class ID, so creating it with new asks COM to create that
    /// object. ClassInterfaceType.None means no automatic class interface is generated, and each
    /// extern virtual method forwards to the COM object's implementation of the listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("EFE4527F-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class IBBGLReversalClass : _IBBGLReversal, IBBGLReversal {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Delete();
        /// <summary>
        /// DefaultParameterValue(false) lets C# callers omit bReadOnly, in which case false is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern void Load([In] int lID, [In, Optional, DefaultParameterValue(false)] bool bReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern void Save();
        /// <summary>
        /// Besides the bool result, values can come back through both optional ref parameters. The
        /// message comes back as a BSTR copied into the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000A)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons eDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Uses the same two optional ref parameters as CanBeSaved, through its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons eDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ComImport]
    [Guid("95075122-0146-11D5-A705-00B0D043BE49")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBGLTranAttribute {

        /// <summary>
        /// IndexerName makes the compiler emit this indexer as a property named Fields, the name
        /// late-bound callers use. It is keyed by an enum value and reads or writes a VARIANT.
        /// </summary>
        [IndexerName("Fields")]
        [DispId(0x68030016)]
        object this[[In] EGLTranAttributeFields cmp] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] set; }
        /// <summary>
        /// The three properties below have getters only, so managed code can read but never assign
        /// them.
        /// </summary>
        [DispId(0x68030002)]
        string ShortDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030001)]
        bbGLTranAttributeTypes GLTranAttributeDataType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030000)]
        bool MustBeUnique { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

}
