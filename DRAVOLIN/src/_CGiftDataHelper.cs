/*
 * Declares the managed view of a COM dual interface for gift lookups, checks and messages.
 * Runtime-callable wrappers are cast to it, and each call is routed through the native vtable slot
 * set by the member's position in this declaration; the DispId serves only late-bound IDispatch
 * callers. Record, constituent, tribute, proposal, transaction and event identifiers cross as
 * 32-bit ints. Results come back as VARIANT_BOOL flags, BSTR messages, ints, a currency amount, a
 * float rate or COM objects. Several arguments are passed by reference, so the native side can
 * replace the caller's values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The Guid is the interface ID used in QueryInterface when a COM object is cast to this type.
	/// It and the TypeLibType flags must match the native type library, or the cast throws
	/// InvalidCastException.
	/// </summary>
	[Guid("EFE452AD-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _CGiftDataHelper
	{
		/// <summary>
		/// IUnknown and IDispatch fill vtable slots 0 to 6, so this first declared member sits in
		/// slot 7. The six restricted PreserveSig placeholders hold slots 7 to 12, which puts Init
		/// on slot 13. Removing or reordering any of them shifts every later call onto the wrong
		/// native method.
		/// </summary>
		[DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		void Missing8();

		[DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from the native side is raised as an exception,
		/// and a declared return value is read from the method's final out-parameter. This holds
		/// for every member from here down. The session context is passed by reference, so the
		/// callee may replace the caller's reference.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void CloseDown();

		/// <summary>
		/// Both interface arguments go in and out by reference, so the caller's prompt and
		/// business-rule variables can come back pointing at different objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		bool CreateAppealPromptObjects([In][Out][MarshalAs(UnmanagedType.Interface)] ref CGiftAppealPrompt oParams, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSystemBusinessRule oBusinessRules);

		/// <summary>
		/// A bool result on this COM interface marshals as VARIANT_BOOL, and the appeal text
		/// crosses as a BSTR.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckConstitForAppeal([In] int lConstitID, [In][MarshalAs(UnmanagedType.BStr)] string sAppealText);

		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckConstitForSolicitor([In] int lConstitID, [In] int lSolicitorID);

		/// <summary>
		/// The constituent is passed by reference through IDispatch, and the result also comes back
		/// as an IDispatch object, so callers get late-bound objects. The amount travels as a
		/// string, not a number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
		object InitializeSolicitorAssignment([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oConstituent, [In] int lSolicitorID, [In][MarshalAs(UnmanagedType.BStr)] string sAmount, [In] int lConstitID);

		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
		bool HasOutstandingBalance([In] int lConstitID, [In] bool bPledgeOnly, [In] bool bCovenantOnly);

		/// <summary>
		/// The rule-number enum crosses as its underlying integer, and the message returns as a
		/// BSTR that is converted to a managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		string GetOutstandingPledgeMessage([In] ESystemBusinessRulesFields eRuleNumber);

		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
		bool HasLapsedMembership([In] int lConstitID);

		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
		bool HasOutstandingRegistrationFees([In] int lConstitID);

		/// <summary>
		/// The fund ID Array marshals as a SAFEARRAY by reference, so the callee can resize or
		/// replace the caller's array.
		/// </summary>
		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
		int GetOutstandingPledgeID([In] int lConstitID, [In][Out] ref Array lFundIDs, [In] int lGiftType);

		/// <summary>
		/// C# callers that omit the trailing flags pass true for each of them, so IsPaymentType(t)
		/// sends three true flags. The same defaults apply to IsPledgeType, IsStockType and
		/// IsWriteoffType below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
		bool IsPaymentType([In] EST_GiftTypes eGiftType, [In][Optional][DefaultParameterValue(true)] bool bIncludeCovPayments, [In][Optional][DefaultParameterValue(true)] bool bIncludePledgePayments, [In][Optional][DefaultParameterValue(true)] bool bIncludeMGPledgePayments);

		[DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsPledgeType([In] EST_GiftTypes eGiftType, [In][Optional][DefaultParameterValue(true)] bool bIncludePledges, [In][Optional][DefaultParameterValue(true)] bool bIncludeMGPledges, [In][Optional][DefaultParameterValue(true)] bool bIncludeCovenants);

		[DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsStockType([In] EST_GiftTypes eGiftType, [In][Optional][DefaultParameterValue(true)] bool bIncludeUnSoldStock, [In][Optional][DefaultParameterValue(true)] bool bIncludeSoldStock);

		[DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWriteoffType([In] EST_GiftTypes eGiftType, [In][Optional][DefaultParameterValue(true)] bool bIncludeCovWriteoff, [In][Optional][DefaultParameterValue(true)] bool bIncludePledgeWriteoff, [In][Optional][DefaultParameterValue(true)] bool bIncludeMGWriteoff);

		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
		EST_GiftTypes TranslateStockType([In] EST_GiftTypes eGiftType, [In][Optional] bool bSoldStockToStock);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
		int PaysPerYear([In] EST_ScheduleFrequencies eFrequency);

		[DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
		int GetRecordsIDByTributeID([In] int lTributeId);

		[DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
		int GetRecordsIdByProposalId([In] int lProposalID);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall)]
		string GetTributeDescription([In] int lTributeId);

		[DispId(1610809366), MethodImpl(MethodImplOptions.InternalCall)]
		int Membership_GetMembershipIDForTransaction([In] int lTransactionId);

		/// <summary>
		/// The total crosses as COM CURRENCY, an 8-byte integer scaled by 10,000. A stored 123456
		/// arrives as 12.3456m, so the decimal has at most four decimal places.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Currency)]
		[DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall)]
		decimal Membership_GetTotalPaidToTransaction([In] int lTransactionId);

		/// <summary>
		/// The participant type is passed by reference, so its value after the call may differ from
		/// the one passed in.
		/// </summary>
		[DispId(1610809368), MethodImpl(MethodImplOptions.InternalCall)]
		bool ConstitAlreadyRegistered([In] int lConstitID, [In] int lEventID, [In][Out] ref EST_ParticipantType eParticipantType);

		[DispId(1610809369), MethodImpl(MethodImplOptions.InternalCall)]
		bool ConstitHasGiftLetters([In] int lConstitID);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809370), MethodImpl(MethodImplOptions.InternalCall)]
		string GetAmountChangedMsg([In][MarshalAs(UnmanagedType.IDispatch)] object oGiftObject);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809371)]
		string GetGiftDateRangeMsg([In][MarshalAs(UnmanagedType.IDispatch)] object oGiftObject);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
		IBBStandardCollection GetCovenants([In] int lConstitID, [In] int lExcludeGiftId, [In] bool bForCovenantRenewedBy, [In] int lIncludeCovenantId);

		[DispId(1610809378), MethodImpl(MethodImplOptions.InternalCall)]
		bbKeyIndicator GetKeyInd([In] int lRecordID);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809379)]
		void PurgeGiftGLAudit([In][Optional] int lID);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809380), MethodImpl(MethodImplOptions.InternalCall)]
		string GetPromptToAddSolicitorMsg();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809381)]
		string GetPromptToCompleteGiftMsg([In][Out][MarshalAs(UnmanagedType.Interface)] ref CGift oGift);

		/// <summary>
		/// The date is a BSTR passed by reference, so the callee may replace the caller's string
		/// variable. The rate returns as a 4-byte float.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809382)]
		float GetTaxRateFromDate([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDate, [In][Optional] bool bRefreshTaxRates);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809383)]
		bool ConstituentHasMatchedGifts([In] int lConstitID);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809384), MethodImpl(MethodImplOptions.InternalCall)]
		string GetApplyToMembershipMsg([In] int lPledgeId);

		[DispId(1610809389), MethodImpl(MethodImplOptions.InternalCall)]
		bool CardTypeSupportsPostCode([In][MarshalAs(UnmanagedType.BStr)] string sCardType);
	}
}
