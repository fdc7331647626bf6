/*
 * Declares a COM dual-interface collection of CMembership objects. Init sets it up with a session
 * context, an optional view filter, optional where-clause text and a read-only flag. Callers then
 * read it through Count, default Item lookup and foreach, and CloseDown is a separate
 * argument-less call. Twelve restricted entries come first and fix the vtable slots that the
 * public members occupy.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// DefaultMember("Item") matches DispId 0 on Item so that late-bound callers can use indexer
    /// syntax. The IEnumerable base lets foreach bind to GetEnumerator.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Item")]
    [Guid("2E6496E2-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CMemberships : IEnumerable {
        /// <summary>
        /// These restricted entries hold position only. Because of PreserveSig with void, calling
        /// one discards its HRESULT, and removing or reordering any of them breaks the slot mapping
        /// for Count and everything after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();

        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void Missing14();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();

        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();

        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809352)]
        int Count();

        /// <summary>
        /// vIndex is marshaled as a VARIANT, so the allowed index kinds and the out-of-range
        /// behaviour are set by the native collection. An error arrives as a COMException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        CMembership Item(
                [In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The three Optional parameters may be omitted by C# callers. lFilter then defaults to
        /// tvf_Membership_All and bReadOnly to false, while sCustomWhereClause, a BSTR, has no
        /// stated default. oSC, lFilter and bReadOnly are all by ref, so the native side may change
        /// the caller's variables, and callers must pass variables rather than literals when
        /// supplying them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        void Init(
                [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC,
                [In] [Out] [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(TopViewFilter_Membership.tvf_Membership_All)] ref TopViewFilter_Membership lFilter,
                [In] [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause,
                [In] [Out] [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(false)] ref bool bReadOnly);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        void CloseDown();

        /// <summary>
        /// DispId -4 marks the new-enumerator member. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
