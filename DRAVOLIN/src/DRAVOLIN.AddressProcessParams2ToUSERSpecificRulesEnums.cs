/*
 * Declares a COM-imported interface that exposes an int property, a bool property and two
 * properties holding IBBAttributesAPI references, followed by a long run of int enumerations
 * naming record fields, validation rules, view selections, data objects and date choices. The
 * interface has no bodies: ComImport plus InternalCall makes the runtime route every call through
 * the underlying COM object's vtable, so member order is part of the contract. Each property
 * appears as an explicit set_/get_ method pair sharing one dispatch ID. The enums carry no
 * behaviour; they only name int values, and each GuidAttribute fixes the identity the type has
 * when described in a COM type library.
 */
namespace DRAVOLIN
{
	/// <summary>
	/// TypeLibType 4288 is the TypeLibTypeFlags sum FDual 64 + FNonExtensible 128 + FDispatchable
	/// 4096. With no InterfaceTypeAttribute the runtime treats the interface as dual, so these
	/// methods take vtable slots after the IDispatch ones in declaration order; inserting, removing
	/// or reordering any method shifts every later slot and makes calls land on the wrong COM
	/// method.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[System.Runtime.InteropServices.GuidAttribute("65248E45-A58A-4131-BAE5-1BD6E550CC58")]
	public interface IAddressProcessParams2
	{
		/// <summary>
		/// SpecialName and the set_ prefix, with the DispId shared with the getter below, present
		/// ContactAttribProcType to COM clients as one property. The value travels by pointer, and
		/// the In attribute marks it for marshaling into the call only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		void set_ContactAttribProcType([System.Runtime.InteropServices.In] ref int __MIDL_1260);

		/// <summary>
		/// Declared straight after its setter; that position, not the name, is what selects the
		/// vtable slot the runtime calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		int get_ContactAttribProcType();

		/// <summary>
		/// Dispatch IDs run consecutively: 1610809346 for the first property, 1610809347 here, then
		/// 1610809348 and 1610809349, one per property rather than one per method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		void set_DoContactAttribSecondCheck([System.Runtime.InteropServices.In] ref bool __MIDL_1262);

		/// <summary>
		/// With no MarshalAs on a COM interface method, bool marshals as VARIANT_BOOL, where true
		/// is -1 and false is 0; the marshaller converts it to a managed bool before the caller
		/// sees it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		bool get_DoContactAttribSecondCheck();

		/// <summary>
		/// In and Out on a ref interface parameter send the reference as a COM interface pointer
		/// and, after the call, store back whatever pointer the callee left there, wrapped as
		/// IBBAttributesAPI, so the caller's variable may then refer to a different object than the
		/// one it passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809348)]
		void set_ContactRelationIncludeAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBAttributesAPI __MIDL_1264);

		/// <summary>
		/// The return is marshaled as a COM interface pointer wrapped for managed use, matching the
		/// setter's parameter type so both halves of the property agree on the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809348)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBBAttributesAPI get_ContactRelationIncludeAttributes();

