/*
 * Wraps two COM coclasses so managed code can call them: a collection of participant gift objects
 * and a participant menu form. Each class is a ComImport shell whose members are all extern, so
 * the runtime passes every call to the registered COM object named by the Guid and no state is
 * kept on the managed side. The gift collection offers most operations twice, once through its own
 * interfaces and once through IBBLinkedGifts, where items come back as IBBDataObject. The form
 * takes a session context through Init, can show itself, has a CloseDown call, and answers object
 * safety queries. Warning 1591, the one for missing XML comments on public members, is turned off
 * for the whole file.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using mshtml;
    using System.Collections;
    
    
    /// <summary>
    /// The class for the CParticipantGifts coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("EDB83B89-EB67-11D2-904B-00C04F75D3B8")]
    public class CParticipantGiftsClass : _CParticipantGifts, CParticipantGifts, IBBUICollection, IBBLinkedGifts, IBBUIConfirmed, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Restricted entry marked PreserveSig, so a failing HRESULT is not turned into an
        /// exception; this entry and the eight after it take the consecutive DispIds 1610743808 to
        /// 1610743816 and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        public virtual extern void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void Missing14();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// Returns the new item as an interface pointer, typed as CParticipantGift for callers
        /// using the collection's own interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipantGift Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern int Count();
        
        /// <summary>
        /// Takes a plain int ID, not a VARIANT, so membership here is asked by number only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern bool IsMember([In()] int lParticipantGiftID);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is passed as a VARIANT, so the COM side decides whether a value is used
        /// as a position or as a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipantGift Item([In()][MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 marks the enumerator used by For Each. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, and this public method is also what satisfies
        /// System.Collections.IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The result comes back as a VARIANT in an object, so its shape is set by the COM object
        /// and callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so either an item or a key can be passed and the
        /// COM side works out which it got.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void Remove([In()][MarshalAs(UnmanagedType.Struct)] object vParticipantGiftOrKey);
        
        /// <summary>
        /// Currency marshaling turns the COM CURRENCY, a 64-bit integer scaled by 10000, into
        /// decimal, so at most four decimal places survive: a stored 1234500 comes back as 123.45.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809380)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal TotalAmountApplied();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal TotalAmountPaid();
        
        /// <summary>
        /// Begin, Commit and Rollback are forwarded as they are; any pairing between them is kept
        /// by the COM object and nothing here checks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        public virtual extern void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit IBBUICollection version of the enumerator with the same marshaler, reached only
        /// when the object is held as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// Returns IBBDataObject rather than CParticipantGift, so code holding the object as
        /// IBBLinkedGifts has to cast to reach gift-specific members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBLinkedGifts.Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBLinkedGifts.Count();
        
        /// <summary>
        /// Read-only property; the value is read from the COM object on every access.
        /// </summary>
        extern bool IBBLinkedGifts.Dirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBLinkedGifts.IsMember([In()] int lLinkedGiftID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBLinkedGifts.Item([In()][MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBLinkedGifts.GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBLinkedGifts.Remove([In()][MarshalAs(UnmanagedType.Struct)] object vObjOrKey);
        
        /// <summary>
        /// Read-only and returned as an interface pointer, with no caching on the managed side.
        /// </summary>
        extern IBBMetaField IBBLinkedGifts.MetaField
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// These explicit transaction calls are separate managed members from the public ones
        /// above, but both sets reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBLinkedGifts.BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBLinkedGifts.CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBLinkedGifts.RollbackCollectionTransaction();
        
        /// <summary>
        /// Public and carrying no DispId, so it is reached through an interface slot, not by name
        /// on late-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InTransaction();
        
        /// <summary>
        /// Same currency rule as the public total: four decimal places at most.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        extern decimal IBBLinkedGifts.TotalAmountApplied();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        extern decimal IBBLinkedGifts.TotalAmountPaid();
        
        /// <summary>
        /// Returns nothing; because PreserveSig is not set, a failing HRESULT from the COM side
        /// surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
    
    /// <summary>
    /// The class for the CParticipantMenuForm coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("F1F734B7-722E-47E3-8CDA-33CD20400FC3")]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CParticipantMenuFormClass : _CParticipantMenuForm, CParticipantMenuForm, IObjectSafety
    {
        
        /// <summary>
        /// Restricted PreserveSig entries again, taking DispIds 1610743808 to 1610743810 on the
        /// form class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void Init([In()][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// Marked In and Out, so the COM side can replace the reference the caller passed; it is
        /// marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void ShowForm([In()][Out()][Optional()][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// This method and the next implement the IObjectSafety pair that hosts use to ask for and
        /// set the safety options of the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
