/*
 * Declares public integer enumerations that name numbered fields, validation rules, deletion
 * rules, move directions, paper sizes and a few scan and output options. Each type carries a fixed
 * GUID through GuidAttribute, so it keeps the same identity when it is exposed through COM
 * interop. Nothing here holds state or runs code: callers pass, store or compare the underlying
 * int values. Every member has an explicit value, so moving lines around leaves the numbers
 * unchanged, but editing a value changes what any stored or marshalled number means. Every field
 * enumeration counts from 1, while the rule enumerations start at either 0 or 1, and that choice
 * decides whether the type's default value, 0, names a member.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// EMemScanParticipantToBeAdded enumeration
    /// </summary>
    [GuidAttribute("9DDAA5E7-BBCF-11D4-927D-00C04F6E9708")]
    public enum EMemScanParticipantToBeAdded
    {
        /// <summary>
        /// The three values run from 0 to 2 with no gaps. Because 0 is named here,
        /// default(EMemScanParticipantToBeAdded), which is what an unassigned field or a zeroed
        /// array element holds, reads as msptba_PrimaryMember and not as an unnamed number.
        /// </summary>
        msptba_PrimaryMember = 0,
        msptba_CardHolder = 1,
        msptba_Prompt = 2,
    }
    
    /// <summary>
    /// EMemScanTotalCount enumeration
    /// </summary>
    [GuidAttribute("9DDAA5E4-BBCF-11D4-927D-00C04F6E9708")]
    public enum EMemScanTotalCount
    {
        /// <summary>
        /// Only 0 and 1 are named. An int of 2 cast to this type still compiles and produces a
        /// value, but Enum.IsDefined reports it as false, so a range check is the only way to tell
        /// that value apart from a real member.
        /// </summary>
        mstc_Running = 0,
        mstc_Distinct = 1,
    }
    
    /// <summary>
    /// EMemSubCatDeletionRules enumeration
    /// </summary>
    [GuidAttribute("2E6496F9-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMemSubCatDeletionRules
    {
        /// <summary>
        /// These deletion rules start at 0, while the related field enumeration EMemSubCatFields
        /// starts at 1. The two number spaces are therefore separate: the value 1 means
        /// IsNotMappedToCPItem here but MembershipSubcategoriesID there.
        /// </summary>
        MemSubCatDel_rul_NotOnRecord = 0,
        MemSubCatDel_rul_IsNotMappedToCPItem = 1,
        MemSubCatDel_rul_IsNotOnMembershipTransaction = 2,
    }
    
    /// <summary>
    /// EMemSubCatFields enumeration
    /// </summary>
    [GuidAttribute("2E6496FA-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMemSubCatFields
    {
        /// <summary>
        /// Numbering starts at 1, which leaves 0 as the default that names no field. For example, a
        /// zero-initialised EMemSubCatFields variable compares unequal to all five members below,
        /// and ToString on it returns "0".
        /// </summary>
        MemSubCat_fld_MembershipSubcategoriesID = 1,
        MemSubCat_fld_MemCatID = 2,
        MemSubCat_fld_SubcategoryID = 3,
        MemSubCat_fld_ImportID = 4,
        MemSubCat_fld_Sequence = 5,
    }
    
    /// <summary>
    /// EMemSubCatRules enumeration
    /// </summary>
    [GuidAttribute("2E6496F8-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMemSubCatRules
    {
        /// <summary>
        /// This is the only member, and its value is 0, so the default value of the type and its
        /// single named value are the same thing.
        /// </summary>
        MemSubCat_rul_1 = 0,
    }
    
    /// <summary>
    /// EMembershipCardsDeletionRules enumeration
    /// </summary>
    [GuidAttribute("2E6496ED-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipCardsDeletionRules
    {
        /// <summary>
        /// This is the only member, with value 0. Like the other deletion-rule types that start at
        /// 0, it is also what an uninitialised variable of this type holds.
        /// </summary>
        MembershipCards_rul_CannotDeletePrimaryMember = 0,
    }
    
    /// <summary>
    /// EMembershipCardsFields enumeration
    /// </summary>
    [GuidAttribute("2E6496EE-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipCardsFields
    {
        /// <summary>
        /// Twenty-four fields are numbered 1 to 24 without gaps and in declared order. A loop from
        /// 1 to 24 that casts each int to this type therefore visits every member exactly once,
        /// from MembershipCardsID to CardExpires.
        /// </summary>
        MembershipCards_fld_MembershipCardsID = 1,
        MembershipCards_fld_MembershipID = 2,
        MembershipCards_fld_Name = 3,
        MembershipCards_fld_NoCards = 4,
        MembershipCards_fld_Editable = 5,
        /// <summary>
        /// JointMemberID (6) and JointMember (15) are distinct values, so code that switches on
        /// this type handles them as two separate cases even though their names overlap.
        /// </summary>
        MembershipCards_fld_JointMemberID = 6,
        MembershipCards_fld_Sequence = 7,
        MembershipCards_fld_CardType = 8,
        MembershipCards_fld_ValidFromDate = 9,
        MembershipCards_fld_ValidToDate = 10,
        MembershipCards_fld_AddressToPrint = 11,
        MembershipCards_fld_Status = 12,
        MembershipCards_fld_ConfigAddSalID = 13,
        MembershipCards_fld_ConstitAddSalID = 14,
        MembershipCards_fld_JointMember = 15,
        MembershipCards_fld_CardMember = 16,
        MembershipCards_fld_LastPrintedDate = 17,
        MembershipCards_fld_PrimaryMember = 18,
        MembershipCards_fld_RelationshipID = 19,
        MembershipCards_fld_ImportID = 20,
        MembershipCards_fld_PhotoImageFile = 21,
        MembershipCards_fld_PhotoImageType = 22,
        MembershipCards_fld_RelationType = 23,
        /// <summary>
        /// CardExpires holds the highest value, 24. Appending a new field at 25 leaves every
        /// existing number intact, whereas renumbering the members above would shift the meaning of
        /// any value that was already stored.
        /// </summary>
        MembershipCards_fld_CardExpires = 24,
    }
    
    /// <summary>
    /// EMembershipCardsLocalStaticTables enumeration
    /// </summary>
    [GuidAttribute("9A5DD85F-D3CD-11D5-A70C-00B0D029A7D3")]
    public enum EMembershipCardsLocalStaticTables
    {
        /// <summary>
        /// The only member is numbered 1, so the default value 0 names no table.
        /// </summary>
        localstaticnumImageTypes = 1,
    }
    
    /// <summary>
    /// EMembershipCardsRules enumeration
    /// </summary>
    [GuidAttribute("2E6496EC-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipCardsRules
    {
        /// <summary>
        /// These rules run from 1 to 13 with no gaps, so 0 is not a rule in this type. By contrast,
        /// the only rule in EMembershipCardsDeletionRules has the value 0.
        /// </summary>
        MembershipCards_rul_NameRequiredIfCardMember = 1,
        MembershipCards_rul_AddressRequiredIfCardMember = 2,
        MembershipCards_rul_StatusRequiredIfCardMember = 3,
        MembershipCards_rul_JointMemberIDRequiredIfJointMember = 4,
        /// <summary>
        /// ValidToGreaterThanValidFrom (5) has its own number, separate from ValidTo (11) and
        /// ValidFrom (12). A caller reporting the date-order rule therefore passes 5, not 11 or 12.
        /// </summary>
        MembershipCards_rul_ValidToGreaterThanValidFrom = 5,
        MembershipCards_rul_JointMemberMustBeConsituent = 6,
        MembershipCards_rul_NameToPrintRequiredIfCardMember = 7,
        MembershipCards_rul_OnlyOnePrimaryCardAllowed = 8,
        MembershipCards_rul_ValidPhotoIDType = 9,
        MembershipCards_rul_ValidPhotoIDFileSize = 10,
        MembershipCards_rul_ValidTo = 11,
        MembershipCards_rul_ValidFrom = 12,
        MembershipCards_rul_RelationCode = 13,
    }
    
    /// <summary>
    /// EMembershipDeletionRules enumeration
    /// </summary>
    [GuidAttribute("2E649714-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipDeletionRules
    {
        /// <summary>
        /// This is the only member, with value 0, so it is also the type's default.
        /// </summary>
        Membership_rul_1 = 0,
    }
    
    /// <summary>
    /// EMembershipRenewalsFields enumeration
    /// </summary>
    [GuidAttribute("2E6496E7-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipRenewalsFields
    {
        /// <summary>
        /// Seven fields are numbered 1 to 7 in declared order, and 0 is left unnamed.
        /// </summary>
        MembershipRenewals_fld_ID = 1,
        MembershipRenewals_fld_LastRenewalDate = 2,
        MembershipRenewals_fld_LastRenewalID = 3,
        MembershipRenewals_fld_MembershipID = 4,
        MembershipRenewals_fld_NameOnRenewal = 5,
        MembershipRenewals_fld_RenewalLetter = 6,
        MembershipRenewals_fld_SentTo = 7,
    }
    
    /// <summary>
    /// EMembershipRules enumeration
    /// </summary>
    [GuidAttribute("2E649713-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipRules
    {
        /// <summary>
        /// These rules run from 1 to 6. NoMultipleMemberships (5) and WarnForMultipleMemberships
        /// (6) are separate members, so a switch over this type reaches them as two distinct cases.
        /// </summary>
        Membership_rul_UniqueMembershipID = 1,
        Membership_rul_ValidConstituent = 2,
        Membership_rul_TotalChildrenLessThanTotalMembers = 3,
        Membership_rul_TotalMembersGreaterThanZero = 4,
        Membership_rul_NoMultipleMemberships = 5,
        Membership_rul_WarnForMultipleMemberships = 6,
    }
    
    /// <summary>
    /// EMembershipTransactionDeletionRules enumeration
    /// </summary>
    [GuidAttribute("2E64970F-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipTransactionDeletionRules
    {
        /// <summary>
        /// This is the only member, with value 0, which matches the pattern of the other 0-based
        /// deletion-rule types.
        /// </summary>
        MembershipTransactionDeletion_rul_1 = 0,
    }
    
    /// <summary>
    /// EMembershipTransactionRules enumeration
    /// </summary>
    [GuidAttribute("2E64970E-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EMembershipTransactionRules
    {
        /// <summary>
        /// Fifteen rules are numbered 1 through 15 without gaps, so any int from 1 to 15 cast to
        /// this type names exactly one rule, while 0 and 16 name none.
        /// </summary>
        MembershipTransaction_rul_ExpiresIfNotLifetime = 1,
        MembershipTransaction_rul_ExpiresOnGreaterThanActivityDate = 2,
        MembershipTransaction_rul_CategoryDifferentForUpOrDownGrade = 3,
        MembershipTransaction_rul_CategorySameForRenwalSame = 4,
        MembershipTransaction_rul_TransactionDateGreaterThanLastTransactionDate = 5,
        MembershipTransaction_rul_CannotJoinIfAlreadyJoined = 6,
        MembershipTransaction_rul_CannotDropIfAlreadyDropped = 7,
        MembershipTransaction_rul_CannotRejoinIfAlreadyRejoined = 8,
        MembershipTransaction_rul_FirstTransactionMustBeJoin = 9,
        MembershipTransaction_rul_ProgramCategoryCombination = 10,
        MembershipTransaction_rul_ValidSubcategoryForCategory = 11,
        /// <summary>
        /// NonCurrentTransaction_NonEditable keeps its value of 12 no matter where it sits in the
        /// list, because each value is written out explicitly.
        /// </summary>
        MembershipTransaction_rul_NonCurrentTransaction_NonEditable = 12,
        MembershipTransaction_rul_InactiveCategory = 13,
        MembershipTransaction_rul_CannotRenewIfDropped = 14,
        MembershipTransaction_rul_CannotUpgradeDowngradeIfDropped = 15,
    }
    
    /// <summary>
    /// EMoveDirection enumeration
    /// </summary>
    [GuidAttribute("B6F9FAF1-66C9-11D3-909A-00C04F6489AF")]
    public enum EMoveDirection
    {
        /// <summary>
        /// The values 0 and 1 here match eMoveDir_Up and eMoveDir_Down in EMoveDirectionAll. An int
        /// taken from either type therefore carries over unchanged for those two directions.
        /// </summary>
        eMove_Up = 0,
        eMove_Down = 1,
    }
    
    /// <summary>
    /// EMoveDirectionAll enumeration
    /// </summary>
    [GuidAttribute("97D357E1-66CC-11D3-909A-00C04F6489AF")]
    public enum EMoveDirectionAll
    {
        eMoveDir_Up = 0,
        eMoveDir_Down = 1,
        /// <summary>
        /// Left (2) and Right (3) exist only in this type. Casting EMoveDirectionAll.eMoveDir_Left
        /// to int and then to EMoveDirection gives the value 2, which names no EMoveDirection
        /// member.
        /// </summary>
        eMoveDir_Left = 2,
        eMoveDir_Right = 3,
    }
    
    /// <summary>
    /// ENotepadFields enumeration
    /// </summary>
    [GuidAttribute("AF1E3C65-5942-11D2-BC67-00E0290E133B")]
    public enum ENotepadFields
    {
        /// <summary>
        /// Fifteen fields are numbered 1 to 15. ActualNotes (14) and Notes (15) are two separate
        /// values, as are Description (5) and Title (4).
        /// </summary>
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
        NOTEPAD_fld_ActualNotes = 14,
        NOTEPAD_fld_Notes = 15,
    }
    
    /// <summary>
    /// EORGANIZATION2FIELDS enumeration
    /// </summary>
    [GuidAttribute("3CFF03E9-BE3A-4163-A72B-8F9CF3CA3DB8")]
    public enum EORGANIZATION2FIELDS
    {
        /// <summary>
        /// Members 1 through 69 have the same numbers and suffixes as EORGANIZATIONFIELDS. For
        /// example, ORGANIZATION2_fld_NAME and ORGANIZATION_fld_NAME are both 58, so casting an int
        /// between the two types keeps the same field for that range.
        /// </summary>
        ORGANIZATION2_fld_ADDED_BY = 1,
        ORGANIZATION2_fld_CONSTIT_ID = 2,
        ORGANIZATION2_fld_DATE_ADDED = 3,
        ORGANIZATION2_fld_DATE_LAST_CHANGED = 4,
        ORGANIZATION2_fld_HON_MEM_ACKNOWLEDGE = 5,
        ORGANIZATION2_fld_ID = 6,
        ORGANIZATION2_fld_IMPORT_ID = 7,
        ORGANIZATION2_fld_LAST_CHANGED_BY = 8,
        ORGANIZATION2_fld_RELATIONSHIP_TYPE = 9,
        ORGANIZATION2_fld_RECIPROCAL_TYPE = 10,
        ORGANIZATION2_fld_RECIP_RELATION_CODE = 11,
        ORGANIZATION2_fld_RELATION_CODE = 12,
        ORGANIZATION2_fld_RELATION_ID = 13,
        ORGANIZATION2_fld_SEQUENCE = 14,
        ORGANIZATION2_fld_SOFTCREDIT_GIFTS = 15,
        ORGANIZATION2_fld_INDUSTRY = 16,
        ORGANIZATION2_fld_INCOME = 17,
        ORGANIZATION2_fld_POSITION = 18,
        ORGANIZATION2_fld_PROFESSION = 19,
        ORGANIZATION2_fld_PRINT_ORG = 20,
        ORGANIZATION2_fld_PRINT_POSITION = 21,
        ORGANIZATION2_fld_IS_CONTACT = 22,
        ORGANIZATION2_fld_IS_EMPLOYEE = 23,
        ORGANIZATION2_fld_IS_PRIMARY = 24,
        ORGANIZATION2_fld_CONTACT_TYPE = 25,
        ORGANIZATION2_fld_DO_NOT_MAIL = 26,
        ORGANIZATION2_fld_HON_MEM_CONTACT = 27,
        ORGANIZATION2_fld_HON_MEM_CONTACT_ID = 28,
        ORGANIZATION2_fld_DATE_FROM = 29,
        ORGANIZATION2_fld_DATE_TO = 30,
        ORGANIZATION2_fld_MATCHING_GIFT_FLAG = 31,
        ORGANIZATION2_fld_MATCHING_FACTOR = 32,
        ORGANIZATION2_fld_MATCH_NOTES = 33,
        ORGANIZATION2_fld_MAX_MATCH_ANNUAL = 34,
        ORGANIZATION2_fld_MAX_MATCH_PER_GIFT = 35,
        ORGANIZATION2_fld_MAX_MATCH_TOTAL = 36,
        ORGANIZATION2_fld_MIN_MATCH_ANNUAL = 37,
        ORGANIZATION2_fld_MIN_MATCH_PER_GIFT = 38,
        ORGANIZATION2_fld_MIN_MATCH_TOTAL = 39,
        ORGANIZATION2_fld_FISCAL_YEAR_STARTS = 40,
        ORGANIZATION2_fld_RECIPROCAL_ID = 41,
        ORGANIZATION2_fld_FULL_ADDRESS = 42,
        ORGANIZATION2_fld_COUNTRY = 43,
        ORGANIZATION2_fld_CITY = 44,
        ORGANIZATION2_fld_STATE = 45,
        ORGANIZATION2_fld_POST_CODE = 46,
        ORGANIZATION2_fld_COUNTY = 47,
        ORGANIZATION2_fld_NZCITY = 48,
        ORGANIZATION2_fld_SUBURB = 49,
        ORGANIZATION2_fld_PRIMARY_PHONE = 50,
        ORGANIZATION2_fld_NOTES = 51,
        ORGANIZATION2_fld_RECIPROCATE = 52,
        ORGANIZATION2_fld_ACADEMY_ID = 53,
        ORGANIZATION2_fld_IS_CONSTITUENT = 54,
        ORGANIZATION2_fld_INACTIVE = 55,
        ORGANIZATION2_fld_CONSTITUENT_ID = 56,
        ORGANIZATION2_fld_SYNCHRONIZE_FULLNAME = 57,
        ORGANIZATION2_fld_NAME = 58,
        ORGANIZATION2_fld_KEY_POSITION = 59,
        ORGANIZATION2_fld_SORT_NAME = 60,
        ORGANIZATION2_fld_CONSTIT_ADDRESS_ID = 61,
        ORGANIZATION2_fld_PARENT_KEY_INDICATOR = 62,
        ORGANIZATION2_fld_PARENT_IS_CONSTITUENT = 63,
        ORGANIZATION2_fld_PARENT_IS_HON_MEM = 64,
        ORGANIZATION2_fld_PARENT_SPOUSE_ID = 65,
        ORGANIZATION2_fld_RELATION_TO_SPOUSE = 66,
        ORGANIZATION2_fld_ACADEMY_DATE_LAST_CHANGED = 67,
        ORGANIZATION2_fld_ACADEMY_LAST_CHANGED_BY = 68,
        ORGANIZATION2_fld_RELATION_PARTICIPATION_COUNT = 69,
        /// <summary>
        /// The values 70 to 74 appear only in this type. Casting any of them to
        /// EORGANIZATIONFIELDS, whose members stop at 69, yields a value that names no member
        /// there.
        /// </summary>
        ORGANIZATION2_fld_RELATION_IMPORT_ID = 70,
        ORGANIZATION2_fld_INTEGRATION_ID = 71,
        ORGANIZATION2_fld_INTEGRATION_DATE_LAST_CHANGED = 72,
        ORGANIZATION2_fld_RELATION_INTEGRATION_ID = 73,
        ORGANIZATION2_fld_RELATION_INTEGRATION_DATE_LAST_CHANGED = 74,
    }
    
    /// <summary>
    /// EORGANIZATIONFIELDS enumeration
    /// </summary>
    [GuidAttribute("9D8694B7-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EORGANIZATIONFIELDS
    {
        /// <summary>
        /// Sixty-nine fields are numbered 1 to 69 without gaps, and the default value 0 names none
        /// of them.
        /// </summary>
        ORGANIZATION_fld_ADDED_BY = 1,
        ORGANIZATION_fld_CONSTIT_ID = 2,
        ORGANIZATION_fld_DATE_ADDED = 3,
        ORGANIZATION_fld_DATE_LAST_CHANGED = 4,
        ORGANIZATION_fld_HON_MEM_ACKNOWLEDGE = 5,
        ORGANIZATION_fld_ID = 6,
        ORGANIZATION_fld_IMPORT_ID = 7,
        ORGANIZATION_fld_LAST_CHANGED_BY = 8,
        ORGANIZATION_fld_RELATIONSHIP_TYPE = 9,
        ORGANIZATION_fld_RECIPROCAL_TYPE = 10,
        ORGANIZATION_fld_RECIP_RELATION_CODE = 11,
        ORGANIZATION_fld_RELATION_CODE = 12,
        ORGANIZATION_fld_RELATION_ID = 13,
        ORGANIZATION_fld_SEQUENCE = 14,
        ORGANIZATION_fld_SOFTCREDIT_GIFTS = 15,
        ORGANIZATION_fld_INDUSTRY = 16,
        ORGANIZATION_fld_INCOME = 17,
        ORGANIZATION_fld_POSITION = 18,
        ORGANIZATION_fld_PROFESSION = 19,
        ORGANIZATION_fld_PRINT_ORG = 20,
        ORGANIZATION_fld_PRINT_POSITION = 21,
        ORGANIZATION_fld_IS_CONTACT = 22,
        ORGANIZATION_fld_IS_EMPLOYEE = 23,
        ORGANIZATION_fld_IS_PRIMARY = 24,
        ORGANIZATION_fld_CONTACT_TYPE = 25,
        ORGANIZATION_fld_DO_NOT_MAIL = 26,
        ORGANIZATION_fld_HON_MEM_CONTACT = 27,
        ORGANIZATION_fld_HON_MEM_CONTACT_ID = 28,
        ORGANIZATION_fld_DATE_FROM = 29,
        ORGANIZATION_fld_DATE_TO = 30,
        ORGANIZATION_fld_MATCHING_GIFT_FLAG = 31,
        ORGANIZATION_fld_MATCHING_FACTOR = 32,
        ORGANIZATION_fld_MATCH_NOTES = 33,
        ORGANIZATION_fld_MAX_MATCH_ANNUAL = 34,
        ORGANIZATION_fld_MAX_MATCH_PER_GIFT = 35,
        ORGANIZATION_fld_MAX_MATCH_TOTAL = 36,
        ORGANIZATION_fld_MIN_MATCH_ANNUAL = 37,
        ORGANIZATION_fld_MIN_MATCH_PER_GIFT = 38,
        ORGANIZATION_fld_MIN_MATCH_TOTAL = 39,
        ORGANIZATION_fld_FISCAL_YEAR_STARTS = 40,
        ORGANIZATION_fld_RECIPROCAL_ID = 41,
        ORGANIZATION_fld_FULL_ADDRESS = 42,
        ORGANIZATION_fld_COUNTRY = 43,
        ORGANIZATION_fld_CITY = 44,
        ORGANIZATION_fld_STATE = 45,
        ORGANIZATION_fld_POST_CODE = 46,
        ORGANIZATION_fld_COUNTY = 47,
        ORGANIZATION_fld_NZCITY = 48,
        ORGANIZATION_fld_SUBURB = 49,
        ORGANIZATION_fld_PRIMARY_PHONE = 50,
        ORGANIZATION_fld_NOTES = 51,
        ORGANIZATION_fld_RECIPROCATE = 52,
        ORGANIZATION_fld_ACADEMY_ID = 53,
        ORGANIZATION_fld_IS_CONSTITUENT = 54,
        ORGANIZATION_fld_INACTIVE = 55,
        ORGANIZATION_fld_CONSTITUENT_ID = 56,
        ORGANIZATION_fld_SYNCHRONIZE_FULLNAME = 57,
        ORGANIZATION_fld_NAME = 58,
        ORGANIZATION_fld_KEY_POSITION = 59,
        ORGANIZATION_fld_SORT_NAME = 60,
        ORGANIZATION_fld_CONSTIT_ADDRESS_ID = 61,
        ORGANIZATION_fld_PARENT_KEY_INDICATOR = 62,
        ORGANIZATION_fld_PARENT_IS_CONSTITUENT = 63,
        ORGANIZATION_fld_PARENT_IS_HON_MEM = 64,
        ORGANIZATION_fld_PARENT_SPOUSE_ID = 65,
        ORGANIZATION_fld_RELATION_TO_SPOUSE = 66,
        ORGANIZATION_fld_ACADEMY_DATE_LAST_CHANGED = 67,
        ORGANIZATION_fld_ACADEMY_LAST_CHANGED_BY = 68,
        /// <summary>
        /// This member has the highest value, 69, and it is also the last value that
        /// EORGANIZATION2FIELDS shares with this type.
        /// </summary>
        ORGANIZATION_fld_RELATION_PARTICIPATION_COUNT = 69,
    }
    
    /// <summary>
    /// EOTHER_GIFTFields enumeration
    /// </summary>
    [GuidAttribute("4E45A84E-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EOTHER_GIFTFields
    {
        /// <summary>
        /// Seventeen fields are numbered 1 to 17. WF_PARTIALHASH (16) and WF_FULLHASH (17) come
        /// after the audit fields in the numbering.
        /// </summary>
        OTHER_GIFT_fld_AMOUNT = 1,
        OTHER_GIFT_fld_DATE_GIVEN = 2,
        OTHER_GIFT_fld_ID = 3,
        OTHER_GIFT_fld_IMPORT_ID = 4,
        OTHER_GIFT_fld_ORGANIZATION_NAME = 5,
        OTHER_GIFT_fld_REASON = 6,
        OTHER_GIFT_fld_SEQUENCE = 7,
        OTHER_GIFT_fld_PROSPECT_ID = 8,
        OTHER_GIFT_fld_ORGANIZATION_ID = 9,
        OTHER_GIFT_fld_ORGANIZATION_TYPE = 10,
        OTHER_GIFT_fld_COMMENTS = 11,
        OTHER_GIFT_fld_ADDED_BY = 12,
        OTHER_GIFT_fld_DATE_ADDED = 13,
        OTHER_GIFT_fld_LAST_CHANGED_BY = 14,
        OTHER_GIFT_fld_DATE_LAST_CHANGED = 15,
        OTHER_GIFT_fld_WF_PARTIALHASH = 16,
        OTHER_GIFT_fld_WF_FULLHASH = 17,
    }
    
    /// <summary>
    /// EOrganization2DeletionRules enumeration
    /// </summary>
    [GuidAttribute("7FE7B38A-3637-4C2B-B8A3-4085A5297674")]
    public enum EOrganization2DeletionRules
    {
        /// <summary>
        /// This deletion rule starts at 1, unlike EMembershipDeletionRules, so in this type the
        /// default value 0 does not name a rule.
        /// </summary>
        Organization2_rul_Organization_Has_Memberships = 1,
    }
    
    /// <summary>
    /// EOrganization2Rules enumeration
    /// </summary>
    [GuidAttribute("1701A86F-F7A7-48E1-9EBA-78CCD8ECF176")]
    public enum EOrganization2Rules
    {
        /// <summary>
        /// Rules 1 to 8 match EOrganizationRules in both value and suffix. For example, both
        /// DateFrom_After_DateTo rules are 3, so an int converts between the two types for that
        /// range.
        /// </summary>
        Organization2_rul_Primary_Business_Requires_Employee = 1,
        Organization2_rul_Address_Required_For_HonMem_NonConstit = 2,
        Organization2_rul_DateFrom_After_DateTo = 3,
        Organization2_rul_MG_PerGift_Valid_Range = 4,
        Organization2_rul_MG_PerDonor_Valid_Range = 5,
        Organization2_rul_MG_Total_Valid_Range = 6,
        Organization2_rul_Non_Constit_Requires_Employee = 7,
        Organization2_rul_Constituents_Not_Already_Business_Related = 8,
        /// <summary>
        /// The value 9 has no counterpart in EOrganizationRules, which ends at 8.
        /// </summary>
        Organization2_rul_NCRelatedOnlyOnce = 9,
    }
    
    /// <summary>
    /// EOrganizationDeletionRules enumeration
    /// </summary>
    [GuidAttribute("9D8694B6-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EOrganizationDeletionRules
    {
        /// <summary>
        /// This rule has the same value, 1, and the same suffix as the single rule in
        /// EOrganization2DeletionRules.
        /// </summary>
        Organization_rul_Organization_Has_Memberships = 1,
    }
    
    /// <summary>
    /// EOrganizationRules enumeration
    /// </summary>
    [GuidAttribute("9D8694B5-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EOrganizationRules
    {
        /// <summary>
        /// Eight rules are numbered 1 to 8, and this type has nothing at 9.
        /// </summary>
        Organization_rul_Primary_Business_Requires_Employee = 1,
        Organization_rul_Address_Required_For_HonMem_NonConstit = 2,
        Organization_rul_DateFrom_After_DateTo = 3,
        Organization_rul_MG_PerGift_Valid_Range = 4,
        Organization_rul_MG_PerDonor_Valid_Range = 5,
        Organization_rul_MG_Total_Valid_Range = 6,
        Organization_rul_Non_Constit_Requires_Employee = 7,
        Organization_rul_Constituents_Not_Already_Business_Related = 8,
    }
    
    /// <summary>
    /// EOrientationType enumeration
    /// </summary>
    [GuidAttribute("EB30D8D2-EDED-11D2-BCCE-00E0290E10D2")]
    public enum EOrientationType
    {
        /// <summary>
        /// The numbering starts at 1, so the default value 0 is neither portrait nor landscape.
        /// </summary>
        Orient_Portrait = 1,
        Orient_Landscape = 2,
    }
    
    /// <summary>
    /// EOtherGiftRules enumeration
    /// </summary>
    [GuidAttribute("4E45A84D-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EOtherGiftRules
    {
        /// <summary>
        /// This is the only member, numbered 1, so a zero value names no rule.
        /// </summary>
        OtherGift_rul_Linked_Constit_Must_Be_Org = 1,
    }
    
    /// <summary>
    /// EOutputLimitStyle enumeration
    /// </summary>
    [GuidAttribute("5858DB13-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EOutputLimitStyle
    {
        /// <summary>
        /// The three styles are numbered 1 to 3. A zero value, which is the type's default, selects
        /// none of them.
        /// </summary>
        OUTPUTLIMIT_RANDOM = 1,
        OUTPUTLIMIT_LIMITTOPNUM = 2,
        OUTPUTLIMIT_LIMITTOPERCENT = 3,
    }
    
    /// <summary>
    /// EPHILANTHROPYFields enumeration
    /// </summary>
    [GuidAttribute("4E45A849-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EPHILANTHROPYFields
    {
        /// <summary>
        /// Six fields are numbered 1 to 6 in declared order.
        /// </summary>
        PHILANTHROPY_fld_ID = 1,
        PHILANTHROPY_fld_INTEREST_CODE = 2,
        PHILANTHROPY_fld_SEQUENCE = 3,
        PHILANTHROPY_fld_PROSPECT_ID = 4,
        PHILANTHROPY_fld_COMMENTS = 5,
        PHILANTHROPY_fld_IMPORT_ID = 6,
    }
    
    /// <summary>
    /// EPROPOSALFields enumeration
    /// </summary>
    [GuidAttribute("90A61260-8815-11D3-BE5C-00C04F20D357")]
    public enum EPROPOSALFields
    {
        /// <summary>
        /// Thirty-two fields are numbered 1 to 32, in the same order they are declared.
        /// </summary>
        PROPOSAL_fld_ADDED_BY = 1,
        PROPOSAL_fld_AMOUNT_ASKED = 2,
        PROPOSAL_fld_AMOUNT_EXPECTED = 3,
        PROPOSAL_fld_AMOUNT_FUNDED = 4,
        PROPOSAL_fld_CAMPAIGN = 5,
        PROPOSAL_fld_DATE_ADDED = 6,
        PROPOSAL_fld_DATE_ASKED = 7,
        PROPOSAL_fld_DATE_EXPECTED = 8,
        PROPOSAL_fld_DATE_FUNDED = 9,
        PROPOSAL_fld_DATE_LAST_CHANGED = 10,
        PROPOSAL_fld_DATE_RATED = 11,
        PROPOSAL_fld_DEADLINE = 12,
        PROPOSAL_fld_FUND = 13,
        PROPOSAL_fld_GIFT_TYPE = 14,
        PROPOSAL_fld_ID = 15,
        PROPOSAL_fld_IMPORT_ID = 16,
        PROPOSAL_fld_INSTRUMENT = 17,
        PROPOSAL_fld_LAST_CHANGED_BY = 18,
        PROPOSAL_fld_PURPOSE = 19,
        PROPOSAL_fld_RATING = 20,
        PROPOSAL_fld_SEQUENCE = 21,
        PROPOSAL_fld_STATUS = 22,
        PROPOSAL_fld_PROPOSAL_NAME = 23,
        PROPOSAL_fld_PROSPECT_ID = 24,
        PROPOSAL_fld_INACTIVE = 25,
        PROPOSAL_fld_REASON = 26,
        /// <summary>
        /// ORIGINAL_AMOUNT_ASKED (27) is a separate field from AMOUNT_ASKED (2), and
        /// ORIGINAL_DATE_ASKED (28) is separate from DATE_ASKED (7).
        /// </summary>
        PROPOSAL_fld_ORIGINAL_AMOUNT_ASKED = 27,
        PROPOSAL_fld_ORIGINAL_DATE_ASKED = 28,
        PROPOSAL_fld_NOTES = 29,
        PROPOSAL_fld_SOLICITORS = 30,
        PROPOSAL_fld_CONTACTID = 31,
        PROPOSAL_fld_NOTEPAD_DESCRIPTION = 32,
    }
    
    /// <summary>
    /// EPROSPECTFields enumeration
    /// </summary>
    [GuidAttribute("4E45A869-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EPROSPECTFields
    {
        /// <summary>
        /// Five fields are numbered 1 to 5, and 0 is left unnamed.
        /// </summary>
        PROSPECT_fld_ID = 1,
        PROSPECT_fld_CONSTIT_ID = 2,
        PROSPECT_fld_CLASSIFICATION = 3,
        PROSPECT_fld_STATUS = 4,
        PROSPECT_fld_RESEARCHPOINTURL = 5,
    }
    
    /// <summary>
    /// EPackageDeletionRules enumeration
    /// </summary>
    [GuidAttribute("D60E9657-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EPackageDeletionRules
    {
        /// <summary>
        /// Three deletion rules are numbered 1 to 3.
        /// </summary>
        Package_rul_HAS_NO_GIFTS = 1,
        Package_rul_HAS_NO_CONSTITUENT_APPEAL = 2,
        Package_rul_HAS_NO_EXPENSES = 3,
    }
    
    /// <summary>
    /// EPackageFields enumeration
    /// </summary>
    [GuidAttribute("D60E9658-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EPackageFields
    {
        /// <summary>
        /// Twenty fields are numbered 1 to 20. Package_fld_Package_ID (1) and Package_fld_ID (8)
        /// are distinct members with different values.
        /// </summary>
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
        /// This member uses an upper-case prefix, unlike its neighbours, but it belongs to the same
        /// 1 to 20 sequence. Because C# identifiers are case-sensitive, it must be written exactly
        /// as it appears here.
        /// </summary>
        PACKAGE_fld_BENEFITS_INCLUDE_NOTES = 15,
        Package_fld_APPEAL_ID = 16,
        Package_fld_NOTES = 17,
        PACKAGE_fld_BENEFITS_NOTES = 18,
        Package_fld_DATEADDED = 19,
        Package_fld_IMPORTID = 20,
    }
    
    /// <summary>
    /// EPackageRules enumeration
    /// </summary>
    [GuidAttribute("D60E9656-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EPackageRules
    {
        /// <summary>
        /// Six rules are numbered 1 to 6. DESCRIPTION_UNIQUE (3), ID_UNIQUE (4) and
        /// IDandDESCRIPTION_UNIQUE (6) are three separate values.
        /// </summary>
        Package_rul_SOLICITED_LESS_THAN_APPEAL_SOLICITED = 1,
        Package_rul_GOAL_LESS_THAN_APPEAL_GOAL = 2,
        Package_rul_PackageDESCRIPTION_UNIQUE = 3,
        Package_rul_PackageID_UNIQUE = 4,
        Package_rul_ENDDATE_AFTER_STARTDATE = 5,
        Package_rul_PackageIDandDESCRIPTION_UNIQUE = 6,
    }
    
    /// <summary>
    /// EPaperSizes enumeration
    /// </summary>
    [GuidAttribute("EB30D8D1-EDED-11D2-BCCE-00E0290E10D2")]
    public enum EPaperSizes
    {
        /// <summary>
        /// Sizes 1 through 41 are numbered without gaps.
        /// </summary>
        PaperSize_Letter = 1,
        PaperSize_LetterSmall = 2,
        PaperSize_Tabloid = 3,
        PaperSize_Ledger = 4,
        PaperSize_Legal = 5,
        PaperSize_Statement = 6,
        PaperSize_Executive = 7,
        PaperSize_A3 = 8,
        PaperSize_A4 = 9,
        PaperSize_A4SMALL = 10,
        PaperSize_A5 = 11,
        PaperSize_B4 = 12,
        PaperSize_B5 = 13,
        PaperSize_Folio = 14,
        PaperSize_Quarto = 15,
        PaperSize_10X14 = 16,
        PaperSize_11X17 = 17,
        PaperSize_Note = 18,
        PaperSize_Env_9 = 19,
        PaperSize_Env_10 = 20,
        PaperSize_Env_11 = 21,
        PaperSize_Env_12 = 22,
        PaperSize_Env_14 = 23,
        PaperSize_CSheet = 24,
        PaperSize_DSheet = 25,
        PaperSize_ESheet = 26,
        PaperSize_Env_DL = 27,
        PaperSize_Env_C5 = 28,
        PaperSize_Env_C3 = 29,
        PaperSize_Env_C4 = 30,
        PaperSize_Env_C6 = 31,
        PaperSize_Env_C65 = 32,
        PaperSize_Env_B4 = 33,
        PaperSize_Env_B5 = 34,
        PaperSize_Env_B6 = 35,
        PaperSize_Env_Italy = 36,
        PaperSize_Env_Monarch = 37,
        PaperSize_Env_Personal = 38,
        PaperSize_Fanfold_US = 39,
        PaperSize_Fanfold_Std_GERMAN = 40,
        PaperSize_Fanfold_Lgl_GERMAN = 41,
        /// <summary>
        /// User jumps to 256, which leaves 42 through 255 unnamed. Casting 42 to EPaperSizes
        /// compiles but matches no member, so a new size can be added at 42 without colliding with
        /// User.
        /// </summary>
        PaperSize_User = 256,
    }
    
    /// <summary>
    /// EParticipantFeesFields enumeration
    /// </summary>
    [GuidAttribute("BFDD1777-65B7-11D5-8044-00E0290ECC04")]
    public enum EParticipantFeesFields
    {
        /// <summary>
        /// Eleven fields are numbered 1 to 11 in declared order.
        /// </summary>
        ParticipantFees_fld_ID = 1,
        ParticipantFees_fld_ParticipantsID = 2,
        ParticipantFees_fld_EventPricesID = 3,
        ParticipantFees_fld_NumUnits = 4,
        ParticipantFees_fld_GiftAmount = 5,
        ParticipantFees_fld_ReceiptAmount = 6,
        ParticipantFees_fld_FeeDate = 7,
        ParticipantFees_fld_Comments = 8,
        ParticipantFees_fld_Sequence = 9,
        ParticipantFees_fld_Unit = 10,
        ParticipantFees_fld_ImportID = 11,
    }
    
    /// <summary>
    /// EParticipantGiftCoreFields enumeration
    /// </summary>
    [GuidAttribute("ABC30C20-46B4-11D3-9051-00C04F648884")]
    public enum EParticipantGiftCoreFields
    {
        /// <summary>
        /// Five fields are numbered 1 to 5. As in the other field types, 0 is left unnamed and is
        /// the default value.
        /// </summary>
        PARTICIPANTGIFTCORE_fld_Id = 1,
        PARTICIPANTGIFTCORE_fld_ParticipantsId = 2,
        PARTICIPANTGIFTCORE_fld_GiftId = 3,
        PARTICIPANTGIFTCORE_fld_AppliedAmount = 4,
        PARTICIPANTGIFTCORE_fld_Type = 5,
    }
}
