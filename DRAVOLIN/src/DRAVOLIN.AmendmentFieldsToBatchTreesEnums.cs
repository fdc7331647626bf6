/*
 * Declares public integer enumerations grouped by record kind: field identifiers, validation and
 * deletion rule identifiers, error codes, date-range choices, product flags, and batch and tree
 * options. Each enumeration carries a GuidAttribute from System.Runtime.InteropServices, so it
 * keeps a fixed identity when exported to a COM type library. Every member has an explicit value,
 * so a member's meaning rides on its number, not its position. The types hold no state and no
 * methods, and none refers to another, so each can be read and changed on its own as long as
 * existing numbers stay put.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the enumeration's identity in a COM type library; a client that looks the type
    /// up by this GUID no longer finds it if the string changes, so each enumeration keeps its own
    /// distinct value.
    /// </summary>
    [GuidAttribute("89E4CEAB-72B6-47F0-A8AC-F0A54D460AEF")]
    public enum EAmendmentFields {

        /// <summary>
        /// Values are neither contiguous nor in declaration order, so looping over a numeric range
        /// such as 1 to 173 hits many numbers with no member; Enum.GetValues or the named members
        /// give only the defined ones.
        /// </summary>
        AMENDMENT_fld_AddedById = 3,

        AMENDMENT_fld_Amount = 4,

        AMENDMENT_fld_Campaign = 13,

        AMENDMENT_fld_Fund = 14,

        AMENDMENT_fld_Appeal = 15,

        AMENDMENT_fld_Package = 16,

        AMENDMENT_fld_Constit_ID = 22,

        AMENDMENT_fld_Date_1st_Pay = 31,

        AMENDMENT_fld_DateAdded = 32,

        AMENDMENT_fld_DateChanged = 33,

        AMENDMENT_fld_Date = 34,

        AMENDMENT_fld_ID = 37,

        AMENDMENT_fld_Import_Id = 38,

        AMENDMENT_fld_Installment_Frequency = 39,

        AMENDMENT_fld_LastChangedById = 44,

        AMENDMENT_fld_Schedule_DayOfMonth = 68,

        AMENDMENT_fld_Schedule_DayOfMonth2 = 69,

        AMENDMENT_fld_Schedule_Month = 70,

        AMENDMENT_fld_Schedule_MonthlyDayOfWeek = 71,

        AMENDMENT_fld_Schedule_MonthlyOrdinal = 72,

        AMENDMENT_fld_Schedule_MonthlyType = 73,

        AMENDMENT_fld_Schedule_Spacing = 74,

        AMENDMENT_fld_Schedule_SMDayType1 = 75,

        AMENDMENT_fld_Schedule_SMDayType2 = 76,

        AMENDMENT_fld_Schedule_WeeklyDayOfWeek = 77,

        /// <summary>
        /// Schedule_EndDate = 111 sits between 77 and 81 in declaration order, which shows that
        /// position in this list carries no meaning and only the explicit number counts.
        /// </summary>
        AMENDMENT_fld_Schedule_EndDate = 111,

        AMENDMENT_fld_GiftSubType = 81,

        AMENDMENT_fld_Type = 82,

        AMENDMENT_fld_Notes = 89,

        AMENDMENT_fld_PrevSubType = 105,

        AMENDMENT_fld_PrevAmount = 120,

        /// <summary>
        /// TaxCanBeClaimed = 96 is declared after PrevAmount = 120, so sorting members by value
        /// gives a different order from the source text.
        /// </summary>
        AMENDMENT_fld_TaxCanBeClaimed = 96,

        AMENDMENT_fld_PrevTaxCanBeClaimed = 121,

        AMENDMENT_fld_FrequencyDescription = 132,

        AMENDMENT_fld_SolicitorNames = 78,

        /// <summary>
        /// AcknowledgeFlag = 1 and AcknowledgeDate = 2 are the two lowest values though declared
        /// near the end; there is no member for 0, so default(EAmendmentFields) matches no name.
        /// </summary>
        AMENDMENT_fld_AcknowledgeFlag = 1,

        AMENDMENT_fld_AcknowledgeDate = 2,

        AMENDMENT_fld_LetterCode = 45,

        AMENDMENT_fld_Variance = 141,

        AMENDMENT_fld_ResendAdvanceNotice = 142,

        AMENDMENT_fld_VarianceDescription = 143,

        AMENDMENT_fld_AckLetterActionID = 137,

        AMENDMENT_fld_Currency_Country = 28,

        AMENDMENT_fld_Currency_Exchange_Rate = 29,

        /// <summary>
        /// Currency_Amount = 27 is declared after 28 and 29; reordering these lines changes
        /// nothing, but renumbering one makes stored or passed numbers point at a different field.
        /// </summary>
        AMENDMENT_fld_Currency_Amount = 27,

        AMENDMENT_fld_CurrencyAmount_ForDisplay = 144,

        AMENDMENT_fld_CurrencyReceiptAmount_ForDisplay = 145,

        /// <summary>
        /// The two highest values, 172 and 173, follow a gap after 145, so a cast such as
        /// (EAmendmentFields)150 yields a value with no name and Enum.IsDefined reports false.
        /// </summary>
        AMENDMENT_fld_GiftAidQualificationMethod = 172,

        AMENDMENT_fld_GiftAidQualificationStatus = 173,
    }

    /// <summary>
    /// The six deletion rule identifiers run 1 to 6 without gaps.
    /// </summary>
    [GuidAttribute("D60E965C-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAppealDeletionRules {

        Appeal_rul_HAS_NO_GIFTS = 1,

        Appeal_rul_HAS_NO_CONSTITUENT_APPEAL = 2,

        Appeal_rul_HAS_BATCHES = 3,

        Appeal_rul_HAS_ENVELOPESUMMARYITEMS = 4,

        Appeal_rul_HAS_NO_SOLICITOR = 5,

        Appeal_rul_HAS_NO_ASSIGNED_SOLICITORS = 6,
    }

    /// <summary>
    /// Expense field identifiers run 1 to 9 without gaps, so the largest member equals the count of
    /// members.
    /// </summary>
    [GuidAttribute("D60E9651-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAppealExpenseFields {

        APPEALEXPENSE_fld_AMOUNT = 1,

        APPEALEXPENSE_fld_APPEAL_ID = 2,

        APPEALEXPENSE_fld_COMMENTS = 3,

        APPEALEXPENSE_fld_DTE = 4,

        APPEALEXPENSE_fld_EXPENSE_CODE = 5,

        APPEALEXPENSE_fld_ID = 6,

        APPEALEXPENSE_fld_Budgeted = 7,

        APPEALEXPENSE_fld_Package = 8,

        APPEALEXPENSE_fld_ImportID = 9,
    }

    /// <summary>
    /// The only rule identifier here is 1; other rule enumerations also start at 1, so the number
    /// alone does not say which rule set it belongs to.
    /// </summary>
    [GuidAttribute("D60E9650-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAppealExpenseRules {

        appealexpense_rul_PACKAGE_EXISTS = 1,
    }

    /// <summary>
    /// These rule numbers 1 to 5 overlap EAppealDeletionRules 1 to 6, yet they are a separate type;
    /// casting an integer between the two keeps the number but swaps the rule it names.
    /// </summary>
    [GuidAttribute("D60E965B-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAppealRules {

        Appeal_rul_AppealDESCRIPTION_UNIQUE = 1,

        Appeal_rul_AppealID_UNIQUE = 2,

        Appeal_rul_ENDDATE_AFTER_STARTDATE = 3,

        Appeal_rul_SOLICITED_GREATER_THAN_PACKAGES_SOLICITED = 4,

        Appeal_rul_GOAL_GREATER_THAN_PACKAGES_GOAL = 5,
    }

    [GuidAttribute("EFE4531A-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAppliedInstallmentFields {

        APPLIEDINSTALLMENT_fld_ID = 1,

        APPLIEDINSTALLMENT_fld_InstallmentID = 2,

        APPLIEDINSTALLMENT_fld_AppliedAmount = 3,
    }

    /// <summary>
    /// Numbering starts at 0, so default(EApplyToTypes) and an unassigned field of this type both
    /// equal ApplyToPledge rather than an undefined value.
    /// </summary>
    [GuidAttribute("8396E894-4D15-11D4-80B5-00B0D0119B1C")]
    public enum EApplyToTypes {
        ApplyToPledge = 0,
        ApplyToCovenant = 1,
        ApplyToRecurringGift = 2,
        ApplyToSubsidiaryPledges = 3,
        ApplyToPlannedGift = 4,
    }

    /// <summary>
    /// Values 1 to 3 match the members of EAssignedSolicitorRules in number and meaning, and value
    /// 4 adds an appeal check that the older set lacks.
    /// </summary>
    [GuidAttribute("7E7D5B4B-C19B-44A8-BF80-9012E71E2B1A")]
    public enum EAssignedSolicitor2Rules {

        AssignedSolcitor2_rul_DateTo_After_DateFrom = 1,

        AssignedSolcitor2_rul_Campaign_Is_Not_Restricted = 2,

        AssignedSolcitor2_rul_Fund_Is_Not_Restricted = 3,

        AssignedSolcitor2_rul_Appeal_Is_Not_Restricted = 4,
    }

    /// <summary>
    /// Three rule identifiers, 1 to 3; value 4 exists only in EAssignedSolicitor2Rules, so
    /// converting a 4 into this type gives an unnamed value.
    /// </summary>
    [GuidAttribute("9D8694CE-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAssignedSolicitorRules {

        AssignedSolcitor_rul_DateTo_After_DateFrom = 1,

        AssignedSolcitor_rul_Campaign_Is_Not_Restricted = 2,

        AssignedSolcitor_rul_Fund_Is_Not_Restricted = 3,
    }

    /// <summary>
    /// Two rule identifiers, 1 and 2, one for the date and one for the amount check.
    /// </summary>
    [GuidAttribute("5397A639-35D5-11D2-BCA4-00E0290E1347")]
    public enum EAttributeRules {

        attribute_rul_ATTRIBUTEDATE_VALID = 1,

        attribute_rul_ATTRIBUTEAMOUNT_VALID = 2,
    }

    /// <summary>
    /// Error identifiers 1 and 2; the names use the rule prefix even though the type is named for
    /// errors, and they are used as they stand.
    /// </summary>
    [GuidAttribute("E5437715-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum EAttributeTypeErrors {

        attributetype_rul_ATTRIBUTETYPESID_CANNOT_BE_ZERO = 1,

        attributetype_rul_ATTRIBUTETYPES_CANNOT_BE_REQUIRED_AND_INACTIVE = 2,
    }

    /// <summary>
    /// Field identifiers 1 to 13 are contiguous, so every integer in that range names exactly one
    /// field.
    /// </summary>
    [GuidAttribute("E5437717-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum EAttributeTypeFields {

        atfATTRIBUTETYPESID = 1,

        atfRECORDTYPE = 2,

        atfDESCRIPTION = 3,

        atfTYPEOFDATA = 4,

        atfCODETABLESID = 5,

        atfREQUIRED = 6,

        atfIMPORTID = 7,

        atfSYSTEMMASK = 8,

        atfMUSTBEUNIQUE = 9,

        atfSEQUENCE = 10,

        atfPRODUCTFLAG = 11,

        atfCOUNTRYMASK = 12,

        atfACTIVE = 13,
    }

    /// <summary>
    /// Deletion rules 1 to 3 each name a place where an attribute type may still be in use.
    /// </summary>
    [GuidAttribute("E5437716-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum EAttributeTypesDeletionRules {

        AttributeTypes_rul_Cant_Exist_On_Records = 1,

        AttributeTypes_rul_Cant_Exist_In_Batch = 2,

        AttributeTypes_rul_Cant_Exist_In_Export = 3,
    }

    /// <summary>
    /// Bank field identifiers run 1 to 35 with no gaps, so the highest value equals the member
    /// count.
    /// </summary>
    [GuidAttribute("0084BE83-C13B-11D2-BD3F-00E0290E133D")]
    public enum EBANKFields {

        BANK_fld_ABBREVIATION = 1,

        BANK_fld_ACCOUNT_NAME = 2,

        BANK_fld_ACCOUNT_NO = 3,

        BANK_fld_ADDEDBYID = 4,

        BANK_fld_ADDRESS_BLOCK = 5,

        BANK_fld_BANKSTATENUMBER = 6,

        BANK_fld_BANK = 7,

        BANK_fld_CART = 8,

        BANK_fld_CITY = 9,

        BANK_fld_COUNTRY = 10,

        BANK_fld_COUNTY = 11,

        BANK_fld_DATEADDED = 12,

        BANK_fld_DATECHANGED = 13,

        BANK_fld_BRANCH_NAME = 14,

        BANK_fld_DESTINATION_ID = 15,

        BANK_fld_FULLADDRESS = 16,

        BANK_fld_ID = 17,

        BANK_fld_IMPORT_ID = 18,

        BANK_fld_I_ORIGIN_TYPE = 19,

        BANK_fld_I_ORIGIN_USERDEFINED = 20,

        BANK_fld_LASTCHANGEDBYID = 21,

        BANK_fld_NOTES = 22,

        BANK_fld_NZCITY = 23,

        BANK_fld_POST_CODE = 24,

        BANK_fld_REGION = 25,

        BANK_fld_SEQUENCE = 26,

        BANK_fld_SORT_CODE = 27,

        BANK_fld_SPONSORING_BANK = 28,

        BANK_fld_STANDING_ORDER_BANK = 29,

        BANK_fld_STATE = 30,

        BANK_fld_SUBURB = 31,

        /// <summary>
        /// TypeLibVarAttribute with 64 sets TypeLibVarFlags.FHidden, so this member is hidden in
        /// the exported type library; from .NET it stays a normal member with value 32.
        /// </summary>
        [TypeLibVarAttribute(((short)(64)))]
        BANK_fld_SYNCFULLADDRESS = 32,

        BANK_fld_USER_NUMBER = 33,

        BANK_fld_PRIMARY_PHONE = 34,

        BANK_fld_SORT_CODE_RAW = 35,
    }

    /// <summary>
    /// Batch category field identifiers run 1 to 7 without gaps.
    /// </summary>
    [GuidAttribute("28A61256-3086-4231-B82E-FF7D5B01338B")]
    public enum EBATCHCATEGORIESFields {

        BATCHCATEGORIES_fld_ID = 1,

        BATCHCATEGORIES_fld_NAME = 2,

        BATCHCATEGORIES_fld_SEQUENCE = 3,

        BATCHCATEGORIES_fld_DATEADDED = 4,

        BATCHCATEGORIES_fld_ADDEDBYID = 5,

        BATCHCATEGORIES_fld_DATECHANGED = 6,

        BATCHCATEGORIES_fld_LASTCHANGEDBYID = 7,
    }

    /// <summary>
    /// Date-range choices run 1 to 42 with no gaps and no member for 0, so a default-initialized
    /// value of this type names no range.
    /// </summary>
    [GuidAttribute("DD2CA774-5682-11D3-BD85-00E0290E1347")]
    public enum EBBDateTypes {

        bbDATE_SPECIFICRANGE = 1,

        bbDATE_ALLDATES = 2,

        bbDATE_TODAY = 3,

        bbDATE_YESTERDAY = 4,

        bbDATE_TOMORROW = 5,

        bbDATE_THISWEEK = 6,

        bbDATE_LASTWEEK = 7,

        bbDATE_NEXTWEEK = 8,

        bbDATE_THISMONTH = 9,

        bbDATE_LASTMONTH = 10,

        bbDATE_NEXTMONTH = 11,

        bbDATE_MONTHTODATE = 12,

        bbDATE_THISQUARTER = 13,

        bbDATE_LASTQUARTER = 14,

        bbDATE_NEXTQUARTER = 15,

        bbDATE_QUARTERTODATE = 16,

        bbDATE_THISYEAR = 17,

        /// <summary>
        /// Each calendar-year choice is followed by a fiscal counterpart with the next number:
        /// THISYEAR 17 and THIS_FC_YEAR 18, LASTYEAR 19 and LAST_FC_YEAR 20, NEXTYEAR 21 and
        /// NEXT_FC_YEAR 22.
        /// </summary>
        bbDATE_THIS_FC_YEAR = 18,

        bbDATE_LASTYEAR = 19,

        bbDATE_LAST_FC_YEAR = 20,

        bbDATE_NEXTYEAR = 21,

        bbDATE_NEXT_FC_YEAR = 22,

        bbDATE_YEARTODATE = 23,

        bbDATE_FC_YEARTODATE = 24,

        /// <summary>
        /// SPECIFICDATE = 25 is far from SPECIFICRANGE = 1, so code that treats a low range of
        /// numbers as the specific-date cases would miss it.
        /// </summary>
        bbDATE_SPECIFICDATE = 25,

        bbDATE_TWOWEEKSAGO = 26,

        bbDATE_THREEWEEKSAGO = 27,

        /// <summary>
        /// The last-day choices 28 to 42 come in groups of three, this, last and next, for week,
        /// month, quarter, calendar year and fiscal year: five groups, fifteen members.
        /// </summary>
        bbDATE_LASTDAYOFTHISWEEK = 28,

        bbDATE_LASTDAYOFLASTWEEK = 29,

        bbDATE_LASTDAYOFNEXTWEEK = 30,

        bbDATE_LASTDAYOFTHISMONTH = 31,

        bbDATE_LASTDAYOFLASTMONTH = 32,

        bbDATE_LASTDAYOFNEXTMONTH = 33,

        bbDATE_LASTDAYOFTHISQTR = 34,

        bbDATE_LASTDAYOFLASTQTR = 35,

        bbDATE_LASTDAYOFNEXTQTR = 36,

        bbDATE_LASTDAYOFTHISCALENDARYEAR = 37,

        bbDATE_LASTDAYOFLASTCALENDARYEAR = 38,

        bbDATE_LASTDAYOFNEXTCALENDARYEAR = 39,

        bbDATE_LASTDAYOFTHISFISCALYEAR = 40,

        bbDATE_LASTDAYOFLASTFISCALYEAR = 41,

        bbDATE_LASTDAYOFNEXTFISCALYEAR = 42,
    }

    /// <summary>
    /// Zero means no error; every other member is negative, and the thirty of them are consecutive
    /// from -2147219870 up to -2147219841, each one higher than the one before.
    /// </summary>
    [GuidAttribute("63550094-3EA8-11D2-BCB1-00E0290E1347")]
    public enum EBBErrorCodes {

        bbErr_NOERROR = 0,

        /// <summary>
        /// Because every error member is below zero and bbErr_NOERROR is zero, a test of code &lt;
        /// 0 separates all thirty error members from the success value.
        /// </summary>
        bbErr_GENERIC_OBJECTERROR = -2147219870,

        bbErr_MISCELLANEOUS_ERROR = -2147219869,

        bbErr_OBJECT_NOT_INITIALIZED = -2147219868,

        bbErr_METAOBJECTERROR = -2147219867,

        bbErr_DATAOBJECTERROR = -2147219866,

        bbErr_REQUIREDFIELDMISSING = -2147219865,

        bbErr_INVALIDFIELDFORMAT = -2147219864,

        bbErr_DATA_TOO_LONG_FOR_FIELD = -2147219863,

        bbErr_FIELD_CANNOT_BE_ZERO = -2147219862,

        bbErr_OBJECT_SPECIFIC_ERROR = -2147219861,

        bbErr_FIELD_IS_READ_ONLY_ON_EXISTING = -2147219860,

        bbErr_OBJECT_NOT_FOUND = -2147219859,

        bbErr_INVALID_CODETABLEENTRY = -2147219858,

        bbErr_INVALID_ROWARRAY = -2147219857,

        bbErr_METHODNOTSUPPORTED = -2147219856,

        bbErr_ATTRIBUTE_NOT_UNIQUE = -2147219855,

        bbErr_REQUIRED_ATTRIBUTE_MISSING = -2147219854,

        bbErr_DATABASE_ERROR = -2147219853,

        bbErr_FIELD_IS_READ_ONLY = -2147219852,

        bbErr_FIELD_GREATER_THAN_MAX_VALUE = -2147219851,

        bbErr_FIELD_LESS_THAN_MIN_VALUE = -2147219850,

        bbErr_INVALID_USER_NAME = -2147219849,

        bbErr_PRODUCT_NOT_INSTALLED = -2147219848,

        bbErr_AUTO_ADD_FAILED = -2147219847,

        bbErr_INSUFFICIENT_RIGHTS = -2147219846,

        bbErr_OBJECT_IS_READ_ONLY = -2147219845,

        bbErr_OBJECT_IS_LOCKED = -2147219844,

        bbErr_OPERATION_CANCELLED = -2147219843,

        bbErr_FIELD_IS_PARTIALLY_MASKED = -2147219842,

        /// <summary>
        /// The highest error value, -2147219841, ends the consecutive run; values above it up to -1
        /// have no member here.
        /// </summary>
        bbErr_BBPS_CONNECTION_PROBLEM = -2147219841,
    }

    /// <summary>
    /// Field-default set identifiers run 1 to 19 without gaps, with none at 0.
    /// </summary>
    [GuidAttribute("162479D1-D315-11D2-901A-00C04F6489AF")]
    public enum EBBFieldDefaultSetTypes {

        BBFD_INDIVIDUAL = 1,

        BBFD_ORGANIZATION = 2,

        BBFD_ACTIONS = 3,

        BBFD_GIFTS = 4,

        BBFD_RECURRING_GIFTS = 5,

        BBFD_JOBS = 6,

        BBFD_INDIVIDUAL_RELATIONSHIPS = 7,

        BBFD_INDIVIDUAL_AFFILIATIONS_BUSINESSES = 8,

        BBFD_INDIVIDUAL_BANKS = 9,

        BBFD_INDIVIDUAL_EDUCATION = 10,

        BBFD_ORGANIZATION_RELATIONSHIPS_CONTACTS = 11,

        BBFD_ORGANIZATION_AFFILIATIONS = 12,

        BBFD_ORGANIZATION_BANKS = 13,

        BBFD_EVENT = 14,

        BBFD_PARTICIPANT = 15,

        BBFD_ASSIGNED_SOLICITORS_IND = 16,

        BBFD_ASSIGNED_SOLICITORS_ORG = 17,

        BBFD_PROPOSALS = 18,

        BBFD_FINANCIALINFORMATION = 19,
    }

    /// <summary>
    /// Property identifiers 1 to 4; a default of 0 matches none of them.
    /// </summary>
    [GuidAttribute("2208C900-BC5A-11D2-9015-00C04F6489AF")]
    public enum EBBFieldProperties {

        bbFieldProp_Hidden = 1,

        bbFieldProp_Lookup = 2,

        bbFieldProp_Required = 3,

        bbFieldProp_DisplayText = 4,
    }

    /// <summary>
    /// Numbering starts at 0 with YESTERDAY before TODAY, so default(EBBLastModified) is
    /// bbLM_YESTERDAY, and ANYTIME = 6 is the highest value.
    /// </summary>
    [GuidAttribute("E54376F9-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum EBBLastModified {

        bbLM_YESTERDAY = 0,

        bbLM_TODAY = 1,

        bbLM_LASTWEEK = 2,

        bbLM_THISWEEK = 3,

        bbLM_LASTMONTH = 4,

        bbLM_THISMONTH = 5,

        bbLM_ANYTIME = 6,
    }

    /// <summary>
    /// Product identifiers run 1 to 64 with no gaps, so each integer in that range names one
    /// product.
    /// </summary>
    [GuidAttribute("5EEF5361-F271-11D2-BD3D-00E0290E1347")]
    public enum EBBProductTypes {

        bbPRODUCT_RE_ALUM = 1,

        bbPRODUCT_RE_MEMBERSHIP = 2,

        bbPRODUCT_RE_TRIBUTE = 3,

        bbPRODUCT_RE_SEARCH = 4,

        bbPRODUCT_RE_EVENT = 5,

        bbPRODUCT_RE_VOLUNTEER = 6,

        bbPRODUCT_RE_QUEUE = 7,

        bbPRODUCT_RE_ZIP = 8,

        bbPRODUCT_RE_IMPORT = 9,

        bbPRODUCT_RE_POSTAL = 10,

        bbPRODUCT_RE_BATCH = 11,

        bbPRODUCT_RE_REPORT_WRITER = 12,

        bbPRODUCT_RE_MEDIA = 13,

        bbPRODUCT_RE_FAST = 14,

        bbPRODUCT_RE_AUTO_REMIND = 15,

        bbPRODUCT_RE_FULL_SECURITY = 16,

        bbPRODUCT_RE_OPEN = 17,

        bbPRODUCT_RE_EFT = 18,

        bbPRODUCT_RE_LOTTERY = 19,

        bbPRODUCT_RE_US = 20,

        bbPRODUCT_RE_UK = 21,

        bbPRODUCT_RE_SPAIN = 22,

        bbPRODUCT_RE_CANADA = 23,

        bbPRODUCT_RE_AU = 24,

        bbPRODUCT_RE_NZ = 25,

        bbPRODUCT_RE_VBA = 26,

        bbPRODUCT_RE_API = 27,

        bbPRODUCT_RE_SATORI = 28,

        bbPRODUCT_RE_ACCUMAIL = 29,

        bbPRODUCT_RE_ACTION_TRACK = 30,

        bbPRODUCT_RE_ANNOTATIONS = 31,

        bbPRODUCT_RE_CUSTOM_RULES = 32,

        bbPRODUCT_RE_INTERFUND = 33,

        bbPRODUCT_RE_OPX = 34,

        bbPRODUCT_RE_USERS = 35,

        bbPRODUCT_RE_STANDARD = 36,

        /// <summary>
        /// The hidden flag affects only the type library entry for value 37; its neighbors keep 36
        /// and 38, so the numbering stays continuous.
        /// </summary>
        [TypeLibVarAttribute(((short)(64)))]
        bbPRODUCT_RE_MEMSCAN = 37,

        bbPRODUCT_RE_QUICKBOOKS = 38,

        bbPRODUCT_RE_FRP = 39,

        bbPRODUCT_RE_ENTERPRISE = 40,

        bbPRODUCT_RE_PLANNEDGIVING = 41,

        bbPRODUCT_RE_UNITEDWAY = 42,

        bbPRODUCT_RE_CLASS = 43,

        bbPRODUCT_RE_NETSOLUTIONS = 44,

        bbPRODUCT_RE_PATRONEDGE = 45,

        bbPRODUCT_RE_GIVING_HIERARCHY = 46,

        bbPRODUCT_RE_NETCOMMUNITY = 47,

        bbPRODUCT_RE_AUCTIONTRACKER = 48,

        bbPRODUCT_RE_MAPPOINT = 49,

        bbPRODUCT_RE_COUNTERPOINT = 50,

        bbPRODUCT_RE_GEOCODE_NORTHING = 51,

        bbPRODUCT_RE_GEOCODE_EASTING = 52,

        bbPRODUCT_RE_GEOCODE_DISTRICT = 53,

        bbPRODUCT_RE_GEOCODE_NHSCODE = 54,

        bbPRODUCT_RE_GEOCODE_NHSREGION = 55,

        bbPRODUCT_RE_GEOCODE_WARD = 56,

        bbPRODUCT_RE_GEOCODE_WARDSTATUS = 57,

        bbPRODUCT_RE_GEOCODE_GRIDSTATUS = 58,

        bbPRODUCT_RE_ENTERPRISEIMPORT = 59,

        bbPRODUCT_RE_MATCHFINDER = 60,

        bbPRODUCT_RE_SMSTEXTMESSAGING = 61,

        bbPRODUCT_RE_SATORI_BATCH = 62,

        bbPRODUCT_RE_SPHERE = 63,

        bbPRODUCT_RE_LUMINATEONLINE = 64,
    }

    /// <summary>
    /// Sort types 0 to 3; default(EBBSortTypes) is BBSortType_Number.
    /// </summary>
    [GuidAttribute("418D6191-BD41-11D2-9014-00C04F648884")]
    public enum EBBSortTypes {

        BBSortType_Number = 0,

        BBSortType_Date = 1,

        BBSortType_Currency = 2,

        BBSortType_String = 3,
    }

    /// <summary>
    /// Special field identifiers run 1 to 14 without gaps.
    /// </summary>
    [GuidAttribute("63550099-3EA8-11D2-BCB1-00E0290E1347")]
    public enum EBBSpecialFields {

        bbfld_PRIMARYKEY = 1,

        bbfld_ADDEDBYID = 2,

        bbfld_LASTCHANGEDBY = 3,

        bbfld_DESCRIPTION = 4,

        bbfld_DATEADDED = 5,

        bbfld_DATECHANGED = 6,

        bbfld_IMPORTID = 7,

        bbfld_KEYINDICATOR = 8,

        bbfld_ANNOTATION_TEXT = 9,

        bbfld_ANNOTATION_AUTODISPLAY = 10,

        bbfld_SHORT_DESCRIPTION = 11,

        bbfld_FOREIGNKEY = 12,

        bbfld_QUICKFIND = 13,

        bbfld_SEQUENCE = 14,
    }

    /// <summary>
    /// Deletion rules 1 and 2 form their own set, apart from the four EBankRules that reuse the
    /// same low numbers.
    /// </summary>
    [GuidAttribute("9D8694BC-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EBankDeletionRules {

        Bank_rul_HAS_NO_GIFTS = 1,

        Bank_rul_HAS_NO_RELATIONS = 2,
    }

    /// <summary>
    /// Rule identifiers 1 to 4; each names a uniqueness or validity check on a bank record.
    /// </summary>
    [GuidAttribute("9D8694BB-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EBankRules {

        Bank_rul_BRANCHDESCRIPTION_UNIQUE = 1,

        Bank_rul_SORTCODE_UNIQUE = 2,

        Bank_rul_IMMEDIATE_ORIGIN_VALID = 3,

        Bank_rul_BANKNAME_UNIQUE = 4,
    }

    /// <summary>
    /// Options run 0 to 2, so default(EBatchAPIDateBasedOnOptions) is BATCHAPI_BASEDON_GIFT_DATE.
    /// </summary>
    [GuidAttribute("ECE8679A-5F02-44A4-AA12-3900D2F6F57F")]
    public enum EBatchAPIDateBasedOnOptions {
        BATCHAPI_BASEDON_GIFT_DATE = 0,
        BATCHAPI_BASEDON_ENTRY_DATE = 1,
        BATCHAPI_BASEDON_SPECIFIC_DATE = 2,
    }

    /// <summary>
    /// Field numbers skip 14 to 18, 20, 47 and 57; casting any of those gives an unnamed value, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    [GuidAttribute("3E17B0AA-ED3E-4381-BB18-DEBA6B0E3DDA")]
    public enum EBatchAPIFields {

        BATCHAPI_fld_ID = 1,

        BATCHAPI_fld_BATCH_NUMER = 2,

        BATCHAPI_fld_CREATED_BY = 3,

        BATCHAPI_fld_DATE_ADDED = 4,

        BATCHAPI_fld_DELETED = 5,

        BATCHAPI_fld_DESCRIPTION = 6,

        BATCHAPI_fld_INCLUDED_FOR_DEPOSTIT = 7,

        BATCHAPI_fld_DATE_LAST_CHANGED = 8,

        BATCHAPI_fld_LAST_POSTED = 9,

        BATCHAPI_fld_PROJECTED_AMOUNT = 10,

        BATCHAPI_fld_RECURRING = 11,

        BATCHAPI_fld_TIMES_POSTED = 12,

        BATCHAPI_fld_USED_FOR_RECURRING = 13,

        /// <summary>
        /// POSTED_AMOUNT = 19 follows USED_FOR_RECURRING = 13 after the first gap, so the values
        /// after this point are not position plus one.
        /// </summary>
        BATCHAPI_fld_POSTED_AMOUNT = 19,

        BATCHAPI_fld_PROJECTED_NUMBER_RECORDS = 21,

        BATCHAPI_fld_POSTED_NUMBER_RECORDS = 22,

        BATCHAPI_fld_OTHERS_CAN_MODIFY = 23,

        BATCHAPI_fld_AUTOMATICALLY_DISPLAY = 24,

        BATCHAPI_fld_ACTUAL_NUMBER_RECORDS = 25,

        BATCHAPI_fld_ACTUAL_AMOUNT = 26,

        BATCHAPI_fld_MATCHING_GIFT_ACTUAL_NUMBER_RECS = 27,

        BATCHAPI_fld_MATCHING_GIFT_ACTUAL_AMOUNT = 28,

        BATCHAPI_fld_LAST_CHANGED_BY = 29,

        BATCHAPI_fld_SCHEDULE_INSTALLMENT_FREQUENCY = 30,

        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON_OPTION = 31,

        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON_OPTION2 = 32,

        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON = 33,

        BATCHAPI_fld_SCHEDULE_NUMBER_OF_INSTALLMENTS = 34,

        BATCHAPI_fld_SCHEDULE_MONTHLY_TYPE = 35,

        BATCHAPI_fld_SCHEDULE_MONTHLY_ORDINAL = 36,

        BATCHAPI_fld_SCHEDULE_MONTHLY_DAY_OF_WEEK = 37,

        BATCHAPI_fld_SCHEDULE_MONTH = 38,

        BATCHAPI_fld_SCHEDULE_SEMI_MONTHLY_DAY_TYPE1 = 39,

        BATCHAPI_fld_SCHEDULE_SEMI_MONTHLY_DAY_TYPE2 = 40,

        BATCHAPI_fld_SCHEDULE_DAY_OF_MONTH = 41,

        BATCHAPI_fld_SCHEDULE_DAY_OF_MONTH2 = 42,

        BATCHAPI_fld_SCHEDULE_SPACING = 43,

        BATCHAPI_fld_SCHEDULE_WEEKLY_DAY_OF_WEEK = 44,

        BATCHAPI_fld_CREATED_BY_TEXT = 45,

        BATCHAPI_fld_RECURRING_PARENT_ID = 46,

        BATCHAPI_fld_TRIBUTE = 48,

        BATCHAPI_fld_TRIBUTE_TYPE = 49,

        BATCHAPI_fld_ACKNOWLEDGE = 50,

        BATCHAPI_fld_TRANSMISSION_FILE_CREATED = 51,

        BATCHAPI_fld_TRANSACTIONS_DUE_ON = 52,

        BATCHAPI_fld_FINANCIAL_PROCESSING_DATE = 53,

        BATCHAPI_fld_SPONSORING_BANK = 54,

        BATCHAPI_fld_TRIBUTE_NAME = 55,

        BATCHAPI_fld_TRIBUTE_RECORDS_ID = 56,

        BATCHAPI_fld_EVENT_ID = 58,
    }

    /// <summary>
    /// Focus types 0 to 6; 0 is BATCHAPI_FOCUS_None, which is also the default value of the type.
    /// </summary>
    [GuidAttribute("592AAC54-D3EA-4EA8-8F92-FC261E2BC78A")]
    public enum EBatchAPIFocusTypes {
        BATCHAPI_FOCUS_None = 0,
        BATCHAPI_FOCUS_Membership = 1,
        BATCHAPI_FOCUS_EventRegFee = 2,
        BATCHAPI_FOCUS_EventSponsorPledge = 3,
        BATCHAPI_FOCUS_EventOther = 4,
        BATCHAPI_FOCUS_HonMem = 5,
        BATCHAPI_FOCUS_Proposal = 6,
    }

    /// <summary>
    /// Two identifiers, 1 and 2.
    /// </summary>
    [GuidAttribute("EF43DA5B-C48F-4F70-8009-EA71D767DAAF")]
    public enum EBatchAPILocalStaticTables {
        localstaticnumBatchAPIDateBasedOn = 1,
        localstaticnumBatchAPIFocus = 2,
    }

    [GuidAttribute("A5726F13-7710-4BA9-B7B5-D157FD6A7DC5")]
    public enum EBatchCategoryDeletionRules {

        BatchCategory_deleterul_NotGeneralCat = 1,
    }

    [GuidAttribute("F69C3803-5D3C-48BE-8B78-E83EC039C76C")]
    public enum EBatchCategoryRules {

        BatchCategory_rul_UniqueName = 1,
    }

    /// <summary>
    /// Two values, 0 and 1; the members use different name prefixes but both belong to this type,
    /// and 0 (BatchDisplay_Normal) is its default.
    /// </summary>
    [GuidAttribute("98C7CB12-66C0-11D3-909A-00C04F6489AF")]
    public enum EBatchDisplayFormat {
        BatchDisplay_Normal = 0,
        BatchTree_Recurring = 1,
    }

    /// <summary>
    /// Batch field identifiers run 1 to 11 without gaps.
    /// </summary>
    [GuidAttribute("1CED85FD-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EBatchFieldFields {

        BatchField_fld_BatchFieldId = 1,

        BatchField_fld_BatchHeaderId = 2,

        BatchField_fld_MetaObjectId = 3,

        BatchField_fld_FieldNumber = 4,

        BatchField_fld_DefaultData = 5,

        BatchField_fld_Hidden = 6,

        BatchField_fld_Sequence = 7,

        BatchField_fld_ObjectID = 8,

        BatchField_fld_ObjectSequence = 9,

        BatchField_fld_FieldName = 10,

        BatchField_fld_COLWIDTH = 11,
    }

    [GuidAttribute("C7EC0AF3-4E1C-4638-9149-0BF56A42B136")]
    public enum EBatchHeaderDeletionRules {

        eBatchDeleteRule_NotUsedInQueue = 1,
    }

    /// <summary>
    /// Node types 1 to 4 with no member for 0, so a default value names no node.
    /// </summary>
    [GuidAttribute("98C7CB11-66C0-11D3-909A-00C04F6489AF")]
    public enum EBatchNodeType {

        BatchNode_Current = 1,

        BatchNode_Next = 2,

        BatchNode_Previous = 3,

        BatchNode_Root = 4,
    }

    /// <summary>
    /// Tree identifiers run 1 to 5 without gaps.
    /// </summary>
    [GuidAttribute("191FB8B1-5EE9-11D3-9092-00C04F6489AF")]
    public enum EBatchTrees {

        BatchTree_Gift = 1,

        BatchTree_Constituent = 2,

        BatchTree_ConstitWindow_Individual = 3,

        BatchTree_ConstitWindow_Organization = 4,

        BatchTree_Timesheet = 5,
    }
}
