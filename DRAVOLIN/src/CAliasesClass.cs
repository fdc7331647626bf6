/*
 * Declares a runtime-callable wrapper for a COM collection class whose members are all extern and
 * run on the COM object. Add() returns a new CAlias. Item looks members up by a VARIANT index or
 * key, IsMember tests by ID and Remove takes an alias or a key. foreach works through IEnumerable,
 * and begin, commit and rollback members act on the collection as a whole.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C9197AF9-5EFC-11D2-BCEB-00E0290E133D"), ClassInterface(ClassInterfaceType.None)]
    public class CAliasesClass : _CAliases, CAliases, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Restricted no-argument members with DispIds 0x60020000 to 0x60020005. PreserveSig on a
        /// void return means no COM error from them becomes an exception.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        public virtual extern void Missing12();
        /// <summary>
        /// Add takes no arguments and returns the new member as a CAlias interface pointer.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAlias Add();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int lAliasID);
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. vIndex is a VARIANT, so
        /// it accepts whatever the COM side takes as an index or key.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAlias Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Keys hands back its result as a VARIANT, so the caller must cast the object to the type
        /// the COM side puts in it.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 marks the COM enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// vAliasOrKey is a VARIANT, so a caller can pass either an alias object or a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vAliasOrKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit IBBUICollection version with the same marshaling, reached only through that
        /// interface; the public GetEnumerator serves IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
