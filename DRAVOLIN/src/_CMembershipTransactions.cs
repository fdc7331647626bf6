/*
 * Describes a COM dual-interface collection of CMembershipTransaction objects, reached by count,
 * default Item lookup, a key list, a membership test by ID and foreach enumeration, with Add and
 * Remove to change it. It also exposes three argument-less calls for a collection-level
 * transaction and a by-ref check on whether a transaction ID may be deleted. Restricted leading
 * entries hold vtable positions so that the public members land on their native slots.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item lets VB-style and dynamic callers index
    /// the collection directly. The IEnumerable base lets C# foreach reach GetEnumerator.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("2E649717-4B9C-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [ComImport()]
    public interface _CMembershipTransactions : IEnumerable {
        /// <summary>
        /// These are position-holding restricted slots, as in the other interfaces here. Their
        /// number and order must stay as declared, or Add and every member after it bind to the
        /// wrong native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        void Missing10();

        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();

        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();

        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CMembershipTransaction Add();

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lMembershipID);

        /// <summary>
        /// vIndex is marshaled as a VARIANT, so an int, a string or another VARIANT-compatible
        /// value can be passed. Which kinds the native side accepts, and what it does with an
        /// unknown one, is decided there and reported only as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CMembershipTransaction Item(
                [MarshalAs(UnmanagedType.Struct)] [In] object vIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();

        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, which is what makes foreach over this collection
        /// work.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        void Remove(
                [In] [MarshalAs(UnmanagedType.Struct)] object vMembershipOrKey);

        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction take and return nothing, so nothing identifies a
        /// transaction across them. Lacking PreserveSig, they report failure only by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        void BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        void CommitCollectionTransaction();

        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();

        /// <summary>
        /// lTransID is passed by ref, so the native side may overwrite it. Pass a copy if the
        /// caller's original ID must survive the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809373)]
        bool TransactionCanBeDeleted([In] [Out] ref int lTransID);
    }
}
