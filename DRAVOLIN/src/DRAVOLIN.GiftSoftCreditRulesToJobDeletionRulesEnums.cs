/*
 * Declares integer enums whose member names mark them as field numbers, validation-rule numbers
 * and deletion-rule numbers for gift, individual, installment, interfund and job records. Each
 * enum carries a fixed GuidAttribute, which the runtime reports as Type.GUID and which an exported
 * COM type library uses as the enum's identity. To outside callers, that GUID and each member's
 * number are the contract, not the member's position in source. Every enum here numbers its
 * members contiguously from 1, so 0, the default value of any enum field, has no name in any of
 * them.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keep this string unchanged once clients have bound to it: editing it makes Type.GUID and any
    /// exported type library identify a different type. Each enum here needs its own GUID, since
    /// two types with one GUID collide in a type library.
    /// </summary>
    [Guid("EFE452AF-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftSoftCreditRules
    {
        /// <summary>
        /// Values start at 1, so default(EGiftSoftCreditRules) is 0, which Enum.IsDefined reports
        /// as false and ToString renders as "0". A range check of 1 to 2 covers every member.
        /// </summary>
        GIFTSOFTCREDIT_rul_Amount_LTE_Gift_Amount = 1,
        GIFTSOFTCREDIT_rul_SoftCreditIsAConstituent = 2,
    }

    /// <summary>
    /// Nineteen members, numbered 1 to 19 in source order. A new field takes 20 at the end.
    /// Inserting one mid-list and renumbering would shift the meaning of every number already
    /// passed around as an int.
    /// </summary>
    [Guid("EFE452BC-4B9B-11D4-80B5-00B0D0119B1C")]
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
        /// Members 10 to 13 are numbers of their own, distinct from Fund (3), Campaign (4), Appeal
        /// (5) and Package (6). Nothing in the enum pairs one with another.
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
        GIFTSPLIT_fld_PotentialGrossAmount = 19,
    }

    /// <summary>
    /// Member names mix the _RUL_ and _rul_ spellings. Enum.Parse is case-sensitive by default and
    /// ToString returns the exact spelling, so a name lookup has to match each member as written,
    /// while a lookup by number (1 to 8) is unaffected.
    /// </summary>
    [Guid("EFE452BB-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftSplitRules
    {
        GIFTSPLIT_RUL_Amount_LTE_Gift_Amount = 1,
        GIFTSPLIT_RUL_Package_Valid_For_Appeal = 2,
        /// <summary>
        /// Members 3 to 8 give each of Campaign, Fund and Appeal one rule per other one: 3 names
        /// times 2 others makes 6 values.
        /// </summary>
        GIFTSPLIT_rul_CampaignIsNotRestrictedByFund = 3,
        GIFTSPLIT_rul_CampaignIsNotRestrictedByAppeal = 4,
        GIFTSPLIT_rul_FundIsNotRestrictedByCampaign = 5,
        GIFTSPLIT_rul_FundIsNotRestrictedByAppeal = 6,
        GIFTSPLIT_rul_AppealIsNotRestrictedByCampaign = 7,
        GIFTSPLIT_rul_AppealIsNotRestrictedByFund = 8,
    }

    /// <summary>
    /// Eleven members, 1 to 11. Both _Relationships_ID (3) and _Records_ID (11) exist as separate
    /// numbers.
    /// </summary>
    [Guid("EFE452B5-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftTributeAcknowledgeeFields
    {
        GIFTTRIBUTEACKNOWLEDGEE_fld_Id = 1,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Gift_Tribute_Id = 2,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Relationships_ID = 3,
        GIFTTRIBUTEACKNOWLEDGEE_fld_SelfAcknowledge = 4,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Letter = 5,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Letter_Date = 6,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Import_Id = 7,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Name = 8,
        GIFTTRIBUTEACKNOWLEDGEE_fld_RelationType = 9,
        GIFTTRIBUTEACKNOWLEDGEE_fld_ReciprocalType = 10,
        GIFTTRIBUTEACKNOWLEDGEE_fld_Records_ID = 11,
    }

    /// <summary>
    /// Eleven members, 1 to 11; a new member continues at 12.
    /// </summary>
    [Guid("EFE452B8-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftTributeFields
    {
        GIFTTRIBUTE_fld_Id = 1,
        GIFTTRIBUTE_fld_DataEntryName = 2,
        GIFTTRIBUTE_fld_Tribute_Id = 3,
        GIFTTRIBUTE_fld_Gift_Id = 4,
        GIFTTRIBUTE_fld_Tribute_Type = 5,
        GIFTTRIBUTE_fld_Acknowledgement = 6,
        GIFTTRIBUTE_fld_Sequence = 7,
        GIFTTRIBUTE_fld_Tribute_Description = 8,
        GIFTTRIBUTE_fld_Import_Id = 9,
        GIFTTRIBUTE_fld_Tribute_RecordID = 10,
        GIFTTRIBUTE_fld_Tribute_LongDescription = 11,
    }

    /// <summary>
    /// This single-member enum still has its own GUID. Casting any int other than 1 into it is
    /// legal C#, but the result names no member and Enum.IsDefined returns false for it.
    /// </summary>
    [Guid("77476FD6-8049-11D4-80D6-00B0D0119B1C")]
    public enum EGiftTributeRules
    {
        GIFTTRIBUTE_rul_TributeExists = 1,
    }

    /// <summary>
    /// Ten members, 1 to 10. Campaign/CampaignRecordID (2, 3) and Fund/FundRecordId (4, 5) each
    /// take two numbers; note the differing capitalisation of RecordID and RecordId, which matters
    /// to name-based lookups.
    /// </summary>
    [Guid("64E4B6F0-D194-4FDB-B13F-357D6680ACB9")]
    public enum EGivingHierarchyFields
    {
        GivingHierarchy_fld_GivingHierarchyId = 1,
        GivingHierarchy_fld_Campaign = 2,
        GivingHierarchy_fld_CampaignRecordID = 3,
        GivingHierarchy_fld_Fund = 4,
        GivingHierarchy_fld_FundRecordId = 5,
        GivingHierarchy_fld_Level = 6,
        GivingHierarchy_fld_Sequence = 7,
        GivingHierarchy_fld_IsRoot = 8,
        GivingHierarchy_fld_ParentID = 9,
        GivingHierarchy_fld_CampaignSequence = 10,
    }

    /// <summary>
    /// Member names carry a RepHierarchy_Filter_ prefix that differs from the type name, so code
    /// that builds or parses member names must use that prefix as written.
    /// </summary>
    [Guid("72E2B4A5-9FC3-464F-AC8B-54855375883E")]
    public enum EHierarchyGroupFilterFields
    {
        RepHierarchy_Filter_fld_ID = 1,
        RepHierarchy_Filter_fld_FilterType = 2,
        RepHierarchy_Filter_fld_Value = 3,
        RepHierarchy_Filter_fld_HierarchyGroupID = 4,
    }

    /// <summary>
    /// Numbers 1 to 95 carry the same suffixes as EINDIVIDUALFields, with INDIVIDUAL2_ in place of
    /// INDIVIDUAL_, and 96 and 97 match apart from spelling. A cast through int between the two
    /// enums therefore keeps the suffix for 1 to 97. For example,
    /// (EINDIVIDUALFields)(int)INDIVIDUAL2_fld_NAME is INDIVIDUAL_fld_NAME, both 42.
    /// </summary>
    [Guid("B5C9AE36-5158-4595-A6B5-281FD80BDFE8")]
    public enum EINDIVIDUAL2Fields
    {
        INDIVIDUAL2_fld_ADDED_BY = 1,
        INDIVIDUAL2_fld_CONSTIT_ID = 2,
        INDIVIDUAL2_fld_DATE_ADDED = 3,
        INDIVIDUAL2_fld_DATE_LAST_CHANGED = 4,
        INDIVIDUAL2_fld_HON_MEM_ACKNOWLEDGE = 5,
        INDIVIDUAL2_fld_ID = 6,
        INDIVIDUAL2_fld_IMPORT_ID = 7,
        INDIVIDUAL2_fld_LAST_CHANGED_BY = 8,
        INDIVIDUAL2_fld_RELATIONSHIP_TYPE = 9,
        INDIVIDUAL2_fld_RECIPROCAL_TYPE = 10,
        INDIVIDUAL2_fld_RECIP_RELATION_CODE = 11,
        INDIVIDUAL2_fld_RELATION_CODE = 12,
        INDIVIDUAL2_fld_RELATION_ID = 13,
        INDIVIDUAL2_fld_SEQUENCE = 14,
        INDIVIDUAL2_fld_ACADEMY_ID = 15,
        INDIVIDUAL2_fld_IS_SPOUSE = 16,
        INDIVIDUAL2_fld_IS_HEADOFHOUSEHOLD = 17,
        INDIVIDUAL2_fld_IS_CONTACT = 18,
        INDIVIDUAL2_fld_IS_EMPLOYEE = 19,
        INDIVIDUAL2_fld_SOFTCREDIT_GIFTS = 20,
        INDIVIDUAL2_fld_DATE_FROM = 21,
        INDIVIDUAL2_fld_DATE_TO = 22,
        INDIVIDUAL2_fld_RECIPROCAL_ID = 23,
        INDIVIDUAL2_fld_POSITION = 24,
        INDIVIDUAL2_fld_PRINT_POSITION = 25,
        INDIVIDUAL2_fld_PROFESSION = 26,
        INDIVIDUAL2_fld_PRINT_ORG_NAME = 27,
        INDIVIDUAL2_fld_CONTACT_TYPE = 28,
        INDIVIDUAL2_fld_DO_NOT_MAIL = 29,
        INDIVIDUAL2_fld_IS_PRIMARY = 30,
        INDIVIDUAL2_fld_PRIMARY_PHONE = 31,
        INDIVIDUAL2_fld_FULL_ADDRESS = 32,
        INDIVIDUAL2_fld_COUNTRY = 33,
        INDIVIDUAL2_fld_CITY = 34,
        INDIVIDUAL2_fld_STATE = 35,
        INDIVIDUAL2_fld_POST_CODE = 36,
        INDIVIDUAL2_fld_COUNTY = 37,
        INDIVIDUAL2_fld_NZCITY = 38,
        INDIVIDUAL2_fld_SUBURB = 39,
        INDIVIDUAL2_fld_NOTES = 40,
        INDIVIDUAL2_fld_RECIPROCATE = 41,
        INDIVIDUAL2_fld_NAME = 42,
        INDIVIDUAL2_fld_GENDER = 43,
        INDIVIDUAL2_fld_SOCIAL_SECURITY_NO = 44,
        INDIVIDUAL2_fld_BIRTH_DATE = 45,
        INDIVIDUAL2_fld_DECEASED_DATE = 46,
        INDIVIDUAL2_fld_IS_CONSTITUENT = 47,
        INDIVIDUAL2_fld_INACTIVE = 48,
        INDIVIDUAL2_fld_MAIDEN_NAME = 49,
        INDIVIDUAL2_fld_PRIMARY_ADDRESSEE = 50,
        INDIVIDUAL2_fld_PRIMARY_ADDRESSEE_EDIT = 51,
        INDIVIDUAL2_fld_PRIMARY_ADDRESSEE_ID = 52,
        INDIVIDUAL2_fld_PRIMARY_SALUTATION = 53,
        INDIVIDUAL2_fld_PRIMARY_SALUTATION_EDIT = 54,
        INDIVIDUAL2_fld_PRIMARY_SALUTATION_ID = 55,
        INDIVIDUAL2_fld_CONSTITUENT_ID = 56,
        INDIVIDUAL2_fld_TITLE1 = 57,
        INDIVIDUAL2_fld_TITLE2 = 58,
        INDIVIDUAL2_fld_FIRST_NAME = 59,
        INDIVIDUAL2_fld_MIDDLE_NAME = 60,
        INDIVIDUAL2_fld_LAST_NAME = 61,
        INDIVIDUAL2_fld_SUFFIX1 = 62,
        INDIVIDUAL2_fld_SUFFIX2 = 63,
        INDIVIDUAL2_fld_SYNCHRONIZE_FULLNAME = 64,
        INDIVIDUAL2_fld_DECEASED = 65,
        INDIVIDUAL2_fld_NICKNAME = 66,
        INDIVIDUAL2_fld_AGE = 67,
        INDIVIDUAL2_fld_MONTHBORN = 68,
        INDIVIDUAL2_fld_YEARBORN = 69,
        INDIVIDUAL2_fld_SORT_NAME = 70,
        INDIVIDUAL2_fld_CONSTIT_ADDRESS_ID = 71,
        INDIVIDUAL2_fld_PARENT_KEY_INDICATOR = 72,
        INDIVIDUAL2_fld_PARENT_IS_CONSTITUENT = 73,
        INDIVIDUAL2_fld_PARENT_IS_HON_MEM = 74,
        INDIVIDUAL2_fld_PARENT_SPOUSE_ID = 75,
        INDIVIDUAL2_fld_RELATION_TO_SPOUSE = 76,
        INDIVIDUAL2_fld_ACADEMY_DATE_LAST_CHANGED = 77,
        INDIVIDUAL2_fld_ACADEMY_LAST_CHANGED_BY = 78,
        INDIVIDUAL2_fld_ALUM_CAMPUS = 79,
        INDIVIDUAL2_fld_ALUM_CLASS_OF = 80,
        INDIVIDUAL2_fld_ALUM_DATE_ENTERED = 81,
        INDIVIDUAL2_fld_ALUM_DATE_GRADUATED = 82,
        INDIVIDUAL2_fld_ALUM_DATE_LEFT = 83,
        INDIVIDUAL2_fld_ALUM_DEGREE = 84,
        INDIVIDUAL2_fld_ALUM_FRATERNITY = 85,
        INDIVIDUAL2_fld_ALUM_GPA = 86,
        INDIVIDUAL2_fld_ALUM_KNOWN_NAME = 87,
        INDIVIDUAL2_fld_ALUM_SCHOOL_ID = 88,
        INDIVIDUAL2_fld_ALUM_SCHOOL_TYPE = 89,
        INDIVIDUAL2_fld_ALUM_STATUS = 90,
        INDIVIDUAL2_fld_ALUM_SUBJECT_OF_STUDY = 91,
        INDIVIDUAL2_fld_ALUM_DEPARTMENT = 92,
        INDIVIDUAL2_fld_ALUM_FACULTY = 93,
        INDIVIDUAL2_fld_ALUM_CLASS_OF_DEGREE = 94,
        INDIVIDUAL2_fld_ALUM_REGISTRATION_NO = 95,
        /// <summary>
        /// Uppercase FLD here, against lowercase fld at 96 and 97 in EINDIVIDUALFields. A mapping
        /// that swaps only the prefix in the name string fails for these two, though the numbers
        /// still match.
        /// </summary>
        INDIVIDUAL2_FLD_ALUM_MAJOR = 96,
        INDIVIDUAL2_FLD_ALUM_MINOR = 97,
        /// <summary>
        /// Members 98 to 103 have no counterpart in EINDIVIDUALFields, which stops at 97. Casting
        /// one of them across gives an unnamed value, for which Enum.IsDefined is false.
        /// </summary>
        INDIVIDUAL2_fld_RELATION_PARTICIPATION_COUNT = 98,
        INDIVIDUAL2_fld_RELATION_IMPORT_ID = 99,
        INDIVIDUAL2_fld_INTEGRATION_ID = 100,
        INDIVIDUAL2_fld_INTEGRATION_DATE_LAST_CHANGED = 101,
        INDIVIDUAL2_fld_RELATION_INTEGRATION_ID = 102,
        INDIVIDUAL2_fld_RELATION_INTEGRATION_DATE_LAST_CHANGED = 103,
    }

    /// <summary>
    /// Ninety-seven members, 1 to 97. A new member appended here at 98 would share its number with
    /// INDIVIDUAL2_fld_RELATION_PARTICIPATION_COUNT, so an int cast between the two enums would
    /// pair them unless the lists are kept in step.
    /// </summary>
    [Guid("9D8694DA-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EINDIVIDUALFields
    {
        INDIVIDUAL_fld_ADDED_BY = 1,
        INDIVIDUAL_fld_CONSTIT_ID = 2,
        INDIVIDUAL_fld_DATE_ADDED = 3,
        INDIVIDUAL_fld_DATE_LAST_CHANGED = 4,
        INDIVIDUAL_fld_HON_MEM_ACKNOWLEDGE = 5,
        INDIVIDUAL_fld_ID = 6,
        INDIVIDUAL_fld_IMPORT_ID = 7,
        INDIVIDUAL_fld_LAST_CHANGED_BY = 8,
        INDIVIDUAL_fld_RELATIONSHIP_TYPE = 9,
        INDIVIDUAL_fld_RECIPROCAL_TYPE = 10,
        INDIVIDUAL_fld_RECIP_RELATION_CODE = 11,
        INDIVIDUAL_fld_RELATION_CODE = 12,
        INDIVIDUAL_fld_RELATION_ID = 13,
        INDIVIDUAL_fld_SEQUENCE = 14,
        INDIVIDUAL_fld_ACADEMY_ID = 15,
        INDIVIDUAL_fld_IS_SPOUSE = 16,
        INDIVIDUAL_fld_IS_HEADOFHOUSEHOLD = 17,
        INDIVIDUAL_fld_IS_CONTACT = 18,
        INDIVIDUAL_fld_IS_EMPLOYEE = 19,
        INDIVIDUAL_fld_SOFTCREDIT_GIFTS = 20,
        INDIVIDUAL_fld_DATE_FROM = 21,
        INDIVIDUAL_fld_DATE_TO = 22,
        INDIVIDUAL_fld_RECIPROCAL_ID = 23,
        INDIVIDUAL_fld_POSITION = 24,
        INDIVIDUAL_fld_PRINT_POSITION = 25,
        INDIVIDUAL_fld_PROFESSION = 26,
        INDIVIDUAL_fld_PRINT_ORG_NAME = 27,
        INDIVIDUAL_fld_CONTACT_TYPE = 28,
        INDIVIDUAL_fld_DO_NOT_MAIL = 29,
        INDIVIDUAL_fld_IS_PRIMARY = 30,
        INDIVIDUAL_fld_PRIMARY_PHONE = 31,
        INDIVIDUAL_fld_FULL_ADDRESS = 32,
        INDIVIDUAL_fld_COUNTRY = 33,
        INDIVIDUAL_fld_CITY = 34,
        INDIVIDUAL_fld_STATE = 35,
        INDIVIDUAL_fld_POST_CODE = 36,
        INDIVIDUAL_fld_COUNTY = 37,
        INDIVIDUAL_fld_NZCITY = 38,
        INDIVIDUAL_fld_SUBURB = 39,
        INDIVIDUAL_fld_NOTES = 40,
        INDIVIDUAL_fld_RECIPROCATE = 41,
        INDIVIDUAL_fld_NAME = 42,
        INDIVIDUAL_fld_GENDER = 43,
        INDIVIDUAL_fld_SOCIAL_SECURITY_NO = 44,
        INDIVIDUAL_fld_BIRTH_DATE = 45,
        INDIVIDUAL_fld_DECEASED_DATE = 46,
        INDIVIDUAL_fld_IS_CONSTITUENT = 47,
        INDIVIDUAL_fld_INACTIVE = 48,
        INDIVIDUAL_fld_MAIDEN_NAME = 49,
        INDIVIDUAL_fld_PRIMARY_ADDRESSEE = 50,
        INDIVIDUAL_fld_PRIMARY_ADDRESSEE_EDIT = 51,
        INDIVIDUAL_fld_PRIMARY_ADDRESSEE_ID = 52,
        INDIVIDUAL_fld_PRIMARY_SALUTATION = 53,
        INDIVIDUAL_fld_PRIMARY_SALUTATION_EDIT = 54,
        INDIVIDUAL_fld_PRIMARY_SALUTATION_ID = 55,
        INDIVIDUAL_fld_CONSTITUENT_ID = 56,
        INDIVIDUAL_fld_TITLE1 = 57,
        INDIVIDUAL_fld_TITLE2 = 58,
        INDIVIDUAL_fld_FIRST_NAME = 59,
        INDIVIDUAL_fld_MIDDLE_NAME = 60,
        INDIVIDUAL_fld_LAST_NAME = 61,
        INDIVIDUAL_fld_SUFFIX1 = 62,
        INDIVIDUAL_fld_SUFFIX2 = 63,
        INDIVIDUAL_fld_SYNCHRONIZE_FULLNAME = 64,
        INDIVIDUAL_fld_DECEASED = 65,
        INDIVIDUAL_fld_NICKNAME = 66,
        INDIVIDUAL_fld_AGE = 67,
        INDIVIDUAL_fld_MONTHBORN = 68,
        INDIVIDUAL_fld_YEARBORN = 69,
        INDIVIDUAL_fld_SORT_NAME = 70,
        INDIVIDUAL_fld_CONSTIT_ADDRESS_ID = 71,
        INDIVIDUAL_fld_PARENT_KEY_INDICATOR = 72,
        INDIVIDUAL_fld_PARENT_IS_CONSTITUENT = 73,
        INDIVIDUAL_fld_PARENT_IS_HON_MEM = 74,
        INDIVIDUAL_fld_PARENT_SPOUSE_ID = 75,
        INDIVIDUAL_fld_RELATION_TO_SPOUSE = 76,
        INDIVIDUAL_fld_ACADEMY_DATE_LAST_CHANGED = 77,
        INDIVIDUAL_fld_ACADEMY_LAST_CHANGED_BY = 78,
        INDIVIDUAL_fld_ALUM_CAMPUS = 79,
        INDIVIDUAL_fld_ALUM_CLASS_OF = 80,
        INDIVIDUAL_fld_ALUM_DATE_ENTERED = 81,
        INDIVIDUAL_fld_ALUM_DATE_GRADUATED = 82,
        INDIVIDUAL_fld_ALUM_DATE_LEFT = 83,
        INDIVIDUAL_fld_ALUM_DEGREE = 84,
        INDIVIDUAL_fld_ALUM_FRATERNITY = 85,
        INDIVIDUAL_fld_ALUM_GPA = 86,
        INDIVIDUAL_fld_ALUM_KNOWN_NAME = 87,
        INDIVIDUAL_fld_ALUM_SCHOOL_ID = 88,
        INDIVIDUAL_fld_ALUM_SCHOOL_TYPE = 89,
        INDIVIDUAL_fld_ALUM_STATUS = 90,
        INDIVIDUAL_fld_ALUM_SUBJECT_OF_STUDY = 91,
        INDIVIDUAL_fld_ALUM_DEPARTMENT = 92,
        INDIVIDUAL_fld_ALUM_FACULTY = 93,
        INDIVIDUAL_fld_ALUM_CLASS_OF_DEGREE = 94,
        INDIVIDUAL_fld_ALUM_REGISTRATION_NO = 95,
        INDIVIDUAL_fld_ALUM_MAJOR = 96,
        INDIVIDUAL_fld_ALUM_MINOR = 97,
    }

    /// <summary>
    /// The deletion-rule enums in this namespace (import, individual, individual2 and job) each
    /// restart at 1. The same int therefore means a different rule depending on the enum, and the
    /// number alone does not say which set it came from.
    /// </summary>
    [Guid("05DBFE6F-95EF-44A0-9798-E0AD32E9A91B")]
    public enum EImportDeletionRules
    {
        eImportDeletionRule_NotUsedInQueue = 1,
        eImportDeletionRule_UserCanModify = 2,
    }

    /// <summary>
    /// These are plain sequential values without [Flags], so combining them with | misleads:
    /// EIncludeRG_NoPayments | EIncludeRG_AtLeastOne is 1 | 2 = 3, which equals EIncludeRG_All.
    /// Each value is one choice of three.
    /// </summary>
    [Guid("8DB59E1A-6716-45CB-80EF-E5EFAECD1765")]
    public enum EIncludeRecurringGifts
    {
        EIncludeRG_NoPayments = 1,
        EIncludeRG_AtLeastOne = 2,
        EIncludeRG_All = 3,
    }

    /// <summary>
    /// Both this enum and EIndividualDeletionRules have one member with value 1 and matching
    /// suffixes. They are still distinct types with distinct GUIDs, so moving a value between them
    /// takes an explicit cast.
    /// </summary>
    [Guid("291B9C10-C334-411B-B45D-AE60620C5CC5")]
    public enum EIndividual2DeletionRules
    {
        Individual2_rul_Individual_Has_Memberships = 1,
    }

    /// <summary>
    /// Numbers 1 to 4 carry the same suffixes as EIndividualRules. Values 5 and 6 have no
    /// counterpart there, since that enum stops at 4.
    /// </summary>
    [Guid("6977A1D2-A260-4800-9205-E57B88394922")]
    public enum EIndividual2Rules
    {
        Individual2_rul_DateFrom_After_DateTo = 1,
        Individual2_rul_Address_Required_For_HonMem_NonConstit = 2,
        Individual2_rul_Constituents_Not_Already_Spousally_Related = 3,
        Individual2_rul_Constituents_Not_Already_Business_Related = 4,
        Individual2_rul_Primary_Business_Requires_Employee = 5,
        Individual2_rul_NCRelatedOnlyOnce = 6,
    }

    [Guid("9D8694D9-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EIndividualDeletionRules
    {
        Individual_rul_Individual_Has_Memberships = 1,
    }

    [Guid("9D8694D8-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EIndividualRules
    {
        Individual_rul_DateFrom_After_DateTo = 1,
        Individual_rul_Address_Required_For_HonMem_NonConstit = 2,
        Individual_rul_Constituents_Not_Already_Spousally_Related = 3,
        Individual_rul_Constituents_Not_Already_Business_Related = 4,
    }

    /// <summary>
    /// Amount (1), NetAmount (2), Balance (9), GrossAmount (10), GrossBalance (11) and
    /// TaxClaimAmount (12) are separate identifiers. The enum holds no relation between the amounts
    /// they name.
    /// </summary>
    [Guid("EFE452C7-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInstallmentFields
    {
        INSTALLMENT_fld_Amount = 1,
        INSTALLMENT_fld_NetAmount = 2,
        INSTALLMENT_fld_Date = 3,
        INSTALLMENT_fld_InstallmentId = 4,
        INSTALLMENT_fld_Import_Id = 5,
        INSTALLMENT_fld_Sequence = 6,
        INSTALLMENT_fld_Pledge_Id = 7,
        INSTALLMENT_fld_Year = 8,
        INSTALLMENT_fld_Balance = 9,
        INSTALLMENT_fld_GrossAmount = 10,
        INSTALLMENT_fld_GrossBalance = 11,
        INSTALLMENT_fld_TaxClaimAmount = 12,
    }

    /// <summary>
    /// Nine members, 1 to 9. InstallmentID (2) and AdjustmentID (9) sit beside the record's own ID
    /// (1) as separate numbers.
    /// </summary>
    [Guid("EFE452C4-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInstallmentHistoryFields
    {
        INSTALLMENTHISTORY_fld_ID = 1,
        INSTALLMENTHISTORY_fld_InstallmentID = 2,
        INSTALLMENTHISTORY_fld_GiftDate = 3,
        INSTALLMENTHISTORY_fld_GiftAmount = 4,
        INSTALLMENTHISTORY_fld_GiftType = 5,
        INSTALLMENTHISTORY_fld_AmountApplied = 6,
        INSTALLMENTHISTORY_fld_ConstituentName = 7,
        INSTALLMENTHISTORY_fld_Sequence = 8,
        INSTALLMENTHISTORY_fld_AdjustmentID = 9,
    }

    /// <summary>
    /// Single member; any value other than 1 names nothing here.
    /// </summary>
    [Guid("EFE452C3-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInstallmentHistoryRules
    {
        INSTALLMENTHISTORY_rul_ValidGiftType = 1,
    }

    /// <summary>
    /// Six members, 1 to 6. Its member names share no prefix with EInstallmentHistoryFields, and
    /// its numbers name different fields: Sequence is 5 here but 8 there.
    /// </summary>
    [Guid("EFE452DF-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInstallmentPayHistoryFields
    {
        INSTALLMENTPAYHISTORY_fld_ID = 1,
        INSTALLMENTPAYHISTORY_fld_InstallmentDate = 2,
        INSTALLMENTPAYHISTORY_fld_InstallmentAmount = 3,
        INSTALLMENTPAYHISTORY_fld_AppliedAmount = 4,
        INSTALLMENTPAYHISTORY_fld_Sequence = 5,
        INSTALLMENTPAYHISTORY_fld_PledgePayHistoryID = 6,
    }

    /// <summary>
    /// Five members, 1 to 5, in the same order as EInstallmentWriteoffFields: own id,
    /// InstallmentId, PaymentId, PledgeId, Amount.
    /// </summary>
    [Guid("7F69E830-2F0F-11D3-9049-00C04F648884")]
    public enum EInstallmentPaymentFields
    {
        INSTALLMENTPAYMENT_fld_InstallmentPaymentId = 1,
        INSTALLMENTPAYMENT_fld_InstallmentId = 2,
        INSTALLMENTPAYMENT_fld_PaymentId = 3,
        INSTALLMENTPAYMENT_fld_PledgeId = 4,
        INSTALLMENTPAYMENT_fld_Amount = 5,
    }

    /// <summary>
    /// Single member, value 1.
    /// </summary>
    [Guid("76771520-0D96-11D5-A712-00B0D043BE49")]
    public enum EInstallmentRules
    {
        INSTALLMENT_rul_AmountNotLessThanPaid = 1,
    }

    /// <summary>
    /// Matches EInstallmentPaymentFields by number: 2 is InstallmentId, 4 is PledgeId and 5 is
    /// Amount in both. Only 1 and 3 differ in name, Writeoff in place of Payment.
    /// </summary>
    [Guid("EFE452A5-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInstallmentWriteoffFields
    {
        INSTALLMENTWRITEOFF_fld_InstallmentWriteoffId = 1,
        INSTALLMENTWRITEOFF_fld_InstallmentId = 2,
        INSTALLMENTWRITEOFF_fld_WriteoffId = 3,
        INSTALLMENTWRITEOFF_fld_PledgeId = 4,
        INSTALLMENTWRITEOFF_fld_Amount = 5,
    }

    /// <summary>
    /// Three rule numbers, 1 to 3. Member names use the same InterfundEntry_ prefix as the fields
    /// enum below, so the prefix alone does not tell a rule name from a field name; only the _rul_
    /// and _fld_ parts do.
    /// </summary>
    [Guid("D17BF3A2-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInterfundEntryDetailsRules
    {
        InterfundEntry_rul_HASGLENTRY = 1,
        InterfundEntry_rul_DESCRIPTION_UNIQUE = 2,
        InterfundEntry_rul_FUNDS_MUST_DIFFER = 3,
    }

    /// <summary>
    /// Six members, 1 to 6. SOURCE_ID (3) and DESTINY_ID (4) are separate numbers, and the names
    /// are used as written.
    /// </summary>
    [Guid("D17BF3A1-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EInterfundEntryFields
    {
        InterfundEntry_fld_INTERFUND_ID = 1,
        InterfundEntry_fld_DESCRIPTION = 2,
        InterfundEntry_fld_SOURCE_ID = 3,
        InterfundEntry_fld_DESTINY_ID = 4,
        InterfundEntry_fld_SEQUENCE = 5,
        InterfundEntry_fld_IMPORT_ID = 6,
    }

    /// <summary>
    /// Thirty members, 1 to 30. START_DATE and END_DATE (10, 11) are numbered apart from START_TIME
    /// and END_TIME (12, 13), so a date and a time are addressed separately.
    /// </summary>
    [Guid("196DCA09-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EJobAssignmentFields
    {
        JobAssignment_fld_ID = 1,
        JobAssignment_fld_JOB_ID = 2,
        JobAssignment_fld_DEPARTMENT = 3,
        JobAssignment_fld_LOCATION = 4,
        JobAssignment_fld_CATEGORY = 5,
        JobAssignment_fld_POSITION = 6,
        JobAssignment_fld_TASK = 7,
        JobAssignment_fld_VOLUNTEER_TYPE = 8,
        JobAssignment_fld_SUPERVISOR = 9,
        JobAssignment_fld_START_DATE = 10,
        JobAssignment_fld_END_DATE = 11,
        JobAssignment_fld_START_TIME = 12,
        JobAssignment_fld_END_TIME = 13,
        JobAssignment_fld_DAY = 14,
        JobAssignment_fld_VOL_ID = 15,
        JobAssignment_fld_SEQUENCE = 16,
        JobAssignment_fld_ADDEDBYID = 17,
        JobAssignment_fld_DATEADDED = 18,
        JobAssignment_fld_DATECHANGED = 19,
        JobAssignment_fld_LASTCHANGEDBYID = 20,
        JobAssignment_fld_IMPORT_ID = 21,
        JobAssignment_fld_JOB_NAME = 22,
        JobAssignment_fld_VOL_NAME = 23,
        JobAssignment_fld_STATUS = 24,
        JobAssignment_fld_REQUESTED_ON = 25,
        JobAssignment_fld_LETTER_SENT = 26,
        JobAssignment_fld_LETTER_SENT_ON = 27,
        JobAssignment_fld_NOTES = 28,
        JobAssignment_fld_VOL_SORT_NAME = 29,
        JobAssignment_fld_ISONLINE_JOB = 30,
    }

    /// <summary>
    /// Four rule numbers, 1 to 4; 0 names none of them.
    /// </summary>
    [Guid("196DCA0A-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EJobAssignmentRules
    {
        JobAssignment_rul_DateConflict = 1,
        JobAssignment_rul_Must_Have_Requested_Status = 2,
        JobAssignment_rul_Must_Set_LetterSent = 3,
        JobAssignment_rul_ValidTimeRange = 4,
    }

    /// <summary>
    /// JOB_ID is 3 here, 4 in EJobCourseFields and 2 in EJobAssignmentFields. The same-named field
    /// has a different number in each enum, so one constant cannot serve all three.
    /// </summary>
    [Guid("196DC9C5-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EJobChecklistItemFields
    {
        JobChecklistItem_fld_ID = 1,
        JobChecklistItem_fld_DESCRIPTION = 2,
        JobChecklistItem_fld_JOB_ID = 3,
        JobChecklistItem_fld_SEQUENCE = 4,
        JobChecklistItem_fld_IMPORT_ID = 5,
    }

    /// <summary>
    /// Six members, 1 to 6. Its member numbers cannot be reused as EJobChecklistItemFields numbers:
    /// SEQUENCE is 5 here but 4 there.
    /// </summary>
    [Guid("196DC9B6-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EJobCourseFields
    {
        JobCourse_fld_ID = 1,
        JobCourse_fld_COURSE = 2,
        JobCourse_fld_CERTIFICATION = 3,
        JobCourse_fld_JOB_ID = 4,
        JobCourse_fld_SEQUENCE = 5,
        JobCourse_fld_IMPORT_ID = 6,
    }

    /// <summary>
    /// Four values, 1 to 4. A range check of 1 to 4, or Enum.IsDefined, covers every member.
    /// </summary>
    [Guid("7C2223E3-D3CD-11D5-A70C-00B0D029A7D3")]
    public enum EJobDeletionRules
    {
        Job_DelRule_UsedInNetSolutions = 1,
        Job_DelRule_HasTimesheets = 2,
        Job_DelRule_HasVolAssignment = 3,
        Job_DelRule_HasBatchTimesheets = 4,
    }
}
