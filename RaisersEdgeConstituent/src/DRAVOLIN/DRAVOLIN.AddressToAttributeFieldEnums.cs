/*
 * Declares int-backed enums whose values are shared with a COM type library, so managed code and
 * that library can refer to the same items by number. No type here holds logic or state. Only the
 * integer crosses the interop boundary, so the numbers are the contract and the C# names are not.
 * Every enum carries the same TypeIdentifier scope GUID and its own identifier string and Guid.
 * Eight of the nine enums number their members contiguously from 1, while the code table enum uses
 * two separate ranges with one hole.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The runtime matches TypeIdentifier scope and identifier strings to treat separately embedded
    /// copies of an interop type as one type. Editing either string cuts this enum off from copies
    /// embedded in other assemblies. The Guid gives the COM identity of the enum itself. No base
    /// type is written, so the enum is backed by int, and any int casts to it, not only the listed
    /// values.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTIT_ADDRESSFields"),
     System.Runtime.InteropServices.Guid("08B5F021-03C9-11D3-BD4B-00E0290E1347")]
    public enum ECONSTIT_ADDRESSFields
    {

        /// <summary>
        /// Numbering starts at 1, not 0, so default(ECONSTIT_ADDRESSFields) or any zero-initialized
        /// field of this type holds a value with no name. Enum.IsDefined returns false for it, and
        /// ToString yields "0".
        /// </summary>
        CONSTIT_ADDRESS_fld_ADDED_BY = 1,

        CONSTIT_ADDRESS_fld_DATE_ADDED = 2,

        CONSTIT_ADDRESS_fld_DATE_FROM = 3,

        CONSTIT_ADDRESS_fld_DATE_LAST_CHANGED = 4,

        CONSTIT_ADDRESS_fld_DATE_TO = 5,

        CONSTIT_ADDRESS_fld_ID = 6,

        CONSTIT_ADDRESS_fld_IMPORT_ID = 7,

        CONSTIT_ADDRESS_fld_INFO_SOURCE = 8,

        CONSTIT_ADDRESS_fld_LAST_CHANGED_BY = 9,

        CONSTIT_ADDRESS_fld_SENDMAIL = 10,

        CONSTIT_ADDRESS_fld_SEASONAL_FROM = 11,

        CONSTIT_ADDRESS_fld_SEASONAL_TO = 12,

        CONSTIT_ADDRESS_fld_SEQUENCE = 13,

        CONSTIT_ADDRESS_fld_TYPE = 14,

        CONSTIT_ADDRESS_fld_PREFERRED = 15,

        /// <summary>
        /// ADDRESS_ID (16) and ID (6) are distinct values. The other ADDRESS_-prefixed pairs are
        /// likewise distinct, for example DATE_LAST_CHANGED 4 against ADDRESS_DATE_LAST_CHANGED 40,
        /// so picking the wrong member sends a different integer.
        /// </summary>
        CONSTIT_ADDRESS_fld_ADDRESS_ID = 16,

        CONSTIT_ADDRESS_fld_CONSTIT_ID = 17,

        CONSTIT_ADDRESS_fld_INDICATOR = 18,

        CONSTIT_ADDRESS_fld_RELATIONSHIP_ID = 19,

        CONSTIT_ADDRESS_fld_SEASONAL = 20,

        CONSTIT_ADDRESS_fld_ACADEMY_ID = 21,

        CONSTIT_ADDRESS_fld_ADDRESS_BLOCK = 22,

        CONSTIT_ADDRESS_fld_CARRIER_ROUTE = 23,

        CONSTIT_ADDRESS_fld_CITY = 24,

        CONSTIT_ADDRESS_fld_COUNTRY = 25,

        CONSTIT_ADDRESS_fld_COUNTY = 26,

        CONSTIT_ADDRESS_fld_POST_CODE = 27,

        CONSTIT_ADDRESS_fld_REGION = 28,

        CONSTIT_ADDRESS_fld_STATE = 29,

        CONSTIT_ADDRESS_fld_FULLADDRESS = 30,

        CONSTIT_ADDRESS_fld_SYNCFULLADDRESS = 31,

        CONSTIT_ADDRESS_fld_LINKED = 32,

        CONSTIT_ADDRESS_fld_NZCITY = 33,

        CONSTIT_ADDRESS_fld_SUBURB = 34,

        CONSTIT_ADDRESS_fld_DPC = 35,

        CONSTIT_ADDRESS_fld_LOT = 36,

        CONSTIT_ADDRESS_fld_CERTIFICATION_DATA = 37,

        CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_ID = 38,

        CONSTIT_ADDRESS_fld_ADDRESSE_ID = 39,

        CONSTIT_ADDRESS_fld_ADDRESS_DATE_LAST_CHANGED = 40,

        CONSTIT_ADDRESS_fld_ADDRESS_LAST_CHANGED_BY = 41,

        CONSTIT_ADDRESS_fld_POSITION = 42,

        CONSTIT_ADDRESS_fld_ORGNAME = 43,

        CONSTIT_ADDRESS_fld_PRINTPOSITION = 44,

        CONSTIT_ADDRESS_fld_PRINTORGNAME = 45,

        CONSTIT_ADDRESS_fld_ACADEMY_DATE_LAST_CHANGED = 46,

        CONSTIT_ADDRESS_fld_ACADEMY_LAST_CHANGED_BY = 47,

        CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_DATE_LAST_CHANGED = 48,

        CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_LAST_CHANGED_BY = 49,

        CONSTIT_ADDRESS_fld_INTEGRATION_ID = 50,

        CONSTIT_ADDRESS_fld_INTEGRATION_DATE_LAST_CHANGED = 51,

        CONSTIT_ADDRESS_fld_ADDRESS_INTEGRATION_ID = 52,

        CONSTIT_ADDRESS_fld_ADDRESS_INTEGRATION_DATE_LAST_CHANGED = 53,

        /// <summary>
        /// Values run from 1 through 54 without gaps, so the highest value equals the member count
        /// and a loop from 1 to 54 visits each member once.
        /// </summary>
        CONSTIT_ADDRESS_fld_DPBARCODE = 54,
    }

    /// <summary>
    /// Same scope GUID as the other enums here, with its own identifier string and Guid, so the
    /// same equivalence rule applies: changing either attribute string detaches it from other
    /// embedded copies.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTIT_ADDRESS_PHONEFields"),
     System.Runtime.InteropServices.Guid("9D8694AC-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTIT_ADDRESS_PHONEFields
    {

        /// <summary>
        /// Members 1 to 4 are spelled with CONSTIT_ADDRESS_PHONE_ and members 5 to 16 with
        /// CONSTIT_ADDRESS_PHONES_. Enum.Parse and source references need that exact prefix even
        /// though the integers continue in one sequence.
        /// </summary>
        CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSPHONESID = 1,

        CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSID = 2,

        CONSTIT_ADDRESS_PHONE_fld_SEQUENCE = 3,

        CONSTIT_ADDRESS_PHONE_fld_ID = 4,

        CONSTIT_ADDRESS_PHONES_fld_IMPORT_ID = 5,

        CONSTIT_ADDRESS_PHONES_fld_PHONETYPE = 6,

        CONSTIT_ADDRESS_PHONES_fld_NUM = 7,

        CONSTIT_ADDRESS_PHONES_fld_SHARESTATUS = 8,

        CONSTIT_ADDRESS_PHONES_fld_CANNOTBESHARED = 9,

        CONSTIT_ADDRESS_PHONES_fld_DONOTSHARE = 10,

        CONSTIT_ADDRESS_PHONES_fld_INTEGRATION_ID = 11,

        CONSTIT_ADDRESS_PHONES_fld_INTEGRATION_DATE_LAST_CHANGED = 12,

        CONSTIT_ADDRESS_PHONES_fld_DO_NOT_CALL = 13,

        CONSTIT_ADDRESS_PHONES_fld_ADDRESS_PHONE_INTEGRATION_ID = 14,

        CONSTIT_ADDRESS_PHONES_fld_ADDRESS_PHONE_INTEGRATION_DATE_LAST_CHANGED = 15,

        /// <summary>
        /// 16 is the highest value and the range 1 to 16 has no gaps.
        /// </summary>
        CONSTIT_ADDRESS_PHONES_fld_TEXT_MSG = 16,
    }

    /// <summary>
    /// Unlike the other enums, this one is not contiguous. It has a low block and a high block,
    /// with one missing number inside the high block, so code must not treat the values as array
    /// indexes or loop bounds.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECodeTableNumbers"),
     System.Runtime.InteropServices.Guid("1744D7F9-C04C-11D2-BD15-00E0290E1347")]
    public enum ECodeTableNumbers
    {

        /// <summary>
        /// The low block runs from 1 through 68 with no gaps.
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
        /// Members named FutureUse still carry fixed integers. Renaming one keeps its value, but
        /// renumbering one changes what the COM side receives.
        /// </summary>
        tbnumFutureUse3 = 62,

        tbnumFutureUse4 = 63,

        tbnumFutureUse5 = 64,

        tbnumFutureUse6 = 65,

        tbnumFutureUse7 = 66,

        tbnumFutureUse8 = 67,

        tbnumFutureUse9 = 68,

        /// <summary>
        /// The high block starts at 5000 right after 68, so the integers 69 through 4999 have no
        /// member. Casting one of them to ECodeTableNumbers still compiles and runs, but yields an
        /// unnamed value.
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
        /// The number 5068 is skipped: tbnumEventRegResponse is 5067 and this member is 5069. As a
        /// result, (ECodeTableNumbers)5068 has no name and Enum.IsDefined returns false for it.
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
        /// The named members total 68 + 68 + 67 = 203 (1 to 68, 5000 to 5067, 5069 to 5135). Code
        /// that enumerates them should use Enum.GetValues rather than counting upward from 1, which
        /// would stop at 68 or step into the gaps.
        /// </summary>
        tbnumDeclarationSource = 5135,
    }

    /// <summary>
    /// Same attribute pattern as the enums above. The identifier string and Guid must stay as they
    /// are for equivalence with other embedded copies.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EFINANCIAL2Fields"),
     System.Runtime.InteropServices.Guid("EC9A398F-0D26-4762-A9A8-371B68AB233A")]
    public enum EFINANCIAL2Fields
    {

        FINANCIAL2_fld_ACCOUNT_HOLDER_NAME = 1,

        FINANCIAL2_fld_ACCOUNT_NAME = 2,

        /// <summary>
        /// ACCOUNT_NO (3) and ACCOUNT_NO_RAW (38) are separate values, as are SORT_CODE (30) and
        /// SORT_CODE_RAW (37). Each name maps to its own integer, and nothing in the enum links the
        /// pairs.
        /// </summary>
        FINANCIAL2_fld_ACCOUNT_NO = 3,

        FINANCIAL2_fld_ADDED_BY = 4,

        FINANCIAL2_fld_BANK_ID = 5,

        FINANCIAL2_fld_CONSTIT_ID = 6,

        FINANCIAL2_fld_DATE_ADDED = 7,

        FINANCIAL2_fld_DATE_LAST_CHANGED = 8,

        FINANCIAL2_fld_ID = 9,

        FINANCIAL2_fld_IMPORT_ID = 10,

        FINANCIAL2_fld_LAST_CHANGED_BY = 11,

        FINANCIAL2_fld_SEQUENCE = 12,

        FINANCIAL2_fld_IS_PRIMARY = 13,

        FINANCIAL2_fld_INACTIVE = 14,

        FINANCIAL2_fld_NOTES = 15,

        FINANCIAL2_fld_PRIMARY_PHONE = 16,

        FINANCIAL2_fld_ACCOUNTTYPE = 17,

        FINANCIAL2_fld_NAME = 18,

        FINANCIAL2_fld_FULL_ADDRESS = 19,

        FINANCIAL2_fld_COUNTRY = 20,

        FINANCIAL2_fld_CITY = 21,

        FINANCIAL2_fld_STATE = 22,

        FINANCIAL2_fld_POST_CODE = 23,

        FINANCIAL2_fld_COUNTY = 24,

        FINANCIAL2_fld_NZCITY = 25,

        FINANCIAL2_fld_SUBURB = 26,

        FINANCIAL2_fld_BANK_NOTES = 27,

        FINANCIAL2_fld_I_ORIGIN_TYPE = 28,

        FINANCIAL2_fld_I_ORIGIN_USERDEFINED = 29,

        FINANCIAL2_fld_SORT_CODE = 30,

        FINANCIAL2_fld_ABBREVIATION = 31,

        FINANCIAL2_fld_BANK_STATE_NUMBER = 32,

        FINANCIAL2_fld_DESTINATION_ID = 33,

        FINANCIAL2_fld_BRANCH_NAME = 34,

        FINANCIAL2_fld_ADDRESS_BLOCK = 35,

        FINANCIAL2_fld_REGION = 36,

        FINANCIAL2_fld_SORT_CODE_RAW = 37,

        FINANCIAL2_fld_ACCOUNT_NO_RAW = 38,

        FINANCIAL2_fld_SORT_NAME = 39,

        FINANCIAL2_fld_PARENT_KEY_INDICATOR = 40,

        FINANCIAL2_fld_PARENT_IS_CONSTITUENT = 41,

        FINANCIAL2_fld_PARENT_SPOUSE_ID = 42,

        /// <summary>
        /// Values run from 1 through 43 with no gaps.
        /// </summary>
        FINANCIAL2_fld_RELATION_TO_SPOUSE = 43,
    }

    /// <summary>
    /// Same attribute pattern. The Guid shares its trailing groups with the phone and package enums
    /// but is a separate identity.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EGiftSplitFields"),
     System.Runtime.InteropServices.Guid("EFE452BC-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftSplitFields
    {

        GIFTSPLIT_fld_GiftSplitId = 1,

        GIFTSPLIT_fld_GiftId = 2,

        GIFTSPLIT_fld_Fund = 3,

        GIFTSPLIT_fld_Campaign = 4,

        GIFTSPLIT_fld_Appeal = 5,

        GIFTSPLIT_fld_Package = 6,

        GIFTSPLIT_fld_Amount = 7,

        GIFTSPLIT_fld_Sequence = 8,

        GIFTSPLIT_fld_Import_Id = 9,

        /// <summary>
        /// Each RECORDID member sits exactly 7 above its partner: Fund 3 and Fund_RECORDID 10,
        /// Campaign 4 and 11, Appeal 5 and 12, Package 6 and 13. Any code that derives one from the
        /// other by adding 7 depends on this spacing staying intact.
        /// </summary>
        GIFTSPLIT_fld_Fund_RECORDID = 10,

        GIFTSPLIT_fld_Campaign_RECORDID = 11,

        GIFTSPLIT_fld_Appeal_RECORDID = 12,

        GIFTSPLIT_fld_Package_RECORDID = 13,

        GIFTSPLIT_fld_GiftAidQualificationMethod = 14,

        GIFTSPLIT_fld_GiftAidQualificationStatus = 15,

        GIFTSPLIT_fld_TaxClaimAmount = 16,

        GIFTSPLIT_fld_GrossAmount = 17,

        GIFTSPLIT_fld_PotentialTaxClaimAmount = 18,

        /// <summary>
        /// 19 is the highest value and the range 1 to 19 has no gaps.
        /// </summary>
        GIFTSPLIT_fld_PotentialGrossAmount = 19,
    }

    /// <summary>
    /// Same attribute pattern, with its own Guid and an identifier string matching the enum name.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ENotepadFields"),
     System.Runtime.InteropServices.Guid("AF1E3C65-5942-11D2-BC67-00E0290E133B")]
    public enum ENotepadFields
    {

        NOTEPAD_fld_Id = 1,

        NOTEPAD_fld_NotepadType = 2,

        NOTEPAD_fld_NotepadDate = 3,

        NOTEPAD_fld_Title = 4,

        NOTEPAD_fld_Description = 5,

        NOTEPAD_fld_Author = 6,

        NOTEPAD_fld_Sequence = 7,

        NOTEPAD_fld_ParentId = 8,

        NOTEPAD_fld_Import_Id = 9,

        NOTEPAD_fld_DateAdded = 10,

        NOTEPAD_fld_AddedById = 11,

        NOTEPAD_fld_DateChanged = 12,

        NOTEPAD_fld_LastChangedById = 13,

        /// <summary>
        /// ActualNotes (14) and Notes (15) are separate values, so the two are not interchangeable
        /// when a number is passed across.
        /// </summary>
        NOTEPAD_fld_ActualNotes = 14,

        NOTEPAD_fld_Notes = 15,
    }

    /// <summary>
    /// Same attribute pattern. The identifier string must keep the exact spelling
    /// DRAVOLIN.EPackageFields.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EPackageFields"),
     System.Runtime.InteropServices.Guid("D60E9658-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EPackageFields
    {

        Package_fld_Package_ID = 1,

        Package_fld_PackageCategoryID = 2,

        Package_fld_DATE_LAST_CHANGED = 3,

        Package_fld_DESCRIPTION = 4,

        Package_fld_END_DATE = 5,

        Package_fld_DefaultGiftAmount = 6,

        Package_fld_GOAL = 7,

        Package_fld_ID = 8,

        Package_fld_LAST_CHANGED_BY = 9,

        Package_fld_NO_SOLICITED = 10,

        Package_fld_SEQUENCE = 11,

        Package_fld_START_DATE = 12,

        Package_fld_ADDEDBYID = 13,

        Package_fld_INACTIVE = 14,

        /// <summary>
        /// This member and member 18 start with PACKAGE_, while the rest start with Package_. C#
        /// names and Enum.Parse without ignoreCase are case-sensitive, so the exact casing is
        /// needed.
        /// </summary>
        PACKAGE_fld_BENEFITS_INCLUDE_NOTES = 15,

        Package_fld_APPEAL_ID = 16,

        Package_fld_NOTES = 17,

        PACKAGE_fld_BENEFITS_NOTES = 18,

        Package_fld_DATEADDED = 19,

        /// <summary>
        /// Values run from 1 through 20 with no gaps.
        /// </summary>
        Package_fld_IMPORTID = 20,
    }

    /// <summary>
    /// Same attribute pattern. With 111 members, this is the largest of the contiguous enums here.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ERECORDSFields"),
     System.Runtime.InteropServices.Guid("F57388FA-8E0D-11D3-BE68-00C04F20D357")]
    public enum ERECORDSFields
    {

        RECORDS_fld_ADDED_BY = 1,

        RECORDS_fld_ANNOTATION_AUTODISPLAY = 2,

        RECORDS_fld_BIRTHPLACE = 3,

        RECORDS_fld_BIRTH_DATE = 4,

        RECORDS_fld_CONSTITUENT_ID = 5,

        RECORDS_fld_DATE_ADDED = 6,

        RECORDS_fld_DATE_LAST_CHANGED = 7,

        RECORDS_fld_DECEASED_DATE = 8,

        RECORDS_fld_EMPLOYEES = 9,

        RECORDS_fld_ETHNICITY = 10,

        RECORDS_fld_FIRST_NAME = 11,

        RECORDS_fld_FISCAL_YEAR_STARTS = 12,

        RECORDS_fld_IS_HONORMEMORIAL = 13,

        RECORDS_fld_ID = 14,

        RECORDS_fld_IMPORT_ID = 15,

        RECORDS_fld_INCOME = 16,

        RECORDS_fld_INCOME_LEVEL = 17,

        RECORDS_fld_INDUSTRY = 18,

        RECORDS_fld_KEY_INDICATOR = 19,

        RECORDS_fld_KEY_POSITION = 20,

        RECORDS_fld_LAST_CHANGED_BY = 21,

        RECORDS_fld_LAST_NAME = 22,

        RECORDS_fld_MAIDEN_NAME = 23,

        RECORDS_fld_MARITAL_STATUS = 24,

        RECORDS_fld_MATCHING_FACTOR = 25,

        RECORDS_fld_MATCHING_GIFT_FLAG = 26,

        RECORDS_fld_MAX_MATCH_ANNUAL = 27,

        RECORDS_fld_MAX_MATCH_PER_GIFT = 28,

        RECORDS_fld_MAX_MATCH_TOTAL = 29,

        RECORDS_fld_MIDDLE_NAME = 30,

        RECORDS_fld_MIN_MATCH_ANNUAL = 31,

        RECORDS_fld_MIN_MATCH_PER_GIFT = 32,

        RECORDS_fld_MIN_MATCH_TOTAL = 33,

        RECORDS_fld_NICKNAME = 34,

        RECORDS_fld_ORG_ID = 35,

        RECORDS_fld_ORG_NAME = 36,

        RECORDS_fld_PARENT_CORP = 37,

        RECORDS_fld_PARENT_CORP_ID = 38,

        RECORDS_fld_PRIMARY_ADDRESSEE_ID = 39,

        RECORDS_fld_PRIMARY_ADDRESSEE = 40,

        RECORDS_fld_PRIMARY_ADDRESSEE_EDIT = 41,

        RECORDS_fld_PRIMARY_SALUTATION_ID = 42,

        RECORDS_fld_PRIMARY_SALUTATION = 43,

        RECORDS_fld_PRIMARY_SALUTATION_EDIT = 44,

        RECORDS_fld_RECEIPT_TYPE = 45,

        RECORDS_fld_RELIGION = 46,

        RECORDS_fld_MATCHFINDER_ID = 47,

        RECORDS_fld_GENDER = 48,

        RECORDS_fld_SOCIAL_SECURITY_NO = 49,

        RECORDS_fld_SOLICITOR_FLAG = 50,

        RECORDS_fld_SPOUSE_ID = 51,

        RECORDS_fld_SUBSIDIARIES = 52,

        RECORDS_fld_SUFFIX_1 = 53,

        RECORDS_fld_SUFFIX_2 = 54,

        RECORDS_fld_TARGET = 55,

        /// <summary>
        /// TITLE_1 and TITLE_2 are adjacent (56 and 57), as are SUFFIX_1 and SUFFIX_2 (53 and 54),
        /// so the second of each pair is the first plus 1.
        /// </summary>
        RECORDS_fld_TITLE_1 = 56,

        RECORDS_fld_TITLE_2 = 57,

        RECORDS_fld_IS_CONSTITUENT = 58,

        RECORDS_fld_FULL_NAME = 59,

        RECORDS_fld_INACTIVE = 60,

        RECORDS_fld_ANONYMOUS = 61,

        RECORDS_fld_NO_VALID_ADDRESSES = 62,

        RECORDS_fld_SYNCHRONIZE_FULLNAME = 63,

        RECORDS_fld_DECEASED = 64,

        RECORDS_fld_ANNOTATION_TEXT = 65,

        RECORDS_fld_MATCH_NOTES = 66,

        RECORDS_fld_ACADEMY_ID = 67,

        RECORDS_fld_SOLICITOR_INACTIVE = 68,

        RECORDS_fld_PREFERRED_ADDRESS = 69,

        RECORDS_fld_AGE = 70,

        RECORDS_fld_YEARBORN = 71,

        RECORDS_fld_MONTHBORN = 72,

        RECORDS_fld_CONSTITUENT_PAYS_TAX = 73,

        RECORDS_fld_DECLARATION_MADE = 74,

        RECORDS_fld_CONFIRMATION_SENT = 75,

        RECORDS_fld_CONFIRMATION_RETURNED = 76,

        RECORDS_fld_TAX_NOTES = 77,

        RECORDS_fld_SORT_NAME = 78,

        RECORDS_fld_NO_EMAIL = 79,

        RECORDS_fld_CONSTITUENT_CODE = 80,

        RECORDS_fld_DECLARATION_ENDS_ON = 81,

        RECORDS_fld_DECLARATION_STARTS_ON = 82,

        RECORDS_fld_TAX_PAYER_STATUS = 83,

        RECORDS_fld_DECLARATION_INDICATOR = 84,

        RECORDS_fld_ACADEMY_DATE_LAST_CHANGED = 85,

        RECORDS_fld_ACADEMY_LAST_CHANGED_BY = 86,

        RECORDS_fld_INTEGRATION_ID = 87,

        RECORDS_fld_INTEGRATION_DATE_LAST_CHANGED = 88,

        RECORDS_fld_AP7VENDORSID = 89,

        RECORDS_fld_INTEGRATIONHASH = 90,

        RECORDS_fld_DECLARATION_SOURCE = 91,

        RECORDS_fld_GIVING_SCORE_STATUS = 92,

        RECORDS_fld_GIVING_SCORE_OVERRIDE = 93,

        RECORDS_fld_USE_BB_GIVING_SCORE = 94,

        RECORDS_fld_GIVING_SCORE_OVERRIDE_DATE = 95,

        RECORDS_fld_DISPLAY_NAME_QUERY = 96,

        RECORDS_fld_PREFERRED_ADDRESS_BLOCK = 97,

        RECORDS_fld_PREFERRED_ADDRESS_CITY = 98,

        RECORDS_fld_PREFERRED_ADDRESS_STATE = 99,

        RECORDS_fld_PREFERRED_ADDRESS_POST_CODE = 100,

        RECORDS_fld_PREFERRED_ADDRESS_COUNTRY = 101,

        RECORDS_fld_PREFERRED_ADDRESS_COUNTY = 102,

        RECORDS_fld_PREFERRED_ADDRESS_NZCITY = 103,

        RECORDS_fld_PREFERRED_ADDRESS_SUBURB = 104,

        RECORDS_fld_LAST_GIFT = 105,

        RECORDS_fld_LARGEST_GIFT = 106,

        RECORDS_fld_FIRST_GIFT = 107,

        /// <summary>
        /// CONSTITUENT_CODE is 80, but _2 and _3 are 108 and 109, so they are not adjacent to it.
        /// Adding 1 to CONSTITUENT_CODE gives DECLARATION_ENDS_ON (81), not CONSTITUENT_CODE_2.
        /// </summary>
        RECORDS_fld_CONSTITUENT_CODE_2 = 108,

        RECORDS_fld_CONSTITUENT_CODE_3 = 109,

        RECORDS_fld_PRIMARY_SALUTATION_QUERY = 110,

        /// <summary>
        /// Values run from 1 through 111 with no gaps, so the highest value equals the member
        /// count.
        /// </summary>
        RECORDS_fld_PRIMARY_ADDRESSEE_QUERY = 111,
    }

    /// <summary>
    /// The identifier string keeps the lowercase spelling DRAVOLIN.EattributeFields, and
    /// equivalence depends on that exact casing.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EattributeFields"),
     System.Runtime.InteropServices.Guid("5397A63A-35D5-11D2-BCA4-00E0290E1347")]
    public enum EattributeFields
    {

        Attribute_fld_ATTRIBUTES_ID = 1,

        Attribute_fld_ATTRIBUTETYPES_ID = 2,

        Attribute_fld_VALUE = 3,

        Attribute_fld_COMMENTS = 4,

        Attribute_fld_SEQUENCE = 5,

        Attribute_fld_ATTRIBUTEDATE = 6,

        Attribute_fld_PARENTID = 7,

        /// <summary>
        /// 8 is the highest value and the range 1 to 8 has no gaps.
        /// </summary>
        Attribute_fld_IMPORTID = 8,
    }
}
