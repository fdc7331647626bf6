/*
 * Assigns fixed integer codes 1 to 220, with no gaps, to named business-rule settings. The fixed
 * GUID gives the enum one identity in the exported COM type library. Every value is written out,
 * so appending a member as 221 leaves every existing code alone, while renumbering changes what
 * any stored or passed integer means. Sixteen members carry the hidden type-library flag; they
 * stay ordinary values in C# and are only kept out of type-library browsers. A value of 0 matches
 * no member.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ESystemBusinessRulesFields
	/// </summary>
	[Guid("A3F72311-D702-11D2-9021-00C04F6489AF")]
	public enum ESystemBusinessRulesFields
	{
		SBR_BusinessRulesID = 1,
		SBR_Create_ConstituentID = 2,
		SBR_Create_EventID = 3,
		SBR_Create_MembershipID = 4,
		SBR_Create_StandingOrderID = 5,
		SBR_Create_GiftID = 6,
		/// <summary>
		/// TypeLibVarFlags.FHidden hides this member from type-library browsers; the value 7 is
		/// still valid, and C# code uses it like any other member.
		/// </summary>
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_Create_CovenantID = 7,
		SBR_SoftCredit_MGPLG = 8,
		SBR_SoftCredit_Spouse = 9,
		/// <summary>
		/// The MemCard, MemGiven and HonMem groups repeat the suffixes Addressee, Otherwise, Use
		/// and From in that order from 10, 14 and 18. A suffix therefore sits at the group start
		/// plus a fixed step: Use is 12, 16 and 20, four apart.
		/// </summary>
		SBR_MemCard_Addressee = 10,
		SBR_MemCard_Otherwise = 11,
		SBR_MemCard_Use = 12,
		SBR_MemCard_From = 13,
		SBR_MemGiven_Addressee = 14,
		SBR_MemGiven_Otherwise = 15,
		SBR_MemGiven_Use = 16,
		SBR_MemGiven_From = 17,
		SBR_HonMem_Addressee = 18,
		SBR_HonMem_Otherwise = 19,
		SBR_HonMem_Use = 20,
		SBR_HonMem_From = 21,
		/// <summary>
		/// GenID has Using at 22 with no batch counterpart, and the batch set opens with
		/// StartingNumber at 112 where GenID has Offset at 23. From Prefix onward the two sets line
		/// up with a step of 89; for example, Separator is 28 here and 117 in the batch set.
		/// </summary>
		SBR_GenID_Using = 22,
		SBR_GenID_Offset = 23,
		SBR_GenID_Prefix = 24,
		SBR_GenID_YearFormat = 25,
		SBR_GenID_ResetNewYear = 26,
		SBR_GenID_UseSeparator = 27,
		SBR_GenID_Separator = 28,
		SBR_ValidateCardNum = 29,
		SBR_LinkMGToProposal = 30,
		SBR_DefaultMGCredit = 31,
		SBR_ExcludeFromSearch = 32,
		SBR_ExcludeFromMail = 33,
		SBR_ExcludeFromReports = 34,
		SBR_ExcludeFromQuery = 35,
		SBR_ExcludeFromExport = 36,
		SBR_AlumniSchool = 37,
		SBR_AutoUpdateSpouseLastName = 38,
		SBR_AutoGenFinancialRecord = 39,
		SBR_FinancialRecordType = 40,
		SBR_AddAliasSpouse = 41,
		SBR_AddAliasKnownName = 42,
		SBR_SpouseAliasType = 43,
		SBR_KnownAliasType = 44,
		SBR_NewAppealPrompt = 45,
		SBR_NewAppealResponse = 46,
		SBR_NewAppealAddDateSent = 47,
		SBR_NewAppealDateToUse = 48,
		SBR_NewAppealDateOther = 49,
		SBR_NewAppealUpdateNumberSolicited = 50,
		SBR_DupSearchNewConstituent = 51,
		SBR_DupSearchNewGift = 52,
		SBR_DupSearchConstitName = 53,
		SBR_DupSearchSpouseName = 54,
		SBR_DupSearchAssociation = 55,
		SBR_DupSearchParentCompany = 56,
		SBR_NoGiftsLessThanReceipt = 57,
		SBR_NoGiftsLessThanSpecified = 58,
		SBR_MinGiftAmount = 59,
		SBR_WarnOutstandingPledge = 60,
		SBR_WarnLapsedMembership = 61,
		SBR_WarnOutstandingRegistrationFees = 62,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_WarnOutstandingCovenants = 63,
		SBR_UpdateReceiptAmount = 64,
		SBR_UpdateCurrencyGiftAmount = 65,
		SBR_UpdateCurrencyReceiptAmount = 66,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_RenewCovenant = 67,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_DisplayFirstCovenantMessage = 68,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_DisplayMinGiftAidMessage = 69,
		SBR_AutoSetSchoolName = 70,
		SBR_SchoolName = 71,
		SBR_AddConstituency = 72,
		SBR_Constituency = 73,
		SBR_SetConstituencyDateFrom = 74,
		SBR_DefaultMemStartDate = 75,
		SBR_MemLinkUseGiftDate = 76,
		SBR_DefaultExpiresOnForRenewal = 77,
		SBR_MembershipsWithGiftDefaults = 78,
		SBR_MembershipsLinkedToPledge = 79,
		SBR_DefaultCatFromDues = 80,
		SBR_DefaultMaxNumMembers = 81,
		SBR_NoMultipleMemberships = 82,
		SBR_WarnIfMembershipExists = 83,
		SBR_EventAllowMultipleReg = 84,
		SBR_WarnOnRenewIfLapsed = 85,
		SBR_LapsedForNumber = 86,
		SBR_LapsedForInterval = 87,
		SBR_DisplayRenewalMessage = 88,
		SBR_RenewalNumber = 89,
		SBR_MinGiftMessage = 90,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_FirstCovenantMessage = 91,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_MinGiftAidMessage = 92,
		SBR_RenewalMessage = 93,
		/// <summary>
		/// Monday to Sunday run from 94 to 100. System.DayOfWeek numbers Sunday 0 and Monday 1, so
		/// adding 93 works for Monday (1 + 93 = 94) through Saturday (6 + 93 = 99). For Sunday it
		/// gives 93, which is SBR_RenewalMessage, so Sunday needs its own case.
		/// </summary>
		SBR_Calendar_Monday = 94,
		SBR_Calendar_Tuesday = 95,
		SBR_Calendar_Wednesday = 96,
		SBR_Calendar_Thursday = 97,
		SBR_Calendar_Friday = 98,
		SBR_Calendar_Saturday = 99,
		SBR_Calendar_Sunday = 100,
		SBR_SearchResultsOption = 101,
		SBR_OpenEndedYearsForCalc = 102,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_MinNumCovenantYears = 103,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_MinNumCovenantYearsMessage = 104,
		SBR_ClassOfFormat = 105,
		SBR_WarnEventCapacity = 106,
		SBR_EventCreateGift = 107,
		SBR_EventParticipantToGroup = 108,
		SBR_SpouseDisplayText = 109,
		SBR_DefaultSoftCreditTo = 110,
		SBR_DefaultSoftCreditMethod = 111,
		SBR_BatchGenID_StartingNumber = 112,
		SBR_BatchGenID_Prefix = 113,
		SBR_BatchGenID_YearFormat = 114,
		SBR_BatchGenID_ResetNewYear = 115,
		SBR_BatchGenID_UseSeparator = 116,
		SBR_BatchGenID_Separator = 117,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_DisplayMinGiftAidMessageClose = 118,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_MinGiftAidMessageClose = 119,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_DisplayMinGiftAidMessageOpen = 120,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_MinGiftAidMessageOpen = 121,
		SBR_Batch_OutstandingPledgeBalance = 122,
		SBR_Batch_OutstandingRegistation = 123,
		SBR_Batch_LapsedMembership = 124,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_Batch_OutstandingCovBalance = 125,
		/// <summary>
		/// The NextAvailable members 126 to 131 run in the order Constit, Gift, Mem, Event, SO,
		/// Cov. The Create members at 2 to 7 use a different order, so no fixed offset maps a
		/// Create member to its NextAvailable one.
		/// </summary>
		SBR_NextAvailableConstitID = 126,
		SBR_NextAvailableGiftID = 127,
		SBR_NextAvailableMemID = 128,
		SBR_NextAvailableEventID = 129,
		SBR_NextAvailableSOID = 130,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_NextAvailableCovID = 131,
		SBR_MembershipSoftCredit = 132,
		/// <summary>
		/// The GenID year members 133 to 138 follow the NextAvailable order exactly, seven higher:
		/// 126 + 7 = 133 for constituents and 128 + 7 = 135 for memberships. SBR_GenIDBatchYear at
		/// 139 has no NextAvailable counterpart.
		/// </summary>
		SBR_GenIDConstituentYear = 133,
		SBR_GenIDGiftYear = 134,
		SBR_GenIDMembershipYear = 135,
		SBR_GenIDEventYear = 136,
		SBR_GenIDStandingOrderYear = 137,
		SBR_GenIDCovenantYear = 138,
		SBR_GenIDBatchYear = 139,
		/// <summary>
		/// The alias duplicate-search members sit at 140 and 141, apart from the other DupSearch
		/// members at 51 to 56, so a range test over 51 to 56 does not include them.
		/// </summary>
		SBR_DupSearchCheckAlias_Ind = 140,
		SBR_DupSearchCheckAlias_Org = 141,
		SBR_AddAliasMaidenName = 142,
		SBR_MaidenNameAliasType = 143,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		SBR_PromptToCompleteCovenant = 144,
		SBR_AutoCASSCertify = 145,
		SBR_EventUpdateReceiptAmount = 146,
		SBR_CopyPrefUsePrefType = 147,
		SBR_CopyPrefTypeToUse = 148,
		SBR_DeceasedCurrentDateAsDeceasedDate = 149,
		SBR_DeceasedUncheckSendMail = 150,
		SBR_DeceasedMakeHonorMemorial = 151,
		SBR_DeceasedCreateTribute = 152,
		SBR_DeceasedTributeType = 153,
		SBR_DeceasedUpdateConstituentCodeToDate = 154,
		SBR_DeceasedDropMemberships = 155,
		SBR_DeceasedMembershipDropReason = 156,
		SBR_DeceasedMembershipDropReaseonType = 157,
		SBR_DeceasedMakeSpouseConstituent = 158,
		SBR_DeceasedSoftCreditPastGiftsToSpouse = 159,
		SBR_DeceasedDoNotSoftCreditGifts = 160,
		SBR_DeceasedChangeMaritalStatus = 161,
		SBR_DeceasedMaritalStatusIfMale = 162,
		SBR_DeceasedMaritalStatusIfFemale = 163,
		SBR_DeceasedMakeSpouseAcknowledgee = 164,
		SBR_DeceasedUpdateAddSal = 165,
		SBR_AllowMultipleReceiptStacks = 166,
		SBR_BlockVoucherTaxAgencies = 167,
		SBR_Create_Email_Actions = 168,
		SBR_SaveLetterAsAction = 169,
		SBR_DefaultActionType = 170,
		SBR_DefaultActionStatus = 171,
		SBR_DefaultActionConstitLetters = 172,
		SBR_DefaultActionGiftLetters = 173,
		SBR_DefaultActionActionLetters = 174,
		SBR_WarnOutstandingRecurringGift = 175,
		SBR_Batch_OutstandingRecurringGift = 176,
		SBR_CreditCardProcessor = 177,
		SBR_ShowSavedPromptForActionLetter = 178,
		SBR_QueueScheduleDaysBefore = 179,
		SBR_QueueScheduleDaysAfter = 180,
		SBR_DefaultActionNotepadType = 181,
		SBR_DefaultActionType_Incoming = 182,
		SBR_DefaultActionNotepadType_Incoming = 183,
		SBR_LimitAttachments = 184,
		SBR_LimitAttachmentSize = 185,
		SBR_UWDefaultCampaign = 186,
		SBR_AddressValidationFormat = 187,
		/// <summary>
		/// The SMTP mail options are split: server and port are at 188 and 189, and the remaining
		/// ones are at 214 to 218. Code that handles them together cannot rely on one contiguous
		/// range.
		/// </summary>
		SBR_MailOptions_SMTPServer = 188,
		SBR_MailOptions_PortNumber = 189,
		SBR_DefaultAppointmentNotepadType = 190,
		SBR_OralDeclarationTaxClaimRule = 191,
		SBR_OralDeclarationGracePeriodDays = 192,
		SBR_GiftTextShort = 193,
		SBR_GiftTextLong = 194,
		SBR_AddSaveGiftWrapGiftKey = 195,
		SBR_SaveGiftWrapGiftKeyType = 196,
		SBR_SMSOptOutStatement = 197,
		SBR_SMSNewConstitSurname = 198,
		SBR_DPVFailureAsFailure = 199,
		SBR_ScanDocForEligibility = 200,
		SBR_CreateOverPaymentMatchingGift = 201,
		SBR_SMSClientID = 202,
		SBR_SMSClientPwd = 203,
		SBR_SMSCostDisclosure = 204,
		SBR_SMSOptOutAutoReply = 205,
		SBR_SMSNewConstitPhoneType = 206,
		SBR_PasswordExpirationEnable = 207,
		SBR_PasswordExpiresInDays = 208,
		SBR_DaysToNotifyBeforeExpire = 209,
		SBR_NumberOfLoginAttempts = 210,
		SBR_MinutesAccountLockedOut = 211,
		SBR_UseIntelligentMailBarcode = 212,
		SBR_DisableInactivityTimeout = 213,
		SBR_MailOptions_SMTPAuthenticate = 214,
		SBR_MailOptions_SMTPUsername = 215,
		SBR_MailOptions_SMTPPassword = 216,
		SBR_MailOptions_SMTPUseSSL = 217,
		SBR_MailOptions_QueueEmailFrom = 218,
		SBR_DupReportGroupLengthInd = 219,
		SBR_DupReportGroupLengthOrg = 220,
	};
}
