/*
 * Declares public integer-valued enums that give fixed numeric codes to general ledger gift types,
 * journal fields, ledger product options, reversal fields, transaction attributes and versions,
 * and to the fields and rules of several gift records. Each enum carries a fixed COM GUID, so its
 * identity in an exported type library stays the same across builds. Members marked FHidden are
 * hidden from type library browsers but can still be used by value. Callers store and exchange the
 * values, not the declaration order, so renumbering a member changes what existing codes mean.
 * Only EGLVersions has a member at zero, so a default-initialised variable of any other enum here
 * holds an unnamed value.
 */
namespace DRAVOLIN
{
	/// <summary>
	/// Gift type codes run from 1 to 46 and from 50 to 95, with no member at 47, 48, 49, 56, 57 or
	/// 58. Casting one of those integers to this type still works, but Enum.IsDefined returns false
	/// for it and ToString returns the bare number.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("72DD201E-EE8F-11D2-9066-00C04F7FE57C")]
	public enum EGLGiftTypes
	{
		GLGiftType_Cash = 1,
		GLGiftType_Pledge_Current = 2,
		GLGiftType_Pledge_Future = 3,
		GLGiftType_Gift_In_Kind = 4,
		GLGiftType_Gift_Other = 5,
		GLGiftType_Pledge_Pay_Cash = 6,
		GLGiftType_Pledge_Pay_Stock = 7,
		GLGiftType_Pledge_Pay_GiftInKind = 8,
		GLGiftType_Pledge_Pay_Other = 9,
		GLGiftType_Pledge_WriteOff = 10,
		GLGiftType_MG_Pledge_Current = 11,
		GLGiftType_MG_Pledge_Future = 12,
		GLGiftType_MG_Pledge_Pay_Cash = 13,
		GLGiftType_MG_Pledge_Pay_Stock = 14,
		GLGiftType_MG_Pledge_Pay_GiftInKind = 15,
		GLGiftType_MG_Pledge_Pay_Other = 16,
		GLGiftType_MG_Pledge_WriteOff = 17,
		GLGiftType_Unsold_Stock = 18,
		GLGiftType_Sold_Stock = 19,
		GLGiftType_Stock_Gain = 20,
		GLGiftType_Stock_Loss = 21,
		GLGiftType_Stock_BrokerFee = 22,
		GLGiftType_Member_Dues_Cash = 23,
		GLGiftType_Member_Dues_Pledge_Current = 24,
		GLGiftType_Member_Dues_Pledge_Future = 25,
		GLGiftType_Member_Dues_Stock = 26,
		GLGiftType_Member_Dues_GiftInKind = 27,
		GLGiftType_Member_Dues_Other = 28,
		GLGiftType_Member_Dues_WriteOff = 29,
		/// <summary>
		/// This covenant member and the ones below marked FHidden keep their values, so code that
		/// reads stored gift types must still handle 30 to 32, 38 to 46 and 81 to 84.
		/// </summary>
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Net_Covenant = 30,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Gross_Covenant = 31,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Deposited_Covenant = 32,
		GLGiftType_Member_Dues_Pledge_Pay_Cash = 33,
		GLGiftType_Member_Dues_Pledge_Pay_Stock = 34,
		GLGiftType_Member_Dues_Pledge_Pay_GiftInKind = 35,
		GLGiftType_Member_Dues_Pledge_Pay_Other = 36,
		GLGiftType_Member_Dues_Pledge_WriteOff = 37,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Net_Covenant_Payment = 38,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Gross_Covenant_Payment = 39,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Deposited_Covenant_Payment = 40,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Net_Covenant = 41,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Gross_Covenant = 42,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Deposited_Covenant = 43,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Net_Covenant_Payment = 44,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Gross_Covenant_Payment = 45,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Deposited_Covenant_Payment = 46,
		/// <summary>
		/// Numbering resumes at 50 rather than 47, so a test such as value &lt;= 46 excludes this
		/// member and every later one.
		/// </summary>
		GLGiftType_Deposited_Loan_Amount = 50,
		GLGiftType_Tax_Claim = 51,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Cash = 52,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Stock = 53,
		GLGiftType_Member_Dues_MG_Pledge_Pay_GiftInKind = 54,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Other = 55,
		/// <summary>
		/// These two take 59 and 60, above the related pay types at 52 to 55, so sorting by value
		/// does not group them the way 11 to 16 are grouped.
		/// </summary>
		GLGiftType_Member_Dues_MG_Pledge_Current = 59,
		GLGiftType_Member_Dues_MG_Pledge_Future = 60,
		GLGiftType_Member_Dues_Sold_Stock = 61,
		GLGiftType_Pledge_Pay_Sold_Stock = 62,
		GLGiftType_Member_Dues_Pledge_Pay_Sold_Stock = 63,
		GLGiftType_MG_Pledge_Pay_Sold_Stock = 64,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Sold_Stock = 65,
		GLGiftType_Member_Dues_Stock_Gain = 66,
		GLGiftType_Member_Dues_Stock_Loss = 67,
		GLGiftType_Member_Dues_Stock_BrokerFee = 68,
		GLGiftType_Pledge_Pay_Stock_Gain = 69,
		GLGiftType_Pledge_Pay_Stock_Loss = 70,
		GLGiftType_Pledge_Pay_Stock_BrokerFee = 71,
		GLGiftType_Member_Dues_Pledge_Pay_Stock_Gain = 72,
		GLGiftType_Member_Dues_Pledge_Pay_Stock_Loss = 73,
		GLGiftType_Member_Dues_Pledge_Pay_Stock_BrokerFee = 74,
		GLGiftType_MG_Pledge_Pay_Stock_Gain = 75,
		GLGiftType_MG_Pledge_Pay_Stock_Loss = 76,
		GLGiftType_MG_Pledge_Pay_Stock_BrokerFee = 77,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Stock_Gain = 78,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Stock_Loss = 79,
		GLGiftType_Member_Dues_MG_Pledge_Pay_Stock_BrokerFee = 80,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Net_Covenant_Writeoff = 81,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Gross_Covenant_Writeoff = 82,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Net_Covenant_Writeoff = 83,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GLGiftType_Member_Dues_Gross_Covenant_Writeoff = 84,
		/// <summary>
		/// The name spells Writeoff, unlike the WriteOff used at 10, 17, 29 and 37. Enum.Parse is
		/// case-sensitive by default, so it needs this exact spelling.
		/// </summary>
		GLGiftType_Member_Dues_MG_Pledge_Writeoff = 85,
		GLGiftType_Recurring_Pay_Cash = 86,
		GLGiftType_Member_Dues_Recurring_Pay_Cash = 87,
		GLGiftType_Planned_Gift_Cash = 88,
		GLGiftType_Planned_Gift_UnsoldStock = 89,
		GLGiftType_Planned_Gift_Sold_Stock = 90,
		GLGiftType_Planned_Gift_Stock_Gain = 91,
		GLGiftType_Planned_Gift_Stock_Loss = 92,
		GLGiftType_Planned_Gift_Stock_BrokerFee = 93,
		GLGiftType_Planned_Gift_GiftInKind = 94,
		GLGiftType_Planned_Gift_Other = 95,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Journal field codes run from 1 to 18 without gaps. Space, Hyphen and Comma at 15 to 17 share
	/// the same number range as data fields such as KeyName and BatchNumber.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("30B06B60-7FE8-11D3-9070-00C04F648884")]
	public enum EGLJournalFields
	{
		GLJF_KeyName = 1,
		GLJF_FirstName = 2,
		GLJF_MiddleName = 3,
		GLJF_ConstituentId = 4,
		GLJF_GiftType = 5,
		GLJF_Fund = 6,
		GLJF_Campaign = 7,
		GLJF_GiftDate = 8,
		GLJF_Reference = 9,
		GLJF_Appeal = 10,
		GLJF_PaymentType = 11,
		GLJF_CheckNumber = 12,
		GLJF_CheckDate = 13,
		GLJF_ReceiptNumber = 14,
		GLJF_Space = 15,
		GLJF_Hyphen = 16,
		GLJF_Comma = 17,
		GLJF_BatchNumber = 18,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Each value is a distinct power of two, so products combine with bitwise OR and are tested
	/// with AND. For example, FUND_ACCOUNTING | BUDGET_MGMT is 1 | 64 = 65, and (65 &amp; 64) != 0
	/// detects budget management. The enum has no Flags attribute, so ToString of 65 gives "65"
	/// instead of member names.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E54376FC-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum EGLProducts
	{
		bbGLSYS_FUND_ACCOUNTING = 1,
		bbGLSYS_NON_FUND_ACCOUNTING = 2,
		bbGLSYS_PROFIT = 4,
		bbGLSYS_NON_PROFIT = 8,
		bbGLSYS_PROGRAM_GRANT = 16,
		bbGLSYS_ENCUMBRANCE = 32,
		bbGLSYS_BUDGET_MGMT = 64,
		bbGLSYS_INTERESTINCOMEALLOC = 128,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Reversal field values are sparse and declared out of order, ranging from 4 to 118.
	/// Enum.GetValues returns them sorted by value, so Amount (4) comes first and FirstName (118)
	/// last, not ID (37) first as declared.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE452A6-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGLReversalFields
	{
		GLREVERSAL_fld_ID = 37,
		GLREVERSAL_fld_GiftId = 86,
		GLREVERSAL_fld_Type = 82,
		GLREVERSAL_fld_OriginalGiftType = 112,
		GLREVERSAL_fld_Amount = 4,
		GLREVERSAL_fld_GiftDate = 34,
		GLREVERSAL_fld_Post_Date = 50,
		GLREVERSAL_fld_Anonymous = 8,
		GLREVERSAL_fld_StockSaleAmount = 63,
		GLREVERSAL_fld_BrokerFee = 64,
		GLREVERSAL_fld_GLJournalReference = 106,
		GLREVERSAL_fld_ConstituentName = 113,
		GLREVERSAL_fld_ConstituentID = 114,
		/// <summary>
		/// ConstituentID is 114 and ConstitID is 115. Picking the wrong one of these similar names
		/// selects a different code.
		/// </summary>
		GLREVERSAL_fld_ConstitID = 115,
		GLREVERSAL_fld_KeyName = 116,
		GLREVERSAL_fld_MiddleName = 117,
		GLREVERSAL_fld_FirstName = 118,
		/// <summary>
		/// GiftSubType is declared last, but its value 81 places it before Type (82) in value
		/// order.
		/// </summary>
		GLREVERSAL_fld_GiftSubType = 81,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Attribute field codes 1 to 7 are contiguous, so a loop from 1 to 7 with a cast reaches every
	/// member.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("4CF22362-0145-11D5-A705-00B0D043BE49")]
	public enum EGLTranAttributeFields
	{
		GLTranAttribute_fld_ATTRIBUTES_ID = 1,
		GLTranAttribute_fld_ATTRIBUTETYPES_ID = 2,
		GLTranAttribute_fld_VALUE = 3,
		GLTranAttribute_fld_COMMENTS = 4,
		GLTranAttribute_fld_SEQUENCE = 5,
		GLTranAttribute_fld_ATTRIBUTEDATE = 6,
		GLTranAttribute_fld_PARENTID = 7,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Both rule codes start from 1, so a zero value of this type matches neither rule.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("4CF22360-0145-11D5-A705-00B0D043BE49")]
	public enum EGLTranAttributeRules
	{
		GLTranAttribute_rul_ATTRIBUTEDATE_VALID = 1,
		GLTranAttribute_rul_ATTRIBUTEAMOUNT_VALID = 2,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// None is 0, so a field or array element of this type that was never assigned reads as
	/// GLVersion_None. The number in each name is not its value: GLVersion_6 is 1 and GLVersion_7
	/// is 2, so comparing against a literal 6 or 7 matches nothing.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3DE57E30-F0A5-11D4-92E9-00C04F35E612")]
	public enum EGLVersions
	{
		GLVersion_None = 0,
		GLVersion_6 = 1,
		GLVersion_7 = 2,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// These rule codes run from 1 to 7 with no gaps, so a value above 7 or below 1 names no rule.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E543770D-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum EGeneralinformationRules
	{
		Generalinformation_rul_MerchantNumber = 1,
		Generalinformation_rul_GSTFundNotApplyGST = 2,
		Generalinformation_rul_MTL = 3,
		Generalinformation_rul_ReceiptNumber = 4,
		Generalinformation_rul_CDTF_Number = 5,
		Generalinformation_rul_Westpac_ID = 6,
		Generalinformation_rul_AllWPValuesEntered = 7,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Only 1 and 2 are named. Both member names carry the staticentry prefix, which parsing or
	/// formatting by name must include.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("038D8C61-0E6C-41B6-B82E-5638A5D62118")]
	public enum EGiftAidDisQualificationCondition
	{
		staticentryGiftAidDisQualificationCondition_Filter = 1,
		staticentryGiftAidDisQualificationCondition_Attribute = 2,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("B2773A9F-F8F7-4ECB-86EC-FF43F5175806")]
	public enum EGiftAidDisQualificationDetailFields
	{
		GiftAidDisQualificationDetail_fld_RuleType = 1,
		GiftAidDisQualificationDetail_fld_ConditionType = 2,
		/// <summary>
		/// ExclusionID and TypeOfData at 3 and 4 are hidden from type library browsers but keep
		/// their values. As a result, the visible fields jump from ConditionType (2) to
		/// ShortDescription (5).
		/// </summary>
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GiftAidDisQualificationDetail_fld_ExclusionID = 3,
		[System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
		GiftAidDisQualificationDetail_fld_TypeOfData = 4,
		GiftAidDisQualificationDetail_fld_ShortDescription = 5,
		GiftAidDisQualificationDetail_fld_AttributeName = 6,
		GiftAidDisQualificationDetail_fld_Description = 7,
		GiftAidDisQualificationDetail_fld_DisplayText = 8,
		GiftAidDisQualificationDetail_fld_ExceptionAllowed = 9,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Status codes are 1 and 2 with no member at 0. An unassigned status is therefore neither
	/// qualified nor not qualified and must be checked separately from both.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EC8F496C-659D-49C1-88F3-A2F6A1229971")]
	public enum EGiftAidQStatus
	{
		GiftAidQStatus_Qualified = 1,
		GiftAidQStatus_NotQualified = 2,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Appeal and campaign field enums give the same six values in the same order, Amount 1 through
	/// TaxClaimAmount 6. Casting an appeal field value to EGiftCampaignFields therefore lands on
	/// the member with the matching name, and adding a member to only one enum breaks that match.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE452F2-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftAppealFields
	{
		GIFTAPPEAL_fld_Amount = 1,
		GIFTAPPEAL_fld_Desc = 2,
		GIFTAPPEAL_fld_ID = 3,
		/// <summary>
		/// This name mixes casing unlike its neighbours, so case-sensitive Enum.Parse must be given
		/// this exact spelling.
		/// </summary>
		GIFTAppeal_FLD_AppealRECORDID = 4,
		GIFTAPPEAL_fld_GrossAmount = 5,
		GIFTAPPEAL_fld_TaxClaimAmount = 6,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("EFE452AC-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftAppealPromptFields
	{
		/// <summary>
		/// Prompt field codes run from 1 to 5 in declaration order.
		/// </summary>
		GIFTAPPEALPROMPT_fld_Response = 1,
		GIFTAPPEALPROMPT_fld_AddDate = 2,
		GIFTAPPEALPROMPT_fld_DateToUse = 3,
		GIFTAPPEALPROMPT_fld_OtherDate = 4,
		GIFTAPPEALPROMPT_fld_UpdateAppeal = 5,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("EFE452AB-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftAppealPromptRules
	{
		/// <summary>
		/// This enum's only member has value 1.
		/// </summary>
		GIFTAPPEALPROMPT_RUL_OTHER_DATE_REQUIRED = 1,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Asset fields run from 1 to 8. ID, Amount, Sequence and the import ID share their values with
	/// EGiftDesignationFields, but GiftID is 2 here and 4 there.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F147907E-69D8-4423-8F6A-411AB3ECF97B")]
	public enum EGiftAssetFields
	{
		GIFTASSET_fld_ID = 1,
		GIFTASSET_fld_GiftID = 2,
		GIFTASSET_fld_AssetType = 3,
		GIFTASSET_fld_Description = 4,
		GIFTASSET_fld_Amount = 5,
		GIFTASSET_fld_CostBasis = 6,
		GIFTASSET_fld_Sequence = 7,
		GIFTASSET_fld_Import_ID = 8,
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Beneficiary fields run from 1 to 9. GiftID is 2, the same value as in EGiftAssetFields.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("A9A1CA78-68BD-4438-B221-EBB2C2630B49")]
	public enum EGiftBeneficiaryFields
	{
		GIFTBENEFICIARY_fld_ID = 1,
		GIFTBENEFICIARY_fld_GiftID = 2,
		GIFTBENEFICIARY_fld_RelationshipIDValue = 3,
		GIFTBENEFICIARY_fld_BeneficiaryType = 4,
		GIFTBENEFICIARY_fld_Sequence = 5,
		GIFTBENEFICIARY_fld_TypeOfRelationship = 6,
		GIFTBENEFICIARY_fld_Name = 7,
		GIFTBENEFICIARY_fld_RelationCode = 8,
		GIFTBENEFICIARY_fld_Age = 9,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("55272448-7837-4B2D-9739-787E819FFDB2")]
	public enum EGiftBeneficiaryRules
	{
		/// <summary>
		/// The three beneficiary rule codes are 1, 2 and 3.
		/// </summary>
		GIFTBENEFICIARY_rul_ValidRelationshipType = 1,
		GIFTBENEFICIARY_rul_ValidRelationshipID = 2,
		GIFTBENEFICIARY_rul_ValidBeneficiaryType = 3,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("EFE452EC-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftCampaignFields
	{
		GIFTCAMPAIGN_fld_Amount = 1,
		GIFTCAMPAIGN_fld_Desc = 2,
		GIFTCAMPAIGN_fld_ID = 3,
		/// <summary>
		/// The uppercase FLD in this name differs from the fld used by the other members, and
		/// case-sensitive Enum.Parse needs the exact form.
		/// </summary>
		GIFTCAMPAIGN_FLD_CAMPAIGNRECORDID = 4,
		GIFTCAMPAIGN_fld_GrossAmount = 5,
		GIFTCAMPAIGN_fld_TaxClaimAmount = 6,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("19EF2100-D997-11D3-90BE-00C04F648884")]
	public enum EGiftDeleteParamsFields
	{
		/// <summary>
		/// Both delete parameter fields start at 1, so an array indexed by these values needs
		/// length 3 or an index shifted down by 1.
		/// </summary>
		GIFTDELETEPARAMS_fld_DeleteRelatedMatchingGifts = 1,
		GIFTDELETEPARAMS_fld_BypassGLReversalWhenDeleting = 2,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("EFE452FC-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftDeletionRules
	{
		/// <summary>
		/// The two deletion rule codes are 1 and 2.
		/// </summary>
		GIFT_deletion_rul_NoDeletePostedAdjustments = 1,
		GIFT_deletion_rul_ValidGLConnection = 2,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("44023918-1525-41DB-A56F-0FD97F2F8EB8")]
	public enum EGiftDesignationFields
	{
		/// <summary>
		/// Designation fields run from 1 to 8. Because GiftID here is 4 but 2 in EGiftAssetFields,
		/// code shared between the two must not cast one field enum to the other.
		/// </summary>
		GIFTDESIGNATION_fld_ID = 1,
		GIFTDESIGNATION_fld_AgencyID = 2,
		GIFTDESIGNATION_fld_DataEntryName = 3,
		GIFTDESIGNATION_fld_GiftID = 4,
		GIFTDESIGNATION_fld_Amount = 5,
		GIFTDESIGNATION_fld_Comments = 6,
		GIFTDESIGNATION_fld_Sequence = 7,
		GIFTDESIGNATION_fld_ImportID = 8,
	}
}
namespace DRAVOLIN
{
	[System.Runtime.InteropServices.GuidAttribute("A97702E0-706B-4041-9410-652C3AF494BB")]
	public enum EGiftDesignationRules
	{
		/// <summary>
		/// The two designation rule codes are 1 and 2, and no member has value 0.
		/// </summary>
		GIFTDESIGNATION_rul_Amount_LTE_Gift_Amount = 1,
		GIFTDESIGNATION_rul_AgencyIsAConstituent = 2,
	}
}
