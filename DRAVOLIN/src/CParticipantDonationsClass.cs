/*
 * Exposes a COM collection of participant donation objects to .NET, and every member is an extern
 * call that the runtime forwards to the COM object created from the class GUID, so none of its
 * work runs in managed code. One object is reached through several interfaces. Public members form
 * the class's own surface, while explicit implementations serve IBBUICollection and IBBLinkedGifts
 * and type items as IBBDataObject. Items are added, looked up by a VARIANT index, enumerated,
 * removed and totalled as COM CURRENCY, and calls named for beginning, committing and rolling back
 * a transaction bracket edits.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport uses this GUID as the CLSID, so new CParticipantDonationsClass() asks COM to
    /// create the registered object, and a COMException is thrown if no class is registered under
    /// it.
    /// </summary>
    [Guid("edb83b8b-eb67-11d2-904b-00c04f75d3b8")]
    [ComImport()]
    [ClassInterface((short)0)]
    public class CParticipantDonationsClass : _CParticipantDonations, CParticipantDonations, IBBUICollection, IBBLinkedGifts, IBBUIConfirmed, System.Collections.IEnumerable {
        /// <summary>
        /// Missing7 through Missing15 are nine members flagged restricted (TypeLibFunc 1), with
        /// dispatch IDs 1610743808 to 1610743816 in order. PreserveSig keeps a failing HRESULT from
        /// becoming an exception, and because the return is void that status is dropped.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing14();
        
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// The returned COM interface pointer is wrapped as CParticipantDonation, and a failing
        /// HRESULT here is thrown as a COMException because PreserveSig is absent.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipantDonation Add();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern bool IsMember([In] int lParticipantGiftID);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is marshalled as a VARIANT, so which boxed types are accepted is
        /// decided on the COM side.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CParticipantDonation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the custom marshaler wraps the returned IEnumVARIANT as
        /// an IEnumerator, which lets foreach walk the collection. TypeLibFunc 64 marks it hidden.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument crosses as a VARIANT, so whether it matches by object or by key is decided
        /// by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vParticipantGiftOrKey);
        
        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so a raw value of 1234500 arrives as the
        /// decimal 123.45.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        public virtual extern decimal TotalAmountPaid();
        
        /// <summary>
        /// Ordering of BeginCollectionTransaction against CommitCollectionTransaction or
        /// RollbackCollectionTransaction is not checked in managed code, and any rule is enforced
        /// only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        public virtual extern void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit implementations like this one are reachable only after a cast, for example
        /// ((IBBLinkedGifts)c).Count(), while a plain c.Count() binds to the public Count above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// Unlike the public Add, this version returns the new item typed as IBBDataObject, so
        /// callers must cast to reach participant-donation members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DRAVOLIN.IBBDataObject DRAVOLIN.IBBLinkedGifts.Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBLinkedGifts.Count();
        
        /// <summary>
        /// Dirty is read-only here and has no setter to clear it from managed code.
        /// </summary>
        extern bool DRAVOLIN.IBBLinkedGifts.Dirty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBLinkedGifts.IsMember([In] int lLinkedGiftID);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DRAVOLIN.IBBDataObject DRAVOLIN.IBBLinkedGifts.Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)64)]
        extern System.Collections.IEnumerator DRAVOLIN.IBBLinkedGifts.GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBLinkedGifts.Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjOrKey);
        
        /// <summary>
        /// MetaField exposes only a getter that returns an IBBMetaField interface pointer.
        /// </summary>
        extern DRAVOLIN.IBBMetaField DRAVOLIN.IBBLinkedGifts.MetaField {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBLinkedGifts.BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBLinkedGifts.CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBLinkedGifts.RollbackCollectionTransaction();
        
        /// <summary>
        /// InTransaction is public and has no explicit IBBLinkedGifts counterpart in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InTransaction();
        
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern decimal TotalAmountApplied();
        
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern decimal DRAVOLIN.IBBLinkedGifts.TotalAmountPaid();
        
        /// <summary>
        /// Validate returns nothing, so without PreserveSig a failed validation can only reach the
        /// caller as a COMException carrying the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
