/*
 * Declares integer-valued option, status, field, error and security codes as enums, and most of
 * them carry a COM GUID so the same types can appear in a type library. No code here computes
 * anything. Callers pass these values between each other and store or compare them as plain
 * numbers, so each member's number, not its name, is what stays fixed. Most sets are numbered from
 * 1 with no gaps. A few start at 0, one is built from powers of two, one starts at 35, and the
 * security sets use scattered IDs.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The GUID gives this enum its identity to COM, so a changed GUID makes it a different type to
    /// clients built against the old one. Because numbering starts at 1, a zero value, such as the
    /// default of a field never assigned, matches no member, and Enum.IsDefined returns false for
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9ADABDE6-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLControlAction
    {

        staticentryPostGLControlActionPreview = 1,

        staticentryPostGLControlActionPrint = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE8-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLDisplayReportLayout
    {

        staticentryPostGLDisplayReportLayoutLandscape = 1,

        staticentryPostGLDisplayReportLayoutPortrait = 2,
    }

    /// <summary>
    /// Uses the same Preview = 1 and Print = 2 numbers as the control action set above, but has no
    /// GUID attribute. The two are still distinct types, so moving a value between them needs an
    /// explicit cast, and the cast keeps the number unchanged.
    /// </summary>
    public enum EST_PostGLExceptionAction
    {

        staticentryPostGLExceptionActionPreview = 1,

        staticentryPostGLExceptionActionPrint = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE4-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLGroupTransactionBy
    {

        staticentryPostGLGroupTransactionByBatch = 1,

        staticentryPostGLGroupTransactionByPostDate = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE3-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLJournalPref
    {

        staticentryPostGLJournalPrefDefault = 1,

        staticentryPostGLJournalPrefConfig = 2,
    }

    /// <summary>
    /// Summary and SummaryAROnly are separate values, 2 and 3, so a test for summary posting that
    /// checks only for 2 does not match 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9ADABDE2-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLPostMethod
    {

        staticentryPostGLPostMethodDetail = 1,

        staticentryPostGLPostMethodSummary = 2,

        staticentryPostGLPostMethodSummaryAROnly = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE7-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLPostingReportAction
    {

        staticentryPostGLPostingReportActionPreview = 1,

        staticentryPostGLPostingReportActionPrint = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE1-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLReportType
    {

        staticentryPostGLReportTypePrePost = 1,

        staticentryPostGLReportTypePost = 2,
    }

    /// <summary>
    /// Has no GUID attribute. Values 1 to 6 pick the sort key only. Direction is a separate setting
    /// in EST_PostGLSortOrder below, with Ascending = 1 and Descending = 2, so a complete sort
    /// choice takes one value of each type.
    /// </summary>
    public enum EST_PostGLSortBy
    {

        staticentryPostGLSortByPostDate = 1,

        staticentryPostGLSortByAcctNumber = 2,

        staticentryPostGLSortByAcctDesc = 3,

        staticentryPostGLSortByProjectDesc = 4,

        staticentryPostGLSortByReference = 5,

        staticentryPostGLSortByAmount = 6,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDEA-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLSortOrder
    {

        staticentryPostGLSortOrderAscending = 1,

        staticentryPostGLSortOrderDescending = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9ADABDE5-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLSummarizeBy
    {

        staticentryPostGLSummarizeByPostDate = 1,

        staticentryPostGLSummarizeByFiscalPeriod = 2,

        staticentryPostGLSummarizeByMonth = 3,

        staticentryPostGLSummarizeByQuarter = 4,

        staticentryPostGLSummarizeBySpecificDate = 5,
    }

    /// <summary>
    /// Has three states from 1 to 3. DoNotPost is a value of its own rather than a kind of
    /// NotPosted, so a check for unposted items that looks only for 2 leaves out 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7C9-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_PostStatus
    {

        staticentryPostStatusPosted = 1,

        staticentryPostStatusNotPosted = 2,

        staticentryPostStatusDoNotPost = 3,
    }

    /// <summary>
    /// Starts at 0, so an unset field reads as NotPrinted rather than as an unnamed number. Lost is
    /// 2 and Printed is 3, so a range test such as value &gt;= 2 groups Lost together with Printed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7E5-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_PrintStatus
    {

        staticentryPrintStatusNotPrinted = 0,

        staticentryPrintStatusDoNoPrint = 1,

        staticentryPrintStatusLost = 2,

        staticentryPrintStatusPrinted = 3,
    }

    /// <summary>
    /// Lists ten name parts numbered 1 to 10 with no gaps, so a loop from 1 to 10 visits each
    /// member exactly once. The Begins set below reuses some of these names with its own numbers,
    /// for example NickNameBegins is 3 while NickName is 6, so a cast between the two types does
    /// not carry the meaning across.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C89BE171-FC75-11D4-A6FA-00C04F022880")]
    public enum EST_QUERYFULLNAME
    {

        staticentryFirstName = 1,

        staticentryFirstInitial = 2,

        staticentryMiddleName = 3,

        staticentryMiddleInitial = 4,

        staticentryLastName = 5,

        staticentryNickName = 6,

        staticentryTitle1 = 7,

        staticentryTitle2 = 8,

        staticentrySuffix1 = 9,

        staticentrySuffix2 = 10,
    }

    [System.Runtime.InteropServices.GuidAttribute("52BC9C61-FDE8-11D4-A6FA-00C04F022880")]
    public enum EST_QUERYFULLNAMEBEGINS
    {

        staticentryFirstNameBegins = 1,

        staticentryFirstInitialBegins = 2,

        staticentryNickNameBegins = 3,

        staticentryTitle1Begins = 4,
    }

    /// <summary>
    /// Has no GUID attribute, unlike most enums here. Its three actions run from 1 to 3.
    /// </summary>
    public enum EST_QueryListLogEntryAction
    {

        staticentryQueryListLogEntryAction_ListCreated = 1,

        staticentryQueryListLogEntryAction_RecordAdded = 2,

        staticentryQueryListLogEntryAction_RecordRemoved = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("218B2065-7853-11D4-A763-00C04F6B0ADA")]
    public enum EST_QueryNameFmt
    {

        staticentryQueryNameFmtLastFirstMiddle = 1,

        staticentryQueryNameFmtFirstMiddleLast = 2,

        staticentryQueryNameFmtLastFirstMI = 3,

        staticentryQueryNameFmtFirstMILast = 4,

        staticentryQueryNameFmtConstitID = 5,
    }

    /// <summary>
    /// Numbered apart from EST_ScheduleFrequencies further down. Here Monthly is 4 and SemiMonthly
    /// is 5, while there they are 5 and 6, so converting between the two types needs a remapping,
    /// not a cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F8800F7C-9479-4E50-A24D-2C58800CFFE0")]
    public enum EST_QueueScheduleFrequencies
    {

        staticentryQueueScheduleFrequency_OnDemand = 1,

        staticentryQueueScheduleFrequency_Hourly = 2,

        staticentryQueueScheduleFrequency_Weekly = 3,

        staticentryQueueScheduleFrequency_Monthly = 4,

        staticentryQueueScheduleFrequency_SemiMonthly = 5,
    }

    [System.Runtime.InteropServices.GuidAttribute("57CE8941-23E2-4BDD-94BA-7F034F2BE108")]
    public enum EST_QueueStatus
    {

        staticentryQueueStatus_Scheduled = 1,

        staticentryQueueStatus_Processing = 2,

        staticentryQueueStatus_Completed = 3,

        staticentryQueueStatus_NoRecordsFound = 4,

        staticentryQueueStatus_Cancelled = 5,

        staticentryQueueStatus_Failed = 6,
    }

    [System.Runtime.InteropServices.GuidAttribute("0EE277C0-95F1-11D3-9083-00C04F648884")]
    public enum EST_RGActivityTypes
    {

        staticentry_RGActivity_Payment = 1,

        staticentry_RGActivity_SkippedTransaction = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("2693BE81-866C-11D3-90C8-00C04F6489AF")]
    public enum EST_RatingsDataTypes
    {

        staticentryRatingsDataTypeText = 1,

        staticentryRatingsDataTypeNumber = 2,

        staticentryRatingsDataTypeDate = 3,

        staticentryRatingsDataTypeCurrency = 4,

        staticentryRatingsDataTypeBoolean = 5,

        staticentryRatingsDataTypeTable = 6,
    }

    /// <summary>
    /// Has the same three-state shape as EST_PostStatus: done = 1, not done = 2 and do-not = 3. A
    /// cast between the two types lines up each member with its counterpart by number.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7D5-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Receipt
    {

        staticentryReceiptReceipted = 1,

        staticentryReceiptNotReceipted = 2,

        staticentryReceiptDoNotReceipt = 3,
    }

    /// <summary>
    /// Uses the rel_ prefix instead of staticentry. The three kinds run from 1 to 3, so zero again
    /// matches no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AB576201-1D11-11D3-BD5D-00E0290E1347")]
    public enum EST_RelationType
    {

        rel_Relation = 1,

        rel_Affiliation = 2,

        rel_Contatct = 3,
    }

    /// <summary>
    /// All equals 3, which is also RE | Outlook, because 1 | 2 is 3. The enum has no Flags
    /// attribute, though, so that match is only numeric, and ToString on 3 prints the All name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7ECAD012-9090-11D3-A67C-00C04F231568")]
    public enum EST_ReminderType
    {

        staticentry_ReminderType_RE = 1,

        staticentry_ReminderType_Outlook = 2,

        staticentry_ReminderType_All = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("19E256DB-AE14-43E2-B28D-78917267A3CC")]
    public enum EST_SMSInboundKeyDefinitionStatus
    {

        staticentrySMSInboundKeyDefinitionStatus_New = 1,

        staticentrySMSInboundKeyDefinitionStatus_Submitted = 2,

        staticentrySMSInboundKeyDefinitionStatus_Pending = 3,

        staticentrySMSInboundKeyDefinitionStatus_Active = 4,

        staticentrySMSInboundKeyDefinitionStatus_Expired = 5,
    }

    [System.Runtime.InteropServices.GuidAttribute("A808F107-6974-4200-A8BD-5ADC81B1173F")]
    public enum EST_SMSOutboundMessageStatus
    {

        staticentrySMSOutboundMessageStatus_NotSent = 1,

        staticentrySMSOutboundMessageStatus_Pending = 2,

        staticentrySMSOutboundMessageStatus_Sent = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("49150878-38E9-453D-A3FA-D1879A02398E")]
    public enum EST_SMSReportDestinationType
    {

        staticentrySMS_ReportDestinationType_Preview = 1,

        staticentrySMS_ReportDestinationType_Print = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("659671F4-E319-47B0-BE6B-D442F9915FE2")]
    public enum EST_SMSResolutionMethod
    {

        staticentrySMSResolutionMethod_ReSubmit = 1,

        staticentrySMSResolutionMethod_Ignore = 2,

        staticentrySMSResolutionMethod_Delete = 3,

        staticentrySMSResolutionMethod_ReSolved = 4,
    }

    [System.Runtime.InteropServices.GuidAttribute("973A4332-4340-4445-98AC-CA7CDD30FB32")]
    public enum EST_SMS_AdditionalKeywordSuggestedType
    {

        staticentrySMS_AdditionalKeywordSuggestedType_Predictive = 1,

        staticentrySMS_AdditionalKeywordSuggestedType_CommonCharacters = 2,

        staticentrySMS_AdditionalKeywordSuggestedType_SimilarSounding = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("964DD3A5-06E1-462C-8C6E-73C2554DB590")]
    public enum EST_SMS_DownloadDataSelectionType
    {

        staticentrySMS_DownloadDataSelectionType_AllTypes = 1,

        staticentrySMS_DownloadDataSelectionType_InboundMessages = 2,

        staticentrySMS_DownloadDataSelectionType_OptOuts = 3,

        staticentrySMS_DownloadDataSelectionType_UndeliverableMessages = 4,
    }

    [System.Runtime.InteropServices.GuidAttribute("C89593D0-40E9-40E7-B757-BA3C1900A235")]
    public enum EST_SMS_KeywordValidationType
    {

        staticentrySMS_KeywordValidationType_SubmittedKeywordsOnly = 1,

        staticentrySMS_KeywordValidationType_ReserveAllAdditionalKeywords = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9537EC0A-BEAA-45C1-8716-5CDC8AC106C6")]
    public enum EST_SMS_PhoneMultiConsitProcType
    {

        staticentrySMS_PhoneMultiConsitProcType_ApplyToSelectedConstituent = 1,

        staticentrySMS_PhoneMultiConsitProcType_ApplyToFirstConstituentFound = 2,

        staticentrySMS_PhoneMultiConsitProcType_AppyToHeadofHoushold = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("B2E989CE-C1D5-44C9-B58A-59AD0F4872A1")]
    public enum EST_SMS_SendResponseType
    {

        staticentrySMS_SendResponseType_SendResponseImmidiately = 1,

        staticentrySMS_SendResponseType_SendResponseOnDate = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("5E37E5C7-7048-406B-98D8-7D7B7B441C70")]
    public enum EST_SMS_UndeliverableRecProcType
    {

        staticentrySMS_UndeliverableRecProcType_AddCommentToRecord = 1,

        staticentrySMS_UndeliverableRecProcType_DeleteMessageRecord = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("9EE906B7-4CA7-43AE-B31A-BD1D4AFD243C")]
    public enum EST_SMS_UnknownSenderProcType
    {

        staticentrySMS_UnknownSenderProcType_CreateNewConstituent = 1,

        staticentrySMS_UnknownSenderProcType_DoNotCreateNewConstituent = 2,
    }

    /// <summary>
    /// Anonymous is 0, so a field of this type that is never set reads as Anonymous rather than as
    /// a value outside the set.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0D143912-1076-4A78-BB47-8D2BA28250CE")]
    public enum EST_SMTPAuthenticationMethod
    {

        staticentrySMTPAuthenticationMethod_Anonymous = 0,

        staticentrySMTPAuthenticationMethod_Basic = 1,

        staticentrySMTPAuthenticationMethod_NTLM = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("ACB9E960-9DF5-11D3-9089-00C04F648884")]
    public enum EST_SOExceptions
    {

        /// <summary>
        /// Numbers 1 to 19 are exception codes. Code that stores them or compares them across COM
        /// depends on each number staying put.
        /// </summary>
        staticentrySOException_Invalid_Date = 1,

        staticentrySOException_Invalid_SortCode = 2,

        staticentrySOException_Invalid_Amount = 3,

        staticentrySOException_No_Constituent_Found = 4,

        staticentrySOException_No_Unique_Constituent_Found = 5,

        staticentrySOException_No_Gift_Found = 6,

        staticentrySOException_No_Unique_Gift_Found = 7,

        staticentrySOException_Applications_Exceed_Cutoff_Date = 8,

        staticentrySOException_Applications_Exceed_EndDate = 9,

        staticentrySOException_Amounts_Disagree = 10,

        staticentrySOException_Commitment_Paid_In_Full = 11,

        staticentrySOException_User_Defined = 12,

        staticentrySOException_Transaction_Pending = 13,

        /// <summary>
        /// Values 14 to 18 repeat the checks of 4 to 7, with WithRef or RefOnly added to the name.
        /// They come after the earlier codes rather than beside them, so grouping by number range
        /// splits related codes: 5 and 14 both name a non-unique constituent.
        /// </summary>
        staticentrySOException_No_Unique_Constituent_Found_WithRef = 14,

        staticentrySOException_No_Constituent_Found_RefOnly = 15,

        staticentrySOException_No_Unique_Constituent_Found_RefOnly = 16,

        staticentrySOException_No_Gift_Found_RefOnly = 17,

        staticentrySOException_No_Unique_Gift_Found_RefOnly = 18,

        staticentrySOException_Invalid_Reference_Number = 19,
    }

    /// <summary>
    /// Starts at 1, unlike the SMTP method set above, which starts at 0. So an unset value of this
    /// type matches no member, while an unset SMTP value reads as Anonymous.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C74300B-2092-41B4-93DA-FB11BE0B54E7")]
    public enum EST_SQLServerAuthenticationMode
    {

        staticentrySQLServerAuthMode_WindowsAuthentication = 1,

        staticentrySQLServerAuthMode_SQLServerAuthentication = 2,
    }

    /// <summary>
    /// This is the only enum here with a TypeLibTypeAttribute, which hands COM type library flags
    /// over as a raw short. Every member except smpAll is a distinct power of two, so members can
    /// be combined with | and tested with &amp;. For example, smpQuery | smpLetter is 9, and 9
    /// &amp; smpLetter is 8. There is no Flags attribute, so ToString on 9 prints "9" rather than
    /// member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("21220E42-41BE-4254-8284-F57B26FEDD10")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public enum EST_SampleTypes
    {

        /// <summary>
        /// smpAll is 0, not the OR of the other six, which would be 127. ANDing any value with 0
        /// gives 0, and Enum.HasFlag with a zero argument returns true for every value, so smpAll
        /// can only be recognised by testing for equality.
        /// </summary>
        smpAll = 0,

        smpQuery = 1,

        smpExport = 2,

        smpDashboard = 4,

        smpLetter = 8,

        smpReport = 16,

        smpCustomView = 32,

        smpBusinessRule = 64,
    }

    /// <summary>
    /// Numbered from 0, so an unset field of this type defaults to AutoAddMemAsSC, the automatic
    /// option, and not to the prompt.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2562098A-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_SavingGiftMembershipOptions
    {

        staticentry_SavingGiftMem_AutoAddMemAsSC = 0,

        staticentry_SavingGiftMem_PromptToAddMemAsSC = 1,

        staticentry_SavingGiftMem_DoNotAddMemAsSC = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("153B4CA1-E8E2-470C-A491-AA46707BCC27")]
    public enum EST_ScanClassifications
    {

        staticentryScanClassification_Unknown = 1,

        staticentryScanClassification_Primary = 2,

        staticentryScanClassification_JointConstit = 3,

        staticentryScanClassification_JointNonConstit = 4,

        staticentryScanClassification_CardHolder = 5,
    }

    [System.Runtime.InteropServices.GuidAttribute("3E573C90-F722-11D2-9036-00C04F648884")]
    public enum EST_SchedMonthlyType
    {

        staticentryMonthlyType_SpecificDay = 1,

        staticentryMonthlyType_UserDefinedDay = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("E423DF82-A1B2-11D3-BDC7-00C04F20D2DD")]
    public enum EST_SchedSemiMonthlyDayType
    {

        staticentry_SemiMonthly_First = 1,

        staticentry_SemiMonthly_Last = 2,

        staticentry_SemiMonthly_SpecificDay = 3,
    }

    /// <summary>
    /// Frequencies 1 to 8 go from Annually to Weekly, getting more frequent by name. Irregular,
    /// Single and Daily then follow as 9 to 11. So comparing values with &lt; or &gt; does not rank
    /// how often something happens: Daily is 11, Annually is 1 and Single is 10.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7EA-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_ScheduleFrequencies
    {

        staticentry_ScheduleFrequency_Annually = 1,

        staticentry_ScheduleFrequency_SemiAnnually = 2,

        staticentry_ScheduleFrequency_Quarterly = 3,

        staticentry_ScheduleFrequency_BiMonthly = 4,

        staticentry_ScheduleFrequency_Monthly = 5,

        staticentry_ScheduleFrequency_SemiMonthly = 6,

        staticentry_ScheduleFrequency_Biweekly = 7,

        staticentry_ScheduleFrequency_Weekly = 8,

        staticentry_ScheduleFrequency_Irregular = 9,

        staticentry_ScheduleFrequency_Single = 10,

        staticentry_ScheduleFrequency_Daily = 11,
    }

    [System.Runtime.InteropServices.GuidAttribute("1C7F2F5C-30EB-4F00-A85A-E4231A105CDE")]
    public enum EST_SeatingLabelToUse
    {

        staticentrySeatingLabelToUse_Name = 1,

        staticentrySeatingLabelToUse_Number = 2,

        staticentrySeatingLabelToUse_Both = 3,
    }

    /// <summary>
    /// Donor is 0 and Both is 2, not Donor | Member, which would be 1. These values can't be
    /// combined bitwise and must be compared one by one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7E9-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_SendTo
    {

        staticentrySendToDonor = 0,

        staticentrySendToMember = 1,

        staticentrySendToBoth = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("E423DF81-A1B2-11D3-BDC7-00C04F20D2DD")]
    public enum EST_SoftCreditMethods
    {

        staticentry_SCMethod_UseAmountinGrid = 1,

        staticentry_SCMethod_FullAmountToAll = 2,

        staticentry_SCMethod_SplitEvenly = 3,
    }

    /// <summary>
    /// Unspecified sits at 3, between Fund and Appeal, so Appeal, at 4, is the highest value. A
    /// loop that stops at Unspecified misses Appeal.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D1E031C1-9D19-11D3-A689-00C04F231568")]
    public enum EST_SolicitorGoalType
    {

        staticentry_SolicitorGoalType_Campaign = 1,

        staticentry_SolicitorGoalType_Fund = 2,

        staticentry_SolicitorGoalType_Unspecified = 3,

        staticentry_SolicitorGoalType_Appeal = 4,
    }

    /// <summary>
    /// Numbered from 0, so an unset field reads as Annually.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("25620982-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_TaxMethod
    {

        staticentry_TaxMethodAnnually = 0,

        staticentry_TaxMethodMoreFrequently = 1,
    }

    [System.Runtime.InteropServices.GuidAttribute("D0CACF2C-B32B-41BE-9DF5-158691E3E8EA")]
    public enum EST_TermTypes
    {

        staticentryTermType_Fixed = 1,

        staticentryTermType_LivesOnly = 2,

        staticentryTermType_ShorterFixedOrLives = 3,

        staticentryTermType_LongerFixedOrLives = 4,

        staticentryTermType_LivesThenShorterFixedOrLives = 5,
    }

    [System.Runtime.InteropServices.GuidAttribute("486F84C1-6906-47D6-AD74-6016EC1397C6")]
    public enum EST_UWPayoutBasis
    {

        staticentryUWPayoutBasis_PledgesPaid = 1,

        staticentryUWPayoutBasis_PledgesDesignated = 2,
    }

    /// <summary>
    /// Other is 9 and comes before LifeInsurance at 10, so Other is not the last or highest member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("22DE82BA-5D82-4DFC-A978-FDD7F892AB76")]
    public enum EST_Vehicles
    {

        staticentryVehicle_Bequest = 1,

        staticentryVehicle_GiftAnnuity = 2,

        staticentryVehicle_LeadAnnuityTrust = 3,

        staticentryVehicle_RemainderAnnuityTrust = 4,

        staticentryVehicle_LeadUnitrust = 5,

        staticentryVehicle_RemainderUnitrust = 6,

        staticentryVehicle_PooledIncomeFund = 7,

        staticentryVehicle_RetainedLifeEstate = 8,

        staticentryVehicle_Other = 9,

        staticentryVehicle_LifeInsurance = 10,
    }

    [System.Runtime.InteropServices.GuidAttribute("D1227FD1-406B-11D3-BCEE-00E0290E1343")]
    public enum EST_VolunteerBreakdown
    {

        staticentry_VolBreakdown_Year = 1,

        staticentry_VolBreakdown_Job = 2,

        staticentry_VolBreakdown_Department = 3,

        staticentry_VolBreakdown_Location = 4,
    }

    /// <summary>
    /// The single days run from Sunday = 1 to Saturday = 7, which is one more than
    /// System.DayOfWeek, where Sunday is 0. For 1 to 7, converting takes the value minus 1:
    /// Fridays, 6, becomes DayOfWeek.Friday, 5. Values 8 to 11 name groups of days or no day, and
    /// none of them has a single DayOfWeek counterpart.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7F6-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_VolunteerDayOfWeek
    {

        staticentry_Sundays = 1,

        staticentry_Mondays = 2,

        staticentry_Tuesdays = 3,

        staticentry_Wednesdays = 4,

        staticentry_Thursdays = 5,

        staticentry_Fridays = 6,

        staticentry_Saturdays = 7,

        staticentry_AllDays = 8,

        staticentry_Weekdays = 9,

        staticentry_Weekends = 10,

        staticentry_Blankdays = 11,
    }

    /// <summary>
    /// Starts at 35 rather than 1, with 35 to 41 contiguous, so these values can't be used directly
    /// as zero-based indexes. Subtracting 35 maps PayrollDedn to 0 and CorpOther to 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("519DA577-07EF-4131-B676-96542233FE8E")]
    public enum EST_WPGGiftTypes
    {

        staticentryWPGGiftType_PayrollDedn = 35,

        staticentryWPGGiftType_Cash = 36,

        staticentryWPGGiftType_CreditCard = 37,

        staticentryWPGGiftType_DirectBill = 38,

        staticentryWPGGiftType_Stock = 39,

        staticentryWPGGiftType_Corporate = 40,

        staticentryWPGGiftType_CorpOther = 41,
    }

    /// <summary>
    /// LastWeek comes right after FourthWeek as 5, so the set is contiguous from 1 to 5 and has no
    /// separate fifth-week member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7F1-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_WeekOrdinals
    {

        staticentry_FirstWeek = 1,

        staticentry_SecondWeek = 2,

        staticentry_ThirdWeek = 3,

        staticentry_FourthWeek = 4,

        staticentry_LastWeek = 5,
    }

    /// <summary>
    /// Numbered from 0, so an unset field reads as the four-digit format, YYYY.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7E0-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_YearFMT
    {

        staticentryYYYY = 0,

        staticentryYY = 1,
    }

    [System.Runtime.InteropServices.GuidAttribute("42EF5262-5DC2-4994-8905-C276465DF27C")]
    public enum EST_staticentryGiftAidDQBaseRuleFilterType
    {

        staticentryGiftAidDQBaseRuleFilterType_Appeals = 1,

        staticentryGiftAidDQBaseRuleFilterType_Campaigns = 2,

        staticentryGiftAidDQBaseRuleFilterType_Funds = 3,

        staticentryGiftAidDQBaseRuleFilterType_Packages = 4,

        staticentryGiftAidDQBaseRuleFilterType_GiftCodes = 5,

        staticentryGiftAidDQBaseRuleFilterType_GiftSubTypes = 6,

        staticentryGiftAidDQBaseRuleFilterType_GiftTypes = 7,

        staticentryGiftAidDQBaseRuleFilterType_PayMethods = 8,

        staticentryGiftAidDQBaseRuleFilterType_VoucherAgencies = 9,

        staticentryGiftAidDQBaseRuleFilterType_CreditCardTypes = 10,
    }

    /// <summary>
    /// PartlyQualified is 3 and comes after NotQualified, so the numeric order does not follow the
    /// degree of qualification. Compare these by equality.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B179D8B3-0F55-4A10-9D36-F8E22C588EE2")]
    public enum EST_staticentryGiftAidQualificationStatus
    {

        staticentryGiftAidQualificationStatus_Qualified = 1,

        staticentryGiftAidQualificationStatus_NotQualified = 2,

        staticentryGiftAidQualificationStatus_PartlyQualified = 3,
    }

    /// <summary>
    /// Field identifiers are numbered 1 to 23 with no gaps, so the highest value equals the member
    /// count. The two other field enums below follow the same rule, with 15 and 6 members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F32EFDB4-8E31-11D3-BE68-00C04F20D357")]
    public enum ESUMMARYFields
    {

        SUMMARY_fld_Last_Proposal_Date = 1,

        SUMMARY_fld_Last_Proposal_ID = 2,

        SUMMARY_fld_Amount_Asked = 3,

        SUMMARY_fld_Amount_Funded = 4,

        SUMMARY_fld_Amount_Funded_Proposal_Has_Gifts = 5,

        SUMMARY_fld_Amount_Funded_Proposal_ID = 6,

        SUMMARY_fld_Last_Action_Date = 7,

        SUMMARY_fld_Last_Action_ID = 8,

        SUMMARY_fld_Last_Gift_Date = 9,

        SUMMARY_fld_Last_Gift_ID = 10,

        SUMMARY_fld_Total_Given = 11,

        SUMMARY_fld_Gift_Types_To_Include = 12,

        SUMMARY_fld_Use_Sale_Amount_For_Sold_Stock = 13,

        SUMMARY_fld_Subtract_Broker_Fee_From_Sold_Stock = 14,

        SUMMARY_fld_Use_Gift_Balance = 15,

        SUMMARY_fld_Calculate_Balance_From_Filter = 16,

        SUMMARY_fld_Balance_Campaign = 17,

        SUMMARY_fld_Balance_Fund = 18,

        SUMMARY_fld_Balance_Solicitor_ID = 19,

        SUMMARY_fld_Soft_Credit_MG_To = 20,

        SUMMARY_fld_Soft_Credit_Gifts_To = 21,

        SUMMARY_fld_Soft_Credit_Gifts_Recipient = 22,

        SUMMARY_fld_Soft_Credit_Gifts_Both = 23,
    }

    [System.Runtime.InteropServices.GuidAttribute("77442A30-2DFE-11D5-A720-00B0D043BE49")]
    public enum EScannedCardsFields
    {

        SCANNEDCARDS_fld_ID = 1,

        SCANNEDCARDS_fld_DateAdded = 2,

        SCANNEDCARDS_fld_DateChanged = 3,

        SCANNEDCARDS_fld_Sequence = 4,

        SCANNEDCARDS_fld_MemberScan_ID = 5,

        SCANNEDCARDS_fld_Member_ID = 6,

        SCANNEDCARDS_fld_MembershipCards_ID = 7,

        SCANNEDCARDS_fld_Scan_Date = 8,

        SCANNEDCARDS_fld_Scan_Time = 9,

        SCANNEDCARDS_fld_Guests = 10,

        SCANNEDCARDS_fld_Children = 11,

        SCANNEDCARDS_fld_NameOnCard = 12,

        SCANNEDCARDS_fld_MemID = 13,

        SCANNEDCARDS_fld_PrimaryMemberName = 14,

        SCANNEDCARDS_fld_ConstituentID = 15,
    }

    /// <summary>
    /// Error codes run from 1 to 6 and there is no 0 member, so a result of 0 matches no error code
    /// here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("02403560-8B65-4481-B1FD-AB9791720E54")]
    public enum ESeatAssignmentErrors
    {

        sae_ParticipantAlreadySeated = 1,

        sae_InvalidObjectParameter = 2,

        sae_InvalidIDParameter = 3,

        sae_SeatAlreadyAssigned = 4,

        sae_NoSeatsAvailable = 5,

        sae_UnexpectedError = 6,
    }

    [System.Runtime.InteropServices.GuidAttribute("E31427C2-EE73-4708-B006-EE5B4C79793F")]
    public enum ESeatingGroupParticipantFields
    {

        SEATINGGROUPPARTICIPANT_fld_ID = 1,

        SEATINGGROUPPARTICIPANT_fld_GroupID = 2,

        SEATINGGROUPPARTICIPANT_fld_ParticipantID = 3,

        SEATINGGROUPPARTICIPANT_fld_ParticipantName = 4,

        SEATINGGROUPPARTICIPANT_fld_EventSeatingID = 5,

        SEATINGGROUPPARTICIPANT_fld_Sequence = 6,
    }

    /// <summary>
    /// Security enums use fixed IDs that are not contiguous across sets. This one spans 449 to 452,
    /// and the action appeal set spans 367 to 370. Each member's number is its identity, so member
    /// position gives no index or range.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("47FD37AB-83BA-47AD-B01A-4AE83DE9DB8A")]
    public enum ESecurityAccessAMProIntegration
    {

        SecurityAMProIntegration_Main = 449,

        SecurityAMProIntegration_Configuration = 450,

        SecurityAMProIntegration_TransferConstituents = 451,

        SecurityAMProIntegration_DownloadTransactions = 452,
    }

    [System.Runtime.InteropServices.GuidAttribute("3553403C-37B9-41BF-8A0F-538F86C935EB")]
    public enum ESecurityAccessActionAppeal
    {

        SecurityActionAppeal_Main = 367,

        SecurityActionAppeal_ActionAppeal = 368,

        SecurityActionAppeal_AssignAppealTracks = 369,

        SecurityActionAppeal_DefineAppealTracks = 370,
    }

    /// <summary>
    /// Main is 20 and ActionConstituent is 55, far below the track IDs 307 and 308. The event set
    /// below interleaves with them, since its tracks are 309 and 329. Sorting all security IDs
    /// together therefore mixes members of different enums.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D3B21511-E091-11D2-BCA7-00E0290E1343")]
    public enum ESecurityAccessActionConstituent
    {

        SecurityActionConstituent_Main = 20,

        SecurityActionConstituent_ActionConstituent = 55,

        SecurityActionConstituent_DefineActionTracks = 307,

        SecurityActionConstituent_AssignConstituentTracks = 308,
    }

    /// <summary>
    /// AssignEventTracks, at 309, comes before DefineEventTracks, at 329. The constituent set above
    /// puts Define (307) before Assign (308), so the same position in two sets doesn't mean the
    /// same role.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D3B21518-E091-11D2-BCA7-00E0290E1343")]
    public enum ESecurityAccessActionEvent
    {

        SecurityActionEvent_Main = 27,

        SecurityActionEvent_ActionEvent = 75,

        SecurityActionEvent_AssignEventTracks = 309,

        SecurityActionEvent_DefineEventTracks = 329,
    }
}
