/*
 * Declares a managed proxy for a COM collection of proposal gifts. Every member has no managed
 * body: the runtime forwards each call to the COM object created for the class's GUID and converts
 * arguments and results at the boundary. One object answers to several interfaces, so a caller
 * holding it as IBBLinkedGifts reaches the explicitly implemented members rather than the public
 * ones. Enumeration, indexing and the transaction calls all go through the same COM instance, so
 * any state they share, such as an open transaction or pending changes, lives on the COM side.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes constructing the class create the registered COM coclass.
    /// ClassInterfaceType.None adds no generated class interface, so clients reach the object only
    /// through the interfaces listed on the class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C57DCA5F-76C6-11D3-BE3C-00E0290E133D"), ComImport]
    public class CProposalGiftsClass : _CProposalGifts, CProposalGifts, IBBUICollection, IBBLinkedGifts, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing15 are restricted, argument-less members. PreserveSig keeps
        /// their HRESULT from being turned into an exception, and because they return void, any
        /// failure code is silently dropped.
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
        /// <summary>
        /// Takes no arguments and returns the new gift as a COM interface pointer wrapped for
        /// managed use. This member and the ones after it lack PreserveSig, so a failing HRESULT
        /// surfaces as a COMException rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CProposalGift Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        public virtual extern int Count();
        /// <summary>
        /// Looks up by a numeric proposal gift ID, not by position, so it answers a different
        /// question than Item with an integer argument may.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern bool IsMember([In] int lProposalGiftID);
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is marshaled as a VARIANT, and which contents count as a valid index is
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CProposalGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The result comes back as a VARIANT; its shape is fixed by the COM object, not by this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard new-enum member, and flag 0x40 (FHidden) keeps it out of
        /// object browsers. The custom marshaler wraps the COM IEnumVARIANT as an IEnumerator,
        /// which is what foreach uses through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Accepts either a gift object or a key packed in a VARIANT; telling the two apart happens
        /// on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vProposalGiftOrKey);
        /// <summary>
        /// Begin, Commit and Rollback are independent calls. Nothing here tracks whether a
        /// transaction is open, so pairing rules are enforced, if anywhere, by the COM object, and
        /// InTransaction is the query for that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030027)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030028)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030029)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Currency marshaling sends a 64-bit integer scaled by 10,000, so 12.5 travels as 125000.
        /// Amounts therefore carry at most four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002a)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal TotalAmountApplied();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// The IBBLinkedGifts members mirror the public ones but return generic IBBDataObject
        /// items. They are reachable only through a reference typed as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBLinkedGifts.Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBLinkedGifts.Count();
        /// <summary>
        /// A read-only property with no setter, so dirtiness can be observed here but not cleared.
        /// </summary>
        extern bool IBBLinkedGifts.Dirty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBLinkedGifts.IsMember([In] int lLinkedGiftID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBLinkedGifts.Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBLinkedGifts.GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBLinkedGifts.Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjOrKey);
        /// <summary>
        /// Exposes field metadata as a COM interface pointer; its getter has no managed body.
        /// </summary>
        extern IBBMetaField IBBLinkedGifts.MetaField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBLinkedGifts.BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBLinkedGifts.CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBLinkedGifts.RollbackCollectionTransaction();
        /// <summary>
        /// Public rather than explicit, so it is callable on the class itself as well as through
        /// its interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        extern decimal IBBLinkedGifts.TotalAmountApplied();
        /// <summary>
        /// Uses the same four-decimal Currency conversion as TotalAmountApplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal TotalAmountPaid();
        /// <summary>
        /// Returns nothing, so a failed validation can reach the caller only as a COMException from
        /// the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
    }
}
