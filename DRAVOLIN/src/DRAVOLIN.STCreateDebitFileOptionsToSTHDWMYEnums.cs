/*
 * Declares integer-backed enumerations that give names to option codes, statuses and categories
 * passed between parts of the program. All but two carry a fixed Guid, so each keeps one identity
 * when exposed through COM interop. Every member has an explicit value, so the numbers are the
 * contract: reordering members changes nothing, but renumbering changes what any caller receives.
 * Several enums share the same number pattern, while others give same-named members different
 * numbers, so an int cast between enums keeps its meaning only where the values line up. Enums
 * whose first member is 1 have no member for 0, which is the value of default(T) and of an unset
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid attribute fixes the identity COM clients see for this enum, and the int base makes
    /// each member marshal as a 32-bit value.
    /// </summary>
    [Guid("23FF95A8-8C15-4736-9766-27983A93F0C3")]
    public enum EST_CreateDebitFileOptions : int
    {
        /// <summary>
        /// Numbering starts at 1, so 0 matches no member:
        /// Enum.IsDefined(typeof(EST_CreateDebitFileOptions), 0) returns false.
        /// </summary>
        staticentryCreateDebitFileOptions_FinancialInstit = 1,
        /// <summary>
        /// IATS is 2 here but 1 in EST_CreditCardProcessors and EST_DirectDebitProcessors, so the
        /// name does not survive an int cast between them:
        /// (EST_CreateDebitFileOptions)(int)EST_DirectDebitProcessors.staticentryDirectDebitProcessor_IATS
        /// gives FinancialInstit.
        /// </summary>
        staticentryCreateDebitFileOptions_IATS = 2,
    }
    [Guid("B0DEB731-C15E-11D3-9109-00C04F6489AF")]
    public enum EST_CreditCardBreakdowns : int
    {
        staticentryCreditCardBreakdowns_Blank = 1,
        staticentryCreditCardBreakdowns_MerchantNumber = 2,
        staticentryCreditCardBreakdowns_CreditCardType = 3,
    }
    [Guid("0744C51D-51FA-4543-8952-F3D9AF6E8EBF")]
    public enum EST_CreditCardProcessors : int
    {
        /// <summary>
        /// This processor enum counts from 0, unlike its siblings, so ICVerify is the default value
        /// and IATS is 1.
        /// </summary>
        staticentryCreditCardProcessor_ICVerify = 0,
        staticentryCreditCardProcessor_IATS = 1,
    }
    [Guid("1744D7E2-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_CreditOption : int
    {
        /// <summary>
        /// NoProcess is 0, so a zero-initialised setting falls to it.
        /// </summary>
        staticentryCreditNoProcess = 0,
        staticentryCreditWarn = 1,
        staticentryCreditProcessAnyway = 2,
    }
    [Guid("513DD45E-E137-40B8-93A2-013EA865E7F1")]
    public enum EST_CritKeyIndicator : int
    {
        staticentryCritKeyInd_Individual = 1,
        staticentryCritKeyInd_Organization = 2,
    }
    [Guid("1744D7DE-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_DMWY : int
    {
        /// <summary>
        /// This enum counts from 0, while EST_HDWMY counts from 1 and adds Hours, so the same int
        /// means different units. Weeks is 1 here, but 1 is Hours there, and Days here is 0, which
        /// names nothing in EST_HDWMY.
        /// </summary>
        staticentryDMWYDays = 0,
        staticentryDMWYWeeks = 1,
        staticentryDMWYMonths = 2,
        staticentryDMWYYears = 3,
    }
    [Guid("1744D7F0-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_DayOfWeek : int
    {
        /// <summary>
        /// Sunday is 1 through Saturday 7, one above System.DayOfWeek, which runs Sunday 0 through
        /// Saturday 6. Converting needs an offset: System.DayOfWeek.Friday is 5 and maps to
        /// staticentry_Friday, 6.
        /// </summary>
        staticentry_Sunday = 1,
        staticentry_Monday = 2,
        staticentry_Tuesday = 3,
        staticentry_Wednesday = 4,
        staticentry_Thursday = 5,
        staticentry_Friday = 6,
        staticentry_Saturday = 7,
    }
    [Guid("25620986-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_DefaultMGCredit : int
    {
        /// <summary>
        /// This enum and EST_DefaultSCCredit share the pattern 0, 1, 2 with Both last, so the first
        /// member is the default in each.
        /// </summary>
        staticentry_DefaultMGCredit_Constituent = 0,
        staticentry_DefaultMGCredit_MGOrg = 1,
        staticentry_DefaultMGCredit_Both = 2,
    }
    [Guid("25620987-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_DefaultSCCredit : int
    {
        staticentry_DefaultSCCredit_Donor = 0,
        staticentry_DefaultSCCredit_Recipient = 1,
        staticentry_DefaultSCCredit_Both = 2,
    }
    [Guid("1B065652-8239-11D3-90C1-00C04F6489AF")]
    public enum EST_DepositTicketReportFormats : int
    {
        /// <summary>
        /// Both is 1, ahead of the two single formats it combines, and 0 is unassigned.
        /// </summary>
        staticentryDepositTicketFormat_Both = 1,
        staticentryDepositTicketFormat_Detail = 2,
        staticentryDepositTicketFormat_Summary = 3,
    }
    [Guid("1B065651-8239-11D3-90C1-00C04F6489AF")]
    public enum EST_DepositTicketSortOrders : int
    {
        staticentryDepositTicketSort_BatchOrder = 1,
        staticentryDepositTicketSort_ConstituentName = 2,
        staticentryDepositTicketSort_GiftDateAsc = 3,
        staticentryDepositTicketSort_GiftDateDesc = 4,
    }
    [Guid("1744D7D2-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_DescriptionToUse : int
    {
        staticentryDescriptionToUseLong = 1,
        staticentryDescriptionToUseShort = 2,
    }
    [Guid("23AB5B52-DC82-404F-96FD-F2784FC8B238")]
    public enum EST_DirectDebitProcessors : int
    {
        /// <summary>
        /// This is the only member, so any other int cast to this type, 0 included, is undefined.
        /// </summary>
        staticentryDirectDebitProcessor_IATS = 1,
    }
    [Guid("25620984-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_DupSearchResults : int
    {
        /// <summary>
        /// DisplayAll is 0, so it is what an unset value means.
        /// </summary>
        staticentry_DupSearchDisplayAll = 0,
        staticentry_DupSearchDisplayIfHaveRights = 1,
    }
    [Guid("3C992C04-A82D-4B5E-84CA-DA7BC0CB5C12")]
    public enum EST_DuplicateMasterPreference : int
    {
        staticentryDuplicateMasterPreference_OldestRecord = 1,
        staticentryDuplicateMasterPreference_LastModifiedRecord = 2,
        staticentryDuplicateMasterPreference_OldestGiftRecord = 3,
        staticentryDuplicateMasterPreference_NewestGiftRecord = 4,
        staticentryDuplicateMasterPreference_NewestRecord = 5,
        staticentryDuplicateMasterPreference_MostGiftsRecord = 6,
        staticentryDuplicateMasterPreference_BBNCAccountRecord = 7,
        staticentryDuplicateMasterPreference_ActiveMembershipRecord = 8,
        staticentryDuplicateMasterPreference_ActiveVolunteerRecord = 9,
        /// <summary>
        /// None is 10, the last number rather than 0, so an unset value does not mean None and must
        /// be handled on its own.
        /// </summary>
        staticentryDuplicateMasterPreference_None = 10,
    }
    [Guid("A76F9EC0-0C97-11D4-A689-00C04F648884")]
    public enum EST_EFTPrintFormats : int
    {
        /// <summary>
        /// Print 1 and Preview 2 match EST_GCReportAction, so an int cast between the two keeps the
        /// meaning.
        /// </summary>
        staticentryEFTPrintFormat_Print = 1,
        staticentryEFTPrintFormat_Preview = 2,
    }
    [Guid("6F3D5C41-9089-11D3-90D3-00C04F6489AF")]
    public enum EST_EFTTransactionCodes : int
    {
        staticentry_EFTTransactionCode_FirstPayDirectDebit = 1,
        staticentry_EFTTransactionCode_DirectDebit = 2,
        staticentry_EFTTransactionCode_RepresentedDirectDebit = 3,
        staticentry_EFTTransactionCode_FinalPayment = 4,
        /// <summary>
        /// Blank is 5, placed after the four codes rather than at 0.
        /// </summary>
        staticentry_EFTTransactionCode_Blank = 5,
    }
    [Guid("EA4FBED3-2117-45F3-BF57-62AF22A0F502")]
    public enum EST_EngineTypes : int
    {
        staticentryEngineType_ASA = 1,
        staticentryEngineType_SQLServer = 2,
    }
    [Guid("74391BBE-D58C-4225-9F4B-D259271DE53F")]
    public enum EST_EnvelopeAcknowledge : int
    {
        /// <summary>
        /// There is no Flags attribute, and Both is its own value 3. Corporate | Employee also
        /// computes to 3, but Both | DoNotAcknowledge gives 7, which names nothing.
        /// </summary>
        staticentryEnvelopeAcknowledge_Corporate = 1,
        staticentryEnvelopeAcknowledge_Employee = 2,
        staticentryEnvelopeAcknowledge_Both = 3,
        staticentryEnvelopeAcknowledge_DoNotAcknowledge = 4,
    }
    [Guid("2562098B-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_EventAddingParticipantOptions : int
    {
        /// <summary>
        /// CreateGift is 0, so it is the default.
        /// </summary>
        staticentry_EventAddingParticipant_CreateGift = 0,
        staticentry_EventAddingParticipant_Prompt = 1,
        staticentry_EventAddingParticipant_DoNotAddGift = 2,
    }
    [Guid("1744D7F2-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_EventCategory : int
    {
        staticentry_SportingEvent = 1,
        staticentry_Dinner = 2,
        staticentry_Class = 3,
        staticentry_OtherCategory = 4,
    }
    [Guid("265F6801-A1B3-11D3-BDC7-00C04F20D2DD")]
    public enum EST_EventDefaultReceiptAmt : int
    {
        staticentry_DefRcptAmt_BenefitValue = 1,
        staticentry_DefRcptAmt_ReceiptAmount = 2,
        staticentry_DefRcptAmt_Other = 3,
        staticentry_DefRcptAmt_None = 4,
    }
    [Guid("1744D7E3-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_EventFmt : int
    {
        /// <summary>
        /// Desc 0 and ID 1 match EST_FundFmt, so both formats default to the description.
        /// </summary>
        staticentryEventFmtDesc = 0,
        staticentryEventFmtID = 1,
    }
    [Guid("1744D7ED-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_EventInviteStatus : int
    {
        /// <summary>
        /// This enum and EST_EventRegistrationStatus both run 1 = do not, 2 = not yet, 3 = done, so
        /// the same int can be compared across them.
        /// </summary>
        staticentry_DoNotInvite = 1,
        staticentry_NotInvited = 2,
        staticentry_Invited = 3,
    }
    [Guid("1744D7EE-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_EventRegistrationStatus : int
    {
        staticentry_DoNotRegister = 1,
        staticentry_NotRegistered = 2,
        staticentry_Registered = 3,
    }
    [Guid("C4957761-FD77-11D2-BD46-00E0290E1347")]
    public enum EST_EventSeatingBasis : int
    {
        staticentry_SeatingBasis_Tables = 1,
        staticentry_SeatingBasis_Rows = 2,
        staticentry_SeatingBasis_Other = 3,
    }
    [Guid("1744D7E8-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Expires : int
    {
        /// <summary>
        /// Values start at 2, so 0 and 1 fall outside the enum.
        /// </summary>
        staticentryExpiresBefore = 2,
        staticentryExpiresAfter = 3,
    }
    [Guid("B90E7CE1-617C-11D3-BD8C-00E0290E1347")]
    public enum EST_ExportRecordsToInclude : int
    {
        /// <summary>
        /// The rti and xpt prefixes in this enum and the next stand as given, and both enums count
        /// from 1.
        /// </summary>
        rtiAll = 1,
        rtiOne = 2,
        rtiSelected = 3,
    }
    [Guid("B90E7CE2-617C-11D3-BD8C-00E0290E1347")]
    public enum EST_ExportStyle : int
    {
        xptSeparate = 1,
        xptSingle = 2,
    }
    [Guid("16049BFA-9E1B-429D-BF5D-32041B356FB9")]
    public enum EST_FETransactionTypes : int
    {
        staticentryFETransactionTypeInvoice = 1,
        staticentryFETransactionTypeCreditMemo = 2,
        staticentryFETransactionTypeCheck = 3,
        staticentryFETransactionTypeJournalEntry = 4,
    }
    [Guid("25CFB0D9-BC85-4B47-8DF1-E27CA802F3A8")]
    public enum EST_FEVersions : int
    {
        /// <summary>
        /// The number in each name is not its value: Version6 is 1 and Version7 is 2, so casting
        /// the int 6 or 7 gives an undefined value.
        /// </summary>
        staticentryFEVersion6 = 1,
        staticentryFEVersion7 = 2,
    }
    [Guid("1744D7F7-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_FieldCharacteristics : int
    {
        /// <summary>
        /// Members are listed out of numeric order, with sparse values between 705 and 828. Lookups
        /// must go by name or exact value, and sorting by value will not follow the listed order.
        /// </summary>
        staticentry_Banks = 719,
        staticentry_Constituent = 713,
        staticentry_ConstituentAddress = 715,
        staticentry_ConstituentPhone = 732,
        staticentry_ConstituentCreditCard = 731,
        staticentry_Notepad = 717,
        staticentry_Gift = 722,
        staticentry_Campaign = 705,
        staticentry_Fund = 707,
        staticentry_Appeal = 709,
        staticentry_Package = 711,
        staticentry_Event = 725,
        staticentry_Participant = 726,
        staticentry_Volunteer = 727,
        staticentry_Membership = 728,
        staticentry_Media = 729,
        staticentry_Action = 730,
        staticentry_MembershipTransaction = 765,
        staticentry_JobAssignment = 766,
        staticentry_Timesheet = 746,
        staticentry_Job = 752,
        staticentry_Mandate = 748,
        staticentry_ConstituentCode = 735,
        staticentry_Education = 760,
        staticentry_IndRelation = 757,
        staticentry_OrgRelation = 758,
        staticentry_SolicitorRelation = 767,
        staticentry_FinancialRelation = 759,
        staticentry_ProspectRating = 828,
        staticentry_HonorMemorial = 788,
        staticentry_Prospect = 824,
        staticentry_Proposal = 825,
        staticentry_FinancialInformation = 821,
    }
    [Guid("1744D7D9-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_FundFmt : int
    {
        staticentryFundFmtDesc = 0,
        staticentryFundFmtID = 1,
    }

    /// <summary>
    /// Unlike most enums here, this one carries no Guid attribute. Its two members name the two
    /// directions of one link, 1 and 2.
    /// </summary>
    public enum EST_FundRelationType : int
    {
        rel_ConstituentToFund = 1,
        rel_FundToConstituent = 2,
    }
    [Guid("380A3690-8E0D-11D3-BE3D-00C04F20D131")]
    public enum EST_GCChangeType : int
    {
        staticentry_GCType_Constituent = 1,
        staticentry_GCType_Event = 2,
        staticentry_GCType_Membership = 3,
        staticentry_GCType_Fund = 4,
        staticentry_GCType_Campaign = 5,
        staticentry_GCType_Appeal = 6,
        staticentry_GCType_Gift = 7,
    }
    [Guid("380A3691-8E0D-11D3-BE3D-00C04F20D131")]
    public enum EST_GCIncDecUnit : int
    {
        /// <summary>
        /// Amount and Percent come first, so Days is 3 here while EST_HDWMY has Days at 2, and
        /// units cannot be moved between the two by int cast.
        /// </summary>
        staticentry_GCIncDecUnit_Amount = 1,
        staticentry_GCIncDecUnit_Percent = 2,
        staticentry_GCIncDecUnit_Days = 3,
        staticentry_GCIncDecUnit_Weeks = 4,
        staticentry_GCIncDecUnit_Months = 5,
        staticentry_GCIncDecUnit_Years = 6,
    }
    [Guid("17762C00-8BCC-11D3-BE39-00C04F20D131")]
    public enum EST_GCIncludeRecords : int
    {
        staticentry_GCIncRec_All = 1,
        staticentry_GCIncRec_Selected = 2,
    }
    [Guid("66B2A940-8E09-11D3-BE3D-00C04F20D131")]
    public enum EST_GCOperation : int
    {
        /// <summary>
        /// Operations run 1 to 8 with no 0, so an unset value is not any operation.
        /// </summary>
        staticentry_GCOperation_Add = 1,
        staticentry_GCOperation_Replace = 2,
        staticentry_GCOperation_PartialReplace = 3,
        staticentry_GCOperation_Delete = 4,
        staticentry_GCOperation_IncrementDecrement = 5,
        staticentry_GCOperation_Copy = 6,
        staticentry_GCOperation_Swap = 7,
        staticentry_GCOperation_Move = 8,
    }
    [Guid("72B5EB31-8BB5-11D3-BE39-00C04F20D131")]
    public enum EST_GCReportAction : int
    {
        staticentry_GCReport_Print = 1,
        staticentry_GCReport_Preview = 2,
    }
    [Guid("1744D7E7-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_GLDist : int
    {
        staticentryGLAccountDistributions = 1,
        staticentryGLProjectDistributions = 2,
    }
    [Guid("1319BD05-596D-11D3-90F3-00C04F6B0ADA")]
    public enum EST_GLMasks : int
    {
        /// <summary>
        /// Mask characters are numbered 1 to 8 in listed order, and the value is a code, not the
        /// character itself.
        /// </summary>
        staticentryGLMask_Space = 1,
        staticentryGLMask_Underline = 2,
        staticentryGLMask_Period = 3,
        staticentryGLMask_Comma = 4,
        staticentryGLMask_Number = 5,
        staticentryGLMask_Dollar = 6,
        staticentryGLMask_Caret = 7,
        staticentryGLMask_AtSign = 8,
    }
    [Guid("C716C6D1-2B1C-11D3-BD68-00E0290E1347")]
    public enum EST_GLType : int
    {
        staticentry_GLType_Network = 0,
        staticentry_GLType_Local = 1,
    }
    [Guid("1744D7DF-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_GenID : int
    {
        /// <summary>
        /// NextAvailable is 0 and so the default choice.
        /// </summary>
        staticentryGenIDNextAvailable = 0,
        staticentryGenIDLowestAvailable = 1,
    }
    [Guid("1744D7C8-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Gender : int
    {
        staticentryGenderMale = 1,
        staticentryGenderFemale = 2,
        staticentryGenderUnknown = 3,
    }

    /// <summary>
    /// This enum also has no Guid attribute, and PartlyQualified is 3, after NotQualified.
    /// </summary>
    public enum EST_GiftAidQualificationStatus : int
    {
        staticentryGiftAidQualificationStatus_Qualified = 1,
        staticentryGiftAidQualificationStatus_NotQualified = 2,
        staticentryGiftAidQualificationStatus_PartlyQualified = 3,
    }
    [Guid("919F08EF-A491-4973-BF88-9E6C26FE7772")]
    public enum EST_GiftAidRulesMethod : int
    {
        staticentryGiftAidRuleMethod_ApplyRulesWhenSaving = 1,
        staticentryGiftAidRuleMethod_SetAsQualified = 2,
        staticentryGiftAidRuleMethod_SetAsNotQualified = 3,
    }
    [Guid("BD1BF9FE-C38C-4D72-99FF-B230C521E506")]
    public enum EST_GiftAidSettingRegulatorName : int
    {
        staticentryGiftAidSettingRegulatorName_CCEW = 1,
        staticentryGiftAidSettingRegulatorName_CCNI = 2,
        staticentryGiftAidSettingRegulatorName_OSCR = 3,
        /// <summary>
        /// None is 4 and Other 5, placed after the named regulators rather than at 0.
        /// </summary>
        staticentryGiftAidSettingRegulatorName_None = 4,
        staticentryGiftAidSettingRegulatorName_Other = 5,
    }
    [Guid("15562A52-3825-4DCD-9A15-43A66990D95B")]
    public enum EST_GiftAidSubmissionStatusCode : int
    {
        /// <summary>
        /// New is 1, so a status of 0 names no submission state.
        /// </summary>
        staticentryGiftAidSubmissionStatusCode_New = 1,
        staticentryGiftAidSubmissionStatusCode_Submitted = 2,
        staticentryGiftAidSubmissionStatusCode_Error = 3,
        staticentryGiftAidSubmissionStatusCode_CannotSubmit = 4,
    }
    [Guid("1744D7E6-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_GiftStatus : int
    {
        staticentryGiftStatusActive = 1,
        staticentryGiftStatusHeld = 2,
        staticentryGiftStatusTerminated = 3,
        staticentryGiftStatusCompleted = 4,
        staticentryGiftStatusCanceled = 5,
    }
    [Guid("1744D7EC-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_GiftTypes : int
    {
        staticentryGiftType_Cash = 1,
        staticentryGiftType_PledgePay_Cash = 2,
        staticentryGiftType_MG_PledgePay_Cash = 3,
        /// <summary>
        /// TypeLibVar with 64 sets the TypeLibVarFlags.FHidden bit, which marks the member hidden
        /// in the exported type library. The member stays usable from C#.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVar((short)64)]

        staticentryGiftType_Covenant_Payment = 4,
        /// <summary>
        /// Values 5 to 7 are skipped, so casting those ints gives unnamed values.
        /// </summary>
        staticentryGiftType_Pledge = 8,
        staticentryGiftType_Stock = 9,
        staticentryGiftType_Sold_Stock = 10,
        staticentryGiftType_PledgePay_Stock = 11,
        staticentryGiftType_MG_PledgePay_Stock = 12,
        staticentryGiftType_PledgePay_Sold_Stock = 13,
        staticentryGiftType_MG_PledgePay_Sold_Stock = 14,
        staticentryGiftType_Gift_In_Kind = 15,
        staticentryGiftType_PledgePay_Gift_In_Kind = 16,
        staticentryGiftType_MG_PledgePay_Gift_In_Kind = 17,
        staticentryGiftType_Other = 18,
        staticentryGiftType_PledgePay_Other = 19,
        staticentryGiftType_MG_PledgePay_Other = 20,
        staticentryGiftType_WriteOff = 21,
        staticentryGiftType_MG_WriteOff = 22,
        /// <summary>
        /// 23 is skipped before this group. Members 24, 25 and 26 are all marked hidden, as is 29
        /// further on.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVar((short)64)]

        staticentryGiftType_Net_Covenant = 24,
        [System.Runtime.InteropServices.TypeLibVar((short)64)]

        staticentryGiftType_Gross_Covenant = 25,
        [System.Runtime.InteropServices.TypeLibVar((short)64)]

        staticentryGiftType_Deposited_Covenant = 26,
        staticentryGiftType_MG_Pledge = 27,
        staticentryGiftType_Adjustment = 28,
        [System.Runtime.InteropServices.TypeLibVar((short)64)]

        staticentryGiftType_Covenant_WriteOff = 29,
        /// <summary>
        /// Numbering resumes at 30 and runs unbroken to 34.
        /// </summary>
        staticentryGiftType_Recurring_Gift = 30,
        staticentryGiftType_Recurring_Gift_Pay_Cash = 31,
        staticentryGiftType_GLReversal = 32,
        staticentryGiftType_Amendment = 33,
        staticentryGiftType_PlannedGift = 34,
    }
    [Guid("E3064C6B-3281-446A-9EC1-10213B0ACB4E")]
    public enum EST_GiftWrapIntegrationProcess : int
    {
        /// <summary>
        /// Values are 1 and 4, with 2 and 3 unused. The enum has no Flags attribute, so 5, the two
        /// combined, names nothing.
        /// </summary>
        staticentryGWProcess_LinkGifts = 1,
        staticentryGWProcess_ImportGiftData = 4,
    }
    [Guid("AED58669-76BB-44C4-A3D0-B24EDF5170D8")]
    public enum EST_GivingScoreOverride : int
    {
        /// <summary>
        /// Values 600 to 603 match the same-named members of EST_GivingScoreRank, so
        /// (EST_GivingScoreRank)(int)staticentryGivingScoreOverride_Fan yields
        /// staticentryGivingScoreRank_Fan, 601.
        /// </summary>
        staticentryGivingScoreOverride_VIP = 600,
        staticentryGivingScoreOverride_Fan = 601,
        staticentryGivingScoreOverride_LongShot = 602,
        staticentryGivingScoreOverride_Acquaintance = 603,
    }
    [Guid("75F66A52-922F-43C1-AE27-0ED11CD15915")]
    public enum EST_GivingScoreRank : int
    {
        /// <summary>
        /// NoScore is 0, the default, and has no counterpart in EST_GivingScoreOverride, so casting
        /// it there gives an undefined value.
        /// </summary>
        staticentryGivingScoreRank_NoScore = 0,
        staticentryGivingScoreRank_VIP = 600,
        staticentryGivingScoreRank_Fan = 601,
        staticentryGivingScoreRank_LongShot = 602,
        staticentryGivingScoreRank_Acquaintance = 603,
    }
    [Guid("7C8F4627-B5CC-4213-9970-DA5BC45D3CF2")]
    public enum EST_GroupTypes : int
    {
        /// <summary>
        /// Groups run 1 to 14, with Other at 13 and CommittedGiver after it at 14, so Other is not
        /// the last value.
        /// </summary>
        staticentryGroupType_BoardMembers = 1,
        staticentryGroupType_MajorSupporters = 2,
        staticentryGroupType_NewSupporters = 3,
        staticentryGroupType_LapsedSupporters = 4,
        staticentryGroupType_NonContributors = 5,
        staticentryGroupType_RegularSupporters = 6,
        staticentryGroupType_Simple = 7,
        staticentryGroupType_Exceptions = 8,
        staticentryGroupType_Volunteers = 9,
        staticentryGroupType_Foundations = 10,
        staticentryGroupType_Corporations = 11,
        staticentryGroupType_BestProspects = 12,
        staticentryGroupType_Other = 13,
        staticentryGroupType_CommittedGiver = 14,
    }
    [Guid("DA4C1781-E6EA-11D2-BCB0-00E0290E1343")]
    public enum EST_HDWMY : int
    {
        /// <summary>
        /// Hours is 1 through Years 5, so each unit shared with EST_DMWY is two higher here: Months
        /// is 4 here and 2 there, and Days is 2 here and 0 there.
        /// </summary>
        staticentryHDWMYHours = 1,
        staticentryHDWMYDays = 2,
        staticentryHDWMYWeeks = 3,
        staticentryHDWMYMonths = 4,
        staticentryHDWMYYears = 5,
    }
}
