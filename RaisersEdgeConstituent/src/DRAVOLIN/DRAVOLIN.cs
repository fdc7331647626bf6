/*
 * Declares local copies of enumerations from a COM type library, so that managed code can name the
 * application mode and the numeric field identifiers of action, appeal, bank, batch, batch-field,
 * campaign and constituent-related records when it calls that library. Every type carries
 * TypeIdentifier, which lets the runtime treat each copy as equivalent to the library's own type
 * with the same scope and identifier. Each type also carries Guid, which fixes its COM identity.
 * There are no methods or state here. The only contract is that each member's integer matches what
 * the library expects, so passing EBANKFields.BANK_fld_CITY sends the number 9 across the interop
 * boundary.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The first TypeIdentifier argument is the scope GUID, which every type in this namespace
    /// shares. The second is the type's name within that scope. Both, together with the Guid below,
    /// must stay exactly as written for the runtime to keep treating this enum as the library's
    /// AppMode.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.AppMode")]
    [Guid("13FCEC60-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum AppMode
    {
        /// <summary>
        /// AppMode is the only enum here that defines zero, so default(AppMode) is amStandalone. In
        /// every field enum below, zero names no member, so an unassigned field variable holds a
        /// value the library has no field for.
        /// </summary>
        amStandalone = 0,
        amServer = 1,
    }

    /// <summary>
    /// Values run from 1 to 57 with no gaps, so the member count equals the highest value.
    /// Inserting or renumbering a member would change the number sent for that field and mismatch
    /// the library.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EACTIONFields")]
    [Guid("FD32BC9C-022D-11D3-908A-00C04F6B0ADA")]
    public enum EACTIONFields
    {
        ACTION_fld_ADDED_BY = 1,
        ACTION_fld_AUTO_REMIND = 2,
        ACTION_fld_RECORDS_ID = 3,
        ACTION_fld_CONTACT_ID = 4,
        ACTION_fld_DATE_ADDED = 5,
        ACTION_fld_DATE_LAST_CHANGED = 6,
        ACTION_fld_DATE = 7,
        ACTION_fld_ID = 8,
        ACTION_fld_IMPORT_ID = 9,
        ACTION_fld_LAST_CHANGED_BY = 10,
        ACTION_fld_LETTER_CODE = 11,
        ACTION_fld_NOTES = 12,
        ACTION_fld_PRIORITY = 13,
        ACTION_fld_PROPOSAL_ID = 14,
        ACTION_fld_REMIND_VALUE = 15,
        ACTION_fld_SEQUENCE = 16,
        ACTION_fld_STATUS = 17,
        ACTION_fld_START_TIME = 18,
        ACTION_fld_TYPE = 19,
        ACTION_fld_CATEGORY = 20,
        ACTION_fld_END_TIME = 21,
        ACTION_fld_COMPLETED = 22,
        ACTION_fld_COMPLETED_DATE = 23,
        ACTION_fld_CAMPAIGN_ID = 24,
        ACTION_fld_FUND_ID = 25,
        ACTION_fld_FOLLOWUPTO_ID = 26,
        ACTION_fld_TRACKACTION_ID = 27,
        ACTION_fld_PHONE = 28,
        ACTION_fld_LOCATION = 29,
        ACTION_fld_EVENT_ID = 30,
        ACTION_fld_REMIND_FREQUENCY = 31,
        ACTION_fld_EVENT_LETTER_CODE = 32,
        ACTION_fld_SOLICITOR_NAMES = 33,
        ACTION_fld_CREATOR_ID = 34,
        ACTION_fld_DESCRIPTION = 35,
        ACTION_fld_NOTIFY_USING = 36,
        ACTION_fld_OUTLOOK_ENTRYID = 37,
        ACTION_fld_CONTACT_NAME = 38,
        ACTION_fld_PROPOSAL_NAME = 39,
        ACTION_fld_REMINDEE_NAMES = 40,
        ACTION_fld_WORD_DOCUMENT = 41,
        ACTION_fld_WORD_DOC_PLAIN = 42,
        ACTION_fld_WORD_DOC_NAME = 43,
        ACTION_fld_APPEAL_ID = 44,
        ACTION_fld_APPEAL_LETTER_CODE = 45,
        ACTION_fld_CONTACT_SORTNAME = 46,
        ACTION_fld_OUTLOOK_EMAIL = 47,
        ACTION_fld_OUTLOOK_EMAIL_TEXT = 48,
        ACTION_fld_OUTLOOK_EMAIL_SUBJECT = 49,
        ACTION_fld_NOTEPAD_DESCRIPTION = 50,
        ACTION_fld_ALERT_TITLE = 51,
        ACTION_fld_ISSUE = 52,
        ACTION_fld_DELIVERY_METHOD = 53,
        ACTION_fld_RECIPIENT_NAME = 54,
        ACTION_fld_LINK_ID = 55,
        ACTION_fld_SELECTED_APPEAL_ID = 56,
        ACTION_fld_ASSIGNED_BY_ID = 57,
    }

    /// <summary>
    /// Members mix the Appeal_fld_ and APPEAL_fld_ prefixes, and because C# identifiers are
    /// case-sensitive, callers must spell each one exactly as written. Values are contiguous from 1
    /// to 26.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EAPPEALFields")]
    [Guid("D60E965D-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EAPPEALFields
    {
        Appeal_fld_Appeal_ID = 1,
        APPEAL_fld_DEFAULT_CAMPAIGN = 2,
        APPEAL_fld_DEFAULT_FUND = 3,
        APPEAL_fld_DATECHANGED = 4,
        Appeal_fld_DESCRIPTION = 5,
        Appeal_fld_GOAL = 6,
        Appeal_fld_ID = 7,
        APPEAL_fld_NO_SOLICITED = 8,
        APPEAL_fld_SEQUENCE = 9,
        APPEAL_fld_AppealCategoryID = 10,
        Appeal_fld_INACTIVE = 11,
        APPEAL_fld_DefaultGiftAmount = 12,
        Appeal_fld_START_DATE = 13,
        Appeal_fld_END_DATE = 14,
        APPEAL_fld_DATEADDED = 15,
        APPEAL_fld_ADDEDBYID = 16,
        APPEAL_fld_LASTCHANGEDBYID = 17,
        Appeal_fld_LIMITFUNDS = 18,
        APPEAL_fld_BENEFITS_INCLUDE_NOTES = 19,
        APPEAL_fld_LIMITCAMPAIGNS = 20,
        Appeal_fld_NOTES = 21,
        APPEAL_fld_BENEFITS_NOTES = 22,
        APPEAL_fld_IMPORT_ID = 23,
        APPEAL_fld_ANNOTATION_AUTODISPLAY = 24,
        APPEAL_fld_ANNOTATION_TEXT = 25,
        APPEAL_fld_TCodeTableEntryID = 26,
    }

    /// <summary>
    /// Values are contiguous from 1 to 35. A number read back from the library outside that range
    /// still casts to EBANKFields without error, because C# enums accept any value of their
    /// underlying int. Check it with Enum.IsDefined before relying on its name.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EBANKFields")]
    [Guid("0084BE83-C13B-11D2-BD3F-00E0290E133D")]
    public enum EBANKFields
    {
        BANK_fld_ABBREVIATION = 1,
        BANK_fld_ACCOUNT_NAME = 2,
        BANK_fld_ACCOUNT_NO = 3,
        BANK_fld_ADDEDBYID = 4,
        BANK_fld_ADDRESS_BLOCK = 5,
        BANK_fld_BANKSTATENUMBER = 6,
        BANK_fld_BANK = 7,
        BANK_fld_CART = 8,
        BANK_fld_CITY = 9,
        BANK_fld_COUNTRY = 10,
        BANK_fld_COUNTY = 11,
        BANK_fld_DATEADDED = 12,
        BANK_fld_DATECHANGED = 13,
        BANK_fld_BRANCH_NAME = 14,
        BANK_fld_DESTINATION_ID = 15,
        BANK_fld_FULLADDRESS = 16,
        BANK_fld_ID = 17,
        BANK_fld_IMPORT_ID = 18,
        BANK_fld_I_ORIGIN_TYPE = 19,
        BANK_fld_I_ORIGIN_USERDEFINED = 20,
        BANK_fld_LASTCHANGEDBYID = 21,
        BANK_fld_NOTES = 22,
        BANK_fld_NZCITY = 23,
        BANK_fld_POST_CODE = 24,
        BANK_fld_REGION = 25,
        BANK_fld_SEQUENCE = 26,
        BANK_fld_SORT_CODE = 27,
        BANK_fld_SPONSORING_BANK = 28,
        BANK_fld_STANDING_ORDER_BANK = 29,
        BANK_fld_STATE = 30,
        BANK_fld_SUBURB = 31,
        BANK_fld_SYNCFULLADDRESS = 32,
        BANK_fld_USER_NUMBER = 33,
        BANK_fld_PRIMARY_PHONE = 34,
        BANK_fld_SORT_CODE_RAW = 35,
    }

    /// <summary>
    /// Unlike the other field enums, this one has holes: 14 to 18, 20, 47 and 57 are unassigned.
    /// Enum.GetValues therefore returns 50 members even though the highest value is 58. A loop from
    /// 1 to 58 would hit eight numbers that name no field.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EBatchAPIFields")]
    [Guid("3E17B0AA-ED3E-4381-BB18-DEBA6B0E3DDA")]
    public enum EBatchAPIFields
    {
        BATCHAPI_fld_ID = 1,
        BATCHAPI_fld_BATCH_NUMER = 2,
        BATCHAPI_fld_CREATED_BY = 3,
        BATCHAPI_fld_DATE_ADDED = 4,
        BATCHAPI_fld_DELETED = 5,
        BATCHAPI_fld_DESCRIPTION = 6,
        BATCHAPI_fld_INCLUDED_FOR_DEPOSTIT = 7,
        BATCHAPI_fld_DATE_LAST_CHANGED = 8,
        BATCHAPI_fld_LAST_POSTED = 9,
        BATCHAPI_fld_PROJECTED_AMOUNT = 10,
        BATCHAPI_fld_RECURRING = 11,
        BATCHAPI_fld_TIMES_POSTED = 12,
        BATCHAPI_fld_USED_FOR_RECURRING = 13,
        /// <summary>
        /// Here the numbering jumps from 13 to 19, and the next member skips from 19 to 21, so
        /// neighbouring members are not always one apart.
        /// </summary>
        BATCHAPI_fld_POSTED_AMOUNT = 19,
        BATCHAPI_fld_PROJECTED_NUMBER_RECORDS = 21,
        BATCHAPI_fld_POSTED_NUMBER_RECORDS = 22,
        BATCHAPI_fld_OTHERS_CAN_MODIFY = 23,
        BATCHAPI_fld_AUTOMATICALLY_DISPLAY = 24,
        BATCHAPI_fld_ACTUAL_NUMBER_RECORDS = 25,
        BATCHAPI_fld_ACTUAL_AMOUNT = 26,
        BATCHAPI_fld_MATCHING_GIFT_ACTUAL_NUMBER_RECS = 27,
        BATCHAPI_fld_MATCHING_GIFT_ACTUAL_AMOUNT = 28,
        BATCHAPI_fld_LAST_CHANGED_BY = 29,
        BATCHAPI_fld_SCHEDULE_INSTALLMENT_FREQUENCY = 30,
        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON_OPTION = 31,
        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON_OPTION2 = 32,
        BATCHAPI_fld_SCHEDULE_DATE_BASED_ON = 33,
        BATCHAPI_fld_SCHEDULE_NUMBER_OF_INSTALLMENTS = 34,
        BATCHAPI_fld_SCHEDULE_MONTHLY_TYPE = 35,
        BATCHAPI_fld_SCHEDULE_MONTHLY_ORDINAL = 36,
        BATCHAPI_fld_SCHEDULE_MONTHLY_DAY_OF_WEEK = 37,
        BATCHAPI_fld_SCHEDULE_MONTH = 38,
        BATCHAPI_fld_SCHEDULE_SEMI_MONTHLY_DAY_TYPE1 = 39,
        BATCHAPI_fld_SCHEDULE_SEMI_MONTHLY_DAY_TYPE2 = 40,
        BATCHAPI_fld_SCHEDULE_DAY_OF_MONTH = 41,
        BATCHAPI_fld_SCHEDULE_DAY_OF_MONTH2 = 42,
        BATCHAPI_fld_SCHEDULE_SPACING = 43,
        BATCHAPI_fld_SCHEDULE_WEEKLY_DAY_OF_WEEK = 44,
        BATCHAPI_fld_CREATED_BY_TEXT = 45,
        BATCHAPI_fld_RECURRING_PARENT_ID = 46,
        BATCHAPI_fld_TRIBUTE = 48,
        BATCHAPI_fld_TRIBUTE_TYPE = 49,
        BATCHAPI_fld_ACKNOWLEDGE = 50,
        BATCHAPI_fld_TRANSMISSION_FILE_CREATED = 51,
        BATCHAPI_fld_TRANSACTIONS_DUE_ON = 52,
        BATCHAPI_fld_FINANCIAL_PROCESSING_DATE = 53,
        BATCHAPI_fld_SPONSORING_BANK = 54,
        BATCHAPI_fld_TRIBUTE_NAME = 55,
        BATCHAPI_fld_TRIBUTE_RECORDS_ID = 56,
        BATCHAPI_fld_EVENT_ID = 58,
    }

    /// <summary>
    /// Values are contiguous from 1 to 11. This enum uses the same TypeIdentifier scope as the
    /// rest, so only its second argument and its Guid tell it apart.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EBatchFieldFields")]
    [Guid("1CED85FD-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EBatchFieldFields
    {
        BatchField_fld_BatchFieldId = 1,
        BatchField_fld_BatchHeaderId = 2,
        BatchField_fld_MetaObjectId = 3,
        BatchField_fld_FieldNumber = 4,
        BatchField_fld_DefaultData = 5,
        BatchField_fld_Hidden = 6,
        BatchField_fld_Sequence = 7,
        BatchField_fld_ObjectID = 8,
        BatchField_fld_ObjectSequence = 9,
        BatchField_fld_FieldName = 10,
        BatchField_fld_COLWIDTH = 11,
    }

    /// <summary>
    /// Values are contiguous from 1 to 22.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECAMPAIGNFields")]
    [Guid("D60E9673-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECAMPAIGNFields
    {
        CAMPAIGN_fld_CampaignID = 1,
        CAMPAIGN_fld_DateChanged = 2,
        CAMPAIGN_fld_DEFAULT_FUND = 3,
        CAMPAIGN_fld_Default_Appeal = 4,
        CAMPAIGN_fld_DESCRIPTION = 5,
        CAMPAIGN_fld_Goal = 6,
        /// <summary>
        /// This member is lower-cased while its neighbours use CAMPAIGN_fld_. The spelling has to
        /// be kept exactly, since renaming it breaks every caller that uses the name.
        /// </summary>
        campaign_fld_ID = 7,
        CAMPAIGN_fld_Sequence = 8,
        CAMPAIGN_fld_Start_Date = 9,
        CAMPAIGN_fld_End_Date = 10,
        CAMPAIGN_fld_DateAdded = 11,
        CAMPAIGN_fld_AddedByID = 12,
        CAMPAIGN_fld_LastChangedByID = 13,
        CAMPAIGN_fld_Category = 14,
        CAMPAIGN_fld_Inactive = 15,
        CAMPAIGN_fld_LimitFunds = 16,
        CAMPAIGN_fld_LimitAppeals = 17,
        CAMPAIGN_fld_Notes = 18,
        CAMPAIGN_fld_Import_ID = 19,
        CAMPAIGN_fld_Annotation_AutoDisplay = 20,
        CAMPAIGN_fld_Annotation_Text = 21,
        CAMPAIGN_fld_SegmentationID = 22,
    }

    /// <summary>
    /// Every member of this enum uses the ALIAS_fld_ prefix. Values are contiguous from 1 to 7.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTITUENTFields")]
    [Guid("9D8694B2-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENTFields
    {
        ALIAS_fld_FIRST_NAME = 1,
        ALIAS_fld_ID = 2,
        ALIAS_fld_KEY_NAME = 3,
        ALIAS_fld_MIDDLE_NAME = 4,
        ALIAS_fld_ALIAS_TYPE = 5,
        ALIAS_fld_SEQUENCE = 6,
        ALIAS_fld_RECORDS_ID = 7,
    }

    /// <summary>
    /// Values are contiguous from 1 to 18. Several members pair a name with a RECORDID variant, and
    /// each variant is a separate number.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTITUENT_APPEALSFields")]
    [Guid("9D8694E7-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_APPEALSFields
    {
        CONSTITUENT_APPEALS_fld_Appeal = 1,
        CONSTITUENT_APPEALS_fld_COMMENTS = 2,
        CONSTITUENT_APPEALS_fld_CONSTIT_ID = 3,
        CONSTITUENT_APPEALS_fld_DATE = 4,
        CONSTITUENT_APPEALS_fld_ID = 5,
        CONSTITUENT_APPEALS_fld_Import_ID = 6,
        CONSTITUENT_APPEALS_fld_SEQUENCE = 7,
        CONSTITUENT_APPEALS_fld_Response = 8,
        CONSTITUENT_APPEALS_fld_Package = 9,
        CONSTITUENT_APPEALS_fld_TotalGiven = 10,
        CONSTITUENT_APPEALS_fld_AppealCategoryID = 11,
        CONSTITUENT_APPEALS_fld_AppealRECORDID = 12,
        CONSTITUENT_APPEALS_fld_PackageRECORDID = 13,
        CONSTITUENT_APPEALS_fld_MarketingSegment = 14,
        CONSTITUENT_APPEALS_fld_MarketingSourceCode = 15,
        CONSTITUENT_APPEALS_fld_FinderNumber = 16,
        CONSTITUENT_APPEALS_fld_MailingID = 17,
        CONSTITUENT_APPEALS_fld_OutBoundMessageID = 18,
    }

    /// <summary>
    /// Values are contiguous from 1 to 9.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTITUENT_CODEFields")]
    [Guid("9D8694E1-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_CODEFields
    {
        CONSTITUENT_CODE_fld_CODE = 1,
        CONSTITUENT_CODE_fld_CONSTIT_ID = 2,
        CONSTITUENT_CODE_fld_DATE_FROM = 3,
        CONSTITUENT_CODE_fld_DATE_TO = 4,
        CONSTITUENT_CODE_fld_ID = 5,
        CONSTITUENT_CODE_fld_IMPORT_ID = 6,
        CONSTITUENT_CODE_fld_SEQUENCE = 7,
        CONSTITUENT_CODE_fld_LONG_DESC_READONLY = 8,
        CONSTITUENT_CODE_fld_SHORT_DESC_READONLY = 9,
    }

    /// <summary>
    /// Values are contiguous from 1 to 4, the smallest of the field enums here.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.ECONSTITUENT_SOLICITCODESFields")]
    [Guid("9D8694E4-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_SOLICITCODESFields
    {
        CONSTITUENT_SOLICITCODES_fld_ID = 1,
        CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE = 2,
        CONSTITUENT_SOLICITCODES_fld_RECORDSID = 3,
        CONSTITUENT_SOLICITCODES_fld_SEQUENCE = 4,
    }
}
