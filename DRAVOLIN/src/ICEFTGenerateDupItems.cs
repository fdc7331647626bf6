/*
 * Declares two COM dual interfaces for duplicate items. The item interface has nothing callable.
 * The collection interface returns items through Item and the enumerator, and tests ids with
 * IsMember. Both are ComImport definitions, so early-bound calls reach the COM object by vtable
 * position and late-bound calls by DispId. The leading Missing members only reserve slots so the
 * real members line up with the type library.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Item interface made only of nine restricted placeholders, so no members are reachable
    /// through it from .NET.
    /// </summary>
    [ComImport]
    [Guid("44445315-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _CEFTGenerateDupItem
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [PreserveSig]
        void Missing7();
        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [DispId(1610743810)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        void Missing10();
        [PreserveSig]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [PreserveSig]
        void Missing12();
        [PreserveSig]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [PreserveSig]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        [PreserveSig]
        void Missing15();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("4444531A-4D14-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    public interface _CEFTGenerateDupItems : IEnumerable
    {
        /// <summary>
        /// These three slots must stay before Count in this order, because deleting or reordering
        /// them shifts every later method onto the wrong vtable entry.
        /// </summary>
        [DispId(1610743808)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing8();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        void Missing9();
        [DispId(1610809350)]
        int Count();
        [DispId(1610809353)]
        bool IsMember([In] int lEFTGenerateDupItemId);
        /// <summary>
        /// DispId 0 makes this the default member that DefaultMember names, so indexer-style access
        /// maps here. vIndex travels as a VARIANT, so the COM side decides which index types it
        /// accepts.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEFTGenerateDupItem Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610809354)]
        void Validate();
        [DispId(1610809357)]
        void BeginCollectionTransaction();
        [DispId(1610809358)]
        void CommitCollectionTransaction();
        [DispId(1610809359)]
        void RollbackCollectionTransaction();
    }
}
