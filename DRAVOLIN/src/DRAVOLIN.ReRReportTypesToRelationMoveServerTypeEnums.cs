/*
 * Declares integer-backed enumerations for COM interop: report type codes, shutdown options and
 * results, a sort order, structure parameters, a web report platform, a callback key, a receipt
 * prompt table id, and field and rule identifiers for solicitor, records, recurring gift activity
 * and relation move records. Each enumeration carries its own Guid attribute, which fixes its
 * identity in the exported type library. Every member has an explicitly assigned value, so the
 * integers are the contract and declaration order means nothing. Four enums start at 0; none of
 * the others has a member for 0, so a zero-initialized variable of those types holds an unnamed
 * value.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid gives this enum a fixed type-library identity. Renaming a member leaves its integer
    /// unchanged, but changing a number changes which report any caller passing that integer gets.
    /// </summary>
    [Guid("8EAAB196-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_ReportTypes
    {
        /// <summary>
        /// The 100 block uses only 100 through 107, so the first action report code is 100, not 1.
        /// That leaves 0, the enum's default value, without a name.
        /// </summary>
        ReR_ActionDetailReport = 100,
        ReR_ActionSummaryReport = 101,
        ReR_TicklerReport = 102,
        ReR_ConstituentActionHistory = 103,
        ReR_FollowUpReport = 104,
        ReR_TrackReport = 105,
        ReR_CustomizableActionReport = 106,
        ReR_AdvocacyDetailReport = 107,
        ReR_AlumniClassList = 200,
        ReR_ParentDirectory = 201,
        ReR_GrandparentDirectory = 202,
        ReR_ProfessionalDirectory = 203,
        ReR_ConstituentDirectory = 204,
        ReR_BBAnalyticsScoresList = 205,
        ReR_HonorMemorialDirectory = 300,
        ReR_HonorMemorisalSummaryList = 301,
        ReR_HonorMemorialGiftReport = 302,
        ReR_HonorMemorialContributorsList = 303,
        ReR_CampaignPerformanceAnalysis = 400,
        ReR_CampaignProgressReport = 401,
        ReR_CampaignIndex = 402,
        ReR_CampaignSummaryList = 403,
        ReR_CampaignGoalSummary = 404,
        ReR_FundPerformanceAnalysis = 405,
        ReR_FundIndex = 406,
        ReR_SummaryList = 407,
        ReR_AppealPerformanceAnalysis = 408,
        ReR_AppealCostBreakdown = 409,
        ReR_AppealIndex = 410,
        ReR_AppealSummaryList = 411,
        ReR_CampaignComparisonSummary = 412,
        ReR_FundComparisonSummary = 413,
        ReR_AppealComparisonSummary = 414,
        ReR_FundGoalSummary = 415,
        ReR_AppealGoalSummary = 416,
        ReR_CampaignFundAnalysis = 417,
        ReR_CampaignGiftAnalysis = 418,
        /// <summary>
        /// The donor analysis block runs 500 to 514 without a gap, then skips 515 and continues
        /// with 516 to 518.
        /// </summary>
        ReR_DonorCategoryReport = 500,
        ReR_SYBUNTReport = 501,
        ReR_LYBUNTReport = 502,
        ReR_ComparativeReport = 503,
        ReR_NonContributorsReport = 504,
        ReR_FirstGreatestLatestGiftReport = 505,
        ReR_ActualvsTargetReport = 506,
        ReR_SolicitorPerformanceAnalysis = 507,
        ReR_AppealsAnalysis = 508,
        ReR_ParentClassAnalysis = 509,
        ReR_CFAEReport = 510,
        ReR_TopDonorReport = 511,
        ReR_NewDonorsReport = 512,
        ReR_ConsecutiveYearsReport = 513,
        ReR_AlumniClassAnalysis = 514,
        ReR_SolicitorGoalSummary = 516,
        ReR_SolicitorComparisonReport = 517,
        ReR_GivingScoreReport = 518,
        /// <summary>
        /// GenericReport takes 599, the last number of the 500 block, instead of following 518.
        /// Adding donor reports at 519 and above therefore leaves it unchanged.
        /// </summary>
        ReR_GenericReport = 599,
        /// <summary>
        /// Gift summaries use 600 to 604, then jump to 620 for the breakdown and detail codes
        /// through 624. Numbers 605 to 619 are unused.
        /// </summary>
        ReR_GiftSummaryCampaign = 600,
        ReR_GiftSummaryFund = 601,
        ReR_GiftSummaryAppeal = 602,
        ReR_GiftSummaryConstituent = 603,
        ReR_GiftSummaryHonorMemorial = 604,
        ReR_GiftSummaryBreakDown = 620,
        ReR_GiftDetailsCampaign = 621,
        ReR_GiftDetailsFund = 622,
        ReR_GiftDetailsAppeal = 623,
        ReR_GiftSummarySolicitor = 624,
        /// <summary>
        /// 707 is skipped between AppealCards (706) and PledgeReminderReport (708).
        /// </summary>
        ReR_Receipts = 700,
        ReR_ReceiptReport = 701,
        ReR_PledgeReminders = 702,
        ReR_PhonathonForms = 703,
        ReR_MembershipCards = 704,
        ReR_RenewalNotices = 705,
        ReR_AppealCards = 706,
        ReR_PledgeReminderReport = 708,
        ReR_MembershipCardTruncationReport = 709,
        ReR_Labels = 800,
        ReR_LabelTruncationReport = 801,
        ReR_Envelope = 802,
        ReR_NameTags = 803,
        ReR_PlaceCards = 804,
        ReR_Cards = 805,
        ReR_DonorAcknowledgementLetters = 900,
        ReR_HonorMemorialAcknowledgementLetters = 901,
        ReR_FollowUpLetters = 902,
        ReR_EventReminders = 903,
        ReR_CovenantRenewalNotices = 904,
        ReR_OverduePaymentReminders = 905,
        ReR_StandingOrders = 906,
        ReR_QuickLetters = 907,
        ReR_VolunteerChecklistLetters = 908,
        ReR_VolunteerFollowupLetters = 909,
        /// <summary>
        /// Event reports run 1000 to 1017 without a gap. EventManagementSummaries sits apart at
        /// 1050.
        /// </summary>
        ReR_SeatingArrangements = 1000,
        ReR_SportingEventRoster = 1001,
        ReR_DinnerPreferences = 1002,
        ReR_LodgingInformation = 1003,
        ReR_TravelInformation = 1004,
        ReR_TravelandLodgingArrangements = 1005,
        ReR_RegistrationFeesPaid = 1006,
        ReR_EventIncomeReport = 1007,
        ReR_EventExpenseReport = 1008,
        ReR_EventSummaryReport = 1009,
        ReR_RegistrationFeesDueReport = 1010,
        ReR_VendorRatingReport = 1011,
        ReR_SponsoringPledgesReport = 1012,
        ReR_EventLists = 1013,
        ReR_EventComparisonSummaryReport = 1014,
        ReR_EventSolicitorPerformanceReport = 1015,
        ReR_EventTallyReport = 1016,
        ReR_EventSeatingValidationReport = 1017,
        ReR_EventManagementSummaries = 1050,
        /// <summary>
        /// 1100 to 1109 are contiguous. The two recurring gift reports take 1108 and 1109.
        /// </summary>
        ReR_ActivityReport = 1100,
        ReR_CashFlowReport = 1101,
        ReR_PastDueReport = 1102,
        ReR_Journal = 1103,
        ReR_CampaignReport = 1104,
        ReR_WrittenOffPledgeReport = 1105,
        ReR_PledgeStatusReport = 1106,
        ReR_NotPaidReport = 1107,
        ReR_RecurringGift_MissedPaymentReport = 1108,
        ReR_RecurringGift_AmendmentReport = 1109,
        /// <summary>
        /// Gift reports run 1200 to 1217 except 1212, which has no member.
        /// </summary>
        ReR_GiftDetailandSummaryReport = 1200,
        ReR_CashReceiptsJournal = 1201,
        ReR_ConstituentGivingHistory = 1202,
        ReR_MatchingGiftReport = 1203,
        ReR_StockGainLossReport = 1204,
        ReR_GiftsinKindReport = 1205,
        ReR_OtherGiftsReport = 1206,
        ReR_GiftEntryValidation = 1207,
        ReR_AccountDistribution = 1208,
        ReR_AdjustedGiftReport = 1209,
        ReR_GeneralLedgerAuditReport = 1210,
        ReR_EFTParticipationReport = 1211,
        ReR_AnnualStatementReport = 1213,
        ReR_GiftTaxReport = 1214,
        ReR_PlannedGiftsReport = 1215,
        ReR_ExpectedMaturityReport = 1216,
        ReR_OnlineVsOfflineReport = 1217,
        ReR_ProspectAnalysis = 1300,
        ReR_ProspectAssetReport = 1301,
        ReR_ProspectChronologyReport = 1302,
        ReR_ProspectGeneralInformation = 1303,
        ReR_ProspectGiftstoOtherOrganizations = 1304,
        ReR_ProspectProfile = 1305,
        ReR_ProspectRatingsReport = 1306,
        ReR_ProposalFollowUpReport = 1307,
        ReR_ProposalGiftReport = 1308,
        ReR_ProposalProjectionReport = 1309,
        ReR_ComparisonandSummaryReport = 1310,
        ReR_OutstandingProposalReport = 1311,
        ReR_ProposalPipelineSummary = 1312,
        ReR_MembershipListDirectories = 1400,
        ReR_JointMemberCardListReport = 1401,
        ReR_NewMemberReport = 1402,
        ReR_RenewalReport = 1403,
        ReR_RejoinReport = 1404,
        ReR_MembershipGivenByReport = 1405,
        ReR_ExpiredMembershipReport = 1406,
        ReR_LapseDurationReport = 1407,
        ReR_DroppedMemberReport = 1408,
        ReR_MembershipDuesReport = 1409,
        ReR_TotalYearsasMemberReport = 1410,
        ReR_ConsequtiveYearsasMemberReport = 1411,
        ReR_MembershipStatisticsbyCategory = 1412,
        ReR_ComparativeMembershipStatistics = 1413,
        ReR_MonthYearStatisticalAnalysis = 1414,
        ReR_RenewalProjectionReport = 1415,
        ReR_RenewalRateReport = 1416,
        ReR_AverageMembershipLifeSpanReport = 1417,
        ReR_MembershipTrendAnalysis = 1418,
        ReR_MembershipSummary_Form = 1419,
        ReR_LapsedMemberReport = 1420,
        /// <summary>
        /// Profile codes 1500 to 1509 are contiguous, with 1501 named Constituent rather than a
        /// profile.
        /// </summary>
        ReR_IndividualProfile = 1500,
        ReR_Constituent = 1501,
        ReR_OrganizationProfile = 1502,
        ReR_HonorMemorial = 1503,
        ReR_AppealProfile = 1504,
        ReR_CampaignProfile = 1505,
        ReR_FundProfile = 1506,
        ReR_EventProfile = 1507,
        ReR_MembershipProfile = 1508,
        ReR_MFOrganizationSummary = 1509,
        /// <summary>
        /// Volunteer codes skip 1603 and stop at 1615, with VolunteerJobSummary set apart at 1650.
        /// </summary>
        ReR_SkillsandQualifications = 1600,
        ReR_CoursesandTrainingReport = 1601,
        ReR_VolunteerAssignmentSchedule = 1602,
        ReR_TimeSheetReport = 1604,
        ReR_VolunteerSummaryReport = 1605,
        ReR_AssignmentSummaryStatistics = 1606,
        ReR_VolunteerAwardsReport = 1607,
        ReR_AwardsDueReport = 1608,
        ReR_VolunteerMatchList = 1609,
        ReR_VolunteerGeneralInformation = 1610,
        ReR_MandatedVolunteersReport = 1611,
        ReR_VolunteerJobProfile = 1612,
        ReR_VolunteerCheckList = 1613,
        ReR_VolunteerMedicalSpecialNeeds = 1614,
        ReR_VolunteerAvailability = 1615,
        ReR_VolunteerJobSummary = 1650,
        /// <summary>
        /// The 1700 block uses 1700 to 1705 and then 1710. Three of its members are hidden in the
        /// type library.
        /// </summary>
        ReR_GenerateR68_NewGiftAid_Report = 1700,
        ReR_RerunTaxClaims = 1701,
        ReR_TaxClaimBreakdownReport = 1702,
        /// <summary>
        /// TypeLibVarAttribute with 64 is TypeLibVarFlags.FHidden. The member keeps its value and
        /// stays usable, but the exported type library marks it hidden, so COM object browsers and
        /// completion lists do not show it. The same flag appears on the next two marked members.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        ReR_R190_240_Checklist = 1703,
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        ReR_R190_240_NotReturnedReport = 1704,
        ReR_GiftAidProposal = 1705,
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        ReR_Covenant_GiftAidProposal = 1710,
        /// <summary>
        /// The administrative block runs from 1800 to 1861 with no gaps once the members declared
        /// out of place are counted, so 1862 is the next unused number in it.
        /// </summary>
        ReR_CodeTableReport = 1800,
        ReR_NotePadReport = 1801,
        ReR_UserProfile = 1802,
        ReR_BankProfile = 1803,
        ReR_DuplicateConstituentReport = 1804,
        ReR_GlobalDelete = 1805,
        ReR_TaxClaimSummary = 1806,
        ReR_CountryProfile = 1807,
        ReR_AddressSalutation = 1808,
        ReR_AttributesReport = 1809,
        ReR_GlobalAddReport = 1810,
        ReR_BatchControlReport = 1811,
        ReR_BatchExceptionReport = 1812,
        ReR_BatchLogReport = 1813,
        ReR_BatchDepositTicketReport = 1814,
        ReR_BatchCreditCardReport = 1815,
        ReR_BatchValidationReport = 1816,
        ReR_PostToGL = 1817,
        ReR_ImportReport = 1818,
        ReR_GlobalChangeReport = 1819,
        ReR_DroppedLapsedMembers = 1820,
        ReR_CustomReport = 1821,
        ReR_GlobalWriteoff = 1822,
        ReR_EFTXmitDDControl = 1823,
        ReR_QueryControlReport = 1824,
        ReR_AutoGenControlReport = 1825,
        ReR_AutoGenExceptionReport = 1826,
        ReR_CCTransmissionFileControlReport = 1827,
        ReR_DDTransmissionFileControlReport = 1828,
        ReR_ImportStandingOrdersControlReport = 1829,
        ReR_ImportStandingOrdersExceptionReport = 1830,
        ReR_PreTransmissionReport = 1831,
        ReR_AssignTrackControlReport = 1832,
        ReR_MailersEdge_PreProcessReport = 1833,
        ReR_MailersEdge_CreateExportFile = 1834,
        ReR_MailersEdge_UpdateAddressReport = 1835,
        ReR_MailersEdge_UpdateAddresses = 1836,
        ReR_ExportControlReport = 1837,
        ReR_ValidateDBReport = 1838,
        ReR_MailersEdge_USPSFileReport = 1839,
        ReR_MailersEdge_LortonFileReport = 1840,
        ReR_ConversionAssistantReport = 1841,
        ReR_ScannedCardReport = 1842,
        ReR_ScannedPropertiesReport = 1843,
        ReR_QueueValidationReport = 1844,
        ReR_QueueControlReport = 1845,
        ReR_QueueProfile = 1846,
        ReR_CoreDataReport = 1847,
        ReR_DuplicateReceiptReport = 1848,
        ReR_ExtendPledgeReport = 1849,
        ReR_RERatingProfile = 1850,
        ReR_RERatingExceptionReport = 1851,
        ReR_PledgeToRecurringReport = 1852,
        ReR_ImportRecurringGiftsReport = 1853,
        ReR_NCMergeControlReport = 1854,
        ReR_MapPointParams = 1855,
        ReR_AdminUpdateTaxClaimEligibility = 1856,
        /// <summary>
        /// These two members have values 2350 and 2351 although they are declared among the 1850s.
        /// Because values are explicit, their position has no effect. Enum.GetValues sorts by
        /// value, so it lists them after UnitedWayGiftDetailAndSummaryReport (2315) and just before
        /// ReprintReceipts (2352).
        /// </summary>
        ReR_DESIntegration_ExportReport = 2350,
        ReR_DESIntegration_ImportReport = 2351,
        /// <summary>
        /// 1857 continues the 1800s sequence directly after AdminUpdateTaxClaimEligibility (1856),
        /// not after the 2350s members above it.
        /// </summary>
        ReR_CPIntegration_ExportReport = 1857,
        ReR_Auction_TransferConstituent = 1858,
        ReR_SMS_OutboundTextMessage = 1859,
        ReR_SMSImportReport = 1860,
        ReR_CreditCardExceptionReport = 1861,
        /// <summary>
        /// The 1900 block runs 1900 to 1904.
        /// </summary>
        ReR_StatisticalReports = 1900,
        ReR_ComparisonsAndSummaries = 1901,
        ReR_Tallies = 1902,
        ReR_RecurringGiftStatisticalReports = 1903,
        ReR_AdvocacyTallies = 1904,
        /// <summary>
        /// The 2000 block holds only the custom export (2000) and pivot table (2001) codes.
        /// </summary>
        ReR_Custom_ExportReport = 2000,
        ReR_Custom_PivotTable = 2001,
        /// <summary>
        /// United Way codes run 2300 to 2315 without gaps.
        /// </summary>
        ReR_UnitedWayCampaignRanking = 2300,
        ReR_UnitedWayCampaignStatus = 2301,
        ReR_UnitedWayCampaignMultipleYear = 2302,
        ReR_UnitedWayStructureSummary = 2303,
        ReR_UnitedWayDesignationDetail = 2304,
        ReR_UnitedWayPledgeRcvTrans = 2305,
        ReR_UnitedWayPledgeAging = 2306,
        ReR_UnitedWayCommitExceptionReport = 2307,
        ReR_UnitedWayCommitControlReport = 2308,
        ReR_UnitedWayEnvelopeValidationReport = 2309,
        ReR_UnitedWayPayoutControlReport = 2310,
        ReR_UnitedWayParentSubsidiary = 2311,
        ReR_UnitedWayRemainingCardValue = 2312,
        ReR_UnitedWayDesignationComparision = 2313,
        ReR_UnitedWaySolicitorPerformanceReport = 2314,
        ReR_UnitedWayGiftDetailAndSummaryReport = 2315,
        /// <summary>
        /// 2352 and 2353 continue numerically from the 2350 and 2351 members declared earlier,
        /// making 2350 to 2353 one contiguous range.
        /// </summary>
        ReR_ReprintReceipts = 2352,
        ReR_ReissueReceipts = 2353,
    }
    
    /// <summary>
    /// The shutdown option values run 0 to 4. Since PromptAll is 0, an unassigned field or
    /// default(EReR_ShutDownOptions) means PromptAll.
    /// </summary>
    [Guid("565E40D0-8932-11D2-BC63-00E0290E10D2")]
    public enum EReR_ShutDownOptions
    {
        ReR_ShutDown_PromptAll = 0,
        ReR_ShutDown_PromptForUnfinishedJobs = 1,
        ReR_ShutDown_CloseAll = 2,
        ReR_ShutDown_PromptOnceAndCloseAll = 3,
        ReR_ShutDown_StopCloseIfReportsAreProcessing = 4,
    }
    
    /// <summary>
    /// The shutdown result values run 0 to 3. Ok is 0, so a zero-initialized result reads as Ok.
    /// Any other value is one of the three named non-Ok outcomes or an unnamed integer.
    /// </summary>
    [Guid("565E40D2-8932-11D2-BC63-00E0290E10D2")]
    public enum EReR_ShutDownReturnValues
    {
        ReR_ShutDown_Ok = 0,
        ReR_ShutDown_UserCanceled = 1,
        ReR_ShutDown_AttemptingShutDown = 2,
        ReR_ShutDown_ReportsAreProcessing = 3,
    }
    
    /// <summary>
    /// Only two sort orders exist, and Alphabetical is 0, so it is the default. Any integer other
    /// than 0 or 1 has no name here.
    /// </summary>
    [Guid("73C24131-8873-11D2-BC61-00E0290E10D2")]
    public enum EReR_SortOrder
    {
        ReR_SortOrder_Alphabetical = 0,
        ReR_SortOrder_LoadSequence = 1,
    }
    
    /// <summary>
    /// Members start at 1, so default(EReR_StructureParameters) is 0, which matches neither
    /// parameter.
    /// </summary>
    [Guid("FF3AC075-C59B-4344-8BE6-E82E22E66D92")]
    public enum EReR_StructureParameters
    {
        ReR_StructureParameter_EnableCodesOne = 1,
        ReR_StructureParameter_CodesOne = 2,
    }
    
    /// <summary>
    /// NoWeb is 0 and therefore the default. PC and MAC are 1 and 2.
    /// </summary>
    [Guid("27DD1A11-B6C1-11D2-BCA2-00E0290E10D2")]
    public enum EReR_WebReportType
    {
        ReR_WebReportType_NoWeb = 0,
        ReR_WebReportType_PC = 1,
        ReR_WebReportType_MAC = 2,
    }
    
    /// <summary>
    /// The only callback key is 1. A zero-initialized variable of this type holds no valid key.
    /// </summary>
    [Guid("CE11BD96-9C7D-4511-9D6B-15B179E6F865")]
    public enum EReR_eCallBackKeys
    {
        EReR_eCallBackKeys_SelectedReceiptStack = 1,
    }
    
    /// <summary>
    /// The single table id is 1. As elsewhere, 0 has no name.
    /// </summary>
    [Guid("27D50EAB-D493-11D5-A70C-00B0D029A7D3")]
    public enum EReceiptPromptLocalStaticTables
    {
        localstaticnumReceiptPromptOptions = 1,
    }
    
    /// <summary>
    /// Solicitor field ids run 1 to 11 without gaps. GrossBalance (10) and Balance (11) are hidden
    /// in the type library by the FHidden flag.
    /// </summary>
    [Guid("DFE06D30-8E25-11D3-907F-00C04F648884")]
    public enum ERecordSolicitorFields
    {
        RECORDSOLICITOR_fld_Id = 1,
        RECORDSOLICITOR_fld_ParentId = 2,
        RECORDSOLICITOR_fld_SolicitorId = 3,
        RECORDSOLICITOR_fld_DataEntryName = 4,
        RECORDSOLICITOR_fld_Amount = 5,
        RECORDSOLICITOR_fld_Sequence = 6,
        RECORDSOLICITOR_fld_Import_ID = 7,
        RECORDSOLICITOR_fld_GrossAmount = 8,
        RECORDSOLICITOR_fld_TaxClaimAmount = 9,
        /// <summary>
        /// FHidden (64) keeps this field id usable while hiding it from COM browsing tools. The
        /// same applies to Balance below.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        RECORDSOLICITOR_fld_GrossBalance = 10,
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        RECORDSOLICITOR_fld_Balance = 11,
    }
    
    /// <summary>
    /// The lite field list is numbered independently of ERecordSolicitorFields and has no amount,
    /// tax or balance fields. The numbers match only through DataEntryName (4). After that, 5 is
    /// Sequence here but Amount in the full enum, and 6 is Import_ID here but Sequence there. So
    /// casting one enum's value to the other names a different field.
    /// </summary>
    [Guid("6A831BA0-A7F5-11D3-9091-00C04F648884")]
    public enum ERecordSolicitorLiteFields
    {
        RECORDSOLICITORLITE_fld_Id = 1,
        RECORDSOLICITORLITE_fld_ParentId = 2,
        RECORDSOLICITORLITE_fld_SolicitorId = 3,
        RECORDSOLICITORLITE_fld_DataEntryName = 4,
        RECORDSOLICITORLITE_fld_Sequence = 5,
        RECORDSOLICITORLITE_fld_Import_ID = 6,
    }
    
    /// <summary>
    /// Here SolicitorIsAConstituent is rule 1. In ERecordSolicitorRules the same-named rule is 2,
    /// so rule numbers cannot be carried across the two enums.
    /// </summary>
    [Guid("E3A15C40-A775-11D3-9091-00C04F648884")]
    public enum ERecordSolicitorLiteRules
    {
        RECORDSOLICITORLITE_rul_SolicitorIsAConstituent = 1,
    }
    
    /// <summary>
    /// Two rules, numbered 1 and 2. The first, by its name, compares the solicitor amount with the
    /// parent amount; the second has the same name as the single lite rule but a different number.
    /// </summary>
    [Guid("9FC4E370-8E25-11D3-907F-00C04F648884")]
    public enum ERecordSolicitorRules
    {
        RECORDSOLICITOR_rul_Amount_LTE_Parent_Amount = 1,
        RECORDSOLICITOR_rul_SolicitorIsAConstituent = 2,
    }
    
    /// <summary>
    /// Records rule ids run 1 to 14 without gaps. The three MG range rules are 4, 5 and 6, and the
    /// declaration date rules are 9, 10, 11 and 14, so related rules are not all adjacent.
    /// </summary>
    [Guid("9D869502-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ERecordsRules
    {
        Records_rul_CONSTITUENTID_UNIQUE = 1,
        Records_rul_SSN_UNIQUE = 2,
        Records_rul_VALID_KEYINDICATOR = 3,
        Records_rul_MG_PERGIFT_VALID_RANGE = 4,
        Records_rul_MG_PERDONOR_VALID_RANGE = 5,
        Records_rul_MG_TOTAL_VALID_RANGE = 6,
        Records_rul_MUST_HAVE_FULL_NAME = 7,
        Records_rul_MUST_SET_DECEASED_FLAG = 8,
        Records_rul_VALID_DECLARATION_MADE_DATE = 9,
        Records_rul_VALID_DECLARATION_ENDS_DATE = 10,
        Records_rul_VALID_DECLARATION_STARTS_DATE = 11,
        Records_rul_VALID_ADDRESSEE_ID = 12,
        Records_rul_VALID_SALUTATION_ID = 13,
        Records_rul_LEGAL_DECLARATION_STARTS_DATE = 14,
    }
    
    /// <summary>
    /// Recurring gift activity field ids run 1 to 75 with no gaps or duplicates, so 75
    /// (TaxCanBeClaimed) is the highest and 76 the next free id. Currency_Amount (31) and
    /// CurrencyAmount_ForDisplay (72) are separate ids, as are Currency_Receipt_Amount (34) and
    /// CurrencyReceiptAmount_ForDisplay (73).
    /// </summary>
    [Guid("EFE452A9-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ERecurringGiftActivityFields
    {
        RECURRINGGIFTACTIVITY_fld_Id = 1,
        RECURRINGGIFTACTIVITY_fld_RecurringGiftId = 2,
        RECURRINGGIFTACTIVITY_fld_PaymentID = 3,
        RECURRINGGIFTACTIVITY_fld_ActivityType = 4,
        RECURRINGGIFTACTIVITY_fld_VInstallmentNumber = 5,
        RECURRINGGIFTACTIVITY_fld_VInstallmentAmount = 6,
        RECURRINGGIFTACTIVITY_fld_VInstallmentDate = 7,
        RECURRINGGIFTACTIVITY_fld_Acknowledge_Flag = 8,
        RECURRINGGIFTACTIVITY_fld_Acknowledge_Date = 9,
        RECURRINGGIFTACTIVITY_fld_AddedById = 10,
        RECURRINGGIFTACTIVITY_fld_Gift_Amount = 11,
        RECURRINGGIFTACTIVITY_fld_Amount_Coins = 12,
        RECURRINGGIFTACTIVITY_fld_Amount_Bills = 13,
        RECURRINGGIFTACTIVITY_fld_Amount_Subject_To_VAT = 14,
        RECURRINGGIFTACTIVITY_fld_Anonymous = 15,
        RECURRINGGIFTACTIVITY_fld_Authorization_Code = 16,
        RECURRINGGIFTACTIVITY_fld_ConstituentBankId = 17,
        RECURRINGGIFTACTIVITY_fld_Batch_Number = 18,
        RECURRINGGIFTACTIVITY_fld_Benefits_Include_Notes = 19,
        RECURRINGGIFTACTIVITY_fld_Campaign = 20,
        RECURRINGGIFTACTIVITY_fld_Fund = 21,
        RECURRINGGIFTACTIVITY_fld_Appeal = 22,
        RECURRINGGIFTACTIVITY_fld_Package = 23,
        RECURRINGGIFTACTIVITY_fld_Check_Date = 24,
        RECURRINGGIFTACTIVITY_fld_Check_Number = 25,
        RECURRINGGIFTACTIVITY_fld_Claim_Number = 26,
        RECURRINGGIFTACTIVITY_fld_Constituent_Code = 27,
        RECURRINGGIFTACTIVITY_fld_Constit_ID = 28,
        RECURRINGGIFTACTIVITY_fld_Credit_Card_Number = 29,
        RECURRINGGIFTACTIVITY_fld_Credit_Type = 30,
        RECURRINGGIFTACTIVITY_fld_Currency_Amount = 31,
        RECURRINGGIFTACTIVITY_fld_Currency_Country = 32,
        RECURRINGGIFTACTIVITY_fld_Currency_Exchange_Rate = 33,
        RECURRINGGIFTACTIVITY_fld_Currency_Receipt_Amount = 34,
        RECURRINGGIFTACTIVITY_fld_DateAdded = 35,
        RECURRINGGIFTACTIVITY_fld_DateChanged = 36,
        RECURRINGGIFTACTIVITY_fld_Gift_Date = 37,
        RECURRINGGIFTACTIVITY_fld_Expires_On = 38,
        RECURRINGGIFTACTIVITY_fld_Gift_Code = 39,
        RECURRINGGIFTACTIVITY_fld_Import_Id = 40,
        RECURRINGGIFTACTIVITY_fld_LastChangedById = 41,
        RECURRINGGIFTACTIVITY_fld_Letter_Code = 42,
        RECURRINGGIFTACTIVITY_fld_Payment_Type = 43,
        RECURRINGGIFTACTIVITY_fld_Post_Date = 44,
        RECURRINGGIFTACTIVITY_fld_Post_Status = 45,
        RECURRINGGIFTACTIVITY_fld_Receipt_Amount = 46,
        RECURRINGGIFTACTIVITY_fld_Receipt_Flag = 47,
        RECURRINGGIFTACTIVITY_fld_Receipt_Number = 48,
        RECURRINGGIFTACTIVITY_fld_Receipt_Date = 49,
        RECURRINGGIFTACTIVITY_fld_Reference = 50,
        RECURRINGGIFTACTIVITY_fld_Reference_Date = 51,
        RECURRINGGIFTACTIVITY_fld_Reference_Number = 52,
        RECURRINGGIFTACTIVITY_fld_SolicitorNames = 53,
        RECURRINGGIFTACTIVITY_fld_Standing_Order_Sent = 54,
        RECURRINGGIFTACTIVITY_fld_Standing_Order_Sent_Date = 55,
        RECURRINGGIFTACTIVITY_fld_GiftSubType = 56,
        RECURRINGGIFTACTIVITY_fld_Type = 57,
        RECURRINGGIFTACTIVITY_fld_UserGiftId = 58,
        RECURRINGGIFTACTIVITY_fld_VAT_Tax_Code = 59,
        RECURRINGGIFTACTIVITY_fld_VAT_Amount_Charged = 60,
        RECURRINGGIFTACTIVITY_fld_EFT_Id = 61,
        RECURRINGGIFTACTIVITY_fld_Drawer = 62,
        RECURRINGGIFTACTIVITY_fld_Benefits_Notes = 63,
        RECURRINGGIFTACTIVITY_fld_OrderType = 64,
        RECURRINGGIFTACTIVITY_fld_ProcessedByEFT = 65,
        RECURRINGGIFTACTIVITY_fld_Received = 66,
        RECURRINGGIFTACTIVITY_fld_Description = 67,
        RECURRINGGIFTACTIVITY_fld_Constituent_Name = 68,
        RECURRINGGIFTACTIVITY_fld_GLJournalReference = 69,
        RECURRINGGIFTACTIVITY_fld_CardholderName = 70,
        RECURRINGGIFTACTIVITY_fld_TaxClaimAmount = 71,
        RECURRINGGIFTACTIVITY_fld_CurrencyAmount_ForDisplay = 72,
        RECURRINGGIFTACTIVITY_fld_CurrencyReceiptAmount_ForDisplay = 73,
        RECURRINGGIFTACTIVITY_fld_GrossAmount = 74,
        RECURRINGGIFTACTIVITY_fld_TaxCanBeClaimed = 75,
    }
    
    /// <summary>
    /// Relation move server types run 1 to 6. No member is 0, so default(ERelationMoveServerType)
    /// matches none of them.
    /// </summary>
    [Guid("45CE8A97-0B32-4A68-850C-BA41CC76F19B")]
    public enum ERelationMoveServerType
    {
        RelationMoveServerType_Individual = 1,
        RelationMoveServerType_Organization = 2,
        RelationMoveServerType_Education = 3,
        RelationMoveServerType_Financial = 4,
        RelationMoveServerType_AssignedSolicitor = 5,
        RelationMoveServerType_FundRelationship = 6,
    }
}
