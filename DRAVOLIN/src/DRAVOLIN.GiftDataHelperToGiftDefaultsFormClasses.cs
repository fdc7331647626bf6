/*
 * Declares two COM-imported coclasses, CGiftDataHelperClass and CGiftDefaultsFormClass, whose
 * members have no managed bodies. The runtime creates the registered COM object named by each
 * class's Guid and routes every call to it. The helper returns bools, ids, text, currency amounts
 * and collections for gift-related lookups, and the form class has Init, ShowForm and CloseDown.
 * Both also implement IObjectSafety. Strings cross as BSTRs and objects as IDispatch or interface
 * pointers, so each DispId, flag and member order must keep matching the type library.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and members
    /// are reached only through the implemented interfaces. TypeLibType 2 is FCanCreate, which
    /// together with ComImport lets `new CGiftDataHelperClass()` create the COM object from the
    /// Guid.
    /// </summary>
    [ClassInterfaceAttribute(((short)(0)))]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("EFE4520F-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CGiftDataHelperClass : _CGiftDataHelper, CGiftDataHelper, IObjectSafety {
        
        /// <summary>
        /// TypeLibFunc 1 marks these members FRestricted, and PreserveSig hands back the raw
        /// HRESULT instead of throwing. They hold DispIds 1610743808 through 1610743813 in
        /// declaration order, so reordering or deleting them shifts every later slot.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this and later members surfaces as a
        /// COMException. The session context is passed by reference, so the COM side can replace
        /// the caller's variable.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Both arguments are in/out references, so after the call either variable may point at a
        /// different object than the caller supplied.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CreateAppealPromptObjects([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CGiftAppealPrompt oParams, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSystemBusinessRule oBusinessRules);

        [DispIdAttribute(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckConstitForAppeal([In] int lConstitID, [In] [MarshalAs(UnmanagedType.BStr)] string sAppealText);

        [DispIdAttribute(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckConstitForSolicitor([In] int lConstitID, [In] int lSolicitorID);

        /// <summary>
        /// The amount crosses as a BSTR rather than a number, and oConstituent is by reference. The
        /// returned IDispatch object is late-bound.
        /// </summary>
        [DispIdAttribute(1610809350)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InitializeSolicitorAssignment([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object oConstituent, [In] int lSolicitorID, [In] [MarshalAs(UnmanagedType.BStr)] string sAmount, [In] int lConstitID);

        [DispIdAttribute(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasOutstandingBalance([In] int lConstitID, [In] bool bPledgeOnly, [In] bool bCovenantOnly);

        [DispIdAttribute(1610809352)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOutstandingPledgeMessage([In] ESystemBusinessRulesFields eRuleNumber);

        [DispIdAttribute(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasLapsedMembership([In] int lConstitID);

        [DispIdAttribute(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasOutstandingRegistrationFees([In] int lConstitID);

        /// <summary>
        /// The Array is marshaled as a SAFEARRAY by reference, so the callee can hand back a
        /// different array in lFundIDs alongside the int result.
        /// </summary>
        [DispIdAttribute(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetOutstandingPledgeID([In] int lConstitID, [In] [Out] ref Array lFundIDs, [In] int lGiftType);

        /// <summary>
        /// Omitted flags arrive as true, so IsPaymentType(t) is the same call as IsPaymentType(t,
        /// true, true, true). IsPledgeType, IsStockType and IsWriteoffType declare their flags the
        /// same way.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPaymentType([In] EST_GiftTypes eGiftType, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeCovPayments, [In] [Optional] [DefaultParameterValue(true)] bool bIncludePledgePayments, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeMGPledgePayments);

        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPledgeType([In] EST_GiftTypes eGiftType, [In] [Optional] [DefaultParameterValue(true)] bool bIncludePledges, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeMGPledges, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeCovenants);

        [DispIdAttribute(1610809359)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStockType([In] EST_GiftTypes eGiftType, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeUnSoldStock, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeSoldStock);

        [DispIdAttribute(1610809360)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsWriteoffType([In] EST_GiftTypes eGiftType, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeCovWriteoff, [In] [Optional] [DefaultParameterValue(true)] bool bIncludePledgeWriteoff, [In] [Optional] [DefaultParameterValue(true)] bool bIncludeMGWriteoff);

        /// <summary>
        /// Unlike the Is*Type flags, bSoldStockToStock is optional but declares no default value.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern EST_GiftTypes TranslateStockType([In] EST_GiftTypes eGiftType, [In] [Optional] bool bSoldStockToStock);

        [DispIdAttribute(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int PaysPerYear([In] EST_ScheduleFrequencies eFrequency);

        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordsIDByTributeID([In] int lTributeId);

        [DispIdAttribute(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordsIdByProposalId([In] int lProposalID);

        [DispIdAttribute(1610809365)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTributeDescription([In] int lTributeId);

        [DispIdAttribute(1610809366)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Membership_GetMembershipIDForTransaction([In] int lTransactionId);

        /// <summary>
        /// The result is marshaled as COM CURRENCY, a 64-bit integer scaled by 10000. Only four
        /// decimal places cross the boundary, so 12.3456 is carried exactly and any further digits
        /// are not.
        /// </summary>
        [DispIdAttribute(1610809367)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal Membership_GetTotalPaidToTransaction([In] int lTransactionId);

        /// <summary>
        /// Besides the bool result, the callee can write a participant type back into the caller's
        /// variable.
        /// </summary>
        [DispIdAttribute(1610809368)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ConstitAlreadyRegistered([In] int lConstitID, [In] int lEventID, [In] [Out] ref EST_ParticipantType eParticipantType);

        [DispIdAttribute(1610809369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ConstitHasGiftLetters([In] int lConstitID);

        [DispIdAttribute(1610809370)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAmountChangedMsg([In] [MarshalAs(UnmanagedType.IDispatch)] object oGiftObject);

        [DispIdAttribute(1610809371)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGiftDateRangeMsg([In] [MarshalAs(UnmanagedType.IDispatch)] object oGiftObject);

        /// <summary>
        /// Three ints and a bool go in, and the covenants come back behind the
        /// IBBStandardCollection interface rather than as a managed list.
        /// </summary>
        [DispIdAttribute(1610809372)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection GetCovenants([In] int lConstitID, [In] int lExcludeGiftId, [In] bool bForCovenantRenewedBy, [In] int lIncludeCovenantId);

        /// <summary>
        /// The DispIds jump from 1610809372 to 1610809378 here and elsewhere. Each value must stay
        /// as declared because late-bound callers resolve members by these numbers.
        /// </summary>
        [DispIdAttribute(1610809378)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bbKeyIndicator GetKeyInd([In] int lRecordID);

        /// <summary>
        /// lID is optional with no declared default value.
        /// </summary>
        [DispIdAttribute(1610809379)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PurgeGiftGLAudit([In] [Optional] int lID);

        [DispIdAttribute(1610809380)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPromptToAddSolicitorMsg();

        [DispIdAttribute(1610809381)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPromptToCompleteGiftMsg([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CGift oGift);

        /// <summary>
        /// sDate is an in/out BSTR, so the caller's string variable may hold different text after
        /// the call. The rate comes back as a single-precision float.
        /// </summary>
        [DispIdAttribute(1610809382)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern float GetTaxRateFromDate([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sDate, [In] [Optional] bool bRefreshTaxRates);

        [DispIdAttribute(1610809383)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ConstituentHasMatchedGifts([In] int lConstitID);

        [DispIdAttribute(1610809384)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetApplyToMembershipMsg([In] int lPledgeId);

        [DispIdAttribute(1610809389)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CardTypeSupportsPostCode([In] [MarshalAs(UnmanagedType.BStr)] string sCardType);

        /// <summary>
        /// The IObjectSafety members carry no DispId and are reached through that interface's
        /// vtable, so their relative order matters. The supported and enabled option masks come
        /// back through the two ref ints.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        /// <summary>
        /// dwOptionsSetMask chooses which option bits change, and dwEnabledOptions gives the new
        /// value for each chosen bit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Uses the same flags as the helper class with its own Guid: no class interface, creatable
    /// through `new`, plus IObjectSafety.
    /// </summary>
    [ClassInterfaceAttribute(((short)(0)))]
    [GuidAttribute("75E20469-D923-4732-A543-0E5827801006")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    public class CGiftDefaultsFormClass : _CGiftDefaultsForm, CGiftDefaultsForm, IObjectSafety {
        
        /// <summary>
        /// These three restricted PreserveSig members hold DispIds 1610743808 through 1610743810,
        /// so their order must stay as declared.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        /// <summary>
        /// CloseDown is declared before Init here, matching the ascending DispIds 1610809345 and
        /// 1610809346. This order is the reverse of the helper's, so the two classes should not be
        /// aligned with each other.
        /// </summary>
        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// The session context here is passed by value, unlike the helper's Init. The callee
        /// therefore cannot replace the caller's reference.
        /// </summary>
        [DispIdAttribute(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface)] [In] IBBSessionContext oSC);

        /// <summary>
        /// oFormToCenterOn is an optional in/out IDispatch reference, so the object passed in may
        /// be swapped by the callee.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// This declaration has the same shape as the helper's IObjectSafety query and comes back
        /// through the same two ref masks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        /// <summary>
        /// As in the helper, the set mask selects the bits that dwEnabledOptions turns on or off.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
