/*
 * Declares only enumerations: named integer codes, each enum given a fixed GUID for its identity
 * in a COM type library, with no behaviour of their own. Most sets number their members
 * contiguously from 1, so the zero default of an enum variable matches no member; the two
 * fund-distribution rule sets start at 0 instead. Several pairs reuse the same numbers under
 * different enum types, such as the two financial field sets, the two financial deletion-rule sets
 * and the two GL distribution type sets, so a bare integer means nothing until its enum type is
 * known. No member depends on another and no call order applies.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID, not the enum's name, identifies this type in the COM type library, so each enum
    /// keeps its own GUID, and COM clients built against one GUID no longer match if it changes.
    /// </summary>
    [GuidAttribute("EC9A398F-0D26-4762-A9A8-371B68AB233A")]
    public enum EFINANCIAL2Fields
    {
        
        /// <summary>
        /// Members are numbered 1 to 43 with no gaps, so an integer from 1 to 43 converts to a
        /// named field by cast; casting any other int still succeeds in C# and yields an unnamed
        /// value, for which Enum.IsDefined returns false.
        /// </summary>
        FINANCIAL2_fld_ACCOUNT_HOLDER_NAME = 1,
        
        FINANCIAL2_fld_ACCOUNT_NAME = 2,
        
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
        
        /// <summary>
        /// Members 1 to 39 carry the same numbers and name stems as EFINANCIALFields, so a value
        /// can move across by casting through int. The one stem that differs does so only in case,
        /// RAW here against Raw at 37 there, which matters to a lookup by name with Enum.Parse
        /// unless its ignoreCase argument is true.
        /// </summary>
        FINANCIAL2_fld_SORT_CODE_RAW = 37,
        
        FINANCIAL2_fld_ACCOUNT_NO_RAW = 38,
        
        FINANCIAL2_fld_SORT_NAME = 39,
        
        /// <summary>
        /// Values 40 to 43 exist only in this set; casting one of them to EFINANCIALFields, which
        /// stops at 39, gives an undefined value there rather than an error.
        /// </summary>
        FINANCIAL2_fld_PARENT_KEY_INDICATOR = 40,
        
        FINANCIAL2_fld_PARENT_IS_CONSTITUENT = 41,
        
        FINANCIAL2_fld_PARENT_SPOUSE_ID = 42,
        
        FINANCIAL2_fld_RELATION_TO_SPOUSE = 43,
    }

    /// <summary>
    /// Same shape as EFINANCIAL2Fields but limited to members 1 to 39, under its own GUID, so COM
    /// treats the two as unrelated types even where their values agree.
    /// </summary>
    [GuidAttribute("9D8694C0-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFINANCIALFields
    {
        
        FINANCIAL_fld_ACCOUNT_HOLDER_NAME = 1,
        
        FINANCIAL_fld_ACCOUNT_NAME = 2,
        
        FINANCIAL_fld_ACCOUNT_NO = 3,
        
        FINANCIAL_fld_ADDED_BY = 4,
        
        FINANCIAL_fld_BANK_ID = 5,
        
        FINANCIAL_fld_CONSTIT_ID = 6,
        
        FINANCIAL_fld_DATE_ADDED = 7,
        
        FINANCIAL_fld_DATE_LAST_CHANGED = 8,
        
        FINANCIAL_fld_ID = 9,
        
        FINANCIAL_fld_IMPORT_ID = 10,
        
        FINANCIAL_fld_LAST_CHANGED_BY = 11,
        
        FINANCIAL_fld_SEQUENCE = 12,
        
        FINANCIAL_fld_IS_PRIMARY = 13,
        
        FINANCIAL_fld_INACTIVE = 14,
        
        FINANCIAL_fld_NOTES = 15,
        
        FINANCIAL_fld_PRIMARY_PHONE = 16,
        
        FINANCIAL_fld_ACCOUNTTYPE = 17,
        
        FINANCIAL_fld_NAME = 18,
        
        FINANCIAL_fld_FULL_ADDRESS = 19,
        
        FINANCIAL_fld_COUNTRY = 20,
        
        FINANCIAL_fld_CITY = 21,
        
        FINANCIAL_fld_STATE = 22,
        
        FINANCIAL_fld_POST_CODE = 23,
        
        FINANCIAL_fld_COUNTY = 24,
        
        FINANCIAL_fld_NZCITY = 25,
        
        FINANCIAL_fld_SUBURB = 26,
        
        FINANCIAL_fld_BANK_NOTES = 27,
        
        FINANCIAL_fld_I_ORIGIN_TYPE = 28,
        
        FINANCIAL_fld_I_ORIGIN_USERDEFINED = 29,
        
        FINANCIAL_fld_SORT_CODE = 30,
        
        FINANCIAL_fld_ABBREVIATION = 31,
        
        FINANCIAL_fld_BANK_STATE_NUMBER = 32,
        
        FINANCIAL_fld_DESTINATION_ID = 33,
        
        FINANCIAL_fld_BRANCH_NAME = 34,
        
        FINANCIAL_fld_ADDRESS_BLOCK = 35,
        
        FINANCIAL_fld_REGION = 36,
        
        FINANCIAL_fld_SORT_CODE_Raw = 37,
        
        FINANCIAL_fld_ACCOUNT_NO_RAW = 38,
        
        FINANCIAL_fld_SORT_NAME = 39,
    }

    /// <summary>
    /// Fields of a separate set numbered 1 to 18, in an order unlike the financial sets above. For
    /// example, 9 is the ID in both, but 1 is ADDED_BY here and ACCOUNT_HOLDER_NAME there, so codes
    /// cannot be mixed between the sets.
    /// </summary>
    [GuidAttribute("4E45A851-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EFINANCIAL_INFOFields
    {
        
        FINANCIAL_INFO_fld_ADDED_BY = 1,
        
        FINANCIAL_INFO_fld_AMOUNT = 2,
        
        FINANCIAL_INFO_fld_NOTES = 3,
        
        FINANCIAL_INFO_fld_INFO_TYPE = 4,
        
        FINANCIAL_INFO_fld_DATE_ACQUIRED = 5,
        
        FINANCIAL_INFO_fld_DATE_ADDED = 6,
        
        FINANCIAL_INFO_fld_DATE_ASSESSED = 7,
        
        FINANCIAL_INFO_fld_DATE_LAST_CHANGED = 8,
        
        FINANCIAL_INFO_fld_ID = 9,
        
        FINANCIAL_INFO_fld_IMPORT_ID = 10,
        
        FINANCIAL_INFO_fld_INFORMATION_SOURCE = 11,
        
        FINANCIAL_INFO_fld_LAST_CHANGED_BY = 12,
        
        FINANCIAL_INFO_fld_SEQUENCE = 13,
        
        FINANCIAL_INFO_fld_PROSPECT_ID = 14,
        
        /// <summary>
        /// From 15 onward the names drop the fld_ segment, so code that picks members by the
        /// FINANCIAL_INFO_fld_ name prefix finds only 1 to 14 and misses these four.
        /// </summary>
        FINANCIAL_INFO_CALENDAR_YEAR = 15,
        
        FINANCIAL_INFO_FISCAL_YEAR = 16,
        
        FINANCIAL_INFO_WF_PARTIALHASH = 17,
        
        FINANCIAL_INFO_WF_FULLHASH = 18,
    }

    /// <summary>
    /// Holds one rule at value 1; the enum's default value, 0, is not a member, so an uninitialised
    /// variable of this type holds an undefined code.
    /// </summary>
    [GuidAttribute("6130FC70-B242-4A7B-888E-24AD06FEE7D2")]
    public enum EFUNDRelationRules
    {
        
        FUNDRELATION_rul_DateTo_After_DateFrom = 1,
    }
    
    /// <summary>
    /// Fields numbered 1 to 21 with no gaps.
    /// </summary>
    [GuidAttribute("42DE2C50-EA41-4EE9-AE50-7B033350ACE3")]
    public enum EFUNDRelationshipFields
    {
        
        FUNDRELATION_fld_FUND = 1,
        
        FUNDRELATION_fld_CONSTIT_ID = 2,
        
        FUNDRELATION_fld_DATE_FROM = 3,
        
        FUNDRELATION_fld_DATE_TO = 4,
        
        FUNDRELATION_fld_RECIP_RELATION_CODE = 5,
        
        FUNDRELATION_fld_RELATION_CODE = 6,
        
        /// <summary>
        /// This member's name ends in lower-case id, so a case-sensitive Enum.Parse of
        /// FUNDRELATION_fld_ID fails even though value 7 exists.
        /// </summary>
        FUNDRELATION_fld_id = 7,
        
        FUNDRELATION_fld_IMPORT_ID = 8,
        
        FUNDRELATION_fld_SEQUENCE = 9,
        
        FUNDRELATION_fld_FUNDSIDESEQUENCE = 10,
        
        FUNDRELATION_fld_NOTES = 11,
        
        FUNDRELATION_fld_ADDED_BY = 12,
        
        FUNDRELATION_fld_DATE_ADDED = 13,
        
        FUNDRELATION_fld_DATE_LAST_CHANGED = 14,
        
        FUNDRELATION_fld_LAST_CHANGED_BY = 15,
        
        FUNDRELATION_fld_CONSTIT_NAME = 16,
        
        FUNDRELATION_fld_SORT_NAME = 17,
        
        /// <summary>
        /// Members 18 to 21 share four name stems with 40 to 43 of EFINANCIAL2Fields but sit at
        /// different numbers. A field is therefore matched across those two sets by name, not by
        /// value: 18 here pairs with 40 there.
        /// </summary>
        FUNDRELATION_fld_PARENT_KEY_INDICATOR = 18,
        
        FUNDRELATION_fld_PARENT_IS_CONSTITUENT = 19,
        
        FUNDRELATION_fld_PARENT_SPOUSE_ID = 20,
        
        FUNDRELATION_fld_RELATION_TO_SPOUSE = 21,
    }

    /// <summary>
    /// Categories numbered 1 to 75 with no gaps. A value outside that range casts without error but
    /// names no category, so only a range check such as 1 &lt;= v &amp;&amp; v &lt;= 75, or
    /// Enum.IsDefined, rejects it.
    /// </summary>
    [GuidAttribute("43474A11-06D8-11D3-903C-00C04F6489AF")]
    public enum EFieldDefaultTypes
    {
        
        FieldDefault_Individual_Biographical = 1,
        
        FieldDefault_Organization_Biographical = 2,
        
        FieldDefault_Address = 3,
        
        FieldDefault_Phones = 4,
        
        FieldDefault_SolicitCodes = 5,
        
        FieldDefault_CreditCards = 6,
        
        FieldDefault_ConstituencyCodes = 7,
        
        FieldDefault_Addressee_Saluations = 8,
        
        FieldDefault_Appeals = 9,
        
        FieldDefault_Attributes = 10,
        
        FieldDefault_Honor_Memorial = 11,
        
        FieldDefault_Volunteer = 12,
        
        FieldDefault_Volunteer_Types = 13,
        
        FieldDefault_Volunteer_Skills = 14,
        
        FieldDefault_Volunteer_Courses = 15,
        
        FieldDefault_Volunteer_Medical_Info = 16,
        
        FieldDefault_Volunteer_Special_Needs = 17,
        
        FieldDefault_Volunteer_Availability = 18,
        
        FieldDefault_Volunteer_Interests = 19,
        
        FieldDefault_Volunteer_Timesheet = 20,
        
        FieldDefault_Volunteer_Awards = 21,
        
        FieldDefault_Volunteer_MandateInfo = 22,
        
        FieldDefault_Volunteer_Checklists = 23,
        
        FieldDefault_Prospect = 24,
        
        FieldDefault_Prospect_GiftsToOtherOrganizations = 25,
        
        FieldDefault_Prospect_FinancialInformation = 26,
        
        FieldDefault_Prospect_Proposal = 27,
        
        FieldDefault_Proposal_Solicitors = 28,
        
        FieldDefault_Proposal_Attributes_Notes = 29,
        
        FieldDefault_Prospect_Ratings = 30,
        
        FieldDefault_Action = 31,
        
        FieldDefault_Gift = 32,
        
        FieldDefault_Gift_Split = 33,
        
        FieldDefault_Gift_Solicitor = 34,
        
        FieldDefault_Gift_Schedule = 35,
        
        FieldDefault_Gift_Attributes = 36,
        
        FieldDefault_Job = 37,
        
        FieldDefault_Job_Include_Attribute = 38,
        
        FieldDefault_Job_Exclude_Attribute = 39,
        
        FieldDefault_JobSchedule = 40,
        
        FieldDefault_JobAttribute = 41,
        
        FieldDefault_Relation_Individual = 42,
        
        FieldDefault_Relation_Organization = 43,
        
        FieldDefault_Financial = 44,
        
        FieldDefault_Financial_Attributes = 45,
        
        FieldDefault_Education = 46,
        
        FieldDefault_Education_Majors = 47,
        
        FieldDefault_Education_Minors = 48,
        
        FieldDefault_Education_Attributes = 49,
        
        FieldDefault_Event = 50,
        
        FieldDefault_Event_Prices = 51,
        
        FieldDefault_Event_Expenses = 52,
        
        FieldDefault_Event_Attributes = 53,
        
        FieldDefault_Participant = 54,
        
        FieldDefault_Participant_Attributes = 55,
        
        FieldDefault_Action_Solicitors = 56,
        
        FieldDefault_Action_Users = 57,
        
        FieldDefault_Action_Attribute = 58,
        
        FieldDefault_RelOrg_Attributes = 59,
        
        FieldDefault_RelInd_Attributes = 60,
        
        FieldDefault_Job_CheckLists = 61,
        
        FieldDefault_Job_Interests = 62,
        
        FieldDefault_Job_SpecialNeeds = 63,
        
        FieldDefault_Job_MedInfo = 64,
        
        FieldDefault_Job_Skills = 65,
        
        FieldDefault_Job_Courses = 66,
        
        FieldDefault_AssignedSolicitors = 67,
        
        FieldDefault_Prospect_NonInterests = 68,
        
        FieldDefault_Prospect_Interests = 69,
        
        FieldDefault_Tribute = 70,
        
        FieldDefault_Constituent_Notes = 71,
        
        FieldDefault_Gift_Notes = 72,
        
        FieldDefault_Event_Notes = 73,
        
        FieldDefault_Action_Notes = 74,
        
        /// <summary>
        /// 75 is the highest category, and a new one added as 76 leaves every existing number
        /// unchanged.
        /// </summary>
        FieldDefault_Proposal_Notes = 75,
    }

    /// <summary>
    /// Numbered 1 to 6. These are field codes of this set only, so even a matching number carries a
    /// different meaning in EFieldDefaultTypes: 4 is FieldNumber here and Phones there.
    /// </summary>
    [GuidAttribute("1E6F7DB1-19C8-11D3-9050-00C04F6489AF")]
    public enum EFieldDefaultsFields
    {
        
        FieldDefaults_fld_FieldDefaultsId = 1,
        
        FieldDefaults_fld_FieldDefaultSetsId = 2,
        
        FieldDefaults_fld_MetaObjectID = 3,
        
        FieldDefaults_fld_FieldNumber = 4,
        
        FieldDefaults_fld_DefaultValue = 5,
        
        FieldDefaults_fld_Sequence = 6,
    }
    
    /// <summary>
    /// Same two values and name stems as EFinancialDeletionRules. The enums are distinct types, so
    /// C# needs an explicit cast, for example through int, to move a value from one to the other.
    /// </summary>
    [GuidAttribute("49BF23E7-E9C3-497B-8605-15E587C388E7")]
    public enum EFinancial2DeletionRules
    {
        
        Financial2_rul_ASSIGNED_TO_GIFT = 1,
        
        Financial2_rul_ASSIGNED_TO_BATCH = 2,
    }
    
    /// <summary>
    /// Its GUID differs from EFinancial2DeletionRules, so COM sees two separate types even though
    /// each member value matches.
    /// </summary>
    [GuidAttribute("9D8694BF-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFinancialDeletionRules
    {
        
        Financial_rul_ASSIGNED_TO_GIFT = 1,
        
        Financial_rul_ASSIGNED_TO_BATCH = 2,
    }

    /// <summary>
    /// Format codes numbered 1 to 67 without gaps. COM clients receive these numbers, not the
    /// names, so inserting a member mid-list would shift every later code; for example, fmtPHONE
    /// would move off 24.
    /// </summary>
    [GuidAttribute("63550097-3EA8-11D2-BCB1-00E0290E1347")]
    public enum EFormatDescriptors
    {
        
        fmtAlpha = 1,
        
        fmtAMOUNT = 2,
        
        fmtNUMBER = 3,
        
        fmtBoolean = 4,
        
        fmtDATEMDY = 5,
        
        fmtMemo = 6,
        
        fmtTableEntry = 7,
        
        fmtStaticEntry = 8,
        
        fmtACCOUNT_ID = 9,
        
        fmtCONS_ACCOUNT_ID = 10,
        
        fmtTIMEINTERVAL = 11,
        
        fmtMMDD = 12,
        
        fmtMMYYYY = 13,
        
        fmtAMOUNT_NOCURRENCY = 14,
        
        fmtAMOUNT_NEGATIVE = 15,
        
        fmtNUMBER_FORMATTED = 16,
        
        fmtAMOUNT_NEGATIVE_NOCURRENCY = 17,
        
        fmtAMOUNT_THREE_DECIMAL = 18,
        
        fmtAMOUNT_NEGATIVE_THREE_DECIMAL = 19,
        
        fmtNUMBER_DECIMAL = 20,
        
        fmtRATE = 21,
        
        fmtRATE_NOMAX = 22,
        
        fmtPERCENT_NONNEGATIVE = 23,
        
        fmtPHONE = 24,
        
        fmtTIME = 25,
        
        fmtZIPCODE = 26,
        
        fmtZIPCODE_ALPHA = 27,
        
        fmtSSN = 28,
        
        fmtFUND = 29,
        
        fmtAPPEAL = 30,
        
        fmtCAMPAIGN = 31,
        
        fmtNUMBER_NEGATIVE = 32,
        
        fmtDATE_FUZZY = 33,
        
        fmtStaticLocalEntry = 34,
        
        fmtSTATE = 35,
        
        fmtNUMBER_DEFAULT_ZERO = 36,
        
        fmtUSER_NAME = 37,
        
        fmtPACKAGE = 38,
        
        fmtConsitRecordID = 39,
        
        fmtGPA = 40,
        
        fmtCLASS_OF = 41,
        
        fmtAMOUNT_ALLOW_ZERO = 42,
        
        fmtDPC = 43,
        
        fmtLOT = 44,
        
        fmtTRANSIT_ROUTING = 45,
        
        fmtSORT_CODE = 46,
        
        fmtBSB = 47,
        
        fmtINSTITUTION_ID = 48,
        
        fmtBANK_NUMBER = 49,
        
        fmtRATING_SYSTEM_CATEGORY = 50,
        
        fmtDATE_TIME = 51,
        
        fmtANNUAL_RATE = 52,
        
        fmtENCRYPTED = 53,
        
        fmtDPCUK = 54,
        
        fmtDPCAUSNZ = 55,
        
        fmtBinary = 56,
        
        fmtAlphaUpper = 57,
        
        fmtStaticEntryBitmask = 58,
        
        fmtNUMBER_ALLOW_ZERO = 59,
        
        fmtNUMBER_THREE_DECIMAL_CUT_ZEROS = 60,
        
        fmtYear = 61,
        
        fmtEncrypted_DES = 62,
        
        /// <summary>
        /// TypeLibVar(64) sets the hidden flag, TypeLibVarFlags.FHidden, on this member in the
        /// exported type library. Type browsers then leave it out of their listings, but callers
        /// can still pass 63.
        /// </summary>
        [TypeLibVar(64)]
        fmtStaticLocalEntryAlpha = 63,
        
        /// <summary>
        /// Hidden in the same way as the member above. Here the member's code is 64 and the
        /// attribute's flag bit is also 64, but the two are unrelated numbers that happen to
        /// coincide.
        /// </summary>
        [TypeLibVar(64)]
        fmtBooleanAlpha = 64,
        
        fmtMD5 = 65,
        
        fmtNUMERIC = 66,
        
        /// <summary>
        /// Holds the last code, 67; adding new codes after it keeps every earlier code unchanged.
        /// </summary>
        fmtDATE_FUZZYMMDD = 67,
    }
    
    /// <summary>
    /// Deletion rules numbered 1 to 17. They share the fund_rul_ prefix with EFundRules, whose
    /// values 1 to 5 name other checks, so a stored rule number needs its enum type to be read
    /// correctly: 1 is HAS_NO_GIFTS here but FUNDDESCRIPTION_UNIQUE there.
    /// </summary>
    [GuidAttribute("D60E966A-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFundDeletionRules
    {
        
        fund_rul_HAS_NO_GIFTS = 1,
        
        fund_rul_HAS_NO_SOLICITOR = 2,
        
        fund_rul_NOT_GSTFUND = 3,
        
        fund_rul_HAS_PROPOSALS = 4,
        
        fund_rul_HAS_BATCHES = 5,
        
        fund_rul_NETDONORS = 6,
        
        fund_rul_NETEVENTS = 7,
        
        fund_rul_NETMAIL = 8,
        
        fund_rul_HAS_NO_ASSIGNED_SOLICITORS = 9,
        
        fund_rul_EXISTSINHIERARCHY = 10,
        
        fund_rul_HAS_AGENCYELIGIBILITY = 11,
        
        fund_rul_HAS_ENVELOPES = 12,
        
        fund_rul_IS_NOT_MAPPED_TO_CP_ITEM = 13,
        
        fund_rul_IS_MAPPED_TO_AMP_SETTINGS = 14,
        
        fund_rul_IS_MAPPED_TO_AMP_FILTERS = 15,
        
        fund_rul_IS_MAPPED_TO_AMP_FAIS = 16,
        
        fund_rul_HAS_AMP_TRANSACTIONS = 17,
    }
    
    /// <summary>
    /// Its only member is 0, which is also default(EFundDistributionDeletionRules), so an
    /// uninitialised variable of this type already equals FundDistribution_rul_1.
    /// </summary>
    [GuidAttribute("D60E9664-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFundDistributionDeletionRules
    {
        
        FundDistribution_rul_1 = 0,
    }
    
    /// <summary>
    /// Numbered 1 to 18 without gaps, starting at 1 unlike the two rule enums around it, which
    /// start at 0.
    /// </summary>
    [GuidAttribute("D60E9665-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFundDistributionFields
    {
        
        FundDistribution_fld_ID = 1,
        
        FundDistribution_fld_FundID = 2,
        
        FundDistribution_fld_GLDistributionID = 3,
        
        FundDistribution_fld_GiftType = 4,
        
        FundDistribution_fld_GiftSubType = 5,
        
        FundDistribution_fld_GLDebitNumberID = 6,
        
        FundDistribution_fld_GLDebitNumber = 7,
        
        FundDistribution_fld_GLDebitDesc = 8,
        
        FundDistribution_fld_GLCreditNumberID = 9,
        
        FundDistribution_fld_GLCreditNumber = 10,
        
        FundDistribution_fld_GLCreditDescription = 11,
        
        FundDistribution_fld_GLINTERFUNDID = 12,
        
        FundDistribution_fld_ACCOUNTDISTID = 13,
        
        FundDistribution_fld_PROJECTDISTID = 14,
        
        FundDistribution_fld_GLPROJECTID = 15,
        
        FundDistribution_fld_GLProjectNumber = 16,
        
        FundDistribution_fld_GLProjectDesc = 17,
        
        FundDistribution_fld_Sequence = 18,
    }

    /// <summary>
    /// Starts at 0 like EFundDistributionDeletionRules, so its default value equals
    /// ValidAccountOrDistribution. A freshly declared variable of this type therefore reads as that
    /// rule, not as an undefined code.
    /// </summary>
    [GuidAttribute("D60E9663-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFundDistributionRules
    {
        
        FundDistribution_rul_ValidAccountOrDistribution = 0,
        
        FundDistribution_rul_SubTypesMustBeUnique = 1,
    }
    
    /// <summary>
    /// Two rules, 1 and 2; the zero default names neither.
    /// </summary>
    [GuidAttribute("797F510D-BB10-4C64-B0B5-162640D239D3")]
    public enum EFundProjectRules
    {
        
        FundProject_rul_Percentage_NonZero = 1,
        
        FundProject_rul_Project_Required = 2,
    }

    /// <summary>
    /// Five validation rules, 1 to 5, kept in a type apart from EFundDeletionRules, so each number
    /// is read against this set only.
    /// </summary>
    [GuidAttribute("D60E9669-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EFundRules
    {
        
        fund_rul_FUNDDESCRIPTION_UNIQUE = 1,
        
        fund_rul_FUNDIDID_UNIQUE = 2,
        
        fund_rul_ENDDATE_AFTER_STARTDATE = 3,
        
        fund_rul_VALIDGLCONNECTION = 4,
        
        fund_rul_APPLYGST_NOT_GSTFUND = 5,
    }
    
    /// <summary>
    /// Settings fields numbered 1 to 89 with no gaps. With this many members, adding one anywhere
    /// but after 89 renumbers the rest, and a COM client compiled against the old numbers would
    /// then address the wrong setting.
    /// </summary>
    [GuidAttribute("E543770E-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum EGENINFOFields
    {
        
        GENINFO_fld_ID = 1,
        
        GENINFO_fld_ADDRESS_BLOCK = 2,
        
        GENINFO_fld_ALUMNI_SCHOOL_COLLEGE = 3,
        
        GENINFO_fld_AUTHORIZED = 4,
        
        GENINFO_fld_CHARITY_CLAIMS_NUMBER = 5,
        
        GENINFO_fld_CHECK_GL_NO = 6,
        
        GENINFO_fld_CITY = 7,
        
        GENINFO_fld_COUNTRY = 8,
        
        GENINFO_fld_COUNTY = 9,
        
        GENINFO_fld_SUBURB = 10,
        
        GENINFO_fld_NZCity = 11,
        
        GENINFO_fld_COVENANT_MIN_YEARS = 12,
        
        GENINFO_fld_DATE_EXPIRES = 13,
        
        GENINFO_fld_DB_VERSION = 14,
        
        GENINFO_fld_DEF_SO_FUND = 15,
        
        GENINFO_fld_FISCAL_YEAR_ENDS = 16,
        
        GENINFO_fld_GIFT_AID_CLOSED = 17,
        
        GENINFO_fld_GIFT_AID_INDIVIDUAL = 18,
        
        GENINFO_fld_GIFT_AID_OPEN = 19,
        
        GENINFO_fld_GL_PRESENT = 20,
        
        GENINFO_fld_GL_VERSION = 21,
        
        GENINFO_fld_SOURCECODE = 22,
        
        GENINFO_fld_GRIZZARD_SITE_ID = 23,
        
        GENINFO_fld_MEM_CARD_ADDR = 24,
        
        GENINFO_fld_NumUsersAllowed = 25,
        
        GENINFO_fld_ORGANIZATION_NAME = 26,
        
        GENINFO_fld_ORGANIZATION_NUMBER = 27,
        
        GENINFO_fld_PHONE = 28,
        
        GENINFO_fld_POST_CODE = 29,
        
        GENINFO_fld_R185_REISSUE_VALUE = 30,
        
        GENINFO_fld_RECEIPT_NUMBER = 31,
        
        GENINFO_fld_REGISTERED_NAME = 32,
        
        GENINFO_fld_SAMPDATA = 33,
        
        GENINFO_fld_SERIAL_NUMBER = 34,
        
        GENINFO_fld_STATE = 35,
        
        GENINFO_fld_TAX_CLAIM_METHOD = 36,
        
        GENINFO_fld_YEAR_STARTS = 37,
        
        GENINFO_fld_COMPANYIDTYPE = 38,
        
        GENINFO_fld_COMPANYID = 39,
        
        GENINFO_fld_MerchantNumber = 40,
        
        GENINFO_fld_CARDLINKID = 41,
        
        GENINFO_fld_EFT_FILENO = 42,
        
        GENINFO_fld_GL_Eng_Name = 43,
        
        GENINFO_fld_GL_DB_Name = 44,
        
        GENINFO_fld_R185_REQUIRED = 45,
        
        GENINFO_fld_Bank_Prefix = 46,
        
        GENINFO_fld_MTL_Number = 47,
        
        GENINFO_fld_DDAuthority = 48,
        
        GENINFO_fld_GST_Fund = 49,
        
        GENINFO_fld_GST_TaxRate = 50,
        
        GENINFO_fld_AutoDisplaySysMessages = 51,
        
        GENINFO_fld_DemoVersion = 52,
        
        GENINFO_fld_QB_COMPANY_FILE = 53,
        
        GENINFO_fld_PAPERLESS_MANDATES = 54,
        
        GENINFO_fld_DAYS_ADVANCE_NOTICE = 55,
        
        GENINFO_fld_ACCOUNTABILITY_ACCOUNT_ATTRIBUTE = 56,
        
        GENINFO_fld_ACCOUNTABILITY_SHOW_BUDGETED = 57,
        
        GENINFO_fld_ACCOUNTABILITY_BUDGET_SCENARIO = 58,
        
        GENINFO_fld_ACCOUNTABILITY_INCLUDE_LOSS = 59,
        
        GENINFO_fld_ACCOUNTABILITY_INCLUDE_TRANSFER = 60,
        
        GENINFO_fld_CPCNumber = 61,
        
        GENINFO_fld_CDTF_Number = 62,
        
        GENINFO_fld_Westpac_ID = 63,
        
        GENINFO_fld_GL_ENG_TYPE = 64,
        
        GENINFO_fld_FE_TransCode = 65,
        
        GENINFO_fld_FE_TCode_Events = 66,
        
        GENINFO_fld_FE_TCode_Appeals = 67,
        
        GENINFO_fld_OriginalNumUsers = 68,
        
        GENINFO_fld_NumUsersExpires = 69,
        
        GENINFO_fld_HashValue = 70,
        
        GENINFO_fld_UseFundProjects = 71,
        
        GENINFO_fld_UseAppealTCode = 72,
        
        GENINFO_fld_EEDBNumber = 73,
        
        GENINFO_fld_EEDBSerialNumber = 74,
        
        GENINFO_fld_EEINTEGRATIONLASTRUNON = 75,
        
        GENINFO_fld_BNZID = 76,
        
        GENINFO_fld_CharityRegistrationType = 77,
        
        GENINFO_fld_CP_INTEGRATION_SERVER = 78,
        
        GENINFO_fld_CP_INTEGRATION_DATABASE = 79,
        
        GENINFO_fld_CP_INTEGRATION_AUTHENTICATION_METHOD = 80,
        
        GENINFO_fld_CP_INTEGRATION_USER_ID = 81,
        
        GENINFO_fld_CP_INTEGRATION_PASSWORD = 82,
        
        GENINFO_fld_AMP_PEOPLE_DATABASE = 83,
        
        GENINFO_fld_AMP_AUCTION_DATABASE = 84,
        
        GENINFO_fld_AMP_HISTORY_PATH = 85,
        
        GENINFO_fld_BBPS_CONVERSION_BATCHID = 86,
        
        GENINFO_fld_BBPS_USER_ID = 87,
        
        GENINFO_fld_BBPS_PASSWORD = 88,
        
        /// <summary>
        /// 89 is the highest code in this set.
        /// </summary>
        GENINFO_fld_BBPS_SECURITY_TOKEN = 89,
    }
    
    /// <summary>
    /// Values 1 and 2 match EGLDistTypes member for member, but under a different GUID and type, so
    /// a value moves between the two only by explicit cast.
    /// </summary>
    [GuidAttribute("D17BF39A-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGLDistDetailTypes
    {
        
        GLDISTRIBUTIONDETAIL_ACCOUNT = 1,
        
        GLDISTRIBUTIONDETAIL_PROJECT = 2,
    }
    
    /// <summary>
    /// Same two values as EGLDistDetailTypes; the default, 0, is neither.
    /// </summary>
    [GuidAttribute("1C4F2D33-DD4C-11D2-BD2C-00E0290E1347")]
    public enum EGLDistTypes
    {
        
        GLDISTRIBUTION_ACCOUNT = 1,
        
        GLDISTRIBUTION_PROJECT = 2,
    }
    
    /// <summary>
    /// Detail fields numbered 1 to 8 with no gaps.
    /// </summary>
    [GuidAttribute("0C1B977F-216A-4EE5-B53A-5D3BE8CA4764")]
    public enum EGLExpenseDetailFields
    {
        
        GLEXPENSEDETAIL_fld_Account = 1,
        
        GLEXPENSEDETAIL_fld_AccountDescription = 2,
        
        GLEXPENSEDETAIL_fld_Number = 3,
        
        GLEXPENSEDETAIL_fld_DebitCredit = 4,
        
        GLEXPENSEDETAIL_fld_Amount = 5,
        
        GLEXPENSEDETAIL_fld_Journal = 6,
        
        /// <summary>
        /// ID and TransactionID are 7 and 8 here but 9 and 10 in EGLExpenseFields, so the same
        /// field name carries a different code in each set.
        /// </summary>
        GLEXPENSEDETAIL_fld_ID = 7,
        
        GLEXPENSEDETAIL_fld_TransactionID = 8,
    }
    
    /// <summary>
    /// Fields numbered 1 to 10 with no gaps; MetaObjectID is 8 here but 3 in EFieldDefaultsFields.
    /// </summary>
    [GuidAttribute("0B614ADE-4E18-44DE-B04E-DF5026F46EF3")]
    public enum EGLExpenseFields
    {
        
        GLEXPENSE_fld_Vendor = 1,
        
        GLEXPENSE_fld_TransactionType = 2,
        
        GLEXPENSE_fld_Amount = 3,
        
        GLEXPENSE_fld_Date = 4,
        
        GLEXPENSE_fld_Number = 5,
        
        GLEXPENSE_fld_Status = 6,
        
        GLEXPENSE_fld_Description = 7,
        
        GLEXPENSE_fld_MetaObjectID = 8,
        
        GLEXPENSE_fld_ID = 9,
        
        GLEXPENSE_fld_TransactionID = 10,
    }
}
