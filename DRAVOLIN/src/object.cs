/*
 * Declares managed views of four dual COM interfaces, _CPledgeEnvelopes, _CPledgePayHistories,
 * _CPledgePayHistory and _CPledgePayer, so .NET code can call the native objects behind them. No
 * method has a managed body. The CLR forwards each call through the object's vtable in declaration
 * order and converts arguments according to their MarshalAs attributes. The two collection
 * interfaces pair Count with a default Item accessor and a COM enumerator, so callers can either
 * index or iterate. The payer interface applies amounts to pledges, installments and a recurring
 * gift, mixes object-taking apply calls with id-taking queries and removals, and has its own
 * validation and transaction calls.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes the runtime obtain the interface from a native object by
    /// QueryInterface, and a cast to an object that does not answer the GUID throws
    /// InvalidCastException. The Dual flag lets calls bind early through the vtable, which is why
    /// member order below matters more than member names.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("96AD7E43-82FE-4899-928C-F0319E9CF7F8")]
    [DefaultMember("Item")]
    public interface _CPledgeEnvelopes : IEnumerable {
        /// <summary>
        /// The restricted Missing members hold vtable slots ahead of Count. Interop maps members to
        /// slots strictly by declaration order, so deleting or reordering any of them would send
        /// Count, Item and the later members to the wrong native entries.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        /// <summary>
        /// PreserveSig on these slot members means any HRESULT they return is not turned into an
        /// exception. This differs from the real members further down.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing20();
        
        /// <summary>
        /// Missing21 is the last slot holder before Count, and anything inserted after it shifts
        /// every following member by one slot.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing21();
        
        /// <summary>
        /// A failing HRESULT from this native call surfaces as a managed exception, because
        /// PreserveSig is absent here.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// DispId 0 makes Item the default dispatch member, matching DefaultMember on the
        /// interface, so late-bound callers reach it without naming it. vIndex is marshaled as a
        /// VARIANT, so the native side decides which index kinds and ranges it accepts, and the
        /// declaration sets no limit.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPledgeEnvelope Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSC is passed by reference in both directions, so after the call the caller's variable
        /// holds whatever reference the native side leaves in it. An omitted lFilter becomes
        /// tvf_PledgeEnvelope_All and an omitted bReadOnlyMode becomes false. sCustomWhereClause is
        /// optional but has no stated default.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC,
                    [In()] [Optional()] [DefaultParameterValue(DRAVOLIN.TopViewFilter_PledgeEnvelope.tvf_PledgeEnvelope_All)] DRAVOLIN.TopViewFilter_PledgeEnvelope lFilter,
                    [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause,
                    [In()] bool bReadOnlyMode = false);
        
        /// <summary>
        /// Nothing in this declaration ties CloseDown to disposal or finalization, so it runs only
        /// when a caller invokes it explicitly.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// DispId -4 is the standard COM enumeration id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and the new modifier hides IEnumerable.GetEnumerator so
        /// that foreach goes through this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This interface has the same collection shape as _CPledgeEnvelopes but only three slot
    /// holders, so its Count sits at a different vtable offset and the two cannot share one
    /// declaration. It exposes no Init or CloseDown here.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("EFE452E4-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    public interface _CPledgePayHistories : IEnumerable {
        /// <summary>
        /// This slot holder and the two after it only reserve vtable positions ahead of Count.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// IsMember takes a plain int id while Item takes a VARIANT. A caller can test an id here
        /// before calling Item instead of depending on how Item reacts to an unknown key.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In()] int lPledgePayHistoryId);
        
        /// <summary>
        /// Item returns the element typed as CPledgePayHistory, and its VARIANT index is
        /// interpreted on the native side, just as in the envelope collection.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPledgePayHistory Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// This is the same enumeration wiring as in _CPledgeEnvelopes. Because its slot comes
        /// after Item, reordering Item or IsMember would break foreach as well as indexing.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This interface declares only restricted slot holders. Through this view it offers a type
    /// identity by GUID and no callable operations, and any added member would have to follow
    /// Missing18 in native order.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("EFE452E1-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CPledgePayHistory {
        /// <summary>
        /// These twelve slot holders run consecutively from Missing7 to Missing18, and none of them
        /// carries parameters or results.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
    }
    
    /// <summary>
    /// Its calls work on one native payer object: apply amounts, query them by id, remove them by
    /// id, then validate and run the transaction calls. The interface itself enforces no order
    /// among these calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("EFE452DD-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CPledgePayer {
        /// <summary>
        /// Six slot holders come before ApplyToPledge, and its native slot position depends on all
        /// six staying in place.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        /// <summary>
        /// oPledge is typed CGift and passed in and out, so the native side may update or replace
        /// the caller's reference. curAppliedAmount is marshaled as OLE Automation CURRENCY, a
        /// 64-bit integer scaled by 10,000. For example, 19.99 travels as 199900, and a decimal
        /// outside that range fails during conversion before the native code runs.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyToPledge(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.CGift oPledge,
                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal curAppliedAmount);
        
        /// <summary>
        /// RemovePledge is keyed by int id rather than by the object given to ApplyToPledge, so
        /// undoing an application requires the pledge's id.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePledge([In()] int lPledgeId);
        
        /// <summary>
        /// PledgeIsBeingPaid answers by id, which lets a caller check before calling RemovePledge
        /// or GetAmountAppliedToPledge.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool PledgeIsBeingPaid([In()] int lPledgeId);
        
        /// <summary>
        /// The CURRENCY result converts back to decimal with four fractional digits, so 199900
        /// returns as 19.9900.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetAmountAppliedToPledge([In()] int lPledgeId);
        
        /// <summary>
        /// This mirrors ApplyToPledge for a CInstallment. The installment is passed by reference in
        /// and out, and the amount goes through the same CURRENCY scaling.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyToInstallment(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.CInstallment oInstallment,
                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal curAmountToApply);
        
        /// <summary>
        /// As with pledges, removal here is by id rather than by the object that was applied.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveInstallment([In()] int lInstallmentId);
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool InstallmentIsBeingPaid([In()] int lInstallmentId);
        
        /// <summary>
        /// The amount returns as CURRENCY converted to decimal, with the same four-digit scale as
        /// GetAmountAppliedToPledge.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetAmountAppliedToInstallment([In()] int lInstallmentId);
        
        /// <summary>
        /// ApplyToRecurringGift takes no amount, unlike the pledge and installment apply calls, so
        /// the native side determines what is applied.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyToRecurringGift([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.CGift oRecurringGift);
        
        /// <summary>
        /// RemoveRecurringGift takes no argument, so unlike the pledge and installment removals it
        /// names no target.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveRecurringGift();
        
        /// <summary>
        /// Validate returns nothing. A failing HRESULT becomes a managed exception, so a caller
        /// detects an invalid state by catching it.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        
        /// <summary>
        /// The three transaction calls are separate methods with no managed scope around them. A
        /// caller that begins a transaction must itself ensure that Commit or Rollback follows,
        /// including on exception paths.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginTransaction();
        
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitTransaction();
        
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackTransaction();
        
        /// <summary>
        /// IsApplied reports state from the native side and takes no id, so it concerns the payer
        /// as a whole rather than any one pledge or installment.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsApplied();
        
        /// <summary>
        /// Omitting bDefaultMembershipInfo passes false.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DefaultPaymentFieldsFromPledge([In()] bool bDefaultMembershipInfo = false);
        
        /// <summary>
        /// dteGiftDate is converted from DateTime to the COM date type during marshaling. Both
        /// strings are optional with no stated default, and an omitted bCopyMembershipInfo passes
        /// false.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DefaultPaymentFieldsFromRecurringGift(
                    [In()] System.DateTime dteGiftDate, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sGiftReference, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sGiftLetter, 
                    [In()] bool bCopyMembershipInfo = false);
        
        /// <summary>
        /// PledgeCount and PledgeId form an index-based walk: read the count, then ask for each id
        /// by position. The index base and out-of-range behaviour are decided natively.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PledgeCount();
        
        /// <summary>
        /// PledgeId returns the id at position lIndex. That id is the key RemovePledge,
        /// PledgeIsBeingPaid and GetAmountAppliedToPledge expect.
        /// </summary>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PledgeId([In()] int lIndex);
    }
}
