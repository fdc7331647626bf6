/*
 * Defines integer identifiers for record fields, validation or deletion rules, and kinds that are
 * exchanged through COM. Each enum carries a fixed GUID, so an exported type library gives it a
 * stable identity. Each member's number, not its name, is what callers pass and receive. Every
 * enum here starts at 1 and counts up by one with no gaps, so 0 matches no named member; 0 is what
 * default(T) or an unset field of the enum type holds. Callers compile these values in as plain
 * integers, so inserting, removing or renumbering a member silently changes meaning for existing
 * callers. A new member belongs at the end with the next free number.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Field identifiers for an address record, numbered 1 to 54. The GuidAttribute fixes the
    /// enum's identity in an exported type library, and changing it would make COM clients see a
    /// different type.
    /// </summary>
    [GuidAttribute("08B5F021-03C9-11D3-BD4B-00E0290E1347")]
    public enum ECONSTIT_ADDRESSFields
    {
        
/// <summary>
/// The first member is 1, not 0, so a variable of this enum that was never assigned holds 0, and
/// Enum.IsDefined reports false for it.
/// </summary>
CONSTIT_ADDRESS_fld_ADDED_BY = 1,
        
CONSTIT_ADDRESS_fld_DATE_ADDED = 2,
        
CONSTIT_ADDRESS_fld_DATE_FROM = 3,
        
CONSTIT_ADDRESS_fld_DATE_LAST_CHANGED = 4,
        
CONSTIT_ADDRESS_fld_DATE_TO = 5,
        
CONSTIT_ADDRESS_fld_ID = 6,
        
CONSTIT_ADDRESS_fld_IMPORT_ID = 7,
        
CONSTIT_ADDRESS_fld_INFO_SOURCE = 8,
        
CONSTIT_ADDRESS_fld_LAST_CHANGED_BY = 9,
        
CONSTIT_ADDRESS_fld_SENDMAIL = 10,
        
CONSTIT_ADDRESS_fld_SEASONAL_FROM = 11,
        
CONSTIT_ADDRESS_fld_SEASONAL_TO = 12,
        
CONSTIT_ADDRESS_fld_SEQUENCE = 13,
        
CONSTIT_ADDRESS_fld_TYPE = 14,
        
CONSTIT_ADDRESS_fld_PREFERRED = 15,
        
CONSTIT_ADDRESS_fld_ADDRESS_ID = 16,
        
CONSTIT_ADDRESS_fld_CONSTIT_ID = 17,
        
CONSTIT_ADDRESS_fld_INDICATOR = 18,
        
CONSTIT_ADDRESS_fld_RELATIONSHIP_ID = 19,
        
CONSTIT_ADDRESS_fld_SEASONAL = 20,
        
CONSTIT_ADDRESS_fld_ACADEMY_ID = 21,
        
CONSTIT_ADDRESS_fld_ADDRESS_BLOCK = 22,
        
CONSTIT_ADDRESS_fld_CARRIER_ROUTE = 23,
        
CONSTIT_ADDRESS_fld_CITY = 24,
        
CONSTIT_ADDRESS_fld_COUNTRY = 25,
        
CONSTIT_ADDRESS_fld_COUNTY = 26,
        
CONSTIT_ADDRESS_fld_POST_CODE = 27,
        
CONSTIT_ADDRESS_fld_REGION = 28,
        
CONSTIT_ADDRESS_fld_STATE = 29,
        
/// <summary>
/// TypeLibVar with FHidden marks the member hidden in the type library, so COM object browsers
/// don't list it. The value 30 still exists and can be passed, and reflection over the enum still
/// returns it.
/// </summary>
[TypeLibVar(TypeLibVarFlags.FHidden)]
CONSTIT_ADDRESS_fld_FULLADDRESS = 30,
        
/// <summary>
/// This member is also hidden but keeps its place in the sequence: 31 directly follows the hidden
/// 30, and visible numbering resumes at 32.
/// </summary>
[TypeLibVar(TypeLibVarFlags.FHidden)]
CONSTIT_ADDRESS_fld_SYNCFULLADDRESS = 31,
        
CONSTIT_ADDRESS_fld_LINKED = 32,
        
CONSTIT_ADDRESS_fld_NZCITY = 33,
        
CONSTIT_ADDRESS_fld_SUBURB = 34,
        
CONSTIT_ADDRESS_fld_DPC = 35,
        
CONSTIT_ADDRESS_fld_LOT = 36,
        
CONSTIT_ADDRESS_fld_CERTIFICATION_DATA = 37,
        
CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_ID = 38,
        
/// <summary>
/// Hidden members still occupy their numbers. This one sits between visible 38 and 40, so a new
/// member must not reuse 39 even though browsers don't show it.
/// </summary>
[TypeLibVar(TypeLibVarFlags.FHidden)]
CONSTIT_ADDRESS_fld_ADDRESSE_ID = 39,
        
CONSTIT_ADDRESS_fld_ADDRESS_DATE_LAST_CHANGED = 40,
        
CONSTIT_ADDRESS_fld_ADDRESS_LAST_CHANGED_BY = 41,
        
CONSTIT_ADDRESS_fld_POSITION = 42,
        
CONSTIT_ADDRESS_fld_ORGNAME = 43,
        
CONSTIT_ADDRESS_fld_PRINTPOSITION = 44,
        
CONSTIT_ADDRESS_fld_PRINTORGNAME = 45,
        
CONSTIT_ADDRESS_fld_ACADEMY_DATE_LAST_CHANGED = 46,
        
CONSTIT_ADDRESS_fld_ACADEMY_LAST_CHANGED_BY = 47,
        
CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_DATE_LAST_CHANGED = 48,
        
CONSTIT_ADDRESS_fld_ADDRESS_ACADEMY_LAST_CHANGED_BY = 49,
        
CONSTIT_ADDRESS_fld_INTEGRATION_ID = 50,
        
CONSTIT_ADDRESS_fld_INTEGRATION_DATE_LAST_CHANGED = 51,
        
CONSTIT_ADDRESS_fld_ADDRESS_INTEGRATION_ID = 52,
        
CONSTIT_ADDRESS_fld_ADDRESS_INTEGRATION_DATE_LAST_CHANGED = 53,
        
/// <summary>
/// 54 is the highest value, so Enum.IsDefined(typeof(ECONSTIT_ADDRESSFields), 55) is false. A new
/// address field would take 55.
/// </summary>
CONSTIT_ADDRESS_fld_DPBARCODE = 54,
    }
    
    /// <summary>
    /// Phone-on-address field identifiers, numbered 1 to 16. The first four names use one prefix
    /// and the rest another, but the numbering runs straight through both. Enum.Parse without
    /// ignoreCase needs each name spelled exactly as declared.
    /// </summary>
    [GuidAttribute("9D8694AC-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTIT_ADDRESS_PHONEFields
    {
        
CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSPHONESID = 1,
        
CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSID = 2,
        
CONSTIT_ADDRESS_PHONE_fld_SEQUENCE = 3,
        
CONSTIT_ADDRESS_PHONE_fld_ID = 4,
        
CONSTIT_ADDRESS_PHONES_fld_IMPORT_ID = 5,
        
CONSTIT_ADDRESS_PHONES_fld_PHONETYPE = 6,
        
CONSTIT_ADDRESS_PHONES_fld_NUM = 7,
        
CONSTIT_ADDRESS_PHONES_fld_SHARESTATUS = 8,
        
CONSTIT_ADDRESS_PHONES_fld_CANNOTBESHARED = 9,
        
CONSTIT_ADDRESS_PHONES_fld_DONOTSHARE = 10,
        
CONSTIT_ADDRESS_PHONES_fld_INTEGRATION_ID = 11,
        
CONSTIT_ADDRESS_PHONES_fld_INTEGRATION_DATE_LAST_CHANGED = 12,
        
CONSTIT_ADDRESS_PHONES_fld_DO_NOT_CALL = 13,
        
CONSTIT_ADDRESS_PHONES_fld_ADDRESS_PHONE_INTEGRATION_ID = 14,
        
CONSTIT_ADDRESS_PHONES_fld_ADDRESS_PHONE_INTEGRATION_DATE_LAST_CHANGED = 15,
        
CONSTIT_ADDRESS_PHONES_fld_TEXT_MSG = 16,
    }
    
    /// <summary>
    /// Phone field identifiers with nine members, 1 to 9. The same integer names different fields
    /// in different enums: 3 is CONSTIT_PHONES_fld_NUM here but CONSTIT_ADDRESS_PHONE_fld_SEQUENCE
    /// in the previous enum. A raw int is therefore only meaningful together with its enum type.
    /// </summary>
    [GuidAttribute("9D8694AA-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITPHONEFIELDS
    {
        
CONSTIT_PHONES_fld_ID = 1,
        
CONSTIT_PHONES_fld_PHONETYPE = 2,
        
CONSTIT_PHONES_fld_NUM = 3,
        
CONSTIT_PHONES_fld_SHARESTATUS = 4,
        
CONSTIT_PHONES_fld_CANNOTBESHARED = 5,
        
CONSTIT_PHONES_fld_INTEGRATION_ID = 6,
        
CONSTIT_PHONES_fld_INTEGRATION_DATE_LAST_CHANGED = 7,
        
CONSTIT_PHONES_fld_DO_NOT_CALL = 8,
        
CONSTIT_PHONES_fld_TEXT_MSG = 9,
    }
    
    /// <summary>
    /// Credit card field identifiers, 1 to 10. Casting an int outside that range to this type
    /// succeeds without error, so range checks need Enum.IsDefined or explicit bounds.
    /// </summary>
    [GuidAttribute("9D8694DD-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECREDITCARDFields
    {
        
CREDITCARD_fld_ID = 1,
        
CREDITCARD_fld_CONSTIT_ID = 2,
        
CREDITCARD_fld_TYPE = 3,
        
CREDITCARD_fld_NUMBER = 4,
        
CREDITCARD_fld_EXPIRES = 5,
        
CREDITCARD_fld_REFERENCE = 6,
        
CREDITCARD_fld_SEQUENCE = 7,
        
CREDITCARD_fld_IMPORT_ID = 8,
        
CREDITCARD_fld_CARDTOKEN = 9,
        
CREDITCARD_fld_CARDHOLDERNAME = 10,
    }
    
    /// <summary>
    /// Country code field identifiers, 1 to 23, with no gaps.
    /// </summary>
    [GuidAttribute("E5437712-4B9A-11D4-80B5-00B0D0119B1C")]
    public enum ECOUNTRY_CODESFields
    {
        
COUNTRY_CODES_fld_ANNUAL_RATE = 1,
        
COUNTRY_CODES_fld_DATE_LAST_CHANGED = 2,
        
COUNTRY_CODES_fld_DECIMAL_DIGITS = 3,
        
COUNTRY_CODES_fld_DECIMAL_SEPARATOR = 4,
        
COUNTRY_CODES_fld_LONG_DESCRIPTION = 5,
        
COUNTRY_CODES_fld_ID = 6,
        
COUNTRY_CODES_fld_LAST_CHANGED_BY = 7,
        
COUNTRY_CODES_fld_LEADING_ZERO = 8,
        
COUNTRY_CODES_fld_PLACEMENT = 9,
        
COUNTRY_CODES_fld_SHORT_DESCRIPTION = 10,
        
COUNTRY_CODES_fld_SYMBOL = 11,
        
COUNTRY_CODES_fld_THOUSAND_SEPARATOR = 12,
        
COUNTRY_CODES_fld_TYPE = 13,
        
COUNTRY_CODES_fld_FORMATAS = 14,
        
COUNTRY_CODES_fld_INCLUDEDESC = 15,
        
COUNTRY_CODES_fld_INCLUDEINADDRESS = 16,
        
COUNTRY_CODES_fld_LOCALID = 17,
        
COUNTRY_CODES_fld_SYNCHFIELDS = 18,
        
COUNTRY_CODES_fld_TABLEENTRYID = 19,
        
COUNTRY_CODES_fld_ALLOWADDRESSVALIDATION = 20,
        
COUNTRY_CODES_fld_INTEGRATION_ID = 21,
        
COUNTRY_CODES_fld_INTEGRATION_DATE_LAST_CHANGED = 22,
        
COUNTRY_CODES_fld_ISO_COUNTRY = 23,
    }
    
    /// <summary>
    /// Appeal-on-constituent field identifiers, 1 to 18. Member names mix upper and mixed case
    /// after the prefix, which matters only for name-based lookups.
    /// </summary>
    [GuidAttribute("9D8694E7-4B9B-11D4-80B5-00B0D0119B1C")]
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
    /// A rule enum with a single member, 1. An unset value of this type is 0, and ToString on it
    /// returns "0" rather than a member name.
    /// </summary>
    [GuidAttribute("9D8694E8-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_APPEALSRules
    {
        
CONSTIT_APPEAL_rule_ValidPackageForAppeal = 1,
    }
    
    /// <summary>
    /// Campaign field identifiers, 1 to 22.
    /// </summary>
    [GuidAttribute("D60E9673-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECAMPAIGNFields
    {
        
CAMPAIGN_fld_CampaignID = 1,
        
CAMPAIGN_fld_DateChanged = 2,
        
CAMPAIGN_fld_DEFAULT_FUND = 3,
        
CAMPAIGN_fld_Default_Appeal = 4,
        
CAMPAIGN_fld_DESCRIPTION = 5,
        
CAMPAIGN_fld_Goal = 6,
        
/// <summary>
/// This member's prefix is lower case, so a case-sensitive Enum.Parse must use "campaign_fld_ID"
/// exactly. Parse with ignoreCase true also finds it from the upper-case spelling.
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
    /// Deletion rule identifiers, 1 to 9. The enum has no Flags attribute, and combining members
    /// with | yields an unrelated member: HAS_NO_GIFTS (1) | HAS_NO_SOLICITOR (2) = 3, which is
    /// CAMPAIGN_rul_HAS_PROPOSALS. Each value stands for one rule on its own.
    /// </summary>
    [GuidAttribute("D60E9672-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECampaignDeletionRules
    {
        
CAMPAIGN_rul_HAS_NO_GIFTS = 1,
        
CAMPAIGN_rul_HAS_NO_SOLICITOR = 2,
        
CAMPAIGN_rul_HAS_PROPOSALS = 3,
        
CAMPAIGN_rul_HAS_BATCHES = 4,
        
CAMPAIGN_rul_HAS_NO_ASSIGNED_SOLICITORS = 5,
        
CAMPAIGN_rul_HAS_ACCOUNTSTRUCTURES = 6,
        
CAMPAIGN_rul_HAS_ENVELOPES = 7,
        
CAMPAIGN_rul_ISUWDEFAULT = 8,
        
CAMPAIGN_rul_HAS_STRUCTURECODEGOAL = 9,
    }
    
    /// <summary>
    /// Benefit field identifiers, 1 to 10.
    /// </summary>
    [GuidAttribute("D361FFD5-6772-11D2-BC6A-00E0290E133B")]
    public enum EBenefitFields
    {
        
BENEFIT_fld_Id = 1,
        
BENEFIT_fld_Benefit = 2,
        
BENEFIT_fld_Count = 3,
        
BENEFIT_fld_UnitCost = 4,
        
BENEFIT_fld_TotalBenefitValue = 5,
        
BENEFIT_fld_Sent = 6,
        
BENEFIT_fld_Comments = 7,
        
BENEFIT_fld_Sequence = 8,
        
BENEFIT_fld_Import_Id = 9,
        
BENEFIT_fld_ParentId = 10,
    }
    
    /// <summary>
    /// Two-member kind selector: 1 and 2. Any other integer, including the default 0, converts to
    /// this type without error but matches neither member, so a switch over it needs a default
    /// branch.
    /// </summary>
    [GuidAttribute("1152AAF9-71FC-4EDA-B4D7-CC2DD6B8B9E2")]
    public enum ECFARelationMoveServerType
    {
        
CFARelationMoveServerType_Individual = 1,
        
CFARelationMoveServerType_Organization = 2,
    }
    
    /// <summary>
    /// Chronology field identifiers, 1 to 11.
    /// </summary>
    [GuidAttribute("4E45A863-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum ECHRONOLOGYFields
    {
        
CHRONOLOGY_fld_DATE = 1,
        
CHRONOLOGY_fld_OCCURRENCE = 2,
        
CHRONOLOGY_fld_DETAILS = 3,
        
CHRONOLOGY_fld_ACTION = 4,
        
CHRONOLOGY_fld_PROPOSAL = 5,
        
CHRONOLOGY_fld_FUNDED_PROPOSAL = 6,
        
CHRONOLOGY_fld_GIFT = 7,
        
CHRONOLOGY_fld_FOREIGN_KEY = 8,
        
CHRONOLOGY_fld_COLLECTION_KEY = 9,
        
CHRONOLOGY_fld_EVENT = 10,
        
CHRONOLOGY_fld_APPEAL = 11,
    }
    
    /// <summary>
    /// Account field identifiers, 1 to 12. This is the first of several enums whose names share the
    /// ECLASS_vRE_ stem, each numbered independently from 1.
    /// </summary>
    [GuidAttribute("0A8C2953-BF02-4FB1-B262-5E724898E74F")]
    public enum ECLASS_vRE_ACCOUNTFields
    {
        
CLASS_VRE_ACCOUNT_fld_RE_Recordid = 1,
        
CLASS_VRE_ACCOUNT_fld_Account_Name = 2,
        
CLASS_VRE_ACCOUNT_fld_Account_Type = 3,
        
CLASS_VRE_ACCOUNT_fld_Current_Balance = 4,
        
CLASS_VRE_ACCOUNT_fld_Future_Balance = 5,
        
CLASS_VRE_ACCOUNT_fld_Last_Statement_Date = 6,
        
CLASS_VRE_ACCOUNT_fld_Last_Statement_Balance = 7,
        
CLASS_VRE_ACCOUNT_fld_Account_Status = 8,
        
CLASS_VRE_ACCOUNT_fld_Points_Member = 9,
        
CLASS_VRE_ACCOUNT_fld_Current_Points_Balance = 10,
        
CLASS_VRE_ACCOUNT_fld_Joining_Fee_Name = 11,
        
CLASS_VRE_ACCOUNT_fld_Joining_Fee_Amount = 12,
    }
    
    /// <summary>
    /// Five summary fields: record ID, type, time frame, amount and count, numbered 1 to 5. The
    /// personal summary enum below repeats this layout with the same numbers. Both use 4 for
    /// Amount, yet converting between them still needs an explicit cast through int.
    /// </summary>
    [GuidAttribute("AA43C7AD-C3AA-452D-8FC8-4E34264DE1A3")]
    public enum ECLASS_vRE_ACCOUNTSUMMARYFields
    {
        
CLASS_VRE_ACCOUNTSUMMARY_fld_RE_RecordID = 1,
        
CLASS_VRE_ACCOUNTSUMMARY_fld_Type = 2,
        
CLASS_VRE_ACCOUNTSUMMARY_fld_TimeFrame = 3,
        
CLASS_VRE_ACCOUNTSUMMARY_fld_Amount = 4,
        
CLASS_VRE_ACCOUNTSUMMARY_fld_Count = 5,
    }
    
    /// <summary>
    /// League registration field identifiers, 1 to 25. The program registration enum below shares
    /// the first six names and the adjustment and subsidy names at 17 to 21, but diverges
    /// elsewhere: 7 is League_Name here and Course_Name there.
    /// </summary>
    [GuidAttribute("5F39FB37-9D9F-4001-8E18-B505DBD57ACB")]
    public enum ECLASS_vRE_LEAGUE_REGISTRATIONFields
    {
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_RE_RecordID = 1,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Group_Name = 2,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Group_Code = 3,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Brochure_Section = 4,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Brochure_Subsection = 5,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Session = 6,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Name = 7,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Barcode = 8,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Complex = 9,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Facility = 10,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Start_Date = 11,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_End_Date = 12,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_League_Status = 13,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Registration_Date = 14,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Registration_Status = 15,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Registration_Method = 16,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Registration_Amount = 17,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Adjustment_Name = 18,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Adjustment_Percent = 19,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Adjustment_Amount = 20,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Subsidy = 21,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Waitlisted_League_Group_Name = 22,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Waitlisted_League_Group_Code = 23,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Waitlisted_League_Name = 24,
        
CLASS_VRE_LEAGUE_REGISTRATION_fld_Waitlisted_League_Barcode = 25,
    }
    
    /// <summary>
    /// Membership field identifiers, 1 to 24. Member 1 is named RE_Record_ID, unlike the
    /// RE_RecordID spelling in the sibling enums, which matters for name-based lookups.
    /// </summary>
    [GuidAttribute("E8903A0C-D169-4911-AE54-FF420B874BA9")]
    public enum ECLASS_vRE_MEMBERSHIPFields
    {
        
CLASS_VRE_MEMBERSHIP_fld_RE_Record_ID = 1,
        
CLASS_VRE_MEMBERSHIP_fld_Original_Join_Date = 2,
        
CLASS_VRE_MEMBERSHIP_fld_Continuous_Member_Since_Date = 3,
        
CLASS_VRE_MEMBERSHIP_fld_Complex = 4,
        
CLASS_VRE_MEMBERSHIP_fld_Plan = 5,
        
CLASS_VRE_MEMBERSHIP_fld_Type = 6,
        
CLASS_VRE_MEMBERSHIP_fld_Term = 7,
        
CLASS_VRE_MEMBERSHIP_fld_Effective_Date = 8,
        
CLASS_VRE_MEMBERSHIP_fld_Expiry_Date = 9,
        
CLASS_VRE_MEMBERSHIP_fld_Status = 10,
        
CLASS_VRE_MEMBERSHIP_fld_Auto_Renewal = 11,
        
CLASS_VRE_MEMBERSHIP_fld_Registration_Amount = 12,
        
CLASS_VRE_MEMBERSHIP_fld_Adjustment_Name = 13,
        
CLASS_VRE_MEMBERSHIP_fld_Adjustment_Percent = 14,
        
CLASS_VRE_MEMBERSHIP_fld_Adjustment_Amount = 15,
        
CLASS_VRE_MEMBERSHIP_fld_Subsidy = 16,
        
CLASS_VRE_MEMBERSHIP_fld_Punches = 17,
        
CLASS_VRE_MEMBERSHIP_fld_Punches_Used = 18,
        
CLASS_VRE_MEMBERSHIP_fld_Locker_Complex = 19,
        
CLASS_VRE_MEMBERSHIP_fld_Locker_Room = 20,
        
CLASS_VRE_MEMBERSHIP_fld_Locker_Assigned_Date = 21,
        
CLASS_VRE_MEMBERSHIP_fld_Locker_Unassigned_Date = 22,
        
CLASS_VRE_MEMBERSHIP_fld_Extra_Fee_Name = 23,
        
CLASS_VRE_MEMBERSHIP_fld_Extra_Fee_Amount = 24,
    }
    
    /// <summary>
    /// Person field identifiers, 1 to 8.
    /// </summary>
    [GuidAttribute("3D6D30A7-FC3D-4BF1-BF7E-9E46CE92489A")]
    public enum ECLASS_vRE_PERSONFields
    {
        
CLASS_VRE_PERSON_fld_RE_RecordID = 1,
        
CLASS_VRE_PERSON_fld_Person_Status = 2,
        
CLASS_VRE_PERSON_fld_Original_Join_Date = 3,
        
CLASS_VRE_PERSON_fld_Continuous_Member_Since_Date = 4,
        
CLASS_VRE_PERSON_fld_Main_Contact = 5,
        
CLASS_VRE_PERSON_fld_Joining_Fee_Name = 6,
        
CLASS_VRE_PERSON_fld_Joining_Fee_Amount = 7,
        
CLASS_VRE_PERSON_fld_Privacy_Consent_Given = 8,
    }
    
    /// <summary>
    /// Personal summary field identifiers. The enum's name and its members' prefix are spelled
    /// differently, and name lookups must use each as declared.
    /// </summary>
    [GuidAttribute("AD978C77-B8D6-4566-B7DE-99EA68328FA4")]
    public enum ECLASS_vRE_PERSONSALSUMMARYFields
    {
        
CLASS_VRE_PERSONALSUMMARY_fld_RE_RecordID = 1,
        
CLASS_VRE_PERSONALSUMMARY_fld_Type = 2,
        
CLASS_VRE_PERSONALSUMMARY_fld_TimeFrame = 3,
        
CLASS_VRE_PERSONALSUMMARY_fld_Amount = 4,
        
CLASS_VRE_PERSONALSUMMARY_fld_Count = 5,
    }
    
    /// <summary>
    /// Program registration field identifiers, 1 to 29. Values 22 to 25 have no counterpart in the
    /// league enum, where 22 to 25 are the waitlisted fields.
    /// </summary>
    [GuidAttribute("91729C67-0F8C-4689-B9B6-8C4FF8B2FE0D")]
    public enum ECLASS_vRE_PROGRAM_REGISTRATIONFields
    {
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_RE_RecordID = 1,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Activity_Name = 2,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Activity_Code = 3,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Brochure_Section = 4,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Brochure_Subsection = 5,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Session = 6,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Course_Name = 7,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Course_Barcode = 8,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Complex = 9,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Facility = 10,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_First_Class_Date = 11,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Last_Class_Date = 12,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Course_Status = 13,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Registration_Date = 14,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Registration_Status = 15,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Registration_Method = 16,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Registration_Amount = 17,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Adjustment_Name = 18,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Adjustment_Percent = 19,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Adjustment_Amount = 20,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Subsidy = 21,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Bus_Route = 22,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Bus_Stop = 23,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Extra_Fee_Name = 24,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Extra_Fee_Amount = 25,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Waitlisted_Activity_Name = 26,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Waitlisted_Activity_Code = 27,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Waitlisted_Course_Name = 28,
        
CLASS_VRE_PROGRAM_REGISTRATION_fld_Waitlisted_Course_Barcode = 29,
    }
    
    /// <summary>
    /// Rental field identifiers, 1 to 10.
    /// </summary>
    [GuidAttribute("D84696FE-07E3-434A-9577-707FD7FA478F")]
    public enum ECLASS_vRE_RENTALFields
    {
        
CLASS_VRE_RENTAL_fld_RE_RecordID = 1,
        
CLASS_VRE_RENTAL_fld_Complex_Category = 2,
        
CLASS_VRE_RENTAL_fld_Complex = 3,
        
CLASS_VRE_RENTAL_fld_Facility_type = 4,
        
CLASS_VRE_RENTAL_fld_Facility = 5,
        
CLASS_VRE_RENTAL_fld_Function = 6,
        
CLASS_VRE_RENTAL_fld_Booking_Start_Date = 7,
        
CLASS_VRE_RENTAL_fld_Booking_End_Date = 8,
        
CLASS_VRE_RENTAL_fld_Status = 9,
        
CLASS_VRE_RENTAL_fld_Booking_Method = 10,
    }
    
    /// <summary>
    /// Document field identifiers, 1 to 5.
    /// </summary>
    [GuidAttribute("9D86950E-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITDOCUMENTFields
    {
        
CONSTITDOCUMENT_fld_ID = 1,
        
CONSTITDOCUMENT_fld_MENUNAME = 2,
        
CONSTITDOCUMENT_fld_SEQUENCE = 3,
        
CONSTITDOCUMENT_fld_USER_ID = 4,
        
CONSTITDOCUMENT_fld_LETTERSID = 5,
    }
    
    /// <summary>
    /// Constituent code field identifiers, 1 to 9.
    /// </summary>
    [GuidAttribute("9D8694E1-4B9B-11D4-80B5-00B0D0119B1C")]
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
    /// The members of this enum carry the ALIAS_ prefix rather than the enum's own name, and
    /// name-based lookups must use those names as declared. Numbering is 1 to 7.
    /// </summary>
    [GuidAttribute("9D8694B2-4B9B-11D4-80B5-00B0D0119B1C")]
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
    /// Salutation field identifiers, 1 to 8.
    /// </summary>
    [GuidAttribute("9D8694D5-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_SALUTATIONFields
    {
        
CONSTITUENT_SALUTATION_fld_CONSTIT_ID = 1,
        
CONSTITUENT_SALUTATION_fld_ID = 2,
        
CONSTITUENT_SALUTATION_fld_IMPORT_ID = 3,
        
CONSTITUENT_SALUTATION_fld_SALUTATION_ID = 4,
        
CONSTITUENT_SALUTATION_fld_SAL_TYPE = 5,
        
CONSTITUENT_SALUTATION_fld_SALUTATION = 6,
        
CONSTITUENT_SALUTATION_fld_EDITABLE = 7,
        
CONSTITUENT_SALUTATION_fld_SEQUENCE = 8,
    }
    
    /// <summary>
    /// Solicit code field identifiers with four members, 1 to 4. Like every other enum here, it has
    /// no member at 0.
    /// </summary>
    [GuidAttribute("9D8694E4-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ECONSTITUENT_SOLICITCODESFields
    {
        
CONSTITUENT_SOLICITCODES_fld_ID = 1,
        
CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE = 2,
        
CONSTITUENT_SOLICITCODES_fld_RECORDSID = 3,
        
CONSTITUENT_SOLICITCODES_fld_SEQUENCE = 4,
    }
}
