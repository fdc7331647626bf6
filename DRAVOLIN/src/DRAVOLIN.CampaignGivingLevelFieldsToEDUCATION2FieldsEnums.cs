/*
 * Declares COM-visible integer enumerations, each tagged with its own fixed GUID, that give
 * numeric codes to record fields, validation rules, deletion rules, code tables, view selections
 * and bit flags. There are no methods: the numbers are the whole contract, and every member states
 * its value explicitly, so code that stores, compares or passes these integers depends on them not
 * changing. Most enums count up from 1, a few start at 0 so their default value is a named member,
 * and two use powers of two so their members can be combined.
 */
namespace DRAVOLIN 
{
	/// <summary>
	/// Enum ECampaignGivingLevelFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("B8059E08-483E-445F-95F7-6E1E1AF96CC5")]
	public enum ECampaignGivingLevelFields
	{
		/// <summary>
		/// Field numbers run from 1 through 17 with no gaps. Because 0 names no member,
		/// default(ECampaignGivingLevelFields) is an unnamed value and Enum.IsDefined returns false
		/// for it.
		/// </summary>
		CampaignGivingLevel_fld_ID = 1,
		CampaignGivingLevel_fld_CampaignID = 2,
		CampaignGivingLevel_fld_Sequence = 3,
		CampaignGivingLevel_fld_Gifts = 4,
		CampaignGivingLevel_fld_EachGift = 5,
		CampaignGivingLevel_fld_EachGiftPercent = 6,
		CampaignGivingLevel_fld_TotalGifts = 7,
		CampaignGivingLevel_fld_TotalGiftsPercent = 8,
		CampaignGivingLevel_fld_Prospects = 9,
		CampaignGivingLevel_fld_ProgressGifts = 10,
		CampaignGivingLevel_fld_ProgressAmount = 11,
		CampaignGivingLevel_fld_ProgressPercent = 12,
		CampaignGivingLevel_fld_ImportID = 13,
		CampaignGivingLevel_fld_DateAdded = 14,
		CampaignGivingLevel_fld_AddedBy = 15,
		CampaignGivingLevel_fld_DateLastChanged = 16,
		/// <summary>
		/// Every value is written out, so moving a member in the list does not change its number. A
		/// new field would take 18; renumbering existing members would change what stored or
		/// marshalled integers mean.
		/// </summary>
		CampaignGivingLevel_fld_LastChangedBy = 17,
	}

	/// <summary>
	/// Enum ECampaignMilestoneFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("069ECE06-90F1-4087-9AEF-854A3126EDB7")]
	public enum ECampaignMilestoneFields
	{
		/// <summary>
		/// This enum shares member names such as Sequence and ImportID with the giving-level
		/// fields, but not their numbers: ImportID is 8 here and 13 there. A value must not be cast
		/// from one of these types to the other.
		/// </summary>
		CampaignMilestone_fld_ID = 1,
		CampaignMilestone_fld_CampaignID = 2,
		CampaignMilestone_fld_Sequence = 3,
		CampaignMilestone_fld_Date = 4,
		CampaignMilestone_fld_GoalAmount = 5,
		CampaignMilestone_fld_Donors = 6,
		CampaignMilestone_fld_Gifts = 7,
		CampaignMilestone_fld_ImportID = 8,
		CampaignMilestone_fld_DateAdded = 9,
		CampaignMilestone_fld_AddedBy = 10,
		CampaignMilestone_fld_DateLastChanged = 11,
		CampaignMilestone_fld_LastChangedBy = 12,
	}

	/// <summary>
	/// Enum ECampaignMilestoneRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("B0B3855B-C825-4FC7-9202-3A4DDC2D3865")]
	public enum ECampaignMilestoneRules
	{
		/// <summary>
		/// The only defined rule code is 1, so any other integer cast to this type matches no
		/// member.
		/// </summary>
		CampaignMilestone_rul_GoalAmountDonorsOrGifts = 1,
	}

	/// <summary>
	/// Enum ECampaignRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D60E9671-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum ECampaignRules
	{
		/// <summary>
		/// Rule codes are numbered separately from field codes. A 1 here and a 1 in a field enum
		/// are unrelated, and only the enum type tells them apart.
		/// </summary>
		CAMPAIGN_rul_CAMPAIGNDESCRIPTION_UNIQUE = 1,
		CAMPAIGN_rul_CAMPAIGNID_UNIQUE = 2,
		CAMPAIGN_rul_ENDDATE_AFTER_STARTDATE = 3,
	}

	/// <summary>
	/// Enum ECategoryRenewalFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("2E6496F3-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ECategoryRenewalFields
	{
		/// <summary>
		/// The record's own ID field is 1, as in most field enums here, and the list ends at 9 with
		/// no gaps.
		/// </summary>
		CategoryRenewal_fld_CategoryRenewalsID = 1,
		CategoryRenewal_fld_MemCatID = 2,
		CategoryRenewal_fld_LetterID = 3,
		CategoryRenewal_fld_Comments = 4,
		CategoryRenewal_fld_SendRenewalsTo = 5,
		CategoryRenewal_fld_RenewalNumber = 6,
		CategoryRenewal_fld_Frequency = 7,
		CategoryRenewal_fld_RenewalType = 8,
		CategoryRenewal_fld_ForMembershipGifts = 9,
	}

