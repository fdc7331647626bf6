/*
 * Declares the integer enumerations of a COM type library, each tagged with its type library GUID,
 * so managed code passes the same numeric option values across the interop boundary. Every
 * TopViewFilter enumeration, like RecordFinderLimits, uses distinct powers of two that combine
 * with bitwise OR and are tested with AND. The rest hold small sequential or negative codes that
 * are passed one at a time. None carries the Flags attribute, so ToString prints a combination
 * that matches no member as a bare number.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid attribute ties the enumeration to its type library entry; the underlying type is
    /// the default int, so each value crosses COM as a 32-bit integer.
    /// </summary>
    [Guid("659ADB52-33CA-11D3-9062-00C04F75D3B8")]
    public enum REShellDocumentTypes
    {
        redocHTMLPage = 1,
        redocActiveXDocument = 2,
    }
    [Guid("9D8694FE-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum RecAddrProc_ExtraAddressTypes
    {
        /// <summary>
        /// Six consecutive negative codes, -333 through -328, are alternatives rather than bits:
        /// rap_Preferred (-332) OR rap_FirstInList (-331) yields -331, which is just
        /// rap_FirstInList again, so pass exactly one.
        /// </summary>
        rap_None = -333,
        rap_Preferred = -332,
        rap_FirstInList = -331,
        rap_PrimaryBus = -330,
        rap_SpousePrimaryBus = -329,
        rap_SpousePreferred = -328,
    }
    [Guid("9D8694FC-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum RecAddrProc_IfNoAddrFound
    {
        /// <summary>
        /// Two exclusive choices, 0 and 1; a zero-initialised field of this type holds
        /// rap_PrintWithNoAddress, as the zero members do in the two enums below.
        /// </summary>
        rap_PrintWithNoAddress = 0,
        rap_PrintSpecificAddress = 1,
    }
    [Guid("9D8694FD-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum RecAddrProc_ORGMailTo
    {
        rap_MailToContacts = 0,
        rap_MailToOrg = 1,
    }
    [Guid("9D8694FB-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum RecAddrProc_ParamType
    {
        rap_Individual = 0,
        rap_Org = 1,
    }
    [Guid("9C70F923-6DCA-11D2-BCDE-00E0290E1347")]
    public enum RecordFinderLimits
    {
        /// <summary>
        /// RFL_ALL_RECORDS is 0, unlike the single bits 1 to 32 after it, so (value &amp;
        /// RFL_ALL_RECORDS) != 0 is always false; compare for equality instead. OR-ing it with
        /// another member leaves that member unchanged, e.g. 0 | 8 = 8.
        /// </summary>
        RFL_ALL_RECORDS = 0,
        RFL_CONSTITUENTS = 1,
        RFL_SOLICITORS = 2,
        RFL_MATCHING_GIFT_CO = 4,
        RFL_INDIVIDUALS = 8,
        RFL_ORGS = 16,
        RFL_HONORMEMORIALS = 32,
    }
    [Guid("BFDD179E-65B7-11D5-8044-00E0290ECC04")]
    public enum RowType
    {
        /// <summary>
        /// Sequential codes, not bits: rtSection | rtTable gives 1 | 2 = 3, which is rtseat, so
        /// combining members silently yields a different row type.
        /// </summary>
        rtSection = 1,
        rtTable = 2,
        rtseat = 3,
    }
    [Guid("E54376FA-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum SortByFields
    {
        /// <summary>
        /// As with RowType, 1 to 3 are single choices; OR-ing two of them yields 3 or another
        /// member.
        /// </summary>
        bbSORTBY_SEQUENCE = 1,
        bbSORTBY_DESCRIPTION = 2,
        bbSORTBY_ID = 3,
    }
    [Guid("F171179E-4B9D-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Action
    {
        /// <summary>
        /// Each member from 1 up to 262144 is a separate bit, 19 in all, so a filter is built by
        /// OR, e.g. tvf_action_NotCompleted | tvf_action_HighPriority = 2 + 8 = 10, and read back
        /// with (filter &amp; tvf_action_HighPriority) != 0.
        /// </summary>
        tvf_action_All = 1,
        tvf_action_NotCompleted = 2,
        tvf_action_Completed = 4,
        tvf_action_HighPriority = 8,
        tvf_action_NormalPriority = 16,
        tvf_action_LowPriority = 32,
        tvf_action_Events = 64,
        tvf_action_Constituents = 128,
        tvf_action_CustomWhereClause = 256,
        tvf_action_UseFilterObject = 512,
        tvf_action_ExcludeDeceasedConstits = 1024,
        tvf_action_ExcludeInactiveConstits = 2048,
        tvf_action_ExcludeNoValidAddressConstits = 4096,
        tvf_action_IncludeActiveEvents = 8192,
        tvf_action_IncludeInactiveEvents = 16384,
        tvf_action_CalendarItems = 32768,
        tvf_action_Appeals = 65536,
        tvf_action_IncludeActiveAppeals = 131072,
        tvf_action_IncludeInactiveAppeals = 262144,
    }
    [Guid("D60E965F-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Appeal
    {
        /// <summary>
        /// tvf_Appeal_All is bit 1 rather than 0, so it is set and tested like any other bit;
        /// adding it to ActiveOnly gives 3, not 2.
        /// </summary>
        tvf_Appeal_All = 1,
        tvf_Appeal_ActiveOnly = 2,
        tvf_Appeal_InactiveOnly = 4,
        tvf_Appeal_Custom = 8,
    }
    [Guid("7C93DCBF-E1C0-4F31-89B2-BFE131EEFE35")]
    public enum TopViewFilter_AssignedSolicitor2
    {
        tvf_Sol2_All = 1,
        tvf_Sol2_IncludeSpousesRelations = 2,
        tvf_Sol2_UseFilterObject = 4,
        tvf_Sol2_CustomWhereClause = 8,
        /// <summary>
        /// The same-named option sits at different bits in different enums (16 here, 32 in
        /// TopViewFilter_Individual2, 128 in TopViewFilter_Organization2), so a value of one filter
        /// enum cannot be cast to another.
        /// </summary>
        tvf_Sol2_PrepareForFKParamUsingWhereAsKey = 16,
    }
    [Guid("9D8694BD-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Bank
    {
        tvf_Bank_All = 1,
        tvf_Bank_CustomWhereClause = 2,
    }
    [Guid("D60E9675-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Campaign
    {
        tvf_Campaign_All = 1,
        tvf_CAMPAIGN_ActiveOnly = 2,
        tvf_CAMPAIGN_InactiveOnly = 4,
        tvf_CAMPAIGN_Custom = 8,
        tvf_CAMPAIGN_GivingHierarchy = 16,
    }
    [Guid("69C5AF72-439B-4911-9372-E2DCFC6E824D")]
    public enum TopViewFilter_Education2
    {
        tvf_Edu2_All = 1,
        tvf_Edu2_PrimaryAlumni = 2,
        tvf_Edu2_IncludeSpousesRelations = 4,
        tvf_Edu2_UseFilterObject = 8,
        tvf_Edu2_CustomWhereClause = 16,
    }
    [Guid("BFDD17A5-65B7-11D5-8044-00E0290ECC04")]
    public enum TopViewFilter_Event
    {
        tvf_Event_ALL = 1,
        tvf_Event_CustomWhereClause = 2,
        tvf_Event_CalendarItems = 4,
    }
    [Guid("D0ECC2FE-E511-49DB-9345-61CE38B93210")]
    public enum TopViewFilter_Exports
    {
        tvf_Exports_All = 1,
        tvf_Exports_CurrentUsersOnly = 2,
        tvf_Exports_CustomWhereClause = 4,
        tvf_Exports_UseFilterObject = 8,
    }
    [Guid("35B2ABB0-7228-4378-8CD5-C36C3BED8ECB")]
    public enum TopViewFilter_FUNDRelationship
    {
        tvf_FundRelation_All = 1,
        tvf_FundRelation_IncludeSpousesRelations = 2,
        tvf_FundRelation_UseFilterObject = 4,
        tvf_FundRelation_CustomWhereClause = 8,
        tvf_FundRelation_Individuals = 16,
        tvf_FundRelation_Organizations = 32,
    }
    [Guid("A80D6CEB-9A42-4CF7-8279-FCE4C575D8D3")]
    public enum TopViewFilter_Financial2
    {
        tvf_Fin2_All = 1,
        tvf_Fin2_PrimaryBank = 2,
        tvf_Fin2_IncludeSpousesRelations = 4,
        tvf_Fin2_CustomWhereClause = 8,
        tvf_Fin2_UseFilterObject = 16,
    }
    [Guid("D60E966D-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Fund
    {
        tvf_Fund_All = 1,
        tvf_Fund_ActiveOnly = 2,
        tvf_Fund_InactiveOnly = 4,
        tvf_Fund_Custom = 8,
    }
    [Guid("EFE452A7-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Gift
    {
        /// <summary>
        /// Seventeen single bits, 1 through 65536; AnonymousOnly (16) and ExcludeAnonymous (32),
        /// like the InnerJoin and LeftOuterJoin pair, are separate bits, so the type lets both be
        /// set at once.
        /// </summary>
        tvf_Gift_All = 1,
        tvf_Gift_ConstituentGifts = 2,
        tvf_Gift_TributeGifts = 4,
        tvf_Gift_GLReversals = 8,
        tvf_Gift_AnonymousOnly = 16,
        tvf_Gift_ExcludeAnonymous = 32,
        tvf_Gift_CustomWhereClause = 64,
        tvf_Gift_ExcludeNoValidAddressConstits = 128,
        tvf_Gift_UseFilterObject = 256,
        tvf_Gift_ExcludeDeceasedConstits = 512,
        tvf_Gift_ExcludeInactiveConstits = 1024,
        tvf_Gift_TaxClaimEligibleOnly = 2048,
        tvf_Gift_ExcludeTaxClaimEligible = 4096,
        tvf_Gift_UnPostedGifts = 8192,
        tvf_Gift_IncludeArchivedGifts = 16384,
        tvf_Gift_InnerJoinGift2Fields = 32768,
        tvf_Gift_LeftOuterJoinGift2Fields = 65536,
    }
    [Guid("9D869523-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_IndRelation
    {
        tvf_IR_All = 1,
        tvf_IR_IncludeInactive = 2,
        tvf_IR_IncludeDeceased = 4,
        tvf_IR_IncludeNoValidAddress = 8,
    }
    [Guid("096B64D2-272C-4289-B897-274F360D823E")]
    public enum TopViewFilter_Individual2
    {
        tvf_Ind2_All = 1,
        tvf_Ind2_Spouse = 2,
        tvf_Ind2_IncludeSpousesRelations = 4,
        tvf_Ind2_UseFilterObject = 8,
        tvf_Ind2_CustomWhereClause = 16,
        tvf_IND2_PrepareForFKParamUsingWhereAsKey = 32,
    }
    [Guid("196DCA11-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Job
    {
        tvf_job_All = 1,
        tvf_job_Open = 2,
        tvf_job_Completed = 4,
        tvf_job_CustomWhereClause = 8,
    }
    [Guid("2E6496E4-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Membership
    {
        tvf_Membership_All = 1,
        tvf_Membeship_Active = 2,
        tvf_Membeship_Lapsed = 4,
        tvf_Membeship_Dropped = 8,
        tvf_Membeship_CustomWhereClause = 16,
    }
    [Guid("FF972A20-95CE-4A78-86BD-AE73CFEF3AD4")]
    public enum TopViewFilter_Organization2
    {
        tvf_Org2_All = 1,
        tvf_Org2_PrimaryBusiness = 2,
        tvf_Org2_IncludeSpousesRelations = 4,
        tvf_Org2_BusinessRelationsOnly = 8,
        tvf_Org2_UseFilterObject = 16,
        tvf_Org2_CustomWhereClause = 32,
        tvf_Org2_DoNotFetchParentRecordFields = 64,
        tvf_Org2_PrepareForFKParamUsingWhereAsKey = 128,
    }
    [Guid("BFDD178F-65B7-11D5-8044-00E0290ECC04")]
    public enum TopViewFilter_Participant
    {
        tvf_part_All = 1,
        tvf_part_Registrants = 2,
        tvf_part_Sponsors = 4,
        tvf_part_Guests = 8,
        tvf_part_HaveAttended = 16,
        tvf_part_HaveNotAttended = 32,
        tvf_part_ActiveEvents = 64,
        tvf_part_InActiveEvents = 128,
    }
    [Guid("E1654277-249C-4170-9443-74184C0D53B3")]
    public enum TopViewFilter_PledgeEnvelope
    {
        tvf_PledgeEnvelope_All = 1,
        tvf_PledgeEnvelope_OpenOnly = 2,
        tvf_PledgeEnvelope_ClosedOnly = 4,
        tvf_PledgeEnvelope_CustomWhereClause = 8,
        tvf_PledgeEnvelope_UseFilterObject = 16,
        tvf_PledgeEnvelope_ExcludeInactiveConstits = 32,
        tvf_PledgeEnvelope_ExcludeNoValidAddressConstits = 64,
    }
    [Guid("9D869504-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum TopViewFilter_Record
    {
        /// <summary>
        /// Twenty-five bits from 1 to 16777216, the widest filter here and still inside a 32-bit
        /// int; tvf_record_Individuals | tvf_record_ExcludeDeceased is 256 + 16 = 272.
        /// </summary>
        tvf_record_All = 1,
        tvf_record_ExcludeInActive = 2,
        tvf_record_InactiveOnly = 4,
        tvf_record_DeceasedOnly = 8,
        tvf_record_ExcludeDeceased = 16,
        tvf_record_Solicitors = 32,
        tvf_record_Constituents = 64,
        tvf_record_HonorMemorials = 128,
        tvf_record_Individuals = 256,
        tvf_record_Matching_Gift_Co = 512,
        tvf_record_Orgs = 1024,
        tvf_record_NoValidAddressOnly = 2048,
        tvf_record_ExcludeNoValidAddress = 4096,
        /// <summary>
        /// The three DupSpouse options are separate bits 8192, 16384 and 32768, so a mask may carry
        /// none, one or several of them.
        /// </summary>
        tvf_record_DupSpouse_HeadOfHouseHold = 8192,
        tvf_record_DupSpouse_FirstOne = 16384,
        tvf_record_DupSpouse_BothSeparate = 32768,
        tvf_record_CustomWhereClause = 65536,
        tvf_record_GroupRecords = 131072,
        tvf_record_UseFilterObject = 262144,
        tvf_record_HasIndOrgRelationships = 524288,
        tvf_record_HasEducationRelationships = 1048576,
        tvf_record_HasFinancialRelationships = 2097152,
        tvf_record_HasSolicitorAssignments = 4194304,
        tvf_record_LinkedToCPCustomers = 8388608,
        tvf_record_NotLinkedToCPCustomers = 16777216,
    }
    [Guid("2520A7DE-A3E7-4E20-9EE4-FB96EAD37D45")]
    public enum TopViewFilter_Relationship2
    {
        /// <summary>
        /// Ten bits, 1 to 512; the Individuals through Funds members can be OR-ed, e.g. Individuals
        /// | Organizations = 16 + 32 = 48.
        /// </summary>
        tvf_Rel2_All = 1,
        tvf_Rel2_IncludeSpousesRelations = 2,
        tvf_Rel2_UseFilterObject = 4,
        tvf_Rel2_RestrictToIndsAndOrgs = 8,
        tvf_Rel2_Individuals = 16,
        tvf_Rel2_Organizations = 32,
        tvf_Rel2_Financials = 64,
        tvf_Rel2_Educations = 128,
        tvf_Rel2_Solicitors = 256,
        tvf_Rel2_Funds = 512,
    }
    [Guid("C9B42468-9BB2-43EE-B201-76C38B6CB0F5")]
    public enum TopViewFilter_StructureGoal
    {
        /// <summary>
        /// Three bits only, so any combination lies between 1 and 7.
        /// </summary>
        tvf_StructureGoal_All = 1,
        tvf_StructureGoal_CustomWhereClause = 2,
        tvf_StructureGoal_UseFilterObject = 4,
    }
}