		/// <summary>
		/// Same shape as the ContactRelationIncludeAttributes pair; the two properties are told
		/// apart only by dispatch ID 1610809349 versus 1610809348 and by vtable position, so
		/// swapping the declarations would silently swap include and exclude.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809349)]
		void set_ContactRelationExcludeAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBAttributesAPI __MIDL_1266);

		/// <summary>
		/// Last vtable slot of the interface; a new member appended after it leaves every earlier
		/// slot unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispIdAttribute(1610809349)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBBAttributesAPI get_ContactRelationExcludeAttributes();
	}

	#pragma warning disable 1591

	[System.Runtime.InteropServices.GuidAttribute("760511D2-8048-11D4-80D6-00B0D0119B1C")]
	public enum EnLocalStaticTableGenInfo
	{
		
		GenInfo_LocalStatic_BankPrefixes = 1,
	}

	/// <summary>
	/// Members are numbered 1 to 8 with no gaps; each enum here is int-based, so a cast to int
	/// yields exactly these numbers.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5397A63A-35D5-11D2-BCA4-00E0290E1347")]
	public enum EattributeFields
	{
		
		Attribute_fld_ATTRIBUTES_ID = 1,
		
		Attribute_fld_ATTRIBUTETYPES_ID = 2,
		
		Attribute_fld_VALUE = 3,
		
		Attribute_fld_COMMENTS = 4,
		
		Attribute_fld_SEQUENCE = 5,
		
		Attribute_fld_ATTRIBUTEDATE = 6,
		
		Attribute_fld_PARENTID = 7,
		
		Attribute_fld_IMPORTID = 8,
	}

	/// <summary>
	/// Numbered 1 to 32 without gaps, but prefixes mix FUND_, Fund_ and fund_; C# identifiers are
	/// case-sensitive, so code must spell each name exactly as declared, and Enum.Parse without
	/// ignoreCase fails on a different casing.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D60E966B-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EfundFields
	{
		
		FUND_fld_DEFAULT_CAMPAIGN = 1,
		
		Fund_fld_DEFAULT_APPEAL = 2,
		
		FUND_fld_DATECHANGED = 3,
		
		Fund_fld_DESCRIPTION = 4,
		
		Fund_fld_FUND_CATEGORY = 5,
		
		fund_fld_FUND_ID = 6,
		
		FUND_fld_GL_FUND_CODE = 7,
		
		Fund_fld_Goal = 8,
		
		Fund_fld_ID = 9,
		
		Fund_fld_RESTRICTED_FLAG = 10,
		
		FUND_fld_SEQUENCE = 11,
		
		FUND_fld_SUBFUND_CODE = 12,
		
		Fund_fld_START_DATE = 13,
		
		Fund_fld_END_DATE = 14,
		
		FUND_fld_DATEADDED = 15,
		
		FUND_fld_ADDEDBYID = 16,
		
		FUND_fld_LASTCHANGEDBYID = 17,
		
		Fund_fld_INACTIVE = 18,
		
		Fund_fld_LIMITCAMPAIGNS = 19,
		
		Fund_fld_LIMITAPPEALS = 20,
		
		fund_fld_NOTES = 21,
		
		FUND_fld_IMPORT_ID = 22,
		
		FUND_fld_ANNOTATION_AUTODISPLAY = 23,
		
		FUND_fld_ANNOTATION_TEXT = 24,
		
		Fund_fld_APPLYGST = 25,
		
		FUND_fld_FUNDTYPE = 26,
		
		FUND_fld_PROJECT = 27,
		
		FUND_fld_TRANSACTIONCODE1 = 28,
		
		FUND_fld_TRANSACTIONCODE2 = 29,
		
		FUND_fld_TRANSACTIONCODE3 = 30,
		
		FUND_fld_TRANSACTIONCODE4 = 31,
		
		FUND_fld_TRANSACTIONCODE5 = 32,
	}

	/// <summary>
	/// TypeLibType 16 is TypeLibTypeFlags.FHidden, which marks the enum as hidden in a type
	/// library; it has no effect on how managed code uses the values.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("324B7628-4978-11D2-BCD8-00E02907E1E5")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
	public enum GCDataObj
	{
		
		gcdoRE7Campaign = 1,
		
		gcdoRE7CampaignFund = 2,
		
		gcdoRE7Appeal = 3,
		
		gcdoRE7Fund = 4,
		
		gcdoRE7Bank = 5,
		
		/// <summary>
		/// gcdoEnumMax is one past the last real member, so a loop over values from 1 while below
		/// it visits 1 through 5; a member added after gcdoRE7Bank takes 6, which gcdoEnumMax then
		/// also holds unless it is renumbered.
		/// </summary>
		gcdoEnumMax = 6,
	}

	/// <summary>
	/// Values are neither sequential nor in ascending declaration order, for example 34, 50, 32,
	/// 33, 31, so code must use the names and never treat a value as an index or a position.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE452A8-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum GiftsFilterDateToUse
	{
		
		/// <summary>
		/// 34 and 50 also appear in EWriteOffFields as WRITEOFF_fld_Date and
		/// WRITEOFF_fld_Post_Date, so once cast to int a value from the two enums cannot be told
		/// apart by number.
		/// </summary>
		dtu_GiftDate = 34,
		
		dtu_GLPostDate = 50,
		
		dtu_DateAdded = 32,
		
		dtu_DateChanged = 33,
		
		dtu_Date1stPayment = 31,
		
		dtu_Receiptdate = 57,
		
		dtu_AcknowledgeDate = 2,
		
		dtu_CheckDate = 17,
		
		dtu_ReferenceDate = 59,
		
		dtu_SaleOfStockDate = 62,
		
		dtu_SaleOfStockPostDate = 65,
		
		dtu_StandingOrderSentDate = 80,
	}

	/// <summary>
	/// Members are single bits, so they can be OR-ed together. There is no FlagsAttribute, so
	/// ToString on a combination that matches no member, such as 3, gives the digits instead of
	/// names.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("4E45A862-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EViewTypes
	{
		
		vtActions = 1,
		
		vtGifts = 2,
		
		vtAllProposals = 4,
		
		vtFundedProposals = 8,
		
		/// <summary>
		/// 15 is 1 | 2 | 4 | 8, the union of vtActions, vtGifts, vtAllProposals and
		/// vtFundedProposals; a test such as (v &amp; vtAll) != 0 is true for any of those four
		/// bits.
		/// </summary>
		vtAll = 15,
		
		/// <summary>
		/// From here the bits lie outside vtAll: 16, 32, 64 and 128 are not in 15, so a value built
		/// from vtAll never includes events or appeals unless those bits are OR-ed in separately.
		/// </summary>
		vtEvents = 16,
		
		vtSentAppeals = 32,
		
		vtUnsentAppeals = 64,
		
		vtAllAppeals = 128,
	}

	/// <summary>
	/// Seven members numbered 1 to 7 in declaration order.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE45325-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EWorkInstallmentFields
	{
		
		WORKINSTALLMENT_fld_Id = 1,
		
		WORKINSTALLMENT_fld_Amount = 2,
		
		WORKINSTALLMENT_fld_Date = 3,
		
		WORKINSTALLMENT_fld_InstallmentId = 4,
		
		WORKINSTALLMENT_fld_Sequence = 5,
		
		WORKINSTALLMENT_fld_Year = 6,
		
		WORKINSTALLMENT_fld_Balance = 7,
	}

	/// <summary>
	/// Numbered 1 to 24 without gaps; the NCCSubsidCode and FeeWaived/FeePercent/MaxFee members
	/// come in runs of consecutive numbers, and a new member inserted between them would renumber
	/// everything after it.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("18AC0ED9-D7BF-4698-AD5F-CD1E45AC5090")]
	public enum EUWAccountFields
	{
		
		UWACCOUNT_fld_ID = 1,
		
		UWACCOUNT_fld_RecordID = 2,
		
		UWACCOUNT_fld_IsAccount = 3,
		
		UWACCOUNT_fld_SICCode = 4,
		
		UWACCOUNT_fld_NCCSubsidCode1 = 5,
		
		UWACCOUNT_fld_NCCSubsidCode2 = 6,
		
		UWACCOUNT_fld_NCCSubsidCode3 = 7,
		
		UWACCOUNT_fld_EIN = 8,
		
		UWACCOUNT_fld_UWCharacteristic = 9,
		
		UWACCOUNT_fld_OtherCharacteristic = 10,
		
		UWACCOUNT_fld_BudgetDecisionDate = 11,
		
		UWACCOUNT_fld_NCLAccount = 12,
		
		UWACCOUNT_fld_PayrollCalculation = 13,
		
		UWACCOUNT_fld_OwnCampaignMaterial = 14,
		
		UWACCOUNT_fld_PayoutBasis = 15,
		
		UWACCOUNT_fld_AdminFeeWaived = 16,
		
		UWACCOUNT_fld_AdminFeePercent = 17,
		
		UWACCOUNT_fld_MaxAdminFee = 18,
		
		UWACCOUNT_fld_CLFeeWaived = 19,
		
		UWACCOUNT_fld_CLFeePercent = 20,
		
		UWACCOUNT_fld_MaxCLFee = 21,
		
		UWACCOUNT_fld_CorporateStatus = 22,
		
		UWACCOUNT_fld_EmployeeStatus = 23,
		
		UWACCOUNT_fld_Import_ID = 24,
	}

	/// <summary>
	/// Rule enums such as this one hold a single member valued 1, separate from the field enum of
	/// the same record, so field numbers and rule numbers overlap as plain ints.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("DDE8BA2C-B34B-429C-9600-4A8290F4D75B")]
	public enum EUWAccountRules
	{
		
		UWACCOUNT_rul_RecordIsOrgConstituent = 1,
	}

	/// <summary>
	/// Numbered 1 to 11; the six StructureCode members take 4 through 9 in order.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7248FE23-CFD9-4F0F-8F72-865160294960")]
	public enum EUWAccountStructureFields
	{
		
		UWACCOUNTSTRUCTURE_fld_ID = 1,
		
		UWACCOUNTSTRUCTURE_fld_UWAccountID = 2,
		
		UWACCOUNTSTRUCTURE_fld_Campaign = 3,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode1 = 4,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode2 = 5,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode3 = 6,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode4 = 7,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode5 = 8,
		
		UWACCOUNTSTRUCTURE_fld_StructureCode6 = 9,
		
		UWACCOUNTSTRUCTURE_fld_Sequence = 10,
		
		UWACCOUNTSTRUCTURE_fld_Import_ID = 11,
	}

	/// <summary>
	/// Numbered 1 to 9 in declaration order, ending with the Sequence and Import_ID members.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("181CABB9-C67B-421B-9B12-7D7102EACC4A")]
	public enum EUWAgencyEligibilityFields
	{
		
		UWAGENCYELIGIBILITY_fld_ID = 1,
		
		UWAGENCYELIGIBILITY_fld_UWAgencyID = 2,
		
		UWAGENCYELIGIBILITY_fld_Fund = 3,
		
		UWAGENCYELIGIBILITY_fld_DesignationCode = 4,
		
		UWAGENCYELIGIBILITY_fld_EligibilityDate = 5,
		
		UWAGENCYELIGIBILITY_fld_GroupCode = 6,
		
		UWAGENCYELIGIBILITY_fld_AllocationAmount = 7,
		
		UWAGENCYELIGIBILITY_fld_Sequence = 8,
		
		UWAGENCYELIGIBILITY_fld_Import_ID = 9,
	}

	/// <summary>
	/// Numbered 1 to 10; member names are used as they stand, including UWAGENCY_fld_EligibityCode.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E663817E-3FDA-43A0-8AC0-0143E57B1F82")]
	public enum EUWAgencyFields
	{
		
		UWAGENCY_fld_ID = 1,
		
		UWAGENCY_fld_RecordID = 2,
		
		UWAGENCY_fld_IsAgency = 3,
		
		UWAGENCY_fld_PayoutBeginDate = 4,
		
		UWAGENCY_fld_PayoutStatus = 5,
		
		UWAGENCY_fld_VendorCode = 6,
		
		UWAGENCY_fld_InGoal = 7,
		
		UWAGENCY_fld_UWEligibility = 8,
		
		UWAGENCY_fld_EligibityCode = 9,
		
		UWAGENCY_fld_Import_ID = 10,
	}

	[System.Runtime.InteropServices.GuidAttribute("B66D061C-9877-4AB9-9B4F-210AA8E805FC")]
	public enum EUWAgencyRules
	{
		
		UWAGENCY_rul_RecordIsOrgConstituent = 1,
	}

	/// <summary>
	/// Numbered 1 to 8 with no gaps.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F17117B6-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum EUIHelperFields
	{
		
		UIHelper_fld_TRACK_ID = 1,
		
		UIHelper_fld_RECORDS_ID = 2,
		
		UIHelper_fld_EVENT_ID = 3,
		
		UIHelper_fld_QUERY_ID = 4,
		
		UIHelper_fld_TRACKACTION_KEY = 5,
		
		UIHelper_fld_DATE = 6,
		
		UIHelper_fld_APPEAL_ID = 7,
		
		UIHelper_fld_PROPOSAL_ID = 8,
	}

	/// <summary>
	/// Despite the name, this enum holds a rule member, not a field; its value 1 equals
	/// VolAvailabilityItem_fld_ID in the next enum as an int.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9F0-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolAvailabilityItem
	{
		
		VolAvailabilityItem_rul_InternalConflict = 1,
	}

	/// <summary>
	/// Numbered 1 to 9, with VOL_ID, SEQUENCE and IMPORT_ID as the last three members.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9EF-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolAvailabilityItemFields
	{
		
		VolAvailabilityItem_fld_ID = 1,
		
		VolAvailabilityItem_fld_DAY = 2,
		
		VolAvailabilityItem_fld_FROM_DATE = 3,
		
		VolAvailabilityItem_fld_FROM_TIME = 4,
		
		VolAvailabilityItem_fld_TO_DATE = 5,
		
		VolAvailabilityItem_fld_TO_TIME = 6,
		
		VolAvailabilityItem_fld_VOL_ID = 7,
		
		VolAvailabilityItem_fld_SEQUENCE = 8,
		
		VolAvailabilityItem_fld_IMPORT_ID = 9,
	}

	/// <summary>
	/// Numbered 1 to 9, with the same closing VOL_ID, SEQUENCE, IMPORT_ID order at 7, 8 and 9.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9CA-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolAwardFields
	{
		
		VolAward_fld_ID = 1,
		
		VolAward_fld_AWARD = 2,
		
		VolAward_fld_DATE = 3,
		
		VolAward_fld_PRESENTED_WITH = 4,
		
		VolAward_fld_PRESENTED_BY = 5,
		
		VolAward_fld_COMMENTS = 6,
		
		VolAward_fld_VOL_ID = 7,
		
		VolAward_fld_SEQUENCE = 8,
		
		VolAward_fld_IMPORT_ID = 9,
	}

	/// <summary>
	/// Numbered 1 to 9 in the same layout, closing with VOL_ID, SEQUENCE and IMPORT_ID.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9E9-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolChecklistItemFields
	{
		
		VolChecklistItem_fld_ID = 1,
		
		VolChecklistItem_fld_DESCRIPTION = 2,
		
		VolChecklistItem_fld_DATE_REQUESTED = 3,
		
		VolChecklistItem_fld_DATE_COMPLETED = 4,
		
		VolChecklistItem_fld_LETTER = 5,
		
		VolChecklistItem_fld_COMMENTS = 6,
		
		VolChecklistItem_fld_VOL_ID = 7,
		
		VolChecklistItem_fld_SEQUENCE = 8,
		
		VolChecklistItem_fld_IMPORT_ID = 9,
	}

	/// <summary>
	/// Single DateConflict rule valued 1, the same shape as the other Vol rule enums.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9EA-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolChecklistItemRules
	{
		
		VolChecklistItem_rul_DateConflict = 1,
	}

	/// <summary>
	/// Numbered 1 to 11; VOL_ID, SEQUENCE and IMPORT_ID sit at 9, 10 and 11.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9D4-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolCourseFields
	{
		
		VolCourse_fld_ID = 1,
		
		VolCourse_fld_COURSE = 2,
		
		VolCourse_fld_DATE_START = 3,
		
		VolCourse_fld_DATE_END = 4,
		
		VolCourse_fld_INSTRUCTOR = 5,
		
		VolCourse_fld_CERTIFICATION = 6,
		
		VolCourse_fld_EXPIRES = 7,
		
		VolCourse_fld_COMMENT = 8,
		
		VolCourse_fld_VOL_ID = 9,
		
		VolCourse_fld_SEQUENCE = 10,
		
		VolCourse_fld_IMPORT_ID = 11,
	}

	[System.Runtime.InteropServices.GuidAttribute("196DC9D5-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolCourseRules
	{
		
		VolCourse_rul_DateConflict = 1,
	}

	/// <summary>
	/// Numbered 1 to 5, the shortest of the Vol field enums.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9E4-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolInterestFields
	{
		
		VolInterest_fld_ID = 1,
		
		VolInterest_fld_DESCRIPTION = 2,
		
		VolInterest_fld_VOL_ID = 3,
		
		VolInterest_fld_SEQUENCE = 4,
		
		VolInterest_fld_IMPORT_ID = 5,
	}

	/// <summary>
	/// Numbered 1 to 11; unlike its neighbours it has no SEQUENCE or IMPORT_ID member and ends at
	/// VOL_ID.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DCA00-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolMandateFields
	{
		
		VolMandate_fld_ID = 1,
		
		VolMandate_fld_START_DATE = 2,
		
		VolMandate_fld_COMPLETED_DATE = 3,
		
		VolMandate_fld_HOURS_REQUIRED = 4,
		
		VolMandate_fld_HOURS_SERVED = 5,
		
		VolMandate_fld_AGENCY = 6,
		
		VolMandate_fld_CONTACT = 7,
		
		VolMandate_fld_ADDRESS = 8,
		
		VolMandate_fld_PHONE = 9,
		
		VolMandate_fld_COMMENTS = 10,
		
		VolMandate_fld_VOL_ID = 11,
	}

	[System.Runtime.InteropServices.GuidAttribute("196DCA01-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolMandateRules
	{
		
		VolMandate_rul_DateConflict = 1,
	}

	/// <summary>
	/// Numbered 1 to 7 in declaration order.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9DA-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolMedDetailFields
	{
		
		VolMedDetail_fld_ID = 1,
		
		VolMedDetail_fld_DESCRIPTION = 2,
		
		VolMedDetail_fld_MED_DATE = 3,
		
		VolMedDetail_fld_COMMENTS = 4,
		
		VolMedDetail_fld_VOL_ID = 5,
		
		VolMedDetail_fld_SEQUENCE = 6,
		
		VolMedDetail_fld_IMPORT_ID = 7,
	}

	/// <summary>
	/// Numbered 1 to 10 in declaration order.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9CF-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolSkillFields
	{
		
		VolSkill_fld_ID = 1,
		
		VolSkill_fld_DESCRIPTION = 2,
		
		VolSkill_fld_SKILL_LEVEL = 3,
		
		VolSkill_fld_LICENSE = 4,
		
		VolSkill_fld_LICENSE_NO = 5,
		
		VolSkill_fld_EXPIRES = 6,
		
		VolSkill_fld_COMMENTS = 7,
		
		VolSkill_fld_VOL_ID = 8,
		
		VolSkill_fld_SEQUENCE = 9,
		
		VolSkill_fld_IMPORT_ID = 10,
	}

	/// <summary>
	/// Numbered 1 to 6 in declaration order.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9DF-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolSpecNeedFields
	{
		
		VolSpecNeed_fld_ID = 1,
		
		VolSpecNeed_fld_DESCRIPTION = 2,
		
		VolSpecNeed_fld_COMMENTS = 3,
		
		VolSpecNeed_fld_VOL_ID = 4,
		
		VolSpecNeed_fld_SEQUENCE = 5,
		
		VolSpecNeed_fld_IMPORT_ID = 6,
	}

	/// <summary>
	/// Numbered 1 to 8; here SEQUENCE is 7 and VOL_ID is 8, the reverse of the order used by the
	/// other Vol field enums, so values cannot be mapped across them by position.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DC9F6-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolTypeFields
	{
		
		VolType_fld_ID = 1,
		
		VolType_fld_VOLUNTEER_TYPE = 2,
		
		VolType_fld_STATUS = 3,
		
		VolType_fld_DATE_STARTED = 4,
		
		VolType_fld_DATE_FINISHED = 5,
		
		VolType_fld_REASON_FINISHED = 6,
		
		VolType_fld_SEQUENCE = 7,
		
		VolType_fld_VOL_ID = 8,
	}

	[System.Runtime.InteropServices.GuidAttribute("196DC9F5-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolTypeRules
	{
		
		VolType_rul_DateConflict = 1,
	}

	/// <summary>
	/// Numbered 1 to 10; RECORD_ID comes last at 10.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("196DCA04-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EVolunteerFields
	{
		
		Volunteer_fld_ID = 1,
		
		Volunteer_fld_EMERGENCY_NAME = 2,
		
		Volunteer_fld_EMERGENCY_RELATION = 3,
		
		Volunteer_fld_EMERGENCY_PHONE = 4,
		
		Volunteer_fld_VEHICLE_AVAILABLE = 5,
		
		Volunteer_fld_VEHICLE_TYPE = 6,
		
		Volunteer_fld_VEHICLE_COMMENTS = 7,
		
		Volunteer_fld_FUTURE_AWARD = 8,
		
		Volunteer_fld_FUTURE_AWARD_COMMENTS = 9,
		
		Volunteer_fld_RECORD_ID = 10,
	}

	/// <summary>
	/// Values are sparse and unordered, from 4 up to 146, so the enum cannot size an array or drive
	/// a count; an unnamed int cast to this type is still legal and simply matches no member.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE452A2-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EWriteOffFields
	{
		
		WRITEOFF_fld_Date = 34,
		
		WRITEOFF_fld_Amount = 4,
		
		WRITEOFF_fld_Reference = 58,
		
		WRITEOFF_fld_Post_Status = 51,
		
		WRITEOFF_fld_Post_Date = 50,
		
		WRITEOFF_fld_Id = 37,
		
		WRITEOFF_fld_Note = 89,
		
		WRITEOFF_fld_Type = 82,
		
		WRITEOFF_fld_GrossAmount = 146,
		
		WRITEOFF_fld_TaxClaimAmount = 122,
	}

	/// <summary>
	/// Three rule members numbered 1 to 3.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("130D61D1-0A02-11D3-BD91-00E0290ECEF9")]
	public enum EUSERDeleteRules
	{
		
		USER_rul_NOTSUPERVISOR = 1,
		
		USER_rul_NOTCURRENTUSER = 2,
		
		USER_rul_NOQUEUESCHEDULED = 3,
	}

	/// <summary>
	/// Numbered 1 to 116 with no gaps in declaration order, so the highest value equals the member
	/// count; inserting a member anywhere but the end renumbers every later one.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("50AE8041-D8A9-11D2-BD27-00E0290E1347")]
	public enum EUSERFields
	{
		
		USER_fld_CASS_FILE_PATH = 1,
		
		USER_fld_ACCUMAILPRESENT = 2,
		
		USER_fld_A_S_DUP_ADDRESSEE = 3,
		
		USER_fld_A_S_DUP_FROM = 4,
		
		USER_fld_A_S_DUP_OTHERWISE = 5,
		
		USER_fld_A_S_DUP_USE = 6,
		
		USER_fld_A_S_HEAD_ADDRESSEE = 7,
		
		USER_fld_A_S_HEAD_FROM = 8,
		
		USER_fld_A_S_HEAD_OTHERWISE = 9,
		
		USER_fld_A_S_HEAD_USE = 10,
		
		USER_fld_CHANGE_PASSWORD = 11,
		
		USER_fld_CLASS_OF_FORMAT = 12,
		
		USER_fld_CONFIRM_DUPS = 13,
		
		USER_fld_CSCHANGEFLAG = 14,
		
		USER_fld_CSPWD = 15,
		
		USER_fld_CSUID = 16,
		
		USER_fld_DELETED = 17,
		
		USER_fld_DESCRIPTION = 18,
		
		USER_fld_ENTER_KEY = 19,
		
		USER_fld_GL_SYSTEM_PATH = 20,
		
		USER_fld_GRAPH_TYPE = 21,
		
		USER_fld_NAME = 22,
		
		USER_fld_PASSWORD = 23,
		
		USER_fld_PHONE_FORMAT = 24,
		
		USER_fld_SPREADSHEET_DATA_PATH = 25,
		
		USER_fld_SPREADSHEET_NAME = 26,
		
		USER_fld_SPREADSHEET_PATH = 27,
		
		USER_fld_USEAUTOCOMPLETE = 28,
		
		USER_fld_USER_ID = 29,
		
		USER_fld_USESHORTFUNDDESC = 30,
		
		USER_fld_WP_DATA_PATH = 31,
		
		USER_fld_WP_NAME = 32,
		
		USER_fld_WP_PATH = 33,
		
		USER_fld_DefaultSearchField = 34,
		
		USER_fld_ValidateCardNum = 35,
		
		USER_fld_RepWriter_DB_Path = 36,
		
		USER_fld_APPEALFORMAT = 37,
		
		USER_fld_FUNDFORMAT = 38,
		
		USER_fld_CAMPAIGNFORMAT = 39,
		
		USER_fld_EVENTFORMAT = 40,
		
		USER_fld_MEMBERSHIPFORMAT = 41,
		
		USER_fld_CONSTITNAMEFORMAT = 42,
		
		USER_fld_NONCONSTITNAMEFORMAT = 43,
		
		USER_fld_ATTRIBUTENAMEFORMAT = 44,
		
		USER_fld_SPREADLOCKCOLOR = 45,
		
		USER_fld_GLACCOUNTMASK = 46,
		
		USER_fld_GLACCOUNTMASKOPTION = 47,
		
		USER_fld_ASRELATIONADDRESSEE = 48,
		
		USER_fld_ASRELATIONFROM = 49,
		
		USER_fld_ASRELATIONOTHERWISE = 50,
		
		USER_fld_ASRELATIONUSE = 51,
		
		USER_fld_ASCONTACTADDRESSEE = 52,
		
		USER_fld_ASCONTACTFROM = 53,
		
		USER_fld_ASCONTACTOTHERWISE = 54,
		
		USER_fld_ASCONTACTUSE = 55,
		
		USER_fld_ICVERIFYPATH = 56,
		
		USER_fld_ICVERIFYSTATIONID = 57,
		
		USER_fld_SHELL_START_PAGE = 58,
		
		USER_fld_CLICK_PREFERENCE = 59,
		
		USER_fld_SHOW_SAVE_MESSAGE = 60,
		
		USER_fld_SHOW_TOOLTIPS = 61,
		
		USER_fld_SHOW_SHELLICONS = 62,
		
		USER_fld_SHOW_ACTION_REMINDERS_AT_START = 63,
		
		USER_fld_SHOW_TIP_OF_DAY = 64,
		
		USER_fld_WELCOME_SCREEN_BIT_MASK = 65,
		
		USER_fld_CALENDAR_SHOW = 66,
		
		USER_fld_CALENDAR_ONLY_ITEMS_FOR = 67,
		
		USER_fld_CALENDAR_ONLY_THESE_ITEMS_MASK = 68,
		
		USER_fld_SHELL_NAV_START_COLOR = 69,
		
		USER_fld_SHELL_NAV_END_COLOR = 70,
		
		USER_fld_SHELL_NAV_TEXT_COLOR = 71,
		
		USER_fld_SHELL_NAV_FLY_COLOR = 72,
		
		USER_fld_SHELL_PAGE_HEAD_COLOR = 73,
		
		USER_fld_SHELL_PAGE_TEXT_COLOR = 74,
		
		USER_fld_SHELL_PAGE_FLY_COLOR = 75,
		
		USER_fld_SHELL_PAGE_LINE_COLOR = 76,
		
		USER_fld_REQUIRED_FLD_COLOR = 77,
		
		USER_fld_FLY_COLOR = 78,
		
		USER_fld_PAGE_BACKCOLOR = 79,
		
		USER_fld_SHOW_PAGE_GRAPHICS = 80,
		
		USER_fld_GLWin_DB_Local = 81,
		
		USER_fld_GLWin_DB_Path = 82,
		
		USER_fld_HASSUPERVISORRIGHTS = 83,
		
		USER_fld_CONSTITUENTID = 84,
		
		USER_fld_PARTICIPANT_FORMAT = 85,
		
		USER_fld_ACTION_FOLLOWUP_PROMPT = 86,
		
		USER_fld_CAN_CHANGE_OPTIONS = 87,
		
		USER_fld_DATE_ADDED = 88,
		
		USER_fld_ADDED_BY_ID = 89,
		
		USER_fld_DATE_LAST_CHANGED = 90,
		
		USER_fld_LAST_CHANGED_BY_ID = 91,
		
		USER_fld_CODETABLE_LONG_DESC = 92,
		
		USER_fld_CURRENT_TIP = 93,
		
		USER_fld_ExportDataPath = 94,
		
		USER_fld_ExceptionReportPath = 95,
		
		USER_fld_GL_Workfile_Path = 96,
		
		USER_fld_OUTLOOK_NAME = 97,
		
		USER_fld_HIDE_SPOUSE_RELATIONSHIPS = 98,
		
		USER_fld_DB_USER = 99,
		
		USER_fld_HIDE_SPOUSE_ADDRESSES = 100,
		
		USER_fld_HIDE_NONMAIL_ADDRESSES = 101,
		
		USER_fld_MAXIMIZE_PREVIEW_FOR_REPORTS = 102,
		
		USER_fld_MAXIMIZE_PREVIEW_FOR_MAIL = 103,
		
		USER_fld_DB_USER_PWD = 104,
		
		USER_fld_UseWindowsAuthentication = 105,
		
		USER_fld_UseRE7Authentication = 106,
		
		USER_fld_Logon = 107,
		
		USER_fld_SID = 108,
		
		USER_fld_CP_USER_ID = 109,
		
		USER_fld_CP_WORKGROUP_ID = 110,
		
		USER_fld_CP_PASSWORD = 111,
		
		USER_fld_CP_TICKET_ENTRY_METHOD = 112,
		
		USER_fld_WINDOWSUSERONLY = 113,
		
		USER_fld_MATCHFINDER_PATH = 114,
		
		USER_fld_ACCOUNT_LOCKED_DATE = 115,
		
		USER_fld_ACCOUNT_LOCKED_OUT = 116,
	}

	/// <summary>
	/// Numbered 1 to 19 in declaration order; each value is distinct from the delete rules only
	/// within this type, since EUSERDeleteRules also uses 1 to 3.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("48803EA1-0FB3-11D3-BD96-00E0290ECEF9")]
	public enum EUSERSpecificRules
	{
		
		USER_rul_NAME_UNIQUE = 1,
		
		USER_rul_CONSTITUENTID_UNIQUE = 2,
		
		USER_rul_VALID_BACKENDUSERNAME = 3,
		
		USER_rul_VALID_ACCUMAIL_PATH = 4,
		
		USER_rul_VALID_SPREADSHEET_DATA_PATH = 5,
		
		USER_rul_VALID_WP_DATA_PATH = 6,
		
		USER_rul_VALID_REPWRITER_DB_PATH = 7,
		
		USER_rul_VALID_ICVERIFY_PATH = 8,
		
		USER_rul_VALID_EXPORT_DATA_PATH = 9,
		
		USER_rul_VALID_EXCEPTION_REPORT_PATH = 10,
		
		USER_rul_VALID_GL_WORKFILE_PATH = 11,
		
		USER_rul_VALID_ORACLE_DB_USER = 12,
		
		USER_rul_AuthenticationTypeValid = 13,
		
		USER_rul_UniqueSID = 14,
		
		USER_rul_ValidSID = 15,
		
		USER_rul_VALID_MATCHFINDER_PATH = 16,
		
		USER_rul_MINIMUMPASSWORDLENGTH = 17,
		
		USER_rul_STRONGPASSWORD = 18,
		
		USER_rul_NOTPREVIOUSPASSWORD = 19,
	}
	#pragma warning restore 1591
}
