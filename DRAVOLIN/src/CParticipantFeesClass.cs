/*
 * Wraps a COM collection of CParticipantFee objects: Add and Item hand out members, Remove takes
 * one back, and Count and IsMember report on the contents. GetEnumerator is bridged from the COM
 * enumerator so foreach works, and GiftAmountTotal returns a total as a currency value. The
 * collection has its own Begin, Commit and Rollback calls, separate from the per-field ones on
 * each fee. Every member is an extern forwarded to the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None), Guid("911C2C22-BF8E-11D2-BD4B-00E02907E1E5")]
    public class CParticipantFeesClass : _CParticipantFees, CParticipantFees, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// These slots use PreserveSig and FRestricted, with DispIds running one per member from
        /// 0x60020000 up to 0x60020008 at Missing15.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008)]
        public virtual extern void Missing15();
        /// <summary>
        /// Returns the new member marshaled as a COM interface pointer, typed as CParticipantFee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipantFee Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        public virtual extern int Count();
        /// <summary>
        /// Takes an int lFeeID, unlike Item and Remove, which take a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        public virtual extern bool IsMember([In] int lFeeID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is a VARIANT, so any type can be sent and the COM object decides how to
        /// read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipantFee Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard COM new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works on the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjOrKey);
        /// <summary>
        /// The decimal crosses as COM CURRENCY, a 64-bit integer scaled by 10,000, so 12.3456
        /// travels as 123456 and no more than four decimal places can come back. bExcludeDiscount
        /// defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GiftAmountTotal([In] bool bExcludeDiscount = false);
        /// <summary>
        /// These collection-level transaction calls are separate from the Begin, Commit and
        /// Rollback calls on each CParticipantFee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit implementation with no DispId, reached only through an IBBUICollection
        /// reference; the public GetEnumerator above is a separate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
