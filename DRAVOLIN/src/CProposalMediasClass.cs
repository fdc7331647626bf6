/*
 * Declares a managed proxy for a COM collection of media items attached to a proposal. The runtime
 * routes each body-less member to the COM object behind the class GUID. IBBMediasAPI gives a
 * second, explicitly implemented route to the same add, count, lookup, remove and transaction
 * calls, and IBBUICollection gives a separate enumerator. Items are typed as IBBMedia on both
 * routes, and any collection state belongs to the COM instance.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constructing the class creates the COM coclass registered under this Guid. With
    /// ClassInterfaceType.None, clients reach the object only through the interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C57DCA57-76C6-11D3-BE3C-00E0290E133D"), ComImport]
    public class CProposalMediasClass : _CProposalMedias, CProposalMedias, IBBUIConfirmed, IBBMediasAPI, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing18 are twelve restricted void members. PreserveSig stops their
        /// HRESULTs from becoming exceptions, so any failure is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        /// <summary>
        /// Has no arguments and returns an IBBMedia interface pointer. Without PreserveSig, a
        /// failing HRESULT throws a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMedia Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        public virtual extern int Count();
        /// <summary>
        /// Tests membership by a numeric media ID rather than by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern bool IsMember([In] int lMediaId);
        /// <summary>
        /// As the DispId 0 default member, it lets late-bound code index the collection directly.
        /// The VARIANT index is interpreted by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMedia Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The standard new-enum member (DispId -4), hidden from browsers by flag 0x40. The custom
        /// marshaler turns the COM IEnumVARIANT into the IEnumerator that foreach consumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a media object or a key inside a VARIANT, and the COM object decides which was
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMediaOrKey);
        /// <summary>
        /// Only the COM object knows whether a transaction is open, since this proxy keeps no state
        /// between Begin and Commit or Rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001d)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001e)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001f)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// These IBBMediasAPI members duplicate the public surface for callers holding that
        /// interface. Each binds to its own interface member, so the order they are declared in has
        /// no effect on dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBMedia IBBMediasAPI.Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBMediasAPI.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBMediasAPI.IsMember([In] int lMediaId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBMedia IBBMediasAPI.Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBMediasAPI.GetEnumerator();
        /// <summary>
        /// Here the parameter is named for an ID rather than a key; what the VARIANT may hold is
        /// still set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMediasAPI.Remove([In, MarshalAs(UnmanagedType.Struct)] object vMediaOrID);
        /// <summary>
        /// Declared as Rollback, Commit, Begin, but call order is governed by the COM object, not
        /// by where the members sit in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMediasAPI.RollbackCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMediasAPI.CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMediasAPI.BeginCollectionTransaction();
        /// <summary>
        /// Read-only field metadata returned as a COM interface pointer.
        /// </summary>
        extern IBBMetaField IBBMediasAPI.MetaField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A hidden enumerator for IBBUICollection callers, converted from IEnumVARIANT by the same
        /// custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
