/*
 * Defines the integer codes for the fields, categories, score bands, data types, rules, events and
 * export settings of queues, ratings and records. Each enum carries a fixed Guid so that it keeps
 * one identity when it is exposed through COM. None of these types holds state or runs logic, and
 * the member numbers, not the names, are what a COM client sees. Every enum that is not a bit set
 * starts at 1 and counts up without gaps. Two enums use single-bit values so that their members
 * can be combined.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid gives the enum a fixed identity in an exported type library, and changing it makes
	/// existing COM clients see a different type. The codes run from 1 to 45 in declaration order.
	/// Renumbering or inserting a member mid-list would shift codes that clients already hold, so
	/// the next free code is 46.
	/// </summary>
	[Guid("11A51800-6B0A-22D3-B750-11A0D046BE52")]
	public enum EQueue_Fields
	{
		QUEUE_fld_ID = 1,
		QUEUE_fld_NAME = 2,
		QUEUE_fld_DESCRIPTION = 3,
		QUEUE_fld_CREATED_BY_ID = 4,
		QUEUE_fld_CREATED_BY_TEXT = 5,
		QUEUE_fld_CREATED_ON = 6,
		QUEUE_fld_OTHERS_MAY_EXECUTE = 7,
		QUEUE_fld_OTHERS_MAY_MODIFY = 8,
		QUEUE_fld_LAST_MODIFIED_BY_ID = 9,
		QUEUE_fld_LAST_MODIFIED_BY_Text = 10,
		QUEUE_fld_LAST_MODIFIED_ON = 11,
		QUEUE_fld_LAST_RUN_BY_ID = 12,
		QUEUE_fld_LAST_RUN_BY_Text = 13,
		QUEUE_fld_LAST_RUN_ON = 14,
		QUEUE_fld_LAST_RUN_ISCOMPLETED_TXT = 15,
		QUEUE_fld_LAST_RUN_DURATION = 16,
		QUEUE_fld_INPUTQUERY_ID = 17,
		QUEUE_fld_INPUTQUERY_TYPE = 18,
		QUEUE_fld_INPUTQUERY_NAME = 19,
		QUEUE_fld_CREATE_CONTROL_REPORT = 20,
		QUEUE_fld_ERROR_STOP_PROCESSING = 21,
		QUEUE_fld_LAST_RUN_ISCOMPLETED = 22,
		QUEUE_fld_SCHEDULE_FREQUENCY = 23,
		QUEUE_fld_SCHEDULE_SPACING = 24,
		QUEUE_fld_SCHEDULE_START_DATE = 25,
		QUEUE_fld_SCHEDULE_END_DATE = 26,
		QUEUE_fld_SCHEDULE_START_TIME = 27,
		QUEUE_fld_SCHEDULE_END_TIME = 28,
		QUEUE_fld_SCHEDULE_WEEKLY_DAY_OF_WEEK = 29,
		QUEUE_fld_SCHEDULE_MONTH_DAY = 30,
		QUEUE_fld_SCHEDULE_MONTH_DAY2 = 31,
		QUEUE_fld_SCHEDULE_MONTHLY_TYPE = 32,
		QUEUE_fld_SCHEDULE_MONTHLY_WEEK_SEQUENCE = 33,
		QUEUE_fld_SCHEDULE_MONTHLY_DAY_OF_WEEK = 34,
		QUEUE_fld_SCHEDULE_SEMIMONTHLY_TYPE1 = 35,
		QUEUE_fld_SCHEDULE_SEMIMONTHLY_TYPE2 = 36,
		QUEUE_fld_DELETE_ON_SUCCESS = 37,
		QUEUE_fld_SENDMAIL_NOTIFICATION = 38,
		QUEUE_fld_SENDMAIL_MAILTO = 39,
		QUEUE_fld_SENDMAIL_CC = 40,
		/// <summary>
		/// The SMTP mail addresses take 41 and 42, after the plain MAILTO and CC codes at 39 and
		/// 40, so each code is fixed by its number and not by how the members are grouped.
		/// </summary>
		QUEUE_fld_SENDMAIL_MAILTO_SMTP = 41,
		QUEUE_fld_SENDMAIL_CC_SMTP = 42,
		QUEUE_fld_RUN_AS_ID = 43,
		QUEUE_fld_RUN_ON_MACHINE = 44,
		QUEUE_fld_NEXT_RUN = 45
	}

	/// <summary>
	/// Codes 1 to 12 with no gaps. The set starts again at 1, so a value means nothing unless the
	/// caller knows which enum it belongs to: 1 is ID here and in every other field enum in this
	/// namespace except the records enum.
	/// </summary>
	[Guid("93991312-F089-4D54-8F58-9223A027307A")]
	public enum EQueue_ProcessDetail_Fields
	{
		QUEUE_PROCESSDETAIL_fld_ID = 1,
		QUEUE_PROCESSDETAIL_fld_SCHEDULE_ID = 2,
		QUEUE_PROCESSDETAIL_fld_ITEM_ID = 3,
		QUEUE_PROCESSDETAIL_fld_START_TIME = 4,
		QUEUE_PROCESSDETAIL_fld_END_TIME = 5,
		QUEUE_PROCESSDETAIL_fld_STATUS = 6,
		QUEUE_PROCESSDETAIL_fld_DURATION_FORMAT = 7,
		QUEUE_PROCESSDETAIL_fld_SYSTEM = 8,
		QUEUE_PROCESSDETAIL_fld_MODULE = 9,
		QUEUE_PROCESSDETAIL_fld_CATEGORY = 10,
		QUEUE_PROCESSDETAIL_fld_DESCRIPTION = 11,
		QUEUE_PROCESSDETAIL_fld_REASON = 12
	}
	
	/// <summary>
	/// Codes 1 to 15. The start, end and actual start times are separate codes (3, 4 and 6), as are
	/// the duration (8) and its format (10).
	/// </summary>
	[Guid("FADDCD35-E30A-4359-8FA3-0C15B0666973")]
	public enum EQueue_Schedule_Fields
	{
		QUEUE_SCHEDULE_fld_ID = 1,
		QUEUE_SCHEDULE_fld_QUEUE_ID = 2,
		QUEUE_SCHEDULE_fld_START_TIME = 3,
		QUEUE_SCHEDULE_fld_END_TIME = 4,
		QUEUE_SCHEDULE_fld_STATUS = 5,
		QUEUE_SCHEDULE_fld_ACTUAL_START_TIME = 6,
		QUEUE_SCHEDULE_fld_START_ITEM = 7,
		QUEUE_SCHEDULE_fld_DURATION = 8,
		QUEUE_SCHEDULE_fld_WORKSTATION = 9,
		QUEUE_SCHEDULE_fld_DURATION_FORMAT = 10,
		QUEUE_SCHEDULE_fld_SCHEDULED_BY_ID = 11,
		QUEUE_SCHEDULE_fld_SCHEDULE_BY_NAME = 12,
		QUEUE_SCHEDULE_fld_RUN_AS_ID = 13,
		QUEUE_SCHEDULE_fld_RUN_AS_NAME = 14,
		QUEUE_SCHEDULE_fld_RUN_ON_MACHINE = 15
	}

	/// <summary>
	/// Codes 1 to 25 in two parallel query groups: 11 to 18 for the first query and 19 to 25 for
	/// the second. The second group has a CREATE flag but no OVERWRITE or MERGE code, so the two
	/// groups do not line up member for member.
	/// </summary>
	[Guid("65B41866-2B0A-27D3-C750-22ADD046BE52")]
	public enum EQueue_Item_Fields
	{
		QUEUE_ITEM_fld_ID = 1,
		QUEUE_ITEM_fld_SEQUENCE = 2,
		QUEUE_ITEM_fld_QUEUE_ID = 3,
		QUEUE_ITEM_fld_PARAMS_ID = 4,
		QUEUE_ITEM_fld_PARAMS_KEY = 5,
		QUEUE_ITEM_fld_MODULE_DESC = 6,
		QUEUE_ITEM_fld_CATEGORY_DESC = 7,
		QUEUE_ITEM_fld_SUBCATEGORY_DESC = 8,
		QUEUE_ITEM_fld_DESCRIPTION = 9,
		QUEUE_ITEM_fld_HAS_OUTPUT_QUERY = 10,
		QUEUE_ITEM_fld_QUERY_TYPE = 11,
		QUEUE_ITEM_fld_QUERY_NAME = 12,
		QUEUE_ITEM_fld_QUERY_DESCRIPTION = 13,
		QUEUE_ITEM_fld_QUERY_OTHERS_MAYEXECUTE = 14,
		QUEUE_ITEM_fld_QUERY_OTHERS_MAYMODIFY = 15,
		QUEUE_ITEM_fld_QUERY_OVERWRITE = 16,
		QUEUE_ITEM_fld_MERGE_QUERIES_PARAMSKEY = 17,
		QUEUE_ITEM_fld_QUERY_ID = 18,
		QUEUE_ITEM_fld_QUERY2_CREATE = 19,
		QUEUE_ITEM_fld_QUERY2_TYPE = 20,
		QUEUE_ITEM_fld_QUERY2_NAME = 21,
		QUEUE_ITEM_fld_QUERY2_DESCRIPTION = 22,
		QUEUE_ITEM_fld_QUERY2_OTHERS_MAYEXECUTE = 23,
		QUEUE_ITEM_fld_QUERY2_OTHERS_MAYMODIFY = 24,
		QUEUE_ITEM_fld_QUERY2_ID = 25
	}

	/// <summary>
	/// Codes 1 to 26. The export settings use 7 to 15, print uses 16 and 17, and mail uses 18 to
	/// 22. The mail SMTP pair sits at 25 and 26, after INCLUDE_HEADER and MAILPROCESSEVENTS, so the
	/// mail codes are not contiguous.
	/// </summary>
	[Guid("11A52800-3B4B-24A5-6B50-31A0D046BE11")]
	public enum EQueue_Item_Action_Fields
	{
		QUEUE_ITEM_ACTION_fld_ID = 1,
		QUEUE_ITEM_ACTION_fld_SEQUENCE = 2,
		QUEUE_ITEM_ACTION_fld_QUEUE_ITEM_ID = 3,
		QUEUE_ITEM_ACTION_fld_OUTPUT_NAME = 4,
		QUEUE_ITEM_ACTION_fld_OUTPUT_TYPE = 5,
		QUEUE_ITEM_ACTION_fld_ACTION = 6,
		QUEUE_ITEM_ACTION_fld_EXPORT_DATAFORMAT = 7,
		QUEUE_ITEM_ACTION_fld_EXPORT_DATAFORMAT_TXT = 8,
		QUEUE_ITEM_ACTION_fld_EXPORT_FILENAME = 9,
		QUEUE_ITEM_ACTION_fld_EXPORT_FILENAME_OVERWRITE = 10,
		QUEUE_ITEM_ACTION_fld_EXPORT_SEPARATOR = 11,
		QUEUE_ITEM_ACTION_fld_EXPORT_DELIMITER = 12,
		QUEUE_ITEM_ACTION_fld_EXPORT_LINEPERPAGE = 13,
		QUEUE_ITEM_ACTION_fld_EXPORT_USENUMBER = 14,
		QUEUE_ITEM_ACTION_fld_EXPORT_USEDATE = 15,
		QUEUE_ITEM_ACTION_fld_PRINT_PRINTER_PATH = 16,
		QUEUE_ITEM_ACTION_fld_PRINT_NOCOPIES = 17,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_DATAFORMAT = 18,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_DATAFORMAT_TXT = 19,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_MAILTO = 20,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_CC = 21,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_SUBJECT = 22,
		QUEUE_ITEM_ACTION_fld_INCLUDE_HEADER = 23,
		QUEUE_ITEM_ACTION_fld_MAILPROCESSEVENTS = 24,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_MAILTO_SMTP = 25,
		QUEUE_ITEM_ACTION_fld_SENDMAIL_CC_SMTP = 26
	}

	/// <summary>
	/// Codes 1 to 19 with no gaps. The two score codes (15 and 16) have no numeric link to the
	/// values of the rating type enum below.
	/// </summary>
	[Guid("4E45A85E-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ERATINGFields
	{
		RATING_fld_ID = 1,
		RATING_fld_PROSPECT_ID = 2,
		RATING_fld_SOURCE = 3,
		RATING_fld_DATE = 4,
		RATING_fld_CATEGORY = 5,
		RATING_fld_DESCRIPTION = 6,
		RATING_fld_NOTES = 7,
		RATING_fld_SEQUENCE = 8,
		RATING_fld_IMPORT_ID = 9,
		RATING_fld_ADDED_BY = 10,
		RATING_fld_DATE_ADDED = 11,
		RATING_fld_LAST_CHANGED_BY = 12,
		RATING_fld_DATE_LAST_CHANGED = 13,
		RATING_fld_VERSION = 14,
		RATING_fld_SCORE_COMMITMENT = 15,
		RATING_fld_SCORE_ABILITY = 16,
		RATING_fld_WF_PARTIALHASH = 17,
		RATING_fld_WF_FULLHASH = 18,
		RATING_fld_GIVING_SCORE_RUN = 19
	}

	[Guid("ABB7DAAA-444E-1E5C-BBCC-403418A2F9AF")]
	public enum ERERating_Type
	{
		eRERating_Type_Commitment = 1,
		/// <summary>
		/// This member gets 2 by implicit increment from the member above. Inserting a member
		/// before it would silently change its value.
		/// </summary>
		eRERating_Type_Ability
	}

	/// <summary>
	/// Only the first member is numbered explicitly, and the rest count up by one. For example,
	/// Income is 1 + 7 = 8, so reordering these lines changes every later code.
	/// </summary>
	[Guid("EB67D9A9-111E-1E5C-BBCC-403418A2F9AF")]
	public enum ERERating_Category
	{
		eRERating_Category_Recency = 1,
		eRERating_Category_Frequency,
		eRERating_Category_Constituency,
		eRERating_Category_Connections,
		eRERating_Category_Value,
		eRERating_Category_LargestGift,
		eRERating_Category_AverageGift,
		eRERating_Category_Income
	}

	/// <summary>
	/// Each of the 11 bands is its own bit, from 0x1 (1) to 0x400 (1024), so several bands can be
	/// OR-ed into one value. For example, 100 | 90_to_99 gives 0x3. The enum has no FlagsAttribute,
	/// so ToString on such a combination returns the number text "3" rather than the band names.
	/// </summary>
	[Guid("BF1925A3-3869-4B4C-A534-955FBC4E299A")]
	public enum ERERating_Scores
	{
		eRERating_Score_100	=	0x1,
		eRERating_Score_90_to_99	=	0x2,
		eRERating_Score_80_to_89	=	0x4,
		eRERating_Score_70_to_79	=	0x8,
		eRERating_Score_60_to_69	=	0x10,
		eRERating_Score_50_to_59	=	0x20,
		eRERating_Score_40_to_49	=	0x40,
		eRERating_Score_30_to_39	=	0x80,
		eRERating_Score_20_to_29	=	0x100,
		eRERating_Score_10_to_19	=	0x200,
		eRERating_Score_0_to_9	=	0x400
	}


	/// <summary>
	/// Codes 1 to 7, with only the first set explicitly.
	/// </summary>
	[Guid("4E45A85D-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ERatingDataType
	{
		bbRatingText = 1,
		bbRatingNumber,
		bbRatingDateTime,
		bbRatingCurrency,
		bbRatingBoolean,
		bbRatingTableEntry,
		bbRatingStaticEntry
	}

	/// <summary>
	/// Uses the same numbers in the same order as ERatingDataType, so a cast between the two
	/// matches by value. For example, bbRatingCurrency and rdt_Currency are both 4. Reordering
	/// either enum alone would break that match.
	/// </summary>
	[Guid("D35E6BF4-5365-4DF9-B4BB-0A8F7F4326FB")]
	public enum ERatingDataType2
	{
		rdt_Text = 1,
		rdt_Number,
		rdt_DateTime,
		rdt_Currency,
		rdt_Boolean,
		rdt_TableEntry,
		rdt_StaticEntry
	}

	/// <summary>
	/// Single-bit rule values, so both rules together are 1 | 2 = 3. A new rule needs the next
	/// unused bit, 0x4, to stay distinguishable.
	/// </summary>
	[Guid("C015FA4D-9C4C-4B39-BA3E-AF578E2FA189")]
	public enum ERatingRules
	{
		Rating_rul_Cannot_Modify_GivingScore = 0x00000001,
		Rating_rul_Cannot_Create_GivingScore = 0x00000002
	}

	/// <summary>
	/// Codes 1 to 111 with no gaps. Unlike the other field enums, the ID field is 14, not 1, so
	/// code that treats 1 as the key field would get ADDED_BY here.
	/// </summary>
	[Guid("F57388FA-8E0D-11D3-BE68-00C04F20D357")]
	public enum ERECORDSFields
	{
		RECORDS_fld_ADDED_BY = 1,
		RECORDS_fld_ANNOTATION_AUTODISPLAY = 2,
		RECORDS_fld_BIRTHPLACE = 3,
		RECORDS_fld_BIRTH_DATE = 4,
		RECORDS_fld_CONSTITUENT_ID = 5,
		RECORDS_fld_DATE_ADDED = 6,
		RECORDS_fld_DATE_LAST_CHANGED = 7,
		RECORDS_fld_DECEASED_DATE = 8,
		RECORDS_fld_EMPLOYEES = 9,
		RECORDS_fld_ETHNICITY = 10,
		RECORDS_fld_FIRST_NAME = 11,
		RECORDS_fld_FISCAL_YEAR_STARTS = 12,
		RECORDS_fld_IS_HONORMEMORIAL = 13,
		RECORDS_fld_ID = 14,
		RECORDS_fld_IMPORT_ID = 15,
		RECORDS_fld_INCOME = 16,
		RECORDS_fld_INCOME_LEVEL = 17,
		RECORDS_fld_INDUSTRY = 18,
		RECORDS_fld_KEY_INDICATOR = 19,
		RECORDS_fld_KEY_POSITION = 20,
		RECORDS_fld_LAST_CHANGED_BY = 21,
		RECORDS_fld_LAST_NAME = 22,
		RECORDS_fld_MAIDEN_NAME = 23,
		RECORDS_fld_MARITAL_STATUS = 24,
		RECORDS_fld_MATCHING_FACTOR = 25,
		RECORDS_fld_MATCHING_GIFT_FLAG = 26,
		RECORDS_fld_MAX_MATCH_ANNUAL = 27,
		RECORDS_fld_MAX_MATCH_PER_GIFT = 28,
		RECORDS_fld_MAX_MATCH_TOTAL = 29,
		RECORDS_fld_MIDDLE_NAME = 30,
		RECORDS_fld_MIN_MATCH_ANNUAL = 31,
		RECORDS_fld_MIN_MATCH_PER_GIFT = 32,
		RECORDS_fld_MIN_MATCH_TOTAL = 33,
		RECORDS_fld_NICKNAME = 34,
		RECORDS_fld_ORG_ID = 35,
		RECORDS_fld_ORG_NAME = 36,
		RECORDS_fld_PARENT_CORP = 37,
		RECORDS_fld_PARENT_CORP_ID = 38,
		RECORDS_fld_PRIMARY_ADDRESSEE_ID = 39,
		RECORDS_fld_PRIMARY_ADDRESSEE = 40,
		RECORDS_fld_PRIMARY_ADDRESSEE_EDIT = 41,
		RECORDS_fld_PRIMARY_SALUTATION_ID = 42,
		RECORDS_fld_PRIMARY_SALUTATION = 43,
		RECORDS_fld_PRIMARY_SALUTATION_EDIT = 44,
		RECORDS_fld_RECEIPT_TYPE = 45,
		RECORDS_fld_RELIGION = 46,
		RECORDS_fld_MATCHFINDER_ID = 47,
		RECORDS_fld_GENDER = 48,
		RECORDS_fld_SOCIAL_SECURITY_NO = 49,
		RECORDS_fld_SOLICITOR_FLAG = 50,
		RECORDS_fld_SPOUSE_ID = 51,
		RECORDS_fld_SUBSIDIARIES = 52,
		RECORDS_fld_SUFFIX_1 = 53,
		RECORDS_fld_SUFFIX_2 = 54,
		RECORDS_fld_TARGET = 55,
		RECORDS_fld_TITLE_1 = 56,
		RECORDS_fld_TITLE_2 = 57,
		RECORDS_fld_IS_CONSTITUENT = 58,
		RECORDS_fld_FULL_NAME = 59,
		RECORDS_fld_INACTIVE = 60,
		RECORDS_fld_ANONYMOUS = 61,
		RECORDS_fld_NO_VALID_ADDRESSES = 62,
		/// <summary>
		/// The TypeLibVar attribute sets type-library variable flags for this member only when the
		/// enum is exported to a type library. It does not change the member's value, which stays
		/// 63.
		/// </summary>
		[TypeLibVar((short) 64)]
		RECORDS_fld_SYNCHRONIZE_FULLNAME = 63,
		RECORDS_fld_DECEASED = 64,
		RECORDS_fld_ANNOTATION_TEXT = 65,
		RECORDS_fld_MATCH_NOTES = 66,
		RECORDS_fld_ACADEMY_ID = 67,
		RECORDS_fld_SOLICITOR_INACTIVE = 68,
		RECORDS_fld_PREFERRED_ADDRESS = 69,
		RECORDS_fld_AGE = 70,
		RECORDS_fld_YEARBORN = 71,
		RECORDS_fld_MONTHBORN = 72,
		RECORDS_fld_CONSTITUENT_PAYS_TAX = 73,
		RECORDS_fld_DECLARATION_MADE = 74,
		RECORDS_fld_CONFIRMATION_SENT = 75,
		RECORDS_fld_CONFIRMATION_RETURNED = 76,
		RECORDS_fld_TAX_NOTES = 77,
		RECORDS_fld_SORT_NAME = 78,
		RECORDS_fld_NO_EMAIL = 79,
		RECORDS_fld_CONSTITUENT_CODE = 80,
		RECORDS_fld_DECLARATION_ENDS_ON = 81,
		RECORDS_fld_DECLARATION_STARTS_ON = 82,
		RECORDS_fld_TAX_PAYER_STATUS = 83,
		RECORDS_fld_DECLARATION_INDICATOR = 84,
		RECORDS_fld_ACADEMY_DATE_LAST_CHANGED = 85,
		RECORDS_fld_ACADEMY_LAST_CHANGED_BY = 86,
		RECORDS_fld_INTEGRATION_ID = 87,
		RECORDS_fld_INTEGRATION_DATE_LAST_CHANGED = 88,
		RECORDS_fld_AP7VENDORSID = 89,
		/// <summary>
		/// The same type-library flags as the full-name sync member above. The value stays 90 and
		/// still counts in the sequence.
		/// </summary>
		[TypeLibVar((short) 64)]
		RECORDS_fld_INTEGRATIONHASH = 90,
		RECORDS_fld_DECLARATION_SOURCE = 91,
		RECORDS_fld_GIVING_SCORE_STATUS = 92,
		RECORDS_fld_GIVING_SCORE_OVERRIDE = 93,
		RECORDS_fld_USE_BB_GIVING_SCORE = 94,
		RECORDS_fld_GIVING_SCORE_OVERRIDE_DATE = 95,
		RECORDS_fld_DISPLAY_NAME_QUERY = 96,
		RECORDS_fld_PREFERRED_ADDRESS_BLOCK = 97,
		RECORDS_fld_PREFERRED_ADDRESS_CITY = 98,
		RECORDS_fld_PREFERRED_ADDRESS_STATE = 99,
		RECORDS_fld_PREFERRED_ADDRESS_POST_CODE = 100,
		RECORDS_fld_PREFERRED_ADDRESS_COUNTRY = 101,
		RECORDS_fld_PREFERRED_ADDRESS_COUNTY = 102,
		RECORDS_fld_PREFERRED_ADDRESS_NZCITY = 103,
		RECORDS_fld_PREFERRED_ADDRESS_SUBURB = 104,
		RECORDS_fld_LAST_GIFT = 105,
		RECORDS_fld_LARGEST_GIFT = 106,
		RECORDS_fld_FIRST_GIFT = 107,
		RECORDS_fld_CONSTITUENT_CODE_2 = 108,
		RECORDS_fld_CONSTITUENT_CODE_3 = 109,
		RECORDS_fld_PRIMARY_SALUTATION_QUERY = 110,
		RECORDS_fld_PRIMARY_ADDRESSEE_QUERY = 111
	}

	/// <summary>
	/// Codes 1 to 27 with no gaps. Code 26 carries type-library flags but keeps its place, so the
	/// output-query option is 27.
	/// </summary>
	[Guid("5BCC5907-7EA0-4346-AF4E-F33E426B08F3")]
	public enum ERERATINGFields
	{
		RERATING_fld_ID = 1,
		RERATING_fld_NAME = 2,
		RERATING_fld_DESCRIPTION = 3,
		RERATING_fld_RECORDSTOINCLUDE = 4,
		RERATING_fld_INCLUDE_QUERYID = 5,
		RERATING_fld_WEIGHT_COMMITMENT = 6,
		RERATING_fld_WEIGHT_ABILITY = 7,
		RERATING_fld_EXCLUDE_INACTIVE = 8,
		RERATING_fld_EXCLUDE_NOVALIDADDRESS = 9,
		RERATING_fld_SOFT_CREDIT_TO = 10,
		RERATING_fld_SOFT_CREDIT_OPTION = 11,
		RERATING_fld_MATCHING_GIFT_TO = 12,
		RERATING_fld_MONTHS_TO_INCLUDE = 13,
		RERATING_fld_GIFT_OPTIONS = 14,
		RERATING_fld_DATE_ADDED = 15,
		RERATING_fld_DATE_LAST_CHANGED = 16,
		RERATING_fld_DATE_LAST_RUN = 17,
		RERATING_fld_ADDED_BY = 18,
		RERATING_fld_LAST_CHANGED_BY = 19,
		RERATING_fld_LAST_RUN_BY = 20,
		RERATING_fld_LAST_RUN_VERSION = 21,
		RERATING_fld_RECORD_OVERWRITE = 22,
		RERATING_fld_RECORD_DATE = 23,
		RERATING_fld_RECORD_CATEGORY = 24,
		RERATING_fld_RECORD_NOTES = 25,
		/// <summary>
		/// The flag attribute leaves the value at 26, so the numbering of later members does not
		/// move.
		/// </summary>
		[TypeLibVar((short) 64)]
		RERATING_fld_RECORD_CATEGORY_TABLEENTRY = 26,
		RERATING_fld_CREATE_OUTPUT_QUERY = 27
	}

	/// <summary>
	/// Codes 1 to 39. All but the last two use the Mail prefix, but those two still continue the
	/// same sequence, so a new event takes 40.
	/// </summary>
	[Guid("C6637B93-04BD-11D3-BCE8-00E0290E10D2")]
	public enum EReR_Event
	{
		ReR_Event_Mail_LabelsPrintedOK = 1,
		ReR_Event_Mail_InsertCorrectPaper = 2,
		ReR_Event_Mail_NoTruncationsFound = 3,
		ReR_Event_Mail_MarkGiftsAsAcknowledged = 4,
		ReR_Event_Mail_UpdateNametagStatus = 5,
		ReR_Event_Mail_NametagsPrintedOK = 6,
		ReR_Event_Mail_PlaceCardsPrintedOK = 7,
		ReR_Event_Mail_UpdatePlaceCardStatus = 8,
		ReR_Event_Mail_CardsPrintedOK = 9,
		ReR_Event_Mail_MemCardsPrintedOK = 10,
		ReR_Event_Mail_UpdateMemCardsStatus = 11,
		ReR_Event_Mail_OverwriteExistingQuery = 12,
		ReR_Event_Mail_ShowExportUI = 13,
		ReR_Event_Mail_NoRecordsMeetCriteria = 14,
		ReR_Event_Mail_MarkGiftsAsReceipted = 15,
		ReR_Event_Mail_CannotCreateBarcode = 16,
		ReR_Event_Mail_ReceiptsPrintedOK = 17,
		ReR_Event_Mail_AppealCardsPrintedOK = 18,
		ReR_Event_Mail_PhonathonFormsPrintedOK = 19,
		ReR_Event_Mail_GenericMessage = 20,
		ReR_Event_Mail_PledgeRemindersPrintedOK = 21,
		ReR_Event_Mail_AddReminderToHistory = 22,
		ReR_Event_Mail_RenewalNoticesPrintedOK = 23,
		ReR_Event_Mail_AddRenewalToHistory = 24,
		ReR_Event_Mail_UpdateHonMemAcknowledged = 25,
		ReR_Event_Mail_ME_ContinueProcess = 26,
		ReR_Event_Mail_ME_GetDiskInfo = 27,
		ReR_Event_Mail_PostalComplete = 28,
		ReR_Event_Mail_UpdateAttributes = 29,
		ReR_Event_Mail_MarkStandingOrdersSent = 30,
		ReR_Event_Mail_EnvelopesPrintedOK = 31,
		ReR_Event_Mail_ShowUpdateForm = 32,
		ReR_Event_Mail_UpdateAll = 33,
		ReR_Event_Mail_PostalContMinimum = 34,
		ReR_Event_Mail_RestartReceiptNumber = 35,
		ReR_Event_Mail_UpdateVolAssignmentLetterSent = 36,
		ReR_Event_Mail_MarkGiftsAsReceiptedAndAcknowledged = 37,
		ReR_Event_MapPoint_ShowMapForm = 38,
		ReR_Event_SMS_ShowPreviewForm = 39
	}

	/// <summary>
	/// Codes 1 to 7 with no gaps. The type keeps its spelling as declared, and renaming it changes
	/// the type name that callers bind to.
	/// </summary>
	[Guid("3F72C5F0-7281-11D3-909D-00C04F5AC698")]
	public enum EReR_ExportParamters
	{
		ReR_Export_FileName = 1,
		ReR_Export_ExportType = 2,
		ReR_Export_IncludeHeader = 3,
		ReR_Export_Separator = 4,
		ReR_Export_Quote = 5,
		ReR_Export_RunControlRpt = 6,
		ReR_Export_PreviewControlReport = 7
	}
}
