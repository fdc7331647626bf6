/*
 * Declares the integer-coded enumerations used to name report filter types, format parameters,
 * generic criteria, giving-history parameters, parameter-value fields, preprocess actions, process
 * options, report properties, query parameters and query types, report attributes, categories,
 * category filters, column fields, rules and structure fields. Each enum carries a Guid attribute,
 * so it keeps a fixed identity when the assembly is described in a COM type library. All of them
 * use the default int underlying type and give every member an explicit value. The member's
 * number, not its name, is the contract: renumbering a member changes what compiled callers pass,
 * but reordering lines changes nothing. No enum here names the value 0, and only the filter enum
 * has two names for one value.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid gives this enum a fixed COM identity, and changing it changes the type that COM
    /// clients see. Values run from 1 to 0x65 (101) with no gaps. Literals are hex except for
    /// multiples of ten, so 0x13 (19), 20 and 0x15 (21) form one unbroken run. No member equals 0,
    /// so default(EReR_FilterTypes) or an unset field of this type holds an unnamed value.
    /// </summary>
    [Guid("65000E90-4519-11D3-BD19-00E0290E10D2")]
    public enum EReR_FilterTypes
    {
        ReR_FilterType_Campaigns = 1,
        ReR_FilterType_Funds = 2,
        ReR_FilterType_Appeals = 3,
        ReR_FilterType_Constituency = 4,
        ReR_FilterType_Solicitors = 5,
        ReR_FilterType_Participation = 6,
        /// <summary>
        /// Casing differs from member to member here ("FilterType", "Filtertype", "filtertype").
        /// Name-based conversions such as Enum.Parse without ignoreCase must match each spelling
        /// exactly.
        /// </summary>
        ReR_Filtertype_ParticipantStatus = 7,
        ReR_Filtertype_AcademicStatus = 8,
        ReR_filtertype_ClassYears = 9,
        ReR_Filtertype_ClassOfDegree = 10,
        ReR_Filtertype_Degrees = 11,
        ReR_Filtertype_Majors = 12,
        ReR_Filtertype_ChildrenCodes = 13,
        ReR_Filtertype_ParentCodes = 14,
        ReR_Filtertype_GrandChildCodes = 15,
        ReR_Filtertype_GrandParentCodes = 0x10,
        ReR_Filtertype_ProfessionCodes = 0x11,
        ReR_Filtertype_AlumniStatus = 0x12,
        ReR_Filtertype_Job = 0x13,
        ReR_Filtertype_Organization = 20,
        ReR_Filtertype_Event = 0x15,
        ReR_Filtertype_MembershipCategories = 0x16,
        ReR_Filtertype_MembershipCurrentStandings = 0x17,
        ReR_Filtertype_MembershipPrograms = 0x18,
        ReR_FilterType_MembershipSubCategories = 0x19,
        ReR_FilterType_MembershipTypes = 0x1a,
        ReR_FilterType_MembershipRenewalTypes = 0x1b,
        ReR_FilterType_MembershipSolicitor = 0x1c,
        ReR_FilterType_ConstituentSolicitor = 0x1d,
        ReR_FilterType_DateLastChanged = 30,
        ReR_FilterType_DateRegistered = 0x1f,
        ReR_FilterType_DateInvited = 0x20,
        ReR_FilterType_YesNo = 0x21,
        ReR_FilterType_ParticipantType = 0x22,
        ReR_FilterType_VolDepartment = 0x23,
        ReR_FilterType_VolLocation = 0x24,
        ReR_FilterType_VolType = 0x25,
        ReR_FilterType_VolStatus = 0x26,
        ReR_FilterType_AwardType = 0x27,
        ReR_FilterType_GiftConstituency = 40,
        ReR_FilterType_Packages = 0x29,
        ReR_FilterType_TravelArrival = 0x2a,
        ReR_FilterType_TravelDeparture = 0x2b,
        ReR_FilterType_JobCategories = 0x2c,
        ReR_FilterType_JobTasks = 0x2d,
        ReR_FilterType_Lodging = 0x2e,
        ReR_FilterType_Expense = 0x2f,
        ReR_FilterType_HonMemType = 0x30,
        ReR_FilterType_VolSkillDescription = 0x31,
        ReR_FilterType_VolSkillLevel = 50,
        ReR_FilterType_ActionStatus = 0x33,
        ReR_FilterType_ActionType = 0x34,
        ReR_FilterType_ActionCategory = 0x35,
        ReR_FilterType_ActionTrack = 0x36,
        ReR_FilterType_EventCategory = 0x37,
        ReR_FilterType_Certifications = 0x38,
        ReR_FilterType_VolunteerCourses = 0x39,
        ReR_FilterType_JobAssignments = 0x3a,
        ReR_FilterType_AddressType = 0x3b,
        ReR_FilterType_SchoolType = 60,
        ReR_FilterType_ContactType = 0x3d,
        ReR_FilterType_AppealResponse = 0x3e,
        ReR_FilterType_RelationshipType = 0x3f,
        ReR_FilterType_Gift_Tribute_Letter = 0x40,
        ReR_FilterType_Tribute_Letter = 0x41,
        ReR_FilterType_User = 0x42,
        ReR_FilterType_ProposalPurposes = 0x43,
        ReR_FilterType_PaymentTypes = 0x44,
        ReR_FilterType_ProposalStatus = 0x45,
        ReR_FilterType_EventRegistration = 70,
        ReR_FilterType_AssociatedHonMem = 0x47,
        ReR_FilterType_GiftLetter = 0x48,
        ReR_FilterType_SubjectOfStudy = 0x49,
        /// <summary>
        /// FHidden marks this member as hidden in an exported type library, so COM browsers do not
        /// list it, though managed code still sees it. It shares the value 73 with SubjectOfStudy.
        /// For 73, Enum.GetName or ToString may return either name, and one switch cannot have case
        /// labels for both. A loop from 1 up to this value covers 1 to 73 only, leaving out the 28
        /// members from 0x4a (74) to 0x65 (101).
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        ReR_NUM_FILTERS = 0x49,
        /// <summary>
        /// Numbering resumes at 0x4a (74), right after the hidden member. The hidden member and
        /// SubjectOfStudy are therefore the only pair in the enum that share a value.
        /// </summary>
        ReR_FilterType_SolicitCode = 0x4a,
        ReR_FilterType_ProspectClassify = 0x4b,
        ReR_FilterType_ProspectStatus = 0x4c,
        ReR_FilterType_DonorAgeRange = 0x4d,
        ReR_FilterType_GiftStatus = 0x4e,
        ReR_FilterType_InstallmentFrequency = 0x4f,
        ReR_FilterType_GiftVehicles = 80,
        ReR_FilterType_PlannedGiftStatuses = 0x51,
        ReR_FilterType_ExpectedMaturityYears = 0x52,
        ReR_FilterType_Revocable = 0x53,
        ReR_FilterType_PooledIncomeFunds = 0x54,
        ReR_FilterType_Realized = 0x55,
        ReR_FilterType_GiftAmounts = 0x56,
        ReR_FilterType_PledgeTypes = 0x57,
        ReR_FilterType_AlertTitle = 0x58,
        ReR_FilterType_Issue = 0x59,
        ReR_FilterType_Recipient = 90,
        ReR_FilterType_GiftCodes = 0x5b,
        ReR_FilterType_GiftSubTypes = 0x5c,
        ReR_FilterType_GiftTypes = 0x5d,
        ReR_FilterType_VoucherAgencies = 0x5e,
        ReR_FilterType_CreditCardTypes = 0x5f,
        ReR_FilterType_DeliveryMethod = 0x60,
        ReR_FilterType_DesignatedFunds = 0x61,
        ReR_FilterType_UWAliasTypes = 0x62,
        ReR_FilterType_MF_Industries = 0x63,
        ReR_FilterType_MF_EducationalInstitutions = 100,
        /// <summary>
        /// The last member is 0x65 (101), the highest filter value, which follows
        /// MF_EducationalInstitutions at 100.
        /// </summary>
        ReR_FilterType_MF_OtherNonprofits = 0x65
    }

    /// <summary>
    /// Values run from 1 to 0x63 (99) with no gaps and no duplicates. Members are grouped by name
    /// prefix (Header, Criteria, Footer, Misc, SortBreak, ColorScheme, MailOutput and others) in
    /// ascending blocks. Unlike the filter enum, 30 is written as 0x1e here. The notation does not
    /// matter, because only the resulting integer is stored.
    /// </summary>
    [Guid("8EAAB195-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_FormatParameters
    {
        ReR_Format_Header_Title = 1,
        ReR_Format_Header_SubTitle = 2,
        ReR_Format_Header_Align = 3,
        ReR_Format_Header_PrintOrgName = 4,
        ReR_Format_Header_PrintPageNumber = 5,
        ReR_Format_Header_PageNumberFormat = 6,
        ReR_Format_Header_PageNumberAlign = 7,
        ReR_Format_Header_PrintDate = 8,
        ReR_Format_Header_DateFormat = 9,
        ReR_Format_Header_DateAlign = 10,
        ReR_Format_Header_PrintOnEachPage = 11,
        ReR_Format_Criteria_PrintCriteria = 12,
        ReR_Format_Criteria_PrintOnSeparatePage = 13,
        ReR_Format_Criteria_ListOfIncludedItems = 14,
        ReR_Format_Footer_Text = 15,
        ReR_Format_Footer_Align = 0x10,
        ReR_Format_Footer_PrintPageNumber = 0x11,
        ReR_Format_Footer_PageNumberFormat = 0x12,
        ReR_Format_Footer_PageNumberAlign = 0x13,
        ReR_Format_Footer_PrintDate = 20,
        ReR_Format_Footer_DateFormat = 0x15,
        ReR_Format_Footer_DateAlign = 0x16,
        ReR_Format_ReportFooter_Text = 0x17,
        ReR_Format_ReportFooter_Align = 0x18,
        ReR_Format_Misc_ShowCurrency = 0x19,
        ReR_Format_Misc_ShowThousandSep = 0x1a,
        ReR_Format_Misc_ShowDecimals = 0x1b,
        ReR_Format_Misc_ShowPercent = 0x1c,
        ReR_Format_Misc_ShowBlanksWhereZero = 0x1d,
        ReR_Format_Misc_NegativeAmtFormat = 0x1e,
        ReR_Format_Misc_Landscape = 0x1f,
        ReR_Format_Misc_DoubleSpace = 0x20,
        ReR_Format_SortBreak_UserQueryOrder = 0x21,
        ReR_Format_SortBreak_BreakReportBySortField = 0x22,
        ReR_Format_SortBreak_TextBeforeValue = 0x23,
        ReR_Format_SortBreak_TextAfterValue = 0x24,
        ReR_Format_SortBreak_PrintActionCount = 0x25,
        ReR_Format_SortBreak_PrintCountOfTotal = 0x26,
        ReR_Format_SortBreak_SortFields = 0x27,
        ReR_Format_SortBreak_PageBreakOnNewSortField = 40,
        ReR_Format_ColorScheme_ApplyColorScheme = 0x29,
        ReR_Format_ColorScheme_ColumnHeadingBackColor = 0x2a,
        ReR_Format_ColorScheme_ColumnHeadingForeColor = 0x2b,
        ReR_Format_ColorScheme_GroupHeadingBackColor = 0x2c,
        ReR_Format_ColorScheme_GroupHeadingForeColor = 0x2d,
        ReR_Format_MailOutput_OmitPunctiation = 0x2e,
        ReR_Format_MailOutput_PrintAllCaps = 0x2f,
        ReR_Format_MailOutput_SkipLinesBeforeFirstLine = 0x30,
        ReR_Format_MailOutput_NumberOfLinesToSkipBeforeFirstLine = 0x31,
        ReR_Format_MailOutput_IncludeSpacesBeforeEachLine = 50,
        ReR_Format_MailOutput_NumberOfSpacesToIncludeBeforeEachLine = 0x33,
        ReR_Format_MailOutput_IncludeTotalNumberOfLabels = 0x34,
        ReR_Format_MailOutput_IncludeTotalNumberOfLabelsWithZIP = 0x35,
        ReR_Format_NameFormatInd_NameFormatType = 0x36,
        ReR_Format_NameFormatInd_AddressToUse = 0x37,
        ReR_Format_NameFormatInd_UseAddressIfPresent = 0x38,
        ReR_Format_NameFormatInd_AlternateAddress = 0x39,
        ReR_Format_NameFormatOrg_IncludeContactName = 0x3a,
        ReR_Format_NameFormatOrg_NameToUseIfPresent = 0x3b,
        ReR_Format_NameFormatOrg_AlternateName = 60,
        ReR_Format_NameFormatOrg_ContactTypes = 0x3d,
        ReR_Format_NameFormatOrg_IncludeConstitID = 0x3e,
        ReR_Format_MailTruncation_PrintBeforeLabelRun = 0x3f,
        ReR_Format_MailTruncation_CheckForHorizontalTrunc = 0x40,
        ReR_Format_MailTruncation_CheckForVerticalTrunc = 0x41,
        ReR_Format_MailTruncation_CreateExceptionQuery = 0x42,
        ReR_Format_MailTruncation_ExcludeRecordFromLabelRun = 0x43,
        ReR_Format_OptionalColumns_ColumnsToInclude = 0x44,
        ReR_Format_MailSort_SortOptions = 0x45,
        ReR_Format_MailReturnAddress_PrintRA = 70,
        ReR_Format_MailReturnAddress_RAText = 0x47,
        ReR_Format_MailReturnAddress_RAFontFace = 0x48,
        ReR_Format_MailReturnAddress_RAFontSize = 0x49,
        ReR_Format_MailOutput_ParticipantNoAddress = 0x4a,
        ReR_Format_MailOutput_PrintLabelsUsingSettings = 0x4b,
        ReR_Format_MailOutput_SettingsToUse = 0x4c,
        ReR_Format_MailOutput_PrinterToUse = 0x4d,
        ReR_Format_MailOutput_PrintReceiptReport = 0x4e,
        ReR_Format_MailOutput_ReceiptMessage = 0x4f,
        ReR_Format_MailOutput_AmountToPrint = 80,
        ReR_Format_MailField_Options = 0x51,
        ReR_Format_FieldOptions_OptionSettings = 0x52,
        ReR_Format_MailOutput_AppealInfo_Appeal = 0x53,
        ReR_Format_MailOutput_AppealInfo_UpdateNumberSolicited = 0x54,
        ReR_Format_MailOutput_AppealInfo_AddAppealToConstituent = 0x55,
        ReR_Format_MailOutput_AppealInfo_Date = 0x56,
        ReR_Format_MailOutput_AppealInfo_Comment = 0x57,
        ReR_Format_MailOutput_AppealInfo_Package = 0x58,
        /// <summary>
        /// Font takes 0x59 (89) between two MailOutput blocks, so a prefix does not tell a member's
        /// numeric range. For example, MailOutput members appear at 0x2e–0x35, 0x4a–0x50 and
        /// 0x5a–0x63.
        /// </summary>
        ReR_Format_Font = 0x59,
        ReR_Format_MailOutput_ConsolidatePledgeReminders = 90,
        ReR_Format_MailOutput_PrintZeroBalanceReminders = 0x5b,
        ReR_Format_MailOutput_DateToPrint = 0x5c,
        ReR_Format_MailOutput_ExportOnlyLastReminder = 0x5d,
        ReR_Format_MailOutput_RenewalMessage = 0x5e,
        ReR_Format_MailOutput_RenewalNotes = 0x5f,
        ReR_Format_MailOutput_UseBlankMemCard = 0x60,
        ReR_Format_MailOutput_UseBlankRenewals = 0x61,
        ReR_Format_MailOutput_IncludeTrayBreakMarker = 0x62,
        ReR_Format_MailOutput_IncludeTrayNumberOnMailing = 0x63
    }

    /// <summary>
    /// Six members numbered 1 to 6. Zero is not named, so an uninitialized value of this type
    /// matches no member.
    /// </summary>
    [Guid("8EAAB198-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_GenericCriteria
    {
        ReR_GenericCriteria_ReportName = 1,
        ReR_GenericCriteria_RecordsToInclude = 2,
        ReR_GenericCriteria_QueryName = 3,
        ReR_GenericCriteria_OutputQueryName = 4,
        ReR_GenericCriteria_Filters = 5,
        ReR_GenericCriteria_Attributes = 6
    }

    /// <summary>
    /// Values 1 to 15 with no gaps, written in decimal throughout. Date, StartDate and EndDate sit
    /// at 2, 3 and 4, right after Datetouse at 1.
    /// </summary>
    [Guid("444F9990-9066-11D3-BD66-00C04F20CBAA")]
    public enum EReR_GivingHistory_SpecificParams
    {
        ReR_GivingHistory_Datetouse = 1,
        ReR_GivingHistory_Date = 2,
        ReR_GivingHistory_StartDate = 3,
        ReR_GivingHistory_EndDate = 4,
        ReR_GivingHistory_CreditSoftCreditsto = 5,
        ReR_GivingHistory_Inactiveconstituents = 6,
        ReR_GivingHistory_Deceasedconstituents = 7,
        ReR_GivingHistory_Constituentswithnovalidaddress = 8,
        ReR_GivingHistory_CreditMatchingGiftsto = 9,
        ReR_GivingHistory_Includemaidenname = 10,
        ReR_GivingHistory_IncludeNonGivers = 11,
        ReR_GivingHistory_SoftCreditRecipient = 12,
        ReR_GivingHistory_SoftCreditBoth = 13,
        ReR_GivingHistory_PledgeType = 14,
        ReR_GivingHistory_TotalGiven = 15
    }

    /// <summary>
    /// Values run from 1 to 0x17 (23). Number to Number5 take 11–15, DateTime takes 0x10 (16), and
    /// Text to Text5 take 0x11–0x15 (17–21). DateTime2 (0x16) and Value (0x17) follow. So Text3 is
    /// 0x13 = 19, not 13 as its decimal-looking neighbours might suggest.
    /// </summary>
    [Guid("8EAAB1A1-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_ParameterValuesFields
    {
        ReR_ParameterValuesFields_ReportParameterValuesID = 1,
        ReR_ParameterValuesFields_ReportParameterNamesID = 2,
        ReR_ParameterValuesFields_PropertyID = 3,
        ReR_ParameterValuesFields_PropertyOffSet = 4,
        ReR_ParameterValuesFields_ValueNumber = 5,
        ReR_ParameterValuesFields_Key = 6,
        ReR_ParameterValuesFields_ValueSet = 7,
        ReR_ParameterValuesFields_Sequence = 8,
        ReR_ParameterValuesFields_Boolean = 9,
        ReR_ParameterValuesFields_Currency = 10,
        ReR_ParameterValuesFields_Number = 11,
        ReR_ParameterValuesFields_Number2 = 12,
        ReR_ParameterValuesFields_Number3 = 13,
        ReR_ParameterValuesFields_Number4 = 14,
        ReR_ParameterValuesFields_Number5 = 15,
        ReR_ParameterValuesFields_DateTime = 0x10,
        ReR_ParameterValuesFields_Text = 0x11,
        ReR_ParameterValuesFields_Text2 = 0x12,
        ReR_ParameterValuesFields_Text3 = 0x13,
        ReR_ParameterValuesFields_Text4 = 20,
        ReR_ParameterValuesFields_Text5 = 0x15,
        ReR_ParameterValuesFields_DateTime2 = 0x16,
        ReR_ParameterValuesFields_Value = 0x17
    }

    /// <summary>
    /// Four members numbered 1 to 4. OverWriteQuery (3) and CannotOverWriteQuery (4) are distinct
    /// values, so code that tests for one does not match the other.
    /// </summary>
    [Guid("FBC6D21B-858C-11D3-BD53-00C04F20CBAA")]
    public enum EReR_PreprocessAction
    {
        ReR_PreprocessAction_InputQueryDeleted = 1,
        ReR_PreprocessAction_SingleRecordDeleted = 2,
        ReR_PreprocessAction_OverWriteQuery = 3,
        ReR_PreprocessAction_CannotOverWriteQuery = 4
    }

    /// <summary>
    /// Seven members numbered 1 to 7 in declaration order, from Preview at 1 to WordMerge at 7.
    /// </summary>
    [Guid("8EAAB192-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_ProcessOptions
    {
        ReR_ProcessOption_Preview = 1,
        ReR_ProcessOption_Print = 2,
        ReR_ProcessOption_Export = 3,
        ReR_ProcessOption_Mail = 4,
        ReR_ProcessOption_ShowParameterForm = 5,
        ReR_ProcessOption_Layout = 6,
        ReR_ProcessOption_WordMerge = 7
    }

    /// <summary>
    /// Values 1 to 0x11 (17) with no gaps. LastModifiedByName is written 0x10 (16) and CrystalRPT
    /// 0x11 (17), which continue straight on from CreatedByName at 15.
    /// </summary>
    [Guid("8EAAB193-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_Property
    {
        ReR_Property_ReportParameterNamesID = 1,
        ReR_Property_Name = 2,
        ReR_Property_ReportTypeId = 3,
        ReR_Property_Description = 4,
        ReR_Property_CreatedBy = 5,
        ReR_Property_CreatedOn = 6,
        ReR_Property_LastModifiedBy = 7,
        ReR_Property_LastModifiedOn = 8,
        ReR_Property_LastRunOn = 9,
        ReR_Property_OthersMayExecute = 10,
        ReR_Property_OthersMayModify = 11,
        ReR_Property_Attributes = 12,
        ReR_Property_ActionMask = 13,
        ReR_Property_EndTime = 14,
        ReR_Property_CreatedByName = 15,
        ReR_Property_LastModifiedByName = 0x10,
        ReR_Property_CrystalRPT = 0x11
    }

    /// <summary>
    /// Eleven members numbered 1 to 11 in declaration order. Casting any int outside that range
    /// yields a value that Enum.IsDefined reports as undefined.
    /// </summary>
    [Guid("8EAAB194-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_QueryParamters
    {
        ReR_Query_CreateOutputQ = 1,
        ReR_Query_OutputQType = 2,
        ReR_Query_Selection = 3,
        ReR_Query_IncludeType = 4,
        ReR_Query_OutputQDescription = 5,
        ReR_Query_OutputQIncludeIn = 6,
        ReR_Query_OutputQOthersCanExecute = 7,
        ReR_Query_OutputQOthersCanModify = 8,
        ReR_Query_SearchType = 9,
        ReR_Query_OutputQName = 10,
        ReR_Query_OutputQOverwrite = 11
    }

    /// <summary>
    /// Three members numbered 1 to 3. Zero is unnamed, so an unset field of this type matches none
    /// of SelectedRecords, IncludeOneRecord or IncludeAllrecords.
    /// </summary>
    [Guid("555B2EF0-86FB-11D3-BD53-00C04F20CBAA")]
    public enum EReR_QueryType
    {
        ReR_QueryType_SelectedRecords = 1,
        ReR_QueryType_IncludeOneRecord = 2,
        ReR_QueryType_IncludeAllrecords = 3
    }

    /// <summary>
    /// The two values are 1 and 2, and the enum has no [Flags] attribute. Combining them as 1 | 2
    /// gives 3, which is unnamed, so ToString prints "3" and Enum.IsDefined returns false.
    /// </summary>
    [Guid("3236E480-80D4-11D3-BD4E-00C04F20CBAA")]
    public enum EReR_ReportAttributes
    {
        ReR_ReportAttributes_Graphable = 1,
        ReR_ReportAttributes_CustomMargins = 2
    }

    /// <summary>
    /// Values run from 1 to 0x13 (19), then 0x15 (21) to 0x17 (23). The value 20 (0x14) is not
    /// named, so casting 20 to this type gives a value for which Enum.IsDefined returns false.
    /// </summary>
    [Guid("73C24130-8873-11D2-BC61-00E0290E10D2")]
    public enum EReR_ReportCategories
    {
        ReR_Cat_ActionReports = 1,
        ReR_Cat_AlumniReports = 2,
        ReR_Cat_TributeReports = 3,
        ReR_Cat_CFAReports = 4,
        ReR_Cat_AnalyticalReports = 5,
        ReR_Cat_GiftSummaryReports = 6,
        ReR_Cat_Forms = 7,
        ReR_Cat_LabelsCardsEnvelopes = 8,
        ReR_Cat_Letters = 9,
        ReR_Cat_EventManagement = 10,
        ReR_Cat_PledgeReports = 11,
        ReR_Cat_FinancialReports = 12,
        ReR_Cat_ProspectResearch = 13,
        ReR_Cat_MemberShip = 14,
        ReR_Cat_Profiles = 15,
        ReR_Cat_VolunteerReports = 0x10,
        ReR_Cat_CovenantGiftAid = 0x11,
        ReR_Cat_ModuleReports = 0x12,
        ReR_Cat_StatisticalReports = 0x13,
        /// <summary>
        /// CustomReports is 0x15 (21), one past the skipped 20. PivotTables (0x16) and UnitedWay
        /// (0x17) follow in order.
        /// </summary>
        ReR_Cat_CustomReports = 0x15,
        ReR_Cat_PivotTables = 0x16,
        ReR_Cat_UnitedWay = 0x17
    }

    /// <summary>
    /// Both is 3, which equals Reports (1) OR Mail (2) bitwise. Because 3 is a named member,
    /// ToString on 1 | 2 returns the Both name even without [Flags]. A check written as value ==
    /// Reports does not match Both.
    /// </summary>
    [Guid("1015AF30-8DF5-11D2-BC69-00E0290E10D2")]
    public enum EReR_ReportCategoryFilters
    {
        ReR_ReportCategoryFilter_Reports = 1,
        ReR_ReportCategoryFilter_Mail = 2,
        ReR_ReportCategoryFilter_Both = 3
    }

    /// <summary>
    /// This enum's Guid ends in a different group from its sibling enums. Like every Guid here, it
    /// is the identity COM sees, so changing it changes the type. The two members are 1 and 2.
    /// </summary>
    [Guid("8EAAB196-831F-11D2-BC5E-00E0290E10AA")]
    public enum EReR_ReportColumnsFields
    {
        ReR_ReportColumnsField_FieldSelection = 1,
        ReR_ReportColumnsField_ReportypesList = 2
    }

    /// <summary>
    /// Five members numbered 1 to 5. NameExistsPrompt (1) and NameExistsCannotOverWrite (2) are
    /// separate values rather than bit flags, so one value cannot carry both.
    /// </summary>
    [Guid("8EAAB197-831F-11D2-BC5E-00E0290E10D2")]
    public enum EReR_ReportRules
    {
        ReR_ReportRules_NameExistsPrompt = 1,
        ReR_ReportRules_NameExistsCannotOverWrite = 2,
        ReR_ReportRules_SupportsDoubleSpace = 3,
        ReR_ReportRules_SupportsSelectedOrientation = 4,
        ReR_ReportRules_ValidCrystalRPT = 5
    }

    /// <summary>
    /// Values are not contiguous: Code1 to Code5 take 11–15, Code6 takes 0x11 (17), and Sequence
    /// takes 8. Enum.GetValues returns values sorted by magnitude, so Sequence comes first there
    /// even though it is declared last.
    /// </summary>
    [Guid("5469E8D6-4C57-4FE8-8A7F-78E44A86FD48")]
    public enum EReR_ReportStructureFields
    {
        ReR_ReportStructureField_Code1 = 11,
        ReR_ReportStructureField_Code2 = 12,
        ReR_ReportStructureField_Code3 = 13,
        ReR_ReportStructureField_Code4 = 14,
        ReR_ReportStructureField_Code5 = 15,
        /// <summary>
        /// 0x11 is 17, not 16, so 16 is skipped between Code5 and Code6. Casting 16 to this type
        /// gives an undefined value.
        /// </summary>
        ReR_ReportStructureField_Code6 = 0x11,
        /// <summary>
        /// Sequence (8) is the lowest value in the enum despite coming last. The values 1 to 7, 9,
        /// 10 and 16 are all unnamed.
        /// </summary>
        ReR_ReportStructureField_Sequence = 8
    }
}