	/// <summary>
	/// Enum ECodeTableCategories
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("1744D7C6-C04C-11D2-BD15-00E0290E1347")]
	public enum ECodeTableCategories
	{
		/// <summary>
		/// codecatNone is 0, the default of the type. Each other member is a distinct power of two
		/// from 1 to 512, so categories combine with bitwise OR and are tested with AND. For
		/// example, codecatGift | codecatEducation is 2 | 32 = 34; then 34 &amp; 32 is non-zero,
		/// while 34 &amp; 4 is 0.
		/// </summary>
		codecatNone = 0,
		codecatBiographical = 1,
		codecatGift = 2,
		codecatAction = 4,
		codecatCFA = 8,
		codecatSolicitor = 16,
		codecatEducation = 32,
		codecatMembership = 64,
		codecatVolunteer = 128,
		codecatProspect = 256,
		/// <summary>
		/// The ten single-bit members use bits 0 through 9, so any combination of them is below
		/// 1024. A combined value such as 34 is not itself a named member, and Enum.IsDefined
		/// returns false for it.
		/// </summary>
		codecatSpecialEvent = 512,
	}

	/// <summary>
	/// Enum ECodeTableDeletionRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5437702-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ECodeTableDeletionRules
	{
		/// <summary>
		/// Deletion-rule codes start again at 1, apart from ECodeTableErrors, even though both
		/// enums use the codetable_ prefix.
		/// </summary>
		codetable_delrule_IsAttributeUserTable = 1,
		codetable_delrule_IsFieldCharacteristicsTable = 2,
		codetable_delrule_IsRatingTable = 3,
	}

	/// <summary>
	/// Enum ECodeTableErrors
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5437701-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ECodeTableErrors
	{
		/// <summary>
		/// Error codes 1 to 4 are consecutive. ECodeTableDeletionRules reuses 1 to 3 for different
		/// conditions, so a bare integer is ambiguous without its enum type.
		/// </summary>
		codetable_rul_CODETABLESID_CANNOT_BE_ZERO = 1,
		codetable_rul_USER_DEFINED_ID_TOO_LOW = 2,
		codetable_rul_NONUSER_DEFINED_ID_TOO_HIGH = 3,
		codetable_rul_DONOTALLOWHIDDENSYSTEMTABLES = 4,
	}

	/// <summary>
	/// Enum ECodeTableFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5437703-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ECodeTableFields
	{
		/// <summary>
		/// Sixteen field numbers, from 1 through 16, with no gaps.
		/// </summary>
		ctfCODETABLEID = 1,
		ctfNAME = 2,
		ctfUSERDEFINED = 3,
		ctfMULTITIERED = 4,
		ctfHASSHORTDESC = 5,
		ctfSHORTDESCLENGTH = 6,
		ctfPRODUCTFLAGS = 7,
		ctfDONORCATEGORY = 8,
		ctfPHONETYPE = 9,
		ctfCATEGORY = 10,
		ctfHIDDENSYSTEMTABLE = 11,
		ctfDATEADDED = 12,
		ctfDATECHANGED = 13,
		ctfADDEDBYID = 14,
		ctfLASTCHANGEDBYID = 15,
		ctfCOUNTRYMASK = 16,
	}

	/// <summary>
	/// Enum ECodeTableNumbers
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("1744D7F9-C04C-11D2-BD15-00E0290E1347")]
	public enum ECodeTableNumbers
	{
		/// <summary>
		/// Table numbers fall into two blocks: 1 to 68, and 5000 up to 5135. Values from 69 to 4999
		/// match no member, so a range test on the raw integer tells which block a table is in. For
		/// example, 48 lies in the first block and 5014 in the second.
		/// </summary>
		tbnumAwards = 1,
		tbnumClosingCodes = 2,
		tbnumActionStatus = 3,
		tbnumActions = 4,
		tbnumCountry = 5,
		tbnumDegrees = 6,
		tbnumHonMemTypes = 7,
		tbnumIncome = 8,
		tbnumVolunteerSkills = 9,
		tbnumNationalities = 10,
		tbnumFaculties = 11,
		tbnumSpecialInterests = 12,
		tbnumTarget = 13,
		tbnumClassifications = 14,
		tbnumRatings = 15,
		tbnumProspectInterests = 16,
		tbnumFinancialDataTypes = 17,
		tbnumInformationSources = 18,
		tbnumTypeofGift = 19,
		tbnumInstruments = 20,
		tbnumPurposes = 21,
		tbnumVolunteerTypes = 22,
		tbnumVolunteerStatus = 23,
		tbnumVolunteerSkillLevels = 24,
		tbnumVolunteerLicenseTypes = 25,
		tbnumVolunteerCourses = 26,
		tbnumCertifications = 27,
		tbnumVolunteerInterests = 28,
		tbnumDepartments = 29,
		tbnumLocations = 30,
		tbnumVolunteerPositions = 31,
		tbnumContactTypes = 32,
		tbnumBenefits = 33,
		tbnumReasonDropped = 34,
		tbnumSpecialEventTypes = 35,
		tbnumSpecialEventGroups = 36,
		tbnumSpecialEventUnits = 37,
		tbnumParticipantTypes = 38,
		tbnumParticipantStatus = 39,
		tbnumSpecialEventExpenses = 40,
		tbnumNotepadTypes = 41,
		tbnumExpenseTypes = 42,
		tbnumConstituencies = 43,
		tbnumAgencies = 44,
		tbnumFundCategories = 45,
		tbnumProposalStatus = 46,
		tbnumAddrSalTypes = 47,
		tbnumGiftCodes = 48,
		tbnumGiftSizeAnalysisCodes = 49,
		tbnumDivisions = 50,
		tbnumTeams = 51,
		tbnumLodgings = 52,
		tbnumDonorAgeAnalysisCodes = 53,
		tbnumDonorCategoriesTable1 = 54,
		tbnumDonorCategoriesTable2 = 55,
		tbnumDonorCategoriesTable3 = 56,
		tbnumSubjectofStudy = 57,
		tbnumClassofDegree = 58,
		tbnumVATTaxRate = 59,
		tbnumSources = 60,
		tbnumRejectionCodes = 61,
		/// <summary>
		/// Members 62 to 68 carry FutureUse names. They are ordinary defined values, so
		/// Enum.IsDefined and casts accept them like any other table number.
		/// </summary>
		tbnumFutureUse3 = 62,
		tbnumFutureUse4 = 63,
		tbnumFutureUse5 = 64,
		tbnumFutureUse6 = 65,
		tbnumFutureUse7 = 66,
		tbnumFutureUse8 = 67,
		tbnumFutureUse9 = 68,
		/// <summary>
		/// The second block starts at 5000 and is contiguous up to 5067.
		/// </summary>
		tbnumCurrencyTypes = 5000,
		tbnumCounties = 5001,
		tbnumCreditCards = 5002,
		tbnumEthnicities = 5003,
		tbnumFutureUse10 = 5004,
		tbnumIndustries = 5005,
		tbnumProfessions = 5006,
		tbnumRegions = 5007,
		tbnumRelationships = 5008,
		tbnumReligions = 5009,
		tbnumSchools = 5010,
		tbnumSchoolTypes = 5011,
		tbnumSuffixes = 5012,
		tbnumTitles = 5013,
		tbnumPhoneTypes = 5014,
		tbnumAddressTypes = 5015,
		tbnumAddressInfoSources = 5016,
		tbnumMailTypes = 5017,
		tbnumMaritalStatus = 5018,
		tbnumAffiliations = 5019,
		tbnumGLGiftTypes = 5020,
		tbnumFutureUse12 = 5021,
		tbnumFutureUse13 = 5022,
		tbnumFutureUse14 = 5023,
		tbnumFutureUse15 = 5024,
		tbnumFutureUse16 = 5025,
		tbnumFutureUse17 = 5026,
		tbnumFutureUse18 = 5027,
		tbnumFutureUse19 = 5028,
		tbnumFutureUse20 = 5029,
		tbnumFutureUse21 = 5030,
		tbnumFutureUse22 = 5031,
		tbnumFutureUse23 = 5032,
		tbnumFutureUse24 = 5033,
		tbnumFutureUse25 = 5034,
		tbnumFutureUse26 = 5035,
		tbnumFutureUse27 = 5036,
		tbnumFutureUse28 = 5037,
		tbnumFutureUse29 = 5038,
		tbnumCampaignCategory = 5039,
		tbnumCampaignGoalDescriptions = 5040,
		tbnumFundGoalDescriptions = 5041,
		tbnumAppealCategory = 5042,
		tbnumPackageCategory = 5043,
		tbnumSolicitCode = 5044,
		tbnumGiftNotepadTypes = 5045,
		tbnumMembershipCategories = 5046,
		tbnumMembershipPrograms = 5047,
		tbnumMembershipSubcategories = 5048,
		tbnumStates = 5049,
		tbnumSuburb = 5050,
		tbnumNZCity = 5051,
		tbnumAliasTypes = 5052,
		tbnumGiftSubTypes = 5053,
		tbnumGiftLetters = 5054,
		tbnumActionLetters = 5055,
		tbnumMembershipLetters = 5056,
		tbnumEventNotepadTypes = 5057,
		tbnumVolunteerMedicalItems = 5058,
		tbnumVolunteerSpecialNeeds = 5059,
		tbnumVolunteerChecklistItems = 5060,
		tbnumVolunteerChecklistLetters = 5061,
		tbnumVolunteerCategory = 5062,
		tbnumVolunteerTask = 5063,
		tbnumVolunteerRating = 5064,
		tbnumEventMenuItems = 5065,
		tbnumEventAwards = 5066,
		tbnumEventRegResponse = 5067,
		/// <summary>
		/// The list jumps from 5067 to 5069. Casting 5068 to ECodeTableNumbers gives an unnamed
		/// value, and Enum.IsDefined returns false for it.
		/// </summary>
		tbnumTravelType = 5069,
		tbnumTravelName = 5070,
		tbnumEventVendorPurpose = 5071,
		tbnumEventVendorRating = 5072,
		tbnumMediaType = 5073,
		tbnumSportingEventLocation = 5074,
		tbnumSportingEventPosition = 5075,
		tbnumAppealResponse = 5076,
		tbnumCovenantRenewalLetters = 5077,
		tbnumVolunteerVehicleType = 5078,
		tbnumMajorMinor = 5079,
		tbnumEducationStatus = 5080,
		tbnumSolicitorType = 5081,
		tbnumActionLocations = 5082,
		tbnumMembershipCardsType = 5083,
		tbnumEventLetters = 5084,
		tbnumHonMemLetters = 5085,
		tbnumConstituentLetters = 5086,
		tbnumBanks = 5087,
		tbnumProspectStatus = 5088,
		tbnumOrganizationType = 5089,
		tbnumProposalReason = 5090,
		tbnumSolicitorGoalCategory = 5091,
		tbnumReceiptActions = 5092,
		tbnumRERatingCategory = 5093,
		tbnumProposalRatings = 5094,
		tbnumAppealLetters = 5095,
		tbnumDDISources = 5096,
		tbnumReceiptStacks = 5097,
		tbnumTaxPayerStatus = 5098,
		tbnumDeclarationIndicator = 5099,
		tbnumFundTypes = 5100,
		tbnumActionNotepadTypes = 5101,
		tbnumProposalNotepadTypes = 5102,
		tbnumAssetTypes = 5103,
		tbnumPlannedGiftStatuses = 5104,
		tbnumPooledIncomeFunds = 5105,
		tbnumUWSICCodes = 5106,
		tbnumUWNCCSubsidiaryCodes = 5107,
		tbnumUWPayoutStatuses = 5108,
		tbnumUWVendorCodes = 5109,
		tbnumUWEligibilityCodes = 5110,
		tbnumUWStructureCodes1 = 5111,
		tbnumUWStructureCodes2 = 5112,
		tbnumUWStructureCodes3 = 5113,
		tbnumUWStructureCodes4 = 5114,
		tbnumUWStructureCodes5 = 5115,
		tbnumUWStructureCodes6 = 5116,
		tbnumUWDesignationCodes = 5117,
		tbnumUWGroupCodes = 5118,
		tbnumActionIssue = 5119,
		tbnumActionDeliveryMethod = 5120,
		tbnumActionAlertTitle = 5121,
		tbnumWishStatus = 5122,
		tbnumWishIncompleteStatus = 5123,
		tbnumWishCategory = 5124,
		tbnumWishNationalype = 5125,
		tbnumWishLocalType = 5126,
		tbnumWishIllnessDescription = 5127,
		tbnumWishFamilyUnit = 5128,
		tbnumWishPrimaryLanguage = 5129,
		tbnumWishExpenseType = 5130,
		tbnumTaxClaimAdjustment = 5131,
		tbnumLifeInsurancePolicyType = 5132,
		tbnumWishReferralCategory = 5133,
		tbnumSMSShortCode = 5134,
		/// <summary>
		/// 5135 is the highest defined table number. A new table must take a number no member
		/// already uses in either block, for example 5136.
		/// </summary>
		tbnumDeclarationSource = 5135,
	}

	/// <summary>
	/// Enum EConstitAckLetterSentFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("2F945491-1D63-4348-B441-C20301F264F6")]
	public enum EConstitAckLetterSentFields
	{
		/// <summary>
		/// Fields run from 1 to 8, with the record ID first.
		/// </summary>
		CONSTITACKLETTERSENT_fld_ID = 1,
		CONSTITACKLETTERSENT_fld_ConstitID = 2,
		CONSTITACKLETTERSENT_fld_SentOn = 3,
		CONSTITACKLETTERSENT_fld_LetterCode = 4,
		CONSTITACKLETTERSENT_fld_Sequence = 5,
		CONSTITACKLETTERSENT_fld_GiftDescription = 6,
		CONSTITACKLETTERSENT_fld_GiftDate = 7,
		CONSTITACKLETTERSENT_fld_Constituent = 8,
	}

	/// <summary>
	/// Enum EConstitAddressIndicators
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D869509-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EConstitAddressIndicators
	{
		/// <summary>
		/// caiAlternate is 0, so default(EConstitAddressIndicators), an uninitialised field of this
		/// type, or a zero cast to it all read as caiAlternate. An unset value cannot be told apart
		/// from this member by its number. The indicators 0 to 7 are plain values, not bits.
		/// </summary>
		caiAlternate = 0,
		caiContact = 1,
		caiPrimary = 2,
		caiBusiness = 3,
		caiSpouseBusiness = 4,
		caiSpousePrimary = 5,
		caiSpouseAlternate = 6,
		caiRelationship = 7,
	}

	/// <summary>
	/// Enum EConstitAddressPhoneRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("259A1FD5-8049-11D4-80D6-00B0D0119B1C")]
	public enum EConstitAddressPhoneRules
	{
		/// <summary>
		/// The only value is 1. EConstitPhoneRules below defines a rule of the same name with the
		/// same value, but the two enums carry different GUIDs, so COM treats them as separate
		/// types.
		/// </summary>
		ConstitAddressPhone_rul_Unique_Phone_Type = 1,
	}

	/// <summary>
	/// Enum EConstitAddressRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694AF-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EConstitAddressRules
	{
		/// <summary>
		/// The two address rule codes are 1 and 2.
		/// </summary>
		ConstitAddress_rul_DateFrom_After_DateTo = 1,
		ConstitAddress_rul_RelationshipIndicator = 2,
	}

	/// <summary>
	/// Enum EConstitGiftArchivedGiftViewSelection
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("623F7707-52E9-4651-BE3E-B5CB0BC34470")]
	public enum EConstitGiftArchivedGiftViewSelection
	{
		/// <summary>
		/// HideArchiveGifts is 0 and so is the default selection. The three choices 0 to 2 exclude
		/// each other and are not bit flags, so they are compared with equality rather than masked.
		/// </summary>
		ConstitGiftArchivedGiftViewSelection_HideArchiveGifts = 0,
		ConstitGiftArchivedGiftViewSelection_IncludeArchivedGifts = 1,
		ConstitGiftArchivedGiftViewSelection_OnlyArchivedGifts = 2,
	}

	/// <summary>
	/// Enum EConstitGiftViewModes
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5FB55FE5-BAD2-4492-AD52-29CA960DAB37")]
	public enum EConstitGiftViewModes
	{
		/// <summary>
		/// VIEWMODE_ALL is 0 and so is the default. Modes 1 to 9 are single values, not bits:
		/// OR-ing 3 | 5 gives 7, which is VIEWMODE_By_Appeal, not a mix of the two modes.
		/// </summary>
		VIEWMODE_ALL = 0,
		VIEWMODE_Pledges_and_Payments = 1,
		VIEWMODE_Pledges_and_Installments = 2,
		VIEWMODE_Recurring_Gifts = 3,
		VIEWMODE_By_Gift_Type = 4,
		VIEWMODE_By_Campaign = 5,
		VIEWMODE_By_Fund = 6,
		VIEWMODE_By_Appeal = 7,
		VIEWMODE_By_Solicitor = 8,
		VIEWMODE_By_GiftSplit = 9,
	}

	/// <summary>
	/// Enum EConstitPhoneRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("259A1FD4-8049-11D4-80D6-00B0D0119B1C")]
	public enum EConstitPhoneRules
	{
		/// <summary>
		/// The only value is 1, under its own GUID, apart from EConstitAddressPhoneRules.
		/// </summary>
		ConstitPhone_rul_Unique_Phone_Type = 1,
	}

	/// <summary>
	/// Enum EConstitSegmentationFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5EE82A67-50A8-4B1E-8D85-1930E78BEDE2")]
	public enum EConstitSegmentationFields
	{
		/// <summary>
		/// Fields run from 1 to 5, with the ID first.
		/// </summary>
		CONSTITSEGMENTATION_fld_ID = 1,
		CONSTITSEGMENTATION_fld_RecordID = 2,
		CONSTITSEGMENTATION_fld_GroupID = 3,
		CONSTITSEGMENTATION_fld_SegmentationID = 4,
		CONSTITSEGMENTATION_fld_GroupName = 5,
	}

	/// <summary>
	/// Enum EConstituentCreditCardRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694DC-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EConstituentCreditCardRules
	{
		/// <summary>
		/// The only defined rule code is 1.
		/// </summary>
		ConstituentCreditCard_rul_VALID_CREDIT_CARD_NUMBER = 1,
	}

	/// <summary>
	/// Enum EConstituentGiftFlags
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F81B4B20-0245-11D3-9039-00C04F648884")]
	public enum EConstituentGiftFlags
	{
		/// <summary>
		/// CGFLAGS_REGULAR_GIFT is 0, meaning no bits set, and the other five members are the
		/// single bits 1, 2, 4, 8 and 16. flags &amp; CGFLAGS_REGULAR_GIFT is always 0, so a
		/// regular gift is found by the whole value equalling 0, not by masking.
		/// </summary>
		CGFLAGS_REGULAR_GIFT = 0,
		CGFLAGS_MG_PLEDGE_COMPANY = 1,
		CGFLAGS_MG_PLEDGE_CONSTITUENT = 2,
		CGFLAGS_MG_PAY_COMPANY = 4,
		CGFLAGS_MG_PAY_CONSTITUENT = 8,
		/// <summary>
		/// For example, 1 | 16 = 17 has both CGFLAGS_MG_PLEDGE_COMPANY and CGFLAGS_SC_RECIPIENT
		/// set. The value 17 is not itself a named member.
		/// </summary>
		CGFLAGS_SC_RECIPIENT = 16,
	}

	/// <summary>
	/// Enum EConstituentSalutationDeletionRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("8277ED58-677C-46BE-A160-B67683699F3C")]
	public enum EConstituentSalutationDeletionRules
	{
		/// <summary>
		/// Deletion-rule codes 1 to 3 use the same ConstituentSalutation_rul_ prefix as
		/// EConstituentSalutationRules, but the numbers mean different things in each enum.
		/// </summary>
		ConstituentSalutation_rul_Present_On_Membership_Card = 1,
		ConstituentSalutation_rul_Present_On_Name_Tag = 2,
		ConstituentSalutation_rul_Present_On_Place_Card = 3,
	}

	/// <summary>
	/// Enum EConstituentSalutationRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694D4-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EConstituentSalutationRules
	{
		/// <summary>
		/// Rule codes run from 1 to 4. Values 1 to 3 also appear in the salutation deletion rules
		/// with other meanings, so the enum type must travel with the integer.
		/// </summary>
		ConstituentSalutation_rul_No_HardCond_Breaks = 1,
		ConstituentSalutation_rul_No_Embedded_Allowed = 2,
		ConstituentSalutation_rul_Parent_Is_Ind = 3,
		ConstituentSalutation_rul_VALID_SALUTATION_ID = 4,
	}

	/// <summary>
	/// Enum EConstituentcodesRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694E0-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EConstituentcodesRules
	{
		/// <summary>
		/// The only defined rule code is 1.
		/// </summary>
		ConstituentCode_rul_ENDDATE_AFTER_STARTDATE = 1,
	}

	/// <summary>
	/// Enum ECountryAddrFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C69AF2CF-6599-11D5-8044-00E0290ECC04")]
	public enum ECountryAddrFields
	{
		/// <summary>
		/// Two blocks: 1 to 9 name address parts, and 101 to 106 name separator characters, so a
		/// value above 100 is a separator. For example, 104 is the period and 4 is the ZIP field.
		/// </summary>
		COUNTRY_ADDR_FLD_ADDRLINES = 1,
		COUNTRY_ADDR_FLD_CITY = 2,
		COUNTRY_ADDR_FLD_STATE = 3,
		COUNTRY_ADDR_FLD_ZIP = 4,
		COUNTRY_ADDR_FLD_COUNTRY = 5,
		COUNTRY_ADDR_FLD_COUNTRY_ABBREV = 6,
		COUNTRY_ADDR_FLD_NZSUBURB = 7,
		COUNTRY_ADDR_FLD_NZCITY = 8,
		COUNTRY_ADDR_FLD_COUNTY = 9,
		/// <summary>
		/// The separator block starts at 101, which leaves 10 to 100 unused. More address parts can
		/// be numbered in that range without colliding with the separators.
		/// </summary>
		COUNTRY_ADDR_FLD_COLON = 101,
		COUNTRY_ADDR_FLD_COMMA = 102,
		COUNTRY_ADDR_FLD_DASH = 103,
		COUNTRY_ADDR_FLD_PERIOD = 104,
		COUNTRY_ADDR_FLD_SLASH = 105,
		COUNTRY_ADDR_FLD_SPACE = 106,
	}

	/// <summary>
	/// Enum ECountry_LabelFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C69AF2CE-6599-11D5-8044-00E0290ECC04")]
	public enum ECountry_LabelFields
	{
		/// <summary>
		/// Fields run from 1 to 5, with the ID first.
		/// </summary>
		COUNTRY_LABEL_FLD_ID = 1,
		COUNTRY_LABEL_FLD_LINENUM = 2,
		COUNTRY_LABEL_FLD_FIELDNUM = 3,
		COUNTRY_LABEL_FLD_COUNTRYID = 4,
		COUNTRY_LABEL_FLD_SEQUENCE = 5,
	}

	/// <summary>
	/// Enum ECountrycodesDeletionRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5437711-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ECountrycodesDeletionRules
	{
		/// <summary>
		/// Deletion-rule codes run from 1 to 6 with no gaps.
		/// </summary>
		Countrycodes_delrul_SystemDefaultCountry = 1,
		Countrycodes_delrul_ExistOnAgency = 2,
		Countrycodes_delrul_ExistOnAddress = 3,
		Countrycodes_delrul_ExistOnGift = 4,
		Countrycodes_delrul_ExistOnEvent = 5,
		Countrycodes_delrul_ExistOnGiftHistory = 6,
	}

	/// <summary>
	/// Enum ECountrycodesRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5437710-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ECountrycodesRules
	{
		/// <summary>
		/// Rule codes run from 1 to 3.
		/// </summary>
		Countrycodes_rul_DecimalDigit_Range = 1,
		Countrycodes_rul_AnnualRate_Range = 2,
		Countrycodes_rul_SeparatorsDifferent = 3,
	}

	/// <summary>
	/// Enum ECustomExportReport_Parameters
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6712D0FD-3FC3-4CBB-B30F-CFBBE395A3F2")]
	public enum ECustomExportReport_Parameters
	{
		/// <summary>
		/// Parameter numbers run from 1 to 3. They are kept apart from the field and rule enums by
		/// their own type and GUID.
		/// </summary>
		ReR_CustomExport_ExportID = 1,
		ReR_CustomExport_RPT = 2,
		ReR_CustomExport_RefreshExport = 3,
	}

	/// <summary>
	/// Enum EDeclarationStatus
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3D949F0A-C87B-4725-A324-BE3BACD00C2E")]
	public enum EDeclarationStatus
	{
		/// <summary>
		/// Status codes start at 1, so 0, the type's default, is not a named status. A
		/// zero-initialised field of this type fails Enum.IsDefined.
		/// </summary>
		DeclarationStatus_NoValidDeclaration = 1,
		DeclarationStatus_Valid = 2,
		DeclarationStatus_PaysTaxUnknown = 3,
		DeclarationStatus_PaysTaxNo = 4,
	}

	/// <summary>
	/// Enum EDescriptionType
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("34EB68C6-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDescriptionType
	{
		/// <summary>
		/// Only 1 and 2 are defined; 0 is not a description type.
		/// </summary>
		dtLongDescriptions = 1,
		dtShortDescriptions = 2,
	}

	/// <summary>
	/// Enum EDesignationFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7F7B5E51-756A-4D1B-8A26-C31B20E01959")]
	public enum EDesignationFields
	{
		/// <summary>
		/// Fields run from 1 to 9, with the ID first.
		/// </summary>
		DESIGNATION_fld_ID = 1,
		DESIGNATION_fld_AgencyID = 2,
		DESIGNATION_fld_DataEntryName = 3,
		DESIGNATION_fld_PledgeCardID = 4,
		DESIGNATION_fld_Amount = 5,
		DESIGNATION_fld_Comments = 6,
		DESIGNATION_fld_Sequence = 7,
		DESIGNATION_fld_FundID = 8,
		DESIGNATION_fld_Import_ID = 9,
	}

	/// <summary>
	/// Enum EDesignationRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("AC56F252-EED1-45CA-8770-EBFDEF1E7261")]
	public enum EDesignationRules
	{
		/// <summary>
		/// Rule codes run from 1 to 3.
		/// </summary>
		DESIGNATION_rul_Amount_LTE_Gift_Amount = 1,
		DESIGNATION_rul_AgencyIsAConstituent = 2,
		DESIGNATION_rul_AgencyFundMutualExclusive = 3,
	}

	/// <summary>
	/// Enum EDistDeletionRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D17BF39E-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDistDeletionRules
	{
		/// <summary>
		/// The only defined rule code is 1.
		/// </summary>
		DistDeletion_rul_PROJDISTEXISTSINACCTDIST = 1,
	}

	/// <summary>
	/// Enum EDistDetailFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D17BF397-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDistDetailFields
	{
		/// <summary>
		/// Fields run from 1 to 22. The five TRANSCODE members sit at 18 to 22 in order, so
		/// TRANSCODE_n is 17 + n; for example, TRANSCODE_3 is 20.
		/// </summary>
		DistDetail_fld_DISTRIBUTIONDETAIL_ID = 1,
		DistDetail_fld_TYPE = 2,
		DistDetail_fld_GLDEBIT_ID = 3,
		DistDetail_fld_GLDEBIT_NUMBER = 4,
		DistDetail_fld_GLCREDIT_ID = 5,
		DistDetail_fld_GLCREDIT_NUMBER = 6,
		DistDetail_fld_GLPROJECT_ID = 7,
		DistDetail_fld_PERCENTAGE = 8,
		DistDetail_fld_SEQUENCE = 9,
		DistDetail_fld_NOTES = 10,
		DistDetail_fld_INTERFUND_ID = 11,
		DistDetail_fld_DISTRIBUTION_ID = 12,
		DistDetail_fld_PROJECTDIST_ID = 13,
		DistDetail_fld_ACCOUNTDIST_ID = 14,
		DistDetail_fld_GLPROJECT_NUMBER = 15,
		DistDetail_fld_IMPORT_ID = 16,
		DistDetail_fld_CLASS = 17,
		DistDetail_fld_TRANSCODE_1 = 18,
		DistDetail_fld_TRANSCODE_2 = 19,
		DistDetail_fld_TRANSCODE_3 = 20,
		DistDetail_fld_TRANSCODE_4 = 21,
		DistDetail_fld_TRANSCODE_5 = 22,
	}

	/// <summary>
	/// Enum EDistDetailsRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D17BF398-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDistDetailsRules
	{
		/// <summary>
		/// Rule codes run from 1 to 8 with no gaps.
		/// </summary>
		DistDetail_rul_GLID_PERCENT_RELATION = 1,
		DistDetail_rul_GLID_REQUIRES_PROJECT = 2,
		DistDetail_rul_REQUIRES_TRANSFER = 3,
		DistDetail_rul_TRANSFER_IS_VALID = 4,
		DistDetail_rul_PROJECT_IS_VALID = 5,
		DistDetail_rul_PERCENT_REQUIRED = 6,
		DistDetail_rul_GLID_REQUIRES_CLASS = 7,
		DistDetail_rul_GLID_REQUIRES_TRANSCODE = 8,
	}

	/// <summary>
	/// Enum EDistributionFields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D17BF39C-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDistributionFields
	{
		/// <summary>
		/// Fields run from 1 to 3.
		/// </summary>
		Distribution_fld_DISTRIBUTION_ID = 1,
		Distribution_fld_TYPE = 2,
		Distribution_fld_DESCRIPTION = 3,
	}

	/// <summary>
	/// Enum EDistributionRules
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D17BF39D-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EDistributionRules
	{
		/// <summary>
		/// The only defined rule code is 1.
		/// </summary>
		Distribution_rul_DISTRIBUTION_100 = 1,
	}

	/// <summary>
	/// Enum EEDUCATION2Fields
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("A2B8D63C-3FFE-49F2-9CB0-835A692AE21E")]
	public enum EEDUCATION2Fields
	{
		/// <summary>
		/// Unlike most field enums here, the ID field is not 1 but 13. Code must name the member
		/// instead of assuming the record ID comes first.
		/// </summary>
		EDUCATION2_fld_ADDED_BY = 1,
		EDUCATION2_fld_PRIMARY_ALUMNI_INFO = 2,
		EDUCATION2_fld_CAMPUS = 3,
		EDUCATION2_fld_CLASS_OF = 4,
		EDUCATION2_fld_DATE_ADDED = 5,
		EDUCATION2_fld_DATE_ENTERED = 6,
		EDUCATION2_fld_DATE_GRADUATED = 7,
		EDUCATION2_fld_DATE_LAST_CHANGED = 8,
		EDUCATION2_fld_DATE_LEFT = 9,
		EDUCATION2_fld_DEGREE = 10,
		EDUCATION2_fld_FRATERNITY = 11,
		EDUCATION2_fld_GPA = 12,
		EDUCATION2_fld_ID = 13,
		EDUCATION2_fld_IMPORT_ID = 14,
		EDUCATION2_fld_KNOWN_NAME = 15,
		EDUCATION2_fld_LAST_CHANGED_BY = 16,
		EDUCATION2_fld_RECORD_ID = 17,
		EDUCATION2_fld_SCHOOL_ID = 18,
		EDUCATION2_fld_SCHOOL_TYPE = 19,
		EDUCATION2_fld_SEQUENCE = 20,
		EDUCATION2_fld_STATUS = 21,
		EDUCATION2_fld_ACADEMY_ID = 22,
		EDUCATION2_fld_NOTES = 23,
		EDUCATION2_fld_SUBJECT_OF_STUDY = 24,
		EDUCATION2_fld_DEPARTMENT = 25,
		EDUCATION2_fld_FACULTY = 26,
		EDUCATION2_fld_CLASS_OF_DEGREE = 27,
		EDUCATION2_fld_REGISTRATION_NO = 28,
		EDUCATION2_fld_MAJOR = 29,
		EDUCATION2_fld_MINOR = 30,
		EDUCATION2_fld_SORT_NAME = 31,
		EDUCATION2_fld_PARENT_KEY_INDICATOR = 32,
		EDUCATION2_fld_PARENT_IS_CONSTITUENT = 33,
		EDUCATION2_fld_PARENT_SPOUSE_ID = 34,
		EDUCATION2_fld_RELATION_TO_SPOUSE = 35,
		EDUCATION2_fld_ACADEMY_DATE_LAST_CHANGED = 36,
		EDUCATION2_fld_ACADEMY_LAST_CHANGED_BY = 37,
		EDUCATION2_fld_INTEGRATION_ID = 38,
		/// <summary>
		/// 39 is the last field, and the values run without gaps from 1. Casting each integer from
		/// 1 to 39 visits every member exactly once.
		/// </summary>
		EDUCATION2_fld_INTEGRATION_DATE_LAST_CHANGED = 39,
	}
}
