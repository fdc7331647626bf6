/*
 * Numeric codes for a security scheme and for record fields, exposed to COM. Each enum with a Guid
 * attribute keeps a fixed identity when a type library is exported. TypeLibVar or TypeLibType
 * FHidden hides members, and one whole type, from type-library browsers while leaving them usable
 * from .NET. Many ESecuritySectorTypes values reappear as the _Main member of the per-area access
 * enums, such as AdminUtil 7, Batch 6, Mail 3 and EIS 342. ESecurityAccessRecord repeats the _Main
 * value of the record-area enums shown here. Because numbers repeat across enums, a bare integer
 * has meaning only together with its enum type.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

/// <summary>
/// The Guid fixes this enum's COM identity. Renumbering a member changes what any stored or
/// compiled value refers to, so new members take new numbers rather than shifting old ones.
/// </summary>
[Guid("604F98B8-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessAdminUtil
{

    /// <summary>
    /// Main equals SectorType_AdminUtil (7), and MailersEdge below equals SectorType_MailersEdge
    /// (11). These two reuse sector numbers, while the other members fall in 77 to 105 and in
    /// scattered ranges above 300.
    /// </summary>
    SecurityAdminUtil_Main = 7,
    /// <summary>
    /// The members from here through AssignEventActionTracks run consecutively from 77 to 105.
    /// Later members take numbers from 310 upward, so declaration order is not numeric order:
    /// MailersEdge at 11 is declared among the 300s.
    /// </summary>
    SecurityAdminUtil_ImportDataFacility = 77,
    SecurityAdminUtil_ImportSetup = 78,
    SecurityAdminUtil_CreateImportFiles = 79,
    SecurityAdminUtil_Security = 80,
    SecurityAdminUtil_GlobalChange = 81,
    SecurityAdminUtil_GloballyWriteOffPledges = 82,
    SecurityAdminUtil_DropLapsedMembers = 83,
    SecurityAdminUtil_PostToGL = 84,
    SecurityAdminUtil_DuplicateConstituents = 85,
    SecurityAdminUtil_MergeConstituents = 86,
    SecurityAdminUtil_GlobalDeleteFacility = 87,
    SecurityAdminUtil_ValidateDB = 88,
    SecurityAdminUtil_GroupAddActionsToConstit = 89,
    SecurityAdminUtil_GroupAddAppealsToConstit = 90,
    SecurityAdminUtil_GroupAddNotepadsToConstit = 91,
    SecurityAdminUtil_GroupAddBusinessesToConstit = 92,
    SecurityAdminUtil_GroupAddMembershipsToConstit = 93,
    SecurityAdminUtil_GroupAddEducationToConstit = 94,
    SecurityAdminUtil_GroupAddVolTimesheetsToConstit = 95,
    SecurityAdminUtil_GroupAddVolAwardsToConstit = 96,
    SecurityAdminUtil_GroupAddVolChecklistToConstit = 97,
    SecurityAdminUtil_GroupAddSolicitorAssignmentsToConstit = 98,
    SecurityAdminUtil_GenerateVolAwardsAutomatically = 99,
    SecurityAdminUtil_DefineConstitActionTracks = 100,
    SecurityAdminUtil_AssignConstitActionTracks = 101,
    SecurityAdminUtil_SolicitorPerformanceSummary = 102,
    SecurityAdminUtil_GroupAddParticipantsToEvent = 103,
    SecurityAdminUtil_DefineEventActionTracks = 104,
    SecurityAdminUtil_AssignEventActionTracks = 105,
    SecurityAdminUtil_GlobalAddEmailsToConstit = 310,
    SecurityAdminUtil_GlobalAddFinInstToConstit = 311,
    SecurityAdminUtil_GlobalAddProposalToConstit = 312,
    SecurityAdminUtil_ConfigurationAccessPrivileges = 315,
    SecurityAdminUtil_MailersEdge = 11,
    SecurityAdminUtil_Queue = 341,
    SecurityAdminUtil_DuplicateReceipts = 359,
    SecurityAdminUtil_GroupAddAttributesToConstit = 360,
    SecurityAdminUtil_GroupAddConstitCodesToConstit = 361,
    SecurityAdminUtil_ConvertPledgesToRecurring = 389,
    SecurityAdminUtil_ImportStandingOrders = 390,
    SecurityAdminUtil_AuctionTrackerIntegeration = 425,
    SecurityAdminUtil_GlobalAddStructureCodesToIndividuals = 431,
    SecurityAdminUtil_GlobalAddUWAccountInfoToOrganizations = 432,
    SecurityAdminUtil_GlobalAddUWAgencyInfoToOrganizations = 433,
    SecurityAdminUtil_GiftWrapIntegration = 440,
}

[Guid("D3B21515-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessAppeal
{

    /// <summary>
    /// Main is 25, the same number as SecurityRecord_Appeal. SolicitorHierarchy sits far away at
    /// 483.
    /// </summary>
    SecurityAppeal_Main = 25,
    SecurityAppeal_Appeal = 63,
    SecurityAppeal_ViewGifts = 301,
    SecurityAppeal_ViewAppealSummary = 303,
    SecurityAppeal_SolicitorHierarchy = 483,
}

[Guid("604F98B6-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessBatch
{

    /// <summary>
    /// Main is 6, matching SectorType_Batch.
    /// </summary>
    SecurityBatch_Main = 6,
    /// <summary>
    /// Each batch kind has Create, Edit, Delete and Commit children: Constituent 122 has 124 to
    /// 127, and Timesheet 362 has 363 to 366. Gift 123 has children 129 to 133, which continue at
    /// 333 to 335. The number 128 is not used here.
    /// </summary>
    SecurityBatch_Constituent = 122,
    SecurityBatch_Gift = 123,
    SecurityBatch_Constituent_Create = 124,
    SecurityBatch_Constituent_Edit = 125,
    SecurityBatch_Constituent_Delete = 126,
    SecurityBatch_Constituent_Commit = 127,
    SecurityBatch_Gift_Create = 129,
    SecurityBatch_Gift_Edit = 130,
    SecurityBatch_Gift_Delete = 131,
    SecurityBatch_Gift_Commit = 132,
    SecurityBatch_Gift_ChangeProjections = 133,
    SecurityBatch_Gift_AutoGenTransPymts = 333,
    SecurityBatch_Gift_CreateEFTTransFiles = 334,
    SecurityBatch_Gift_ImportStandingOrders = 335,
    SecurityBatch_Timesheet = 362,
    SecurityBatch_Timesheet_Create = 363,
    SecurityBatch_Timesheet_Edit = 364,
    SecurityBatch_Timesheet_Delete = 365,
    SecurityBatch_Timesheet_Commit = 366,
}

[Guid("D3B21514-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessCampaign
{

    /// <summary>
    /// Main is 23, equal to SecurityRecord_Campaign.
    /// </summary>
    SecurityCampaign_Main = 23,
    SecurityCampaign_Campaign = 58,
    SecurityCampaign_SolicitorHierarchy = 59,
    SecurityCampaign_Gifts = 60,
    SecurityCampaign_Summary = 61,
    SecurityCampaign_Segmentation = 371,
    SecurityCampaign_GivingHierarchy = 404,
}

[Guid("604F98B9-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessConfiguration
{

    /// <summary>
    /// Main is 8, matching SectorType_Configuration. The remaining members run 106 to 119, then
    /// 304, 305 and 401.
    /// </summary>
    SecurityConfiguration_Main = 8,
    SecurityConfiguration_AddresseeSalutations = 106,
    SecurityConfiguration_Attributes = 107,
    SecurityConfiguration_BusinessRules = 108,
    SecurityConfiguration_DeleteUserDefinedTables = 109,
    SecurityConfiguration_Fields = 110,
    SecurityConfiguration_GiftSummaries = 111,
    SecurityConfiguration_GLDistributions = 112,
    SecurityConfiguration_InterfundEntries = 113,
    SecurityConfiguration_International = 114,
    SecurityConfiguration_General = 115,
    SecurityConfiguration_GeneralLedger = 116,
    SecurityConfiguration_Letters = 117,
    SecurityConfiguration_MembershipCategories = 118,
    SecurityConfiguration_Preferences = 119,
    SecurityConfiguration_FinancialInstitutions = 304,
    SecurityConfiguration_Taxes = 305,
    SecurityConfiguration_ReportingHierarchies = 401,
}

[Guid("42D22AC1-D25D-11D2-BC9E-00E0290E1343")]
public enum ESecurityAccessConstituency
{

    /// <summary>
    /// Only two values, 120 and 121. Neither is zero, so default(ESecurityAccessConstituency) is
    /// not a named member.
    /// </summary>
    Security_Constituency_Allowed = 120,
    Security_Constituency_Restricted = 121,
}

[Guid("604F98B2-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessConstituent
{

    /// <summary>
    /// Main is 18, equal to SecurityRecord_Constituent. Detail members run 29 to 49 consecutively,
    /// then jump to 306 and beyond, skipping 320 and 323.
    /// </summary>
    SecurityConstituent_Main = 18,
    SecurityConstituent_Constituent = 29,
    SecurityConstituent_Biographical = 30,
    SecurityConstituent_SolicitorDetails = 31,
    SecurityConstituent_Address = 32,
    SecurityConstituent_AddresseeSalutation = 33,
    SecurityConstituent_RelationshipsIndividual = 34,
    SecurityConstituent_RelationshipsOrganization = 35,
    SecurityConstituent_Banks = 36,
    SecurityConstituent_Education = 37,
    SecurityConstituent_AssignedSolicitors = 38,
    SecurityConstituent_Appeals = 39,
    SecurityConstituent_Notes = 40,
    SecurityConstituent_Media = 41,
    SecurityConstituent_Attributes = 42,
    SecurityConstituent_HonMem = 43,
    SecurityConstituent_CustomScreen = 44,
    SecurityConstituent_Volunteer = 45,
    SecurityConstituent_Prospect = 46,
    SecurityConstituent_CustomTab = 47,
    SecurityConstituent_Annotations = 48,
    SecurityConstituent_ViewAuditTrail = 49,
    SecurityConstituent_SolicitorPerformanceSummary = 306,
    /// <summary>
    /// FHidden hides this member in the exported type library only. To .NET code it remains an
    /// ordinary enum value, as with SSN and Ratings below.
    /// </summary>
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SecurityConstituent_CreditCard = 316,
    SecurityConstituent_Income = 317,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SecurityConstituent_SSN = 318,
    SecurityConstituent_Target = 319,
    SecurityConstituent_Religion = 321,
    SecurityConstituent_Ethnicity = 322,
    SecurityConstituent_ProspectFinancial = 324,
    SecurityConstituent_ProspectProposals = 325,
    SecurityConstituent_ProspectRatings = 326,
    SecurityConstituent_VolunteerAvailability = 336,
    SecurityConstituent_VolunteerQualifications = 337,
    SecurityConstituent_VolunteerAssignments = 338,
    SecurityConstituent_VolunteerTimeSheets = 339,
    SecurityConstituent_VolunteerAwards = 340,
    SecurityConstituent_Phones = 372,
    SecurityConstituent_Alias = 373,
    SecurityConstituent_GiftSummary = 374,
    SecurityConstituent_RelationshipsFunds = 400,
    SecurityConstituent_UnitedWay = 417,
    SecurityConstituent_UnitedWayAccount = 418,
    SecurityConstituent_UnitedWayAgency = 419,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SecurityConstituent_Ratings = 485,
    SecurityConstituent_GivingScore = 486,
    SecurityConstituent_EditConstituentID = 489,
}

[Guid("28D4C6B2-8B7F-46DE-9ECD-CBEEE2603AB6")]
public enum ESecurityAccessCounterPointIntegration
{

    /// <summary>
    /// Main is 441, matching SectorType_CounterPointIntegration. Configuration (448) is declared
    /// second but has the highest number, so sorting by value moves it to the end.
    /// </summary>
    SecurityCounterPointIntegration_Main = 441,
    SecurityCounterPointIntegration_Configuration = 448,
    SecurityCounterPointIntegration_TransferConstituents = 442,
    SecurityCounterPointIntegration_UpdateMemberships = 443,
    SecurityCounterPointIntegration_DownloadDonations = 444,
    SecurityCounterPointIntegration_DownloadMembershipTransactions = 445,
    SecurityCounterPointIntegration_TicketEntry = 446,
    SecurityCounterPointIntegration_Reports = 447,
}

/// <summary>
/// The whole type is hidden in the type library. Its values 434 to 436 are the same numbers as the
/// first three members of ESecurityAccessPersonalInformation, and 434 is shared by
/// SectorType_CreditCards and SectorType_PersonalInformation.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("508AD802-F12A-42D0-87F0-C5F477B7CB4F")]
public enum ESecurityAccessCreditCards
{

    SecurityCreditCard_Main = 434,
    SecurityCreditCard_DataEntry = 435,
    SecurityCreditCard_Output = 436,
}

[Guid("863D0F0E-4B9F-417E-A151-1F07C9912FD1")]
public enum ESecurityAccessEIS
{

    /// <summary>
    /// Main equals SectorType_EIS (342).
    /// </summary>
    Security_EIS_Main = 342,
    Security_EIS_Sharing = 459,
}

[Guid("D3B21517-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessEvent
{

    /// <summary>
    /// Main is 26, equal to SecurityRecord_Event.
    /// </summary>
    SecurityEvent_Main = 26,
    SecurityEvent_Event = 64,
    SecurityEvent_EventEvent = 65,
    SecurityEvent_Prices = 66,
    SecurityEvent_Expenses = 67,
    SecurityEvent_Participants = 68,
    SecurityEvent_Attributes = 69,
    SecurityEvent_Media = 70,
    SecurityEvent_Notes = 71,
    SecurityEvent_Annotations = 72,
    /// <summary>
    /// GoalSummary (74) is declared before FinancialSummary (73), so code that sorts these by value
    /// gets the reverse of declaration order.
    /// </summary>
    SecurityEvent_GoalSummary = 74,
    SecurityEvent_FinancialSummary = 73,
    SecurityEvent_Awards = 343,
    SecurityEvent_Calendar = 344,
    SecurityEvent_DinnerMenu = 345,
    SecurityEvent_GiftDefaults = 346,
    SecurityEvent_UpdateParticipants = 347,
    SecurityEvent_Seating = 358,
}

[Guid("D3B21516-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessFund
{

    /// <summary>
    /// Main is 24, equal to SecurityRecord_Fund.
    /// </summary>
    SecurityFund_Main = 24,
    SecurityFund_Fund = 62,
    SecurityFund_SolicitorHierarchy = 298,
    SecurityFund_ViewGifts = 300,
    SecurityFund_ViewFundSummary = 302,
    SecurityFund_RelationshipsIndividual = 402,
    SecurityFund_RelationshipsOrganization = 403,
}

[Guid("604F98B4-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessGift
{

    /// <summary>
    /// Main is 19, equal to SecurityRecord_Gift. Later members jump from 54 to 386 and beyond.
    /// </summary>
    SecurityGift_Main = 19,
    SecurityGift_Gift = 50,
    SecurityGift_AdjustGifts = 51,
    SecurityGift_WriteOffPledges = 52,
    SecurityGift_SellStock = 53,
    SecurityGift_ViewAuditTrail = 54,
    SecurityGift_SelectPosted = 386,
    SecurityGift_SelectDoNotPost = 387,
    SecurityGift_AmendRecurringGifts = 388,
    SecurityGift_AdjustTaxClaims = 439,
    SecurityGift_DeleteArchivedGifts = 462,
}

[Guid("D3B21512-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessJob
{

    /// <summary>
    /// Main is 21, equal to SecurityRecord_Job.
    /// </summary>
    SecurityJob_Main = 21,
    SecurityJob_Job = 56,
}

[Guid("D3B21519-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessJobEvent
{

    /// <summary>
    /// Main is 28, equal to SecurityRecord_JobEvent.
    /// </summary>
    SecurityJobEvent_Main = 28,
    SecurityJobEvent_JobEvent = 76,
}

[Guid("AE92CB57-D988-4BE2-A702-A5607E0767D9")]
public enum ESecurityAccessLuminateOnline
{

    /// <summary>
    /// The single member, 487, equals SectorType_LuminateOnline.
    /// </summary>
    SecurityAccessLuminateOnline_Main = 487,
}

[Guid("604F98B5-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityAccessMail
{

    /// <summary>
    /// Main is 3, matching SectorType_Mail. The items 19 to 32 reuse numbers that other enums here
    /// also use; for example, 19 is also SecurityGift_Main. A value is therefore meaningful only
    /// with this enum type.
    /// </summary>
    Security_Mail_Main = 3,
    Security_Mail_LabelsOrCards = 19,
    Security_Mail_Envelopes = 20,
    Security_Mail_Receipts = 21,
    Security_Mail_ReceiptReport = 22,
    Security_Mail_PledgeReminders = 23,
    Security_Mail_DonorAcknLetter = 24,
    Security_Mail_HonMemAcknLetter = 25,
    Security_Mail_PhonothonForms = 26,
    Security_Mail_MembershipCards = 27,
    Security_Mail_RenewalNotices = 28,
    Security_Mail_MembershipCardTruncationReport = 29,
    Security_Mail_LabelTruncationReport = 30,
    Security_Mail_QuickLetter = 31,
    Security_Mail_FollowUpLetter = 32,
}

[Guid("77A2A682-69CD-42F3-AA9B-0D368A107D76")]
public enum ESecurityAccessMatchFinder
{

    /// <summary>
    /// Main equals SectorType_MatchFinder (460). EditLinks is 463, because 462 belongs to
    /// SecurityGift_DeleteArchivedGifts.
    /// </summary>
    Security_MF_Main = 460,
    Security_MF_Update = 461,
    Security_MF_EditLinks = 463,
    Security_MF_CrossRef = 464,
}

[Guid("D3B21513-E091-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessMembership
{

    /// <summary>
    /// Main is 22, equal to SecurityRecord_Membership.
    /// </summary>
    SecurityMembership_Main = 22,
    SecurityMembership_Membership = 57,
}

public enum ESecurityAccessNetCommunity
{

    /// <summary>
    /// Main equals SectorType_NetCommunity (453).
    /// </summary>
    SecurityAccessNetCommunity_Main = 453,
    SecurityAccessNetCommunity_Interface = 454,
    SecurityAccessNetCommunity_TabOnConstituent = 455,
}

[Guid("507DA70C-A0E9-45A9-9268-60389C6B2155")]
public enum ESecurityAccessNetSolutions
{

    /// <summary>
    /// Main equals SectorType_NetSolutions (391). The eight actions follow consecutively from 392
    /// to 399.
    /// </summary>
    Security_NetSolutions_Main = 391,
    Security_NetSolutions_ConfigureAndCustomize = 392,
    Security_NetSolutions_DownloadTransactions = 393,
    Security_NetSolutions_ManageNetDonorsPages = 394,
    Security_NetSolutions_ManageNetMailPages = 395,
    Security_NetSolutions_ManageNetEventsPages = 396,
    Security_NetSolutions_ManageNetDirectoriesPages = 397,
    Security_NetSolutions_ManageNetVolunteersPages = 398,
    Security_NetSolutions_ManageNetMembersPages = 399,
}

public enum ESecurityAccessParticipant
{

    /// <summary>
    /// Main is 348, equal to SecurityRecord_Participant. The other members run 349 to 357 without
    /// gaps.
    /// </summary>
    SecurityParticipant_Main = 348,
    SecurityParticipant_Participant = 349,
    SecurityParticipant_General1 = 350,
    SecurityParticipant_General2 = 351,
    SecurityParticipant_Participation = 352,
    SecurityParticipant_RegistrationFees = 353,
    SecurityParticipant_Donations = 354,
    SecurityParticipant_SponsoringPledges = 355,
    SecurityParticipant_Attributes = 356,
    SecurityParticipant_Notes = 357,
}

[Guid("CD3CC168-D429-4387-ADCA-CD3759530578")]
public enum ESecurityAccessPersonalInformation
{

    /// <summary>
    /// Main equals SectorType_PersonalInformation (434). DataEntry and Output coincide numerically
    /// with the ESecurityAccessCreditCards members of the same names.
    /// </summary>
    SecurityPersonalInformation_Main = 434,
    SecurityPersonalInformation_DataEntry = 435,
    SecurityPersonalInformation_Output = 436,
    SecurityPersonalInformation_Visible = 437,
    SecurityPersonalInformation_CreditCardReport = 438,
}

[Guid("1328A4EF-87C8-48F7-A935-2D7861DFC0B6")]
public enum ESecurityAccessPlannedGift
{

    /// <summary>
    /// Main is 409, equal to SecurityRecord_PlannedGift.
    /// </summary>
    SecurityPlannedGift_Main = 409,
    SecurityPlannedGift_PlannedGift = 410,
}

[Guid("0A882021-E08F-11D2-BCA7-00E0290E1343")]
public enum ESecurityAccessRecord
{

    /// <summary>
    /// Main is 1, matching SectorType_Record. Each area member equals the _Main of the matching
    /// access enum here; for example, Constituent 18 equals SecurityConstituent_Main.
    /// </summary>
    SecurityRecord_Main = 1,
    SecurityRecord_Constituent = 18,
    SecurityRecord_Gift = 19,
    SecurityRecord_ActionConstituent = 20,
    SecurityRecord_Job = 21,
    SecurityRecord_Membership = 22,
    SecurityRecord_Campaign = 23,
    SecurityRecord_Fund = 24,
    SecurityRecord_Appeal = 25,
    SecurityRecord_Event = 26,
    SecurityRecord_ActionEvent = 27,
    SecurityRecord_JobEvent = 28,
    SecurityRecord_Participant = 348,
    SecurityRecord_ActionAppeal = 367,
    SecurityRecord_PlannedGift = 409,
}

[Guid("35049D12-F16B-4A42-BF94-CD910EE81B1F")]
public enum ESecurityAccessSMSTextMessaging
{

    /// <summary>
    /// Main equals SectorType_SMSTextMessaging (465).
    /// </summary>
    Security_SMS_Main = 465,
    /// <summary>
    /// The three group headers take 466 to 468. Each group's actions follow in their own run (469
    /// to 473, 474 to 478, 479 to 482), so a header and its actions are not numerically adjacent.
    /// </summary>
    Security_SMS_InboundMessageKeys = 466,
    Security_SMS_InboundMessageKeys_View = 469,
    Security_SMS_InboundMessageKeys_Add = 470,
    Security_SMS_InboundMessageKeys_Edit = 471,
    Security_SMS_InboundMessageKeys_Delete = 472,
    Security_SMS_InboundMessageKeys_Submit = 473,
    Security_SMS_OutboundMessages = 467,
    Security_SMS_OutboundMessages_View = 474,
    Security_SMS_OutboundMessages_Add = 475,
    Security_SMS_OutboundMessages_Edit = 476,
    Security_SMS_OutboundMessages_Delete = 477,
    Security_SMS_OutboundMessages_Send = 478,
    Security_SMS_DownloadSMSData = 468,
    Security_SMS_DownloadSMSData_View = 479,
    Security_SMS_DownloadSMSData_Download = 480,
    Security_SMS_DownloadSMSData_Import = 481,
    Security_SMS_DownloadSMSData_Delete = 482,
}

[Guid("DB1531FB-C210-47CD-89FD-FDA9D53ABABC")]
public enum ESecurityAccessSphere
{

    /// <summary>
    /// The single member, 484, equals SectorType_Sphere.
    /// </summary>
    SecurityAccessSphere_Main = 484,
}

[Guid("14265481-602B-45F9-AC3E-897715619158")]
public enum ESecurityAccessWorkplaceGiving
{

    /// <summary>
    /// Main equals SectorType_WorkplaceGiving (411). PledgeEnvelope 412 has four children (413 to
    /// 416), Payouts 420 has only Create and Delete (421, 422), and StructureCodeGoals 426 has
    /// Create, Edit and Delete (427 to 429).
    /// </summary>
    SecurityWorkplaceGiving_Main = 411,
    SecurityWorkplaceGiving_PledgeEnvelope = 412,
    SecurityWorkplaceGiving_PledgeEnvelope_Create = 413,
    SecurityWorkplaceGiving_PledgeEnvelope_Edit = 414,
    SecurityWorkplaceGiving_PledgeEnvelope_Delete = 415,
    SecurityWorkplaceGiving_PledgeEnvelope_Commit = 416,
    SecurityWorkplaceGiving_Payouts = 420,
    SecurityWorkplaceGiving_Payouts_Create = 421,
    SecurityWorkplaceGiving_Payouts_Delete = 422,
    SecurityWorkplaceGiving_StructureCodeGoals = 426,
    SecurityWorkplaceGiving_StructureCodeGoals_Create = 427,
    SecurityWorkplaceGiving_StructureCodeGoals_Edit = 428,
    SecurityWorkplaceGiving_StructureCodeGoals_Delete = 429,
}

[Guid("37513671-D56E-11D2-BCA3-00E0290E1343")]
public enum ESecurityFeatureTypes
{

    /// <summary>
    /// Each feature type equals a sector number in ESecuritySectorTypes: 15 SecurityByConstituency,
    /// 16 GiftSecurityByFund, 17 NotepadSecurityByType, 405 ProposalSecurityByPurpose and 456
    /// ActionSecurityByType.
    /// </summary>
    FeatureType_ConstituentByConstituency = 15,
    FeatureType_GiftByFund = 16,
    FeatureType_NotepadByNotepadType = 17,
    FeatureType_ProposalByPurpose = 405,
    FeatureType_ActionByActionType = 456,
}

[Guid("A06BFC51-FA85-11D3-BEB4-00E0290ECEF9")]
public enum ESecurityIncExcAccess
{

    /// <summary>
    /// The nonzero members are distinct single bits (1, 2, 4, 8), so they can be ORed without
    /// overlap; for example, hasaccess | included is 3. The type has no Flags attribute, so
    /// ToString on such a combined value gives the number, not the names.
    /// </summary>
    sec_inex_noaccess = 0,
    sec_inex_hasaccess = 1,
    sec_inex_included = 2,
    sec_inex_excluded = 4,
    sec_inex_skiptesting = 8,
}

[Guid("604F98B1-7EFD-11D2-BC71-00E0290E1343")]
public enum ESecurityRights
{

    /// <summary>
    /// Each right is a single bit, and ALL is 15, which is 1 + 2 + 4 + 8, the union of the four.
    /// For rights = 5 (VIEW | EDIT), the test (rights &amp; SEC_RIGHTS_EDIT) != 0 holds, while the
    /// same test with SEC_RIGHTS_ADD fails.
    /// </summary>
    SEC_RIGHTS_NONE = 0,
    SEC_RIGHTS_VIEW = 1,
    SEC_RIGHTS_ADD = 2,
    SEC_RIGHTS_EDIT = 4,
    SEC_RIGHTS_DELETE = 8,
    SEC_RIGHTS_ALL = 15,
}

[Guid("02444131-2B1E-11D3-BD68-00E0290E1347")]
public enum ESecuritySectorTypes
{

    /// <summary>
    /// The first seventeen values run 1 to 17. Several recur as _Main of the access enums or as
    /// ESecurityFeatureTypes values, so these numbers tie the enums together.
    /// </summary>
    SectorType_Record = 1,
    SectorType_Report = 2,
    SectorType_Mail = 3,
    SectorType_Query = 4,
    SectorType_Profile = 5,
    SectorType_Batch = 6,
    SectorType_AdminUtil = 7,
    SectorType_Configuration = 8,
    SectorType_CodeTable = 9,
    SectorType_AuditTrail = 10,
    SectorType_MailersEdge = 11,
    SectorType_Search = 12,
    SectorType_EFT = 13,
    SectorType_MembershipScanning = 14,
    SectorType_SecurityByConstituency = 15,
    SectorType_GiftSecurityByFund = 16,
    SectorType_NotepadSecurityByType = 17,
    SectorType_Export = 296,
    SectorType_CFA = 327,
    SectorType_EIS = 342,
    SectorType_InstallSamples = 375,
    SectorType_NetSolutions = 391,
    SectorType_ProposalSecurityByPurpose = 405,
    SectorType_WorkplaceGiving = 411,
    SectorType_Mapping = 423,
    SectorType_Integration = 424,
    SectorType_DataHealthCenter = 430,
    /// <summary>
    /// CreditCards and PersonalInformation share 434. Enum.GetName or ToString on 434 returns one
    /// of the two names, and .NET does not guarantee which.
    /// </summary>
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SectorType_CreditCards = 434,
    SectorType_PersonalInformation = 434,
    SectorType_CounterPointIntegration = 441,
    SectorType_AMProIntegration = 449,
    SectorType_NetCommunity = 453,
    SectorType_ActionSecurityByType = 456,
    SectorType_MatchFinder = 460,
    SectorType_SMSTextMessaging = 465,
    SectorType_Sphere = 484,
    SectorType_LuminateOnline = 487,
    SectorType_OnlineGiftAidSubmission = 488,
    SectorType_WebServices = 490,
}

[Guid("FBC2A6D1-2B1D-11D3-BD68-00E0290E1347")]
public enum ESecuritySpecificAccess
{

    /// <summary>
    /// These values are sequential, not bits. ALL is 0 here but 15 in ESecurityRights, and EDIT and
    /// DELETE are 3 and 4 here but 4 and 8 there. Only VIEW (1) and ADD (2) share numbers, so
    /// casting between the two enums changes meaning for the rest.
    /// </summary>
    SpecificAccess_ALL = 0,
    SpecificAccess_VIEW = 1,
    SpecificAccess_ADD = 2,
    SpecificAccess_EDIT = 3,
    SpecificAccess_DELETE = 4,
}

[Guid("E54376FB-4B9A-11D4-80B5-00B0D0119B1C")]
public enum ESegTypes
{

    /// <summary>
    /// Numbering starts at 1, so default(ESegTypes), which is 0, is not a named member.
    /// </summary>
    SEG_TYPE_NUMBER = 1,
    SEG_TYPE_TEXT = 2,
    SEG_TYPE_TABLE = 3,
    SEG_TYPE_FUND = 4,
}

[Guid("7D3E37F1-F3B7-4F4B-9FED-59234CF98610")]
public enum ESegmentGroupFields
{

    /// <summary>
    /// Field identifiers run 1 to 13 with no gaps and no zero member.
    /// </summary>
    SEGMENTGROUP_fld_ID = 1,
    SEGMENTGROUP_fld_ParentID = 2,
    SEGMENTGROUP_fld_SegmentationID = 3,
    SEGMENTGROUP_fld_GroupType = 4,
    SEGMENTGROUP_fld_Name = 5,
    SEGMENTGROUP_fld_Sequence = 6,
    SEGMENTGROUP_fld_IsRoot = 7,
    SEGMENTGROUP_fld_CriteriaSummary = 8,
    SEGMENTGROUP_fld_FullName = 9,
    SEGMENTGROUP_fld_GroupLevel = 10,
    SEGMENTGROUP_fld_CreateQuery = 11,
    SEGMENTGROUP_fld_QueryName = 12,
    SEGMENTGROUP_fld_ResegmentNeeded = 13,
}

[Guid("07496191-FD70-4A40-84A0-9E0E11D9E391")]
public enum ESegmentationFields
{

    /// <summary>
    /// Field identifiers run 1 to 22 consecutively. As with the segment-group fields, 0 has no
    /// name.
    /// </summary>
    SEGMENTATION_fld_ID = 1,
    SEGMENTATION_fld_Name = 2,
    SEGMENTATION_fld_Description = 3,
    SEGMENTATION_fld_DateAdded = 4,
    SEGMENTATION_fld_AddedByID = 5,
    SEGMENTATION_fld_RecordsToInclude = 6,
    SEGMENTATION_fld_IncludeQueryId = 7,
    SEGMENTATION_fld_ExcludeDeceased = 8,
    SEGMENTATION_fld_ExcludeInactive = 9,
    SEGMENTATION_fld_ExcludeNoValidAddress = 10,
    SEGMENTATION_fld_ExcludeOutstandingPledge = 11,
    SEGMENTATION_fld_ExcludeSolicited = 12,
    SEGMENTATION_fld_ExcludeActiveProposals = 13,
    SEGMENTATION_fld_ExcludeSolicitCodes = 14,
    SEGMENTATION_fld_MSGiftAmount = 15,
    SEGMENTATION_fld_REProspectRatingCategory = 16,
    SEGMENTATION_fld_REProspectRatingValue = 17,
    SEGMENTATION_fld_BBARatingCategory = 18,
    SEGMENTATION_fld_BBARatingValue = 19,
    SEGMENTATION_fld_ContextStartDate = 20,
    SEGMENTATION_fld_OneRecordID = 21,
    SEGMENTATION_fld_LastStepVisited = 22,
}

[Guid("9EEA27AD-9849-4EC6-BA61-B5B2065306F6")]
public enum EShellMenuItemsRE7
{

    /// <summary>
    /// Items are numbered 1 to 17 in declaration order, with no zero member.
    /// </summary>
    reiHome = 1,
    reiRecords = 2,
    reiUnitedWay = 3,
    reiQuery = 4,
    reiExport = 5,
    reiReporting = 6,
    reiMail = 7,
    reiBatch = 8,
    reiMapping = 9,
    reiAdmin = 10,
    reiConfig = 11,
    reiIntegration = 12,
    reiMemScan = 13,
    reiNetSolutions = 14,
    reiEIS = 15,
    reiPlugins = 16,
    reiHelp = 17,
    /// <summary>
    /// reiMax repeats reiHelp's 17 and serves as an inclusive upper bound, so a loop from reiHome
    /// to reiMax visits all seventeen items. Enum.GetName(17) may return either name.
    /// </summary>
    reiMax = 17,
}

[Guid("CBB2CF31-9E90-11D3-A689-00C04F231568")]
public enum ESolicitorGoalFields
{

    /// <summary>
    /// Field identifiers run 1 to 18. Depth and Lineage are hidden only from the type library.
    /// </summary>
    SolicitorGoal_fld_ID = 1,
    SolicitorGoal_fld_RECORDS_ID = 2,
    SolicitorGoal_fld_CAMPAIGN_ID = 3,
    SolicitorGoal_fld_FUND_ID = 4,
    SolicitorGoal_fld_TYPE = 5,
    SolicitorGoal_fld_CATEGORY = 6,
    SolicitorGoal_fld_GOAL = 7,
    SolicitorGoal_fld_REPORTS_TO_ID = 8,
    SolicitorGoal_fld_TEAM_ID = 9,
    SolicitorGoal_fld_NOTES = 10,
    SolicitorGoal_fld_LINK = 11,
    SolicitorGoal_fld_SEQUENCE = 12,
    SolicitorGoal_fld_IMPORTID = 13,
    SolicitorGoal_fld_REPORTS_TO_NAME = 14,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SolicitorGoal_fld_Depth = 15,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    SolicitorGoal_fld_Lineage = 16,
    SolicitorGoal_fld_APPEAL_ID = 17,
    SolicitorGoal_fld_SortKey = 18,
}

[Guid("E5437746-4B9A-11D4-80B5-00B0D0119B1C")]
public enum ESolicitorGoalRules
{

    /// <summary>
    /// Rule codes run 1 to 8, and no member is 0.
    /// </summary>
    SolicitorGoal_rul_DoubleLink = 1,
    SolicitorGoal_rul_FieldRequired = 2,
    SolicitorGoal_rul_InvalidForUnspecified = 3,
    SolicitorGoal_rul_InvalidReportsTo = 4,
    SolicitorGoal_rul_InvalidTeamID = 5,
    SolicitorGoal_rul_InvalidReportsToCampOrFund = 6,
    SolicitorGoal_rul_InvalidTeamCampOrFund = 7,
    SolicitorGoal_rul_ReportsTo_Self = 8,
}

[Guid("E5437745-4B9A-11D4-80B5-00B0D0119B1C")]
public enum ESolicitorGoalSQLType
{

    /// <summary>
    /// Numbering starts at 0, so default(ESolicitorGoalSQLType) is SOLICITOR. APPEAL (4) follows
    /// UNSPECIFIED (3) rather than preceding it.
    /// </summary>
    SolicitorGoalSQLType_SOLICITOR = 0,
    SolicitorGoalSQLType_FUND = 1,
    SolicitorGoalSQLType_CAMPAIGN = 2,
    SolicitorGoalSQLTYPE_UNSPECIFIED = 3,
    SolicitorGoalSQLType_APPEAL = 4,
}

[Guid("BFDD17A4-65B7-11D5-8044-00E0290ECC04")]
public enum ESpecialEventDeletionRules
{

    /// <summary>
    /// Temp is 0, so an uninitialized ESpecialEventDeletionRules value reads as Temp.
    /// </summary>
    SpecialEvent_DelRule_Temp = 0,
    SpecialEvent_DelRule_UsedInNetSolutions = 1,
    SpecialEvent_DelRule_UsedInAuctionIntegration = 2,
}

} // namespace DRAVOLIN
