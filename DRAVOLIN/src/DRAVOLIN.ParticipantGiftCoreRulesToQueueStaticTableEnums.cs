/*
 * Declares fixed numbers for fields, validation rules, deletion rules, filters, printer settings
 * and processing-queue codes, grouped into one enum per set. Each enum carries a Guid attribute
 * from System.Runtime.InteropServices, which fixes the type's identity when it is exported to COM.
 * Changing a Guid or renumbering a member therefore changes what COM callers see. The enums share
 * no state and call nothing. They relate only through their values: for example,
 * EPledgeEnvelopeUniqueFields reuses numbers from EPledgeEnvelopeFields, and the queue category
 * tables line up with EQueueModules. Most sets start at 1, so default(T), which is 0, names no
 * member; the sets that start at 0 are noted where they occur.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Six rule numbers, 1 to 6, with no gap. default(EParticipantGiftCoreRules) is 0, which names
	/// no rule, so an unset variable never reads as one of these rules.
	/// </summary>
	[Guid("BFDD1782-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantGiftCoreRules
	{
		PARTICIPANTGIFTCORE_rul_AMOUNT_LTE_GIFT_AMOUNT = 1, 
		PARTICIPANTGIFTCORE_rul_VALID_GIFT_TYPE = 2,	
		PARTICIPANTGIFTCORE_rul_VALID_EVENT_CATEGORY = 3,	
		PARTICIPANTGIFTCORE_rul_VALID_GIFT_SECURITY = 4,	
		PARTICIPANTGIFTCORE_rul_OBJECTEXISTS = 5,
		PARTICIPANTGIFTCORE_rul_UNIQUE_GIFT = 6
	}
	/// <summary>
	/// Three link kinds, numbered 1 to 3. Casting an int outside that range, such as
	/// (EParticipantGiftLinkTypes)7, still compiles and runs without error, so Enum.IsDefined is
	/// needed to reject it.
	/// </summary>
	[Guid("563DAED0-4CEE-11D3-9054-00C04F648884")]
	public enum EParticipantGiftLinkTypes
	{
		LINKTYPE_RegistrationFees = 1, 
		LINKTYPE_OtherDonations = 2, 
		LINKTYPE_SponsoringPledges = 3
	}
	/// <summary>
	/// Field numbers 1 to 3. Participants_fld_ParticipantGroupID (118) in EParticipantsFields
	/// belongs to a different enum type, so the two sets cannot be mixed without an explicit cast.
	/// </summary>
	[Guid("848FDE58-C43A-4823-8889-AB2ED668F4A4")]
	public enum EParticipantGroupFields
	{
		PARTICIPANTGROUP_fld_ID = 1, 
		PARTICIPANTGROUP_fld_ParticipantID = 2,
		PARTICIPANTGROUP_fld_GroupID = 3
	}
	/// <summary>
	/// Eight field numbers, 1 to 8, following the same ID-first layout as the other field sets,
	/// with ImportID last.
	/// </summary>
	[Guid("BFDD177D-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantMenuFields
	{
		ParticipantMenuItem_fld_ID = 1,
		ParticipantMenuItem_fld_ParticipantID = 2,
		ParticipantMenuItem_fld_EventMenuID = 3,
		ParticipantMenuItem_fld_Quantity = 4,
		ParticipantMenuItem_fld_Comments = 5,
		ParticipantMenuItem_fld_Sequence = 6,
		ParticipantMenuItem_fld_DinnerPref = 7,
		ParticipantMenuItem_fld_ImportID = 8
	}
	/// <summary>
	/// This deletion-rule set and the fee, menu and menu-deletion sets below it start at 0. For
	/// each of them, default(T) therefore equals the first named member, and a zero that was never
	/// set cannot be told apart from that rule.
	/// </summary>
	[Guid("BFDD1776-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantfeesDeletionRules
	{
		Participantfees_DelRule_1 = 0
	}
	[Guid("BFDD1775-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantfeesRules
	{
		/// <summary>
		/// Rule_1 is 0 and UnitDoesNotExist is 1. Renumbering either one changes the value that any
		/// holder of the old number sees.
		/// </summary>
		ParticipantFees_Rule_1 = 0,
		ParticipantFees_Rule_UnitDoesNotExist = 1
	}
	[Guid("BFDD177F-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantmenuDeletionRules
	{
		Participantmenu_DelRule_1 = 0
	}
	[Guid("BFDD177E-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantmenuRules
	{
		Participantmenu_Rule_1 = 0
	}
	/// <summary>
	/// Unlike the fee and menu deletion rules, these start at 1, so 0 stays free and names no
	/// deletion rule.
	/// </summary>
	[Guid("BFDD178D-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantsDeletionRules
	{
		Participants_DelRule_NoGuests = 1,
		Participants_DelRule_NoSponsorees = 2
	}
	[Guid("BFDD178E-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantsFields
	{
		Participants_fld_ID = 1, 
		Participants_fld_EventID = 2, 
		Participants_fld_RecordsID = 3, 
		Participants_fld_Type = 4, 
		Participants_fld_Sponsor = 5, 
		Participants_fld_GuestOf = 6, 
		Participants_fld_Solicitor = 7, 
		Participants_fld_Participation = 8, 
		Participants_fld_Status = 9, 
		Participants_fld_Invitation = 10, 
		Participants_fld_InviteDate = 11, 
		Participants_fld_Response = 12, 
		Participants_fld_ResponseDate = 13, 
		Participants_fld_Registration = 14, 
		Participants_fld_RegistrationDate = 15,
		Participants_fld_Attended = 16, 
		Participants_fld_IsCoordinator = 17, 
		Participants_fld_IsInstructor = 18, 
		Participants_fld_Grade = 19, 
		Participants_fld_SendReminders = 20, 
		Participants_fld_Contact = 21, 
		Participants_fld_LodgingName = 22, 
		Participants_fld_LodgingRoom = 23, 
		Participants_fld_LodgingPhone = 24, 
		Participants_fld_LodgingConfirmNum = 25, 
		Participants_fld_LodgingInDate = 26, 
		Participants_fld_LodgingInTime = 27, 
		Participants_fld_LodgingOutDate = 28, 
		Participants_fld_LodgingOutTime = 29, 
		Participants_fld_ArrivalType = 30, 
		Participants_fld_ArrivalName = 31, 
		Participants_fld_ArrivalNum = 32, 
		Participants_fld_ArrivalDate = 33, 
		Participants_fld_ArrivalTime = 34, 
		Participants_fld_DepartType = 35, 
		Participants_fld_DepartName = 36, 
		Participants_fld_DepartNum = 37, 
		Participants_fld_DepartDate = 38, 
		Participants_fld_DepartTime = 39, 
		Participants_fld_IsSpeaker = 40, 
		Participants_fld_SpeakTopic = 41, 
		Participants_fld_SpeakTime = 42, 
		Participants_fld_SpeakComments = 43, 
		Participants_fld_IsVendor = 44, 
		Participants_fld_VendSpace = 45, 
		Participants_fld_VendBooth = 46, 
		Participants_fld_VendPurpose = 47, 
		Participants_fld_VendRating = 48, 
		Participants_fld_VendComments = 49, 
		Participants_fld_IsVolunteer = 50, 
		Participants_fld_ApplyDiscount = 51, 
		Participants_fld_DiscountType = 52, 
		Participants_fld_DiscountAmt = 53, 
		Participants_fld_AmountPaid = 54, 
		Participants_fld_DatePaid = 55, 
		Participants_fld_Notes = 56, 
		Participants_fld_AddedByID = 57, 
		Participants_fld_LastChangedByID = 58, 
		Participants_fld_DateAdded = 59, 
		Participants_fld_BenefitNotes = 60, 
		Participants_fld_WaiveBenefits = 61, 
		Participants_fld_IsParticipant = 62, 
		Participants_fld_NumGuests = 63, 
		Participants_fld_PrintNameTags = 64, 
		Participants_fld_PrintPlaceCards = 65, 
		Participants_fld_NameTagText = 66, 
		Participants_fld_NameTagEditable = 67, 
		Participants_fld_NameTagStatus = 68, 
		Participants_fld_NumNameTags = 69, 
		Participants_fld_PlaceCardText = 70, 
		Participants_fld_PlaceCardEditable = 71, 
		Participants_fld_PlaceCardStatus = 72, 
		Participants_fld_NumPlaceCards = 73, 
		Participants_fld_NameTagID = 74, 
		Participants_fld_PlaceCardID = 75, 
		Participants_fld_SportNumber = 76, 
		Participants_fld_SportAge = 77, 
		Participants_fld_SportWeight = 78, 
		Participants_fld_SportAbilityRating = 79, 
		Participants_fld_SportTime = 80, 
		Participants_fld_SportPlace = 81, 
		Participants_fld_SportLocation = 82, 
		Participants_fld_SportTeam = 83, 
		Participants_fld_SportDivision = 84, 
		Participants_fld_SportPosition = 85, 
		Participants_fld_AddressID = 86, 
		Participants_fld_DateChanged = 87, 
		Participants_fld_CoordinatorComments = 88, 
		Participants_fld_InstructorComments = 89, 
		Participants_fld_ImportID = 90, 
		Participants_fld_SportGender = 91, 
		Participants_fld_SportHeight = 92, 
		Participants_fld_SortName = 93, 
		Participants_fld_NameTagConstitSalID = 94, 
		Participants_fld_PlaceCardConstitSalID = 95, 
		Participants_fld_Name = 96, 
		Participants_fld_IsConstituent = 97, 
		Participants_fld_KeyIndicator = 98, 
		Participants_fld_FirstName = 99, 
		Participants_fld_MiddleName = 100, 
		Participants_fld_LastName = 101, 
		Participants_fld_OrgName = 102, 
		Participants_fld_Title1 = 103, 
		Participants_fld_Title2 = 104, 
		Participants_fld_Suffix1 = 105, 
		Participants_fld_Suffix2 = 106, 
		Participants_fld_SynchFullName = 107, 
		/// <summary>
		/// Values 108 to 110 use the prefix Participant_fld_ instead of Participants_fld_. A lookup
		/// by name prefix misses these three even though their numbers fit the sequence.
		/// </summary>
		Participant_fld_GuestName = 108, 
		Participant_fld_SponsorName = 109, 
		Participant_fld_SolicitorName = 110, 
		Participants_fld_DoNotSeat = 111, 
		Participants_fld_EventSeat = 112, 
		Participants_fld_SeatingSponsorName = 113, 
		Participants_fld_SeatingHostName = 114, 
		Participants_fld_ConstituentID = 115, 
		Participants_fld_GroupID = 116, 
		Participants_fld_GroupName = 117, 
		Participants_fld_ParticipantGroupID = 118,
		Participants_fld_GroupNote = 119, 
		Participants_fld_IsSponsor = 120, 
		Participants_fld_ConstituencyCode = 121, 
		Participants_fld_RegisteredOnline = 122, 
		/// <summary>
		/// The trailing comma is legal C# and adds no member, so the set still ends at 123.
		/// </summary>
		Participants_fld_AttendedYesNo = 123,
	}
	/// <summary>
	/// Nine rule numbers, 1 to 9, with no gap. As with the field set, 0 names no rule.
	/// </summary>
	[Guid("BFDD178C-65B7-11D5-8044-00E0290ECC04")]
	public enum EParticipantsRules
	{
		Participants_Rule_DiscountAmount = 1, 
		Participants_Rule_IsParticipant = 2, 
		Participants_Rule_ConstitMultiReg = 3, 
		Participants_Rule_CardNameToPrint = 4, 
		Participants_Rule_TagNameToPrint = 5,
		Participants_Rule_BenefitsAmount = 6,
		Participants_Rule_GuestOf = 7,
		Participants_Rule_LodgingDates = 8,
		Participants_Rule_DoNotSeat = 9
	}
	/// <summary>
	/// Each name field and its ID field are exactly 4 apart: Account 2 with AccountID 6, Agency 3
	/// with AgencyID 7, Constit 4 with ConstitID 8. Each base amount is 3 below its adjusted form:
	/// BaseAdminFee 10 with AdjustedAdminFee 13, BaseCLFee 11 with AdjustedCLFee 14, BasePayout 12
	/// with AdjustedPayout 15. GiftID at 16 breaks neither pattern.
	/// </summary>
	[Guid("6792F628-8604-4B91-808C-3723F113903A")]
	public enum EPayoutDetailFields
	{
		PAYOUTDETAIL_fld_ID = 1, 
		PAYOUTDETAIL_fld_Account = 2, 
		PAYOUTDETAIL_fld_Agency = 3, 
		PAYOUTDETAIL_fld_Constit = 4, 
		PAYOUTDETAIL_fld_PayoutID = 5, 
		PAYOUTDETAIL_fld_AccountID = 6, 
		PAYOUTDETAIL_fld_AgencyID = 7, 
		PAYOUTDETAIL_fld_ConstitID = 8, 
		PAYOUTDETAIL_fld_BaseAmount = 9,
		PAYOUTDETAIL_fld_BaseAdminFee = 10, 
		PAYOUTDETAIL_fld_BaseCLFee = 11, 
		PAYOUTDETAIL_fld_BasePayout = 12, 
		PAYOUTDETAIL_fld_AdjustedAdminFee = 13, 
		PAYOUTDETAIL_fld_AdjustedCLFee = 14, 
		PAYOUTDETAIL_fld_AdjustedPayout = 15,
		PAYOUTDETAIL_fld_GiftID = 16
	}
	/// <summary>
	/// The two detail filters share numbers with EPayoutFilters but with different names. The value
	/// 2 is detailfilter_Campaign here but payoutfilter_Funds there, so a bare int must not be
	/// passed between the two types.
	/// </summary>
	[Guid("FF316053-B6E3-439B-BC71-6E55D785D7DA")]
	public enum EPayoutDetailFilters
	{
		detailfilter_GiftSubtype = 1,
		detailfilter_Campaign = 2
	}
	/// <summary>
	/// Field numbers 1 to 13. Each fee percent is followed by its maximum: AdminFeePercent 8 with
	/// MaxAdminFee 9, and CLFeePercent 10 with MaxCLFee 11.
	/// </summary>
	[Guid("AD78EB53-7E25-4C50-849D-E790C18B088F")]
	public enum EPayoutFields
	{
		PAYOUT_fld_ID = 1, 
		PAYOUT_fld_PayoutThroughDate = 2, 
		PAYOUT_fld_PayoutStartDate = 3,
		PAYOUT_fld_RecordsToInclude = 4, 
		PAYOUT_fld_OneRecordID = 5, 
		PAYOUT_fld_IncludeQueryID = 6, 
		PAYOUT_fld_PayoutBasis = 7, 
		PAYOUT_fld_AdminFeePercent = 8, 
		PAYOUT_fld_MaxAdminFee = 9,
		PAYOUT_fld_CLFeePercent = 10, 
		PAYOUT_fld_MaxCLFee = 11, 
		PAYOUT_fld_AddedByID = 12,
		PAYOUT_fld_DateAdded = 13
	}
	/// <summary>
	/// Three filters, 1 to 3. Campaigns is 1 here but 2 in EPayoutDetailFilters, so the numbers do
	/// not match between the two sets.
	/// </summary>
	[Guid("444CCAAE-B743-4469-BB47-1E44A46E73C1")]
	public enum EPayoutFilters
	{
		payoutfilter_Campaigns = 1,
		payoutfilter_Funds = 2,
		payoutfilter_GiftSubTypes = 3
	}
	/// <summary>
	/// The single member is 1, so default(EPayoutLocalStaticTables) is 0 and names nothing.
	/// </summary>
	[Guid("E2753428-EA34-44BE-A43D-0B2C586B64B1")]
	public enum EPayoutLocalStaticTables
	{
		localstaticnumPayoutRunBasis = 1
	}
	/// <summary>
	/// Two rules, 1 and 2. The trailing comma after the second member adds no member.
	/// </summary>
	[Guid("0D244CA3-92C3-46DD-9C4E-918086B3B6CC")]
	public enum EPayoutRules
	{
		PAYOUT_rul_ValidOrganizationQuery = 1, 
		PAYOUT_rul_ValidStartDate = 2,
	}
	/// <summary>
	/// Field numbers 1 to 10. Member names here use Id in mixed case, while most other sets use ID.
	/// Enum.Parse is case-sensitive by default, so a name-based lookup must match the spelling
	/// exactly.
	/// </summary>
	[Guid("9BD1F094-54AA-11D2-BC64-00E0290E133B")]
	public enum EPhonesFields
	{
		Phone_fld_Id = 1, 
		Phone_fld_Num = 2, 
		Phone_fld_PhoneType = 3, 
		Phone_fld_Sequence = 4, 
		Phone_fld_Import_Id = 5, 
		Phone_fld_ParentId = 6, 
		Phone_fld_ShareStatus = 7, 
		Phone_fld_CannotBeShared = 8, 
		Phone_fld_DoNotCall = 9, 
		Phone_fld_TextMsg = 10
	}
	/// <summary>
	/// Two parameter numbers, 1 and 2. A cast from 0 or 3 still yields a value but names no
	/// parameter.
	/// </summary>
	[Guid("E9252F78-3950-4E6A-A1DE-0F05192FD627")]
	public enum EPivotTableReport_Parameters
	{
		ReR_PivotTable_CubeID = 1, 
		ReR_PivotTable_Refresh = 2
	}
	/// <summary>
	/// Field numbers 1 to 28, with no gap. CardToken sits last at 28, after Sequence at 27.
	/// </summary>
	[Guid("81FFE1FA-99CD-41B7-8296-7A873B8E33B7")]
	public enum EPledgeCardFields
	{
		PLEDGECARD_fld_ID = 1, 
		PLEDGECARD_fld_PledgeEnvelopeID = 2, 
		PLEDGECARD_fld_RecordID = 3,
		PLEDGECARD_fld_PledgeType = 4, 
		PLEDGECARD_fld_Amount = 5, 
		PLEDGECARD_fld_AmountPaid = 6, 
		PLEDGECARD_fld_Balance = 7, 
		PLEDGECARD_fld_SendAcknowledgement = 8,
		PLEDGECARD_fld_PaymentType = 9, 
		PLEDGECARD_fld_CheckNumber = 10, 
		PLEDGECARD_fld_CheckDate = 11, 
		PLEDGECARD_fld_CardType = 12, 
		PLEDGECARD_fld_CardNumber = 13,
		PLEDGECARD_fld_ExpiresOn = 14, 
		PLEDGECARD_fld_AuthorizationCode = 15, 
		PLEDGECARD_fld_CardHolder = 16, 
		PLEDGECARD_fld_BillMethod = 17,
		PLEDGECARD_fld_BillingFrequency = 18, 
		PLEDGECARD_fld_NumPayments = 19, 
		PLEDGECARD_fld_SendBillOn = 20, 
		PLEDGECARD_fld_Anonymous = 21, 
		PLEDGECARD_fld_ConstituentName = 22,
		PLEDGECARD_fld_DesignationID = 23, 
		PLEDGECARD_fld_DesignationNames = 24, 
		PLEDGECARD_fld_Committed = 25, 
		PLEDGECARD_fld_ImportID = 26,
		PLEDGECARD_fld_Sequence = 27,
		PLEDGECARD_fld_CardToken = 28
	}
	/// <summary>
	/// Five rule numbers, 1 to 5. Default 0 names no rule.
	/// </summary>
	[Guid("0E48A830-6FE0-494E-BFBF-D04B6079CDAB")]
	public enum EPledgeCardRules
	{
		PLEDGECARD_rul_PaymentLTEPledge = 1, 
		PLEDGECARD_rul_AccountAndRecordOK = 2,
		PLEDGECARD_rul_RecordIsIndConstituent = 3, 
		PLEDGECARD_rul_PaymentTypeValid = 4, 
		PLEDGECARD_rul_CardNumberValid = 5
	}
	/// <summary>
	/// Field numbers 1 to 26, with no gap. The ID members at 1, 3 and 22 are the ones that
	/// EPledgeEnvelopeUniqueFields repeats.
	/// </summary>
	[Guid("5409A838-D50E-41C0-9781-E1CC57FC208C")]
	public enum EPledgeEnvelopeFields
	{
		PLEDGEENVELOPE_fld_ID = 1, 
		PLEDGEENVELOPE_fld_AccountID = 2, 
		PLEDGEENVELOPE_fld_EnvelopeID = 3, 
		PLEDGEENVELOPE_fld_BatchNumber = 4, 
		PLEDGEENVELOPE_fld_Date = 5, 
		PLEDGEENVELOPE_fld_Status = 6, 
		PLEDGEENVELOPE_fld_Campaign = 7, 
		PLEDGEENVELOPE_fld_Fund = 8, 
		PLEDGEENVELOPE_fld_NumEmployees = 9, 
		PLEDGEENVELOPE_fld_CorporateStatus = 10, 
		PLEDGEENVELOPE_fld_EmployeeStatus = 11, 
		PLEDGEENVELOPE_fld_CorporatePledged = 12, 
		PLEDGEENVELOPE_fld_CorporatePaid = 13, 
		PLEDGEENVELOPE_fld_EmployeePledged = 14, 
		PLEDGEENVELOPE_fld_EmployeePaid = 15, 
		PLEDGEENVELOPE_fld_DepositDate = 16, 
		PLEDGEENVELOPE_fld_DepositNumber = 17, 
		PLEDGEENVELOPE_fld_AddedByID = 18, 
		PLEDGEENVELOPE_fld_LastChangedByID = 19, 
		PLEDGEENVELOPE_fld_DateAdded = 20, 
		PLEDGEENVELOPE_fld_DateChanged = 21, 
		PLEDGEENVELOPE_fld_ImportID = 22, 
		PLEDGEENVELOPE_fld_AccountName = 23, 
		PLEDGEENVELOPE_fld_Acknowledge = 24, 
		PLEDGEENVELOPE_fld_ShowAppeal = 25, 
		PLEDGEENVELOPE_fld_Description = 26
	}
	[Guid("6D84339F-400E-4B36-B560-63DDB51A6FCB")]
	public enum EPledgeEnvelopeRules
	{
		PLEDGEENVELOPE_rul_AccountIsOrganization = 1, 
		PLEDGEENVELOPE_rul_EnvelopeIDUnique = 2
	}
	/// <summary>
	/// Each value equals the number of the same field in EPledgeEnvelopeFields: 1 is ID, 3 is
	/// EnvelopeID and 22 is ImportID. For example,
	/// (EPledgeEnvelopeFields)EPledgeEnvelopeUniqueFields.pufENVELOPEID gives
	/// PLEDGEENVELOPE_fld_EnvelopeID. Renumbering either enum on its own breaks this match.
	/// </summary>
	[Guid("3ABD6F35-AEDA-4B66-BC84-462232D69C54")]
	public enum EPledgeEnvelopeUniqueFields
	{
		pufID = 1,
		pufENVELOPEID = 3,
		pufIMPORTID = 22
	}
	/// <summary>
	/// Field numbers 1 to 7, with no gap.
	/// </summary>
	[Guid("EFE452E3-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EPledgePayHistoryFields
	{
		PLEDGEPAYHISTORY_fld_ID = 1, 
		PLEDGEPAYHISTORY_fld_GiftType = 2, 
		PLEDGEPAYHISTORY_fld_GiftDate = 3, 
		PLEDGEPAYHISTORY_fld_GiftAmount = 4, 
		PLEDGEPAYHISTORY_fld_ConstituentName = 5, 
		PLEDGEPAYHISTORY_fld_Sequence = 6, 
		PLEDGEPAYHISTORY_fld_AdjustmentID = 7
	}
	[Guid("EFE452E2-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EPledgePayHistoryRules
	{
		PledgePayHistory_rul_ValidGiftType = 1
	}
	/// <summary>
	/// Apart from DeviceName, SPECVERSION and DevModeStructure, every member is a distinct single
	/// bit from 0x1 to 0x10000, so those fields can be ORed into one mask and tested with &amp;.
	/// The enum has no Flags attribute, so ToString on a combined mask prints the number unless the
	/// mask happens to equal a single member.
	/// </summary>
	[Guid("10CA5AD0-EE87-11D2-BCCE-00E0290E10D2")]
	public enum EPrinterInfoFields
	{
		/// <summary>
		/// -1 has every bit set in two's complement, so (mask &amp; -1) is nonzero for any nonzero
		/// mask. Compare this member with == rather than testing it as a bit.
		/// </summary>
		PrinterInfoFields_DeviceName = -1,
		PrinterInfoFields_COLLATE = 0x8000,			// Copies are collated
		PrinterInfoFields_COLOR = 0x00000800,		// Color/Monochrome
		PrinterInfoFields_COPIES = 0x00000100,		// Number of copies
		PrinterInfoFields_DEFAULTSOURCE = 0x00000200,// Default bin #
		PrinterInfoFields_DUPLEX = 0x00001000,		// Duplex or double sided
		PrinterInfoFields_FORMNAME = 0x00010000,	// Form name
		PrinterInfoFields_ORIENTATION = 0x00000001,	// Orientation L or Portrait
		PrinterInfoFields_PAPERLENGTH = 0x00000004,	// Length of page for Custom page.
		PrinterInfoFields_PAPERSIZE = 0x00000002,	// Paper size
		PrinterInfoFields_PAPERWIDTH = 0x00000008,	// Width of page for custom page size.
		PrinterInfoFields_PRINTQUALITY = 0x00000400,// Print Quality
		PrinterInfoFields_SCALE = 0x00000010,		// Scalation
		/// <summary>
		/// 0x0320 is not a single bit. It contains the 0x100 and 0x200 bits that COPIES and
		/// DEFAULTSOURCE use, so a mask holding it also tests positive for both. Treat it as a
		/// value, not as a flag.
		/// </summary>
		PrinterInfoFields_SPECVERSION = 0x0320,		// Specification version
		PrinterInfoFields_TTOPTION = 0x4000,		// TrueType Fonts
		PrinterInfoFields_YRESOLUTION = 0x00002000,	// Y Resolution.
		/// <summary>
		/// 0 is also default(EPrinterInfoFields), and ANDing 0 with any mask gives 0, so this
		/// member can only be matched with ==.
		/// </summary>
		PrinterInfoFields_DevModeStructure	= 0
	}
	/// <summary>
	/// Starts at 0, so default(EProcessReceipts) is eProcessReceipts_NoDuplicates rather than an
	/// unnamed value.
	/// </summary>
	[Guid("C2C17582-B07C-4611-81B3-E53A545131CE")]
	public enum EProcessReceipts
	{
		eProcessReceipts_NoDuplicates = 0, 
		eProcessReceipts_ConsolidatedOnly = 1, 
		eProcessReceipts_DuplicatesAllowed = 2
	}
	/// <summary>
	/// Field numbers 1 to 8. The first member is named ProposalGiftId, and GiftId at 2 is a
	/// separate field.
	/// </summary>
	[Guid("4E45A857-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EProposalGiftFields
	{
		PROPOSALGIFT_fld_ProposalGiftId = 1, 
		PROPOSALGIFT_fld_GiftId = 2, 
		PROPOSALGIFT_fld_ProposalId = 3, 
		PROPOSALGIFT_fld_Amount = 4, 
		PROPOSALGIFT_fld_GiftAmount = 5, 
		PROPOSALGIFT_fld_GiftDate = 6, 
		PROPOSALGIFT_fld_GiftName = 7, 
		PROPOSALGIFT_fld_GiftType = 8
	}
	/// <summary>
	/// Two rules, 1 and 2. Default 0 names neither.
	/// </summary>
	[Guid("4E45A85A-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EProposalRules
	{
		Proposal_rul_Campaign_Is_Not_Restricted = 1, 
		Proposal_rul_Fund_Is_Not_Restricted = 2
	}
	/// <summary>
	/// Members 24 to 31 carry a _TEXT suffix on names that appear earlier: ELAPSEDMS 22 to 24,
	/// MOSTUSEDAS 14 to 25, OUTPUTLIMITSTYPE 21 to 26, NUMRECORDS 7 to 28, QFORMAT 4 to 29, TYPE 10
	/// to 31. Because there is no fixed offset between them, a _TEXT partner must be found by name,
	/// not computed.
	/// </summary>
	[Guid("5858DB3B-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EQUERIES2Fields
	{
		QUERIES2_fld_QUERIESID = 1, 
		QUERIES2_fld_NAME = 2, 
		QUERIES2_fld_DESCRIPTION = 3, 
		QUERIES2_fld_QFORMAT = 4, 
		QUERIES2_fld_DATEADDED = 5, 
		QUERIES2_fld_DATELASTRUN = 6, 
		QUERIES2_fld_NUMRECORDS = 7, 
		QUERIES2_fld_CREATEDBYQUERY = 8, 
		QUERIES2_fld_ADDEDBYID = 9, 
		QUERIES2_fld_TYPE = 10, 
		QUERIES2_fld_DATECHANGED = 11, 
		QUERIES2_fld_LASTCHANGEDBYID = 12, 
		QUERIES2_fld_PUBLICACCESS = 13, 
		QUERIES2_fld_MOSTUSEDAS = 14, 
		QUERIES2_fld_SUPPRESSDUPS = 15, 
		QUERIES2_fld_OTHERSEXECUTE = 16, 
		QUERIES2_fld_OTHERSMODIFY = 17, 
		QUERIES2_fld_SELECTFROMQID = 18, 
		QUERIES2_fld_OUTPUTLIMITS = 19, 
		QUERIES2_fld_OUTPUTLIMITSNUM = 20, 
		QUERIES2_fld_OUTPUTLIMITSTYPE = 21, 
		QUERIES2_fld_ELAPSEDMS = 22, 
		QUERIES2_fld_CREATEDFROM = 23, 
		QUERIES2_fld_ELAPSEDMS_TEXT = 24, 
		QUERIES2_fld_MOSTUSEDAS_TEXT = 25, 
		QUERIES2_fld_OUTPUTLIMITSTYPE_TEXT = 26, 
		QUERIES2_fld_LASTCHANGEDBY_TEXT = 27, 
		QUERIES2_fld_NUMRECORDS_TEXT = 28, 
		QUERIES2_fld_QFORMAT_TEXT = 29, 
		QUERIES2_fld_ADDEDBY_TEXT = 30, 
		QUERIES2_fld_TYPE_TEXT = 31, 
		QUERIES2_fld_HIDDEN = 32, 
		QUERIES2_fld_HASAGGREGATES = 33, 
		QUERIES2_fld_VBAMACRO = 34,
		QUERIES2_fld_CheckDeceased = 35, 
		QUERIES2_fld_CheckInactive = 36, 
		QUERIES2_fld_CheckNoValidAddress = 37, 
		QUERIES2_fld_SearchScreenQuery = 38,
		QUERIES2_fld_QueryCategoriesID = 39, 
		QUERIES2_fld_IsList = 40
	}
	/// <summary>
	/// Field numbers 1 to 7. This set is independent of QUERIES2_fld_QueryCategoriesID (39), which
	/// belongs to another enum type.
	/// </summary>
	[Guid("52980927-345A-412A-BE38-AD91B6087FB5")]
	public enum EQUERYCATEGORIESFields
	{
		QUERYCATEGORIES_fld_ID = 1, 
		QUERYCATEGORIES_fld_NAME = 2, 
		QUERYCATEGORIES_fld_SEQUENCE = 3, 
		QUERYCATEGORIES_fld_DATEADDED = 4, 
		QUERYCATEGORIES_fld_ADDEDBYID = 5, 
		QUERYCATEGORIES_fld_DATECHANGED = 6, 
		QUERYCATEGORIES_fld_LASTCHANGEDBYID = 7
	}
	/// <summary>
	/// A single deletion rule at 1.
	/// </summary>
	[Guid("F6E82783-E7E2-410B-A6E1-8465E3D36B68")]
	public enum EQueryCategoryDeletionRules
	{
		QueryCategory_deleterul_NotGeneralCat = 1
	}
	/// <summary>
	/// A single rule at 1. Default 0 names none.
	/// </summary>
	[Guid("C5290896-CD2C-4CA0-888D-B0BBC809A9E0")]
	public enum EQueryCategoryRules
	{
		QueryCategory_rul_UniqueName = 1
	}
	/// <summary>
	/// The name prefixes group categories by area, but TimesheetBatch is 10, after
	/// Tool_MergeQueries at 9. The Batch categories are therefore 1, 2 and 10, not a contiguous
	/// range, so tests on ranges of values miss one of them.
	/// </summary>
	[Guid("C7EC0AF3-AACC-4444-5432-0BF56A42B222")]
	public enum EQueueCategory
	{
		eQueueCategory_Batch_ConstitBatch = 1, 
		eQueueCategory_Batch_GiftBatch = 2, 
		eQueueCategory_Mail_Forms = 3, 
		eQueueCategory_Mail_LabelCardEnvelopes = 4, 
		eQueueCategory_Mail_Letters = 5, 
		eQueueCategory_Admin_Import = 6, 
		eQueueCategory_Admin_GlobalChange = 7, 
		eQueueCategory_Admin_DatabaseValidation = 8, 
		eQueueCategory_Tool_MergeQueries = 9,
		eQueueCategory_Batch_TimesheetBatch = 10
	}
	/// <summary>
	/// Seven modules, 1 to 7. The members from Batch (2) to Tools (7) share their numbers with the
	/// eQueueStaticTable_Category_ members of matching name.
	/// </summary>
	[Guid("55DD4630-A4C4-44D4-6676-66C04B419998")]
	public enum EQueueModules
	{
		EQueueModule_Reports = 1, 
		EQueueModule_Batch = 2, 
		EQueueModule_Query = 3, 
		EQueueModule_Export = 4, 
		EQueueModule_Mail = 5, 
		EQueueModule_Admin = 6, 
		EQueueModule_Tools = 7
	}
	/// <summary>
	/// Output type numbers run from 1 to 21, with no gap.
	/// </summary>
	[Guid("AA5E64DF-BCB3-11D4-BD7B-22C12F11CBCE")]
	public enum EQueueOutputTypes
	{
		EQueueOutputType_Default = 1, 
		EQueueOutputType_ControlReport = 2, 
		EQueueOutputType_Summary = 3, 
		EQueueOutputType_Detail = 4, 
		EQueueOutputType_SummaryByParticipant = 5, 
		EQueueOutputType_SummaryBySolicitor = 6, 
		EQueueOutputType_SummaryBySponsor = 7, 
		EQueueOutputType_SummaryByCampaign = 8, 
		EQueueOutputType_SummaryByFund = 9, 
		EQueueOutputType_SummaryByAppeal = 10, 
		EQueueOutputType_SummaryByConstitCode = 11, 
		EQueueOutputType_Export = 12, 
		EQueueOutputType_Query = 13, 
		EQueueOutputType_Import = 14, 
		EQueueOutputType_Batch = 15, 
		EQueueOutputType_MergeQueries = 16, 
		EQueueOutputType_ValidateDB = 17, 
		EQueueOutputType_GlobalChange = 18, 
		EQueueOutputType_ExceptionReport = 19, 
		EQueueOutputType_MailTruncationReport = 20, 
		EQueueOutputType_Misc = 21
	}
	/// <summary>
	/// DoNothing is 0 even though it is declared after Merge, and no member has the value 1.
	/// Declaration order does not affect values, and Enum.GetValues returns them sorted by value,
	/// so DoNothing comes first there.
	/// </summary>
	[Guid("14488AB1-1233-55D5-A2A4-43C04F231568")]
	public enum EQueueProcessOption
	{
		EQueueProcessOption_Print = 2, 
		EQueueProcessOption_Export = 3, 
		EQueueProcessOption_SendAsMail = 4, 
		EQueueProcessOption_Refresh = 5, 
		EQueueProcessOption_Import = 6, 
		EQueueProcessOption_Validate = 7, 
		EQueueProcessOption_Change = 8, 
		EQueueProcessOption_Commit = 9, 
		EQueueProcessOption_Merge = 10, 
		EQueueProcessOption_DoNothing = 0, 
		EQueueProcessOption_NoControlReport = 11, 
		EQueueProcessOption_WordMerge = 12
	}
	/// <summary>
	/// The failure statuses are 4, 5, 6 and 9, with Waiting 7 and Processing 8 between them. A
	/// range test from 4 to 6 therefore misses Failed_WordNotInstalled. The completion statuses are
	/// 1 and 2.
	/// </summary>
	[Guid("32DD4630-F6C1-11D4-9220-00C04F419778")]
	public enum EQueueProcessStatus
	{
		EQueueStatus_Completed = 1, 
		EQueueStatus_Completed_NoRcdFound = 2, 
		EQueueStatus_Cancelled = 3, 
		EQueueStatus_Failed = 4, 
		EQueueStatus_Failed_VBAPresent = 5, 
		EQueueStatus_Failed_Other = 6, 
		EQueueStatus_Waiting = 7, 
		EQueueStatus_Processing = 8, 
		EQueueStatus_Failed_WordNotInstalled = 9
	}
	/// <summary>
	/// Numbers 1 to 25, with no gap. Category_Batches 2 through Category_Tools 7 equal
	/// EQueueModule_Batch 2 through EQueueModule_Tools 7 one for one, so a cast from a module
	/// number lands on the category table with the matching name.
	/// </summary>
	[Guid("C7EC0AF3-AABB-1111-2222-0BF56A42B136")]
	public enum EQueueStaticTable
	{
		eQueueStaticTable_Module = 1, 
		eQueueStaticTable_Category_Batches = 2, 
		eQueueStaticTable_Category_Queries = 3, 
		eQueueStaticTable_Category_Exports = 4, 
		eQueueStaticTable_Category_Mails = 5, 
		eQueueStaticTable_Category_Admins = 6, 
		eQueueStaticTable_Category_Tools = 7, 
		eQueueStaticTable_Subcategory = 8, 
		eQueueStaticTable_SubCategory_ExportFormats = 9, 
		eQueueStaticTable_SubCategory_QueryTypes = 10, 
		eQueueStaticTable_SubCategory_Import = 11, 
		eQueueStaticTable_SubCategory_GlobalChange = 12, 
		eQueueStaticTable_Action_Query = 13, 
		eQueueStaticTable_Action_Print = 14, 
		eQueueStaticTable_Action_Import = 15, 
		eQueueStaticTable_Action_Export = 16, 
		eQueueStaticTable_Action_Batch = 17, 
		eQueueStaticTable_Action_GlobalChange = 18, 
		eQueueStaticTable_Action_ValidateDB = 19, 
		eQueueStaticTable_Action_MergeQueries = 20, 
		eQueueStaticTable_ExportFormat = 21, 
		eQueueStaticTable_CrystalExportFormat = 22, 
		eQueueStaticTable_CrystalExportFormat_NoHTML = 23, 
		eQueueStaticTable_CustomExportFormat = 24, 
		eQueueStaticTable_QueryExportFormat = 25
	}
}
