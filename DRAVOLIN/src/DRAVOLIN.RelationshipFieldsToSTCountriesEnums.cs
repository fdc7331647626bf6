/*
 * Defines integer enumerations that give numbers to relationship, report hierarchy, reprint prompt
 * and salutation fields, plus many fixed option sets such as action settings, batch filters,
 * attribute types and countries. None of the types has methods or state. Callers pass or store
 * these values wherever an integer field number or option code is expected. Every member has an
 * explicit number, so the number is what gets stored and compared, not the declaration order.
 * Every enum except EST_CPTicketEntryMethod carries a GuidAttribute, which gives it a fixed
 * identity when it is exposed through COM interop.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Field numbers run from 1 to 132 with no gaps, so a loop over that range reaches each member
    /// exactly once. No member has the value 0, so default(ERelationshipFields) and an unset field
    /// of this type match none of the names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("71B26EA3-B237-11D2-BD37-00E0290E133D")]
    public enum ERelationshipFields
    {
        
        /// <summary>
        /// The numbering starts at 1. Casting 0 to this type still succeeds in C#, but
        /// Enum.IsDefined returns false for it and ToString gives "0".
        /// </summary>
        RELATIONSHIP_FLD_Name = 1,
        
        RELATIONSHIP_FLD_Id = 2,
        
        RELATIONSHIP_FLD_Sequence = 3,
        
        RELATIONSHIP_FLD_Type = 4,
        
        RELATIONSHIP_FLD_Constit_Id = 5,
        
        RELATIONSHIP_FLD_Relation_Id = 6,
        
        RELATIONSHIP_FLD_Date_From = 7,
        
        RELATIONSHIP_FLD_Date_To = 8,
        
        RELATIONSHIP_FLD_Relation = 9,
        
        RELATIONSHIP_FLD_Reciprocal_Relation = 10,
        
        RELATIONSHIP_FLD_Is_Spouse = 11,
        
        RELATIONSHIP_FLD_Is_Head_of_Household = 12,
        
        RELATIONSHIP_FLD_HonMem_Acknowledge = 13,
        
        RELATIONSHIP_FLD_SoftCredit_Gifts = 14,
        
        RELATIONSHIP_FLD_Profession = 15,
        
        RELATIONSHIP_FLD_Position = 16,
        
        RELATIONSHIP_FLD_Income = 17,
        
        RELATIONSHIP_FLD_Is_Primary = 18,
        
        RELATIONSHIP_FLD_Is_Employee = 19,
        
        RELATIONSHIP_FLD_Is_Contact = 20,
        
        RELATIONSHIP_FLD_Contact_Type = 21,
        
        RELATIONSHIP_FLD_Known_Name = 22,
        
        RELATIONSHIP_FLD_School_Type = 23,
        
        RELATIONSHIP_FLD_Campus = 24,
        
        RELATIONSHIP_FLD_Fraternity = 25,
        
        RELATIONSHIP_FLD_Degree = 26,
        
        RELATIONSHIP_FLD_GPA = 27,
        
        RELATIONSHIP_FLD_Class_Of = 28,
        
        RELATIONSHIP_FLD_Date_Entered = 29,
        
        RELATIONSHIP_FLD_Date_Graduated = 30,
        
        RELATIONSHIP_FLD_Date_Left = 31,
        
        RELATIONSHIP_FLD_Primary_Major = 32,
        
        RELATIONSHIP_FLD_Primary_Minor = 33,
        
        RELATIONSHIP_FLD_Notes = 34,
        
        RELATIONSHIP_FLD_Subject_Of_Study = 35,
        
        RELATIONSHIP_FLD_Department = 36,
        
        RELATIONSHIP_FLD_Faculty = 37,
        
        RELATIONSHIP_FLD_Class_Of_Degree = 38,
        
        RELATIONSHIP_FLD_Registration_No = 39,
        
        RELATIONSHIP_FLD_Matching_Gift_Flag = 40,
        
        RELATIONSHIP_FLD_Matching_Factor = 41,
        
        RELATIONSHIP_FLD_Match_Notes = 42,
        
        RELATIONSHIP_FLD_Max_Match_Annual = 43,
        
        RELATIONSHIP_FLD_Max_Match_Per_Gift = 44,
        
        RELATIONSHIP_FLD_Max_Match_Total = 45,
        
        RELATIONSHIP_FLD_Min_Match_Annual = 46,
        
        RELATIONSHIP_FLD_Min_Match_Per_Gift = 47,
        
        RELATIONSHIP_FLD_Min_Match_Total = 48,
        
        RELATIONSHIP_FLD_Gender = 49,
        
        RELATIONSHIP_FLD_Social_Security_No = 50,
        
        RELATIONSHIP_FLD_Birth_Date = 51,
        
        RELATIONSHIP_FLD_Deceased_Date = 52,
        
        RELATIONSHIP_FLD_Is_Constituent = 53,
        
        RELATIONSHIP_FLD_Inactive = 54,
        
        RELATIONSHIP_FLD_Fund = 55,
        
        RELATIONSHIP_FLD_Import_Id = 56,
        
        RELATIONSHIP_FLD_Amount = 57,
        
        RELATIONSHIP_FLD_Track_Changes = 58,
        
        RELATIONSHIP_FLD_Status = 59,
        
        RELATIONSHIP_FLD_Account_Name = 60,
        
        RELATIONSHIP_FLD_Account_No = 61,
        
        RELATIONSHIP_FLD_Account_Holder_Name = 62,
        
        RELATIONSHIP_FLD_Full_Address = 63,
        
        RELATIONSHIP_FLD_Country = 64,
        
        RELATIONSHIP_FLD_City = 65,
        
        RELATIONSHIP_FLD_State = 66,
        
        RELATIONSHIP_FLD_Post_Code = 67,
        
        RELATIONSHIP_FLD_County = 68,
        
        RELATIONSHIP_FLD_NZ_City = 69,
        
        RELATIONSHIP_FLD_Suburb = 70,
        
        RELATIONSHIP_FLD_IOrigin_User_Defined = 71,
        
        RELATIONSHIP_FLD_Sort_Code = 72,
        
        RELATIONSHIP_FLD_Abbreviation = 73,
        
        RELATIONSHIP_FLD_Bank_State_Number = 74,
        
        RELATIONSHIP_FLD_Destination_Id = 75,
        
        RELATIONSHIP_FLD_Agency_Name = 76,
        
        RELATIONSHIP_FLD_Academy_Id = 77,
        
        RELATIONSHIP_FLD_Do_Not_Mail = 78,
        
        RELATIONSHIP_FLD_Print_Position = 79,
        
        RELATIONSHIP_FLD_Print_Org_Name = 80,
        
        RELATIONSHIP_FLD_Maiden_Name = 81,
        
        RELATIONSHIP_FLD_Primary_Addressee = 82,
        
        RELATIONSHIP_FLD_Primary_Salutation = 83,
        
        RELATIONSHIP_FLD_Title1 = 84,
        
        RELATIONSHIP_FLD_Title2 = 85,
        
        RELATIONSHIP_FLD_First_Name = 86,
        
        RELATIONSHIP_FLD_Middle_Name = 87,
        
        RELATIONSHIP_FLD_Last_Name = 88,
        
        RELATIONSHIP_FLD_Suffix1 = 89,
        
        RELATIONSHIP_FLD_Suffix2 = 90,
        
        RELATIONSHIP_FLD_Deceased = 91,
        
        RELATIONSHIP_FLD_Nickname = 92,
        
        RELATIONSHIP_FLD_Industry = 93,
        
        RELATIONSHIP_FLD_Hon_Mem_Contact = 94,
        
        RELATIONSHIP_FLD_Fiscal_Year_Starts = 95,
        
        RELATIONSHIP_FLD_Campaign = 96,
        
        RELATIONSHIP_FLD_Primary_Phone = 97,
        
        RELATIONSHIP_FLD_Account_Type = 98,
        
        /// <summary>
        /// TypeLibVarAttribute with 64 is TypeLibVarFlags.FHidden, so this member is marked hidden
        /// in an exported type library. In C# it stays an ordinary member: its value 99 compares
        /// normally and Enum.GetValues includes it.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        RELATIONSHIP_FLD_Grid_Filter = 99,
        
        /// <summary>
        /// These three members use upper-case suffixes, unlike the members around them. ToString
        /// returns the exact declared casing, and Enum.Parse is case-sensitive by default, so text
        /// lookups must use "RELATIONSHIP_FLD_AGE" as written.
        /// </summary>
        RELATIONSHIP_FLD_AGE = 100,
        
        RELATIONSHIP_FLD_MONTHBORN = 101,
        
        RELATIONSHIP_FLD_YEARBORN = 102,
        
        /// <summary>
        /// Sort_Code (72) and Account_No (61) each have a separate _Raw member, at 103 and 104. The
        /// two forms are different field numbers, and one is never equal to the other.
        /// </summary>
        RELATIONSHIP_FLD_Sort_Code_Raw = 103,
        
        RELATIONSHIP_FLD_Account_No_Raw = 104,
        
        RELATIONSHIP_FLD_Sort_Name = 105,
        
        RELATIONSHIP_FLD_Academy_Date_Last_Changed = 106,
        
        RELATIONSHIP_FLD_Academy_Last_Changed_By = 107,
        
        /// <summary>
        /// The Alum_ block (108 to 126) repeats names from the block at 24 to 38 but uses different
        /// numbers. For example, Campus is 24 and Alum_Campus is 108, so a value from one block
        /// cannot stand in for its namesake in the other.
        /// </summary>
        RELATIONSHIP_FLD_Alum_Campus = 108,
        
        RELATIONSHIP_FLD_Alum_Class_Of = 109,
        
        RELATIONSHIP_FLD_Alum_Date_Entered = 110,
        
        RELATIONSHIP_FLD_Alum_Date_Graduated = 111,
        
        RELATIONSHIP_FLD_Alum_Date_Left = 112,
        
        RELATIONSHIP_FLD_Alum_Degree = 113,
        
        RELATIONSHIP_FLD_Alum_Fraternity = 114,
        
        RELATIONSHIP_FLD_Alum_GPA = 115,
        
        RELATIONSHIP_FLD_Alum_Known_Name = 116,
        
        RELATIONSHIP_FLD_Alum_School_Id = 117,
        
        RELATIONSHIP_FLD_Alum_School_Type = 118,
        
        RELATIONSHIP_FLD_Alum_Status = 119,
        
        RELATIONSHIP_FLD_Alum_Subject_Of_Study = 120,
        
        RELATIONSHIP_FLD_Alum_Department = 121,
        
        RELATIONSHIP_FLD_Alum_Faculty = 122,
        
        RELATIONSHIP_FLD_Alum_Class_Of_Degree = 123,
        
        RELATIONSHIP_FLD_Alum_Registration_No = 124,
        
        RELATIONSHIP_FLD_Alum_Major = 125,
        
        RELATIONSHIP_FLD_Alum_Minor = 126,
        
        RELATIONSHIP_FLD_Parent_Key_Indicator = 127,
        
        RELATIONSHIP_FLD_Parent_Is_Constituent = 128,
        
        RELATIONSHIP_FLD_Parent_Spouse_ID = 129,
        
        RELATIONSHIP_FLD_Relation_To_Spouse = 130,
        
        RELATIONSHIP_FLD_Integration_ID = 131,
        
        /// <summary>
        /// The last field number is 132. Appending a new field as 133 leaves every existing value
        /// unchanged, while renumbering would change the integers that callers already hold.
        /// </summary>
        RELATIONSHIP_FLD_Integration_Date_Last_Changed = 132,
    }
    
    /// <summary>
    /// Relationship types are 1 to 6, plus the value -1 for "all". Nothing is named 0, so the
    /// default value of this type is not a real relationship type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("71B26EA2-B237-11D2-BD37-00E0290E133D")]
    public enum ERelationshipTypes
    {
        
        /// <summary>
        /// rtyp_All lies outside the range 1 to 6. A test such as value &gt; 0 therefore separates
        /// a concrete type from the all-types choice.
        /// </summary>
        rtyp_All = -1,
        
        rtyp_Individual = 1,
        
        rtyp_Organization = 2,
        
        rtyp_Financial = 3,
        
        rtyp_Education = 4,
        
        rtyp_Solicitor = 5,
        
        rtyp_Fund = 6,
    }
    
    /// <summary>
    /// Report hierarchy field numbers run from 1 to 5 with no gaps, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9F1AA701-6965-4CF0-8F89-9AC0FDB633C4")]
    public enum EReportHierarchyFields
    {
        
        RepHierarchy_fld_ID = 1,
        
        RepHierarchy_fld_HierarchyID = 2,
        
        RepHierarchy_fld_Description = 3,
        
        RepHierarchy_fld_CreatedBy = 4,
        
        RepHierarchy_fld_CreatedOn = 5,
    }
    
    /// <summary>
    /// Group field numbers run from 1 to 14 with no gaps. ParentID, IsRoot and Level are separate
    /// field numbers, so each is read or set through its own value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2633AC54-ABBC-488D-AAA8-1DA3E187DDC1")]
    public enum EReportHierarchyGroupFields
    {
        
        RepHierarchy_Group_fld_ID = 1,
        
        RepHierarchy_Group_fld_ReportHierarchyID = 2,
        
        RepHierarchy_Group_fld_ParentID = 3,
        
        RepHierarchy_Group_fld_Name = 4,
        
        RepHierarchy_Group_fld_Goal = 5,
        
        RepHierarchy_Group_fld_QueryID = 6,
        
        RepHierarchy_Group_fld_IncludeBasedOnAttributes = 7,
        
        RepHierarchy_Group_fld_ExcludeBasedOnAttributes = 8,
        
        RepHierarchy_Group_fld_Sequence = 9,
        
        RepHierarchy_Group_fld_FundFilterType = 10,
        
        RepHierarchy_Group_fld_CategoryFilterType = 11,
        
        RepHierarchy_Group_fld_CampaignFilterType = 12,
        
        RepHierarchy_Group_fld_IsRoot = 13,
        
        RepHierarchy_Group_fld_Level = 14,
    }
    
    /// <summary>
    /// Reprint prompt field numbers run from 1 to 7 with no gaps, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("27D50EAD-D493-11D5-A70C-00B0D029A7D3")]
    public enum EReprintPromptFields
    {
        
        REPRINTPROMPT_fld_Action = 1,
        
        REPRINTPROMPT_fld_Reason = 2,
        
        REPRINTPROMPT_fld_ParamFileID = 3,
        
        REPRINTPROMPT_fld_ReceiptToUse = 4,
        
        REPRINTPROMPT_fld_ReceiptNumber = 5,
        
        REPRINTPROMPT_fld_Message = 6,
        
        REPRINTPROMPT_fld_StackToUse = 7,
    }
    
    /// <summary>
    /// The twenty code and flag fields come in pairs. CODEn is 2n-1 and FLAGn is 2n, so pair 7 is
    /// CODE7 = 13 and FLAG7 = 14, and pair 20 ends at 40. ID (41) and SEQUENCE (42) follow directly
    /// after the last pair.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5A941184-DD4C-11D2-BD2C-00E0290E1347")]
    public enum ESALUTATIONSFields
    {
        
        /// <summary>
        /// For pair n, the code's field number can be computed as 2*n-1 and its flag as that number
        /// plus 1. This holds for every n from 1 to 20.
        /// </summary>
        SALUTATIONS_fld_CODE1 = 1,
        
        SALUTATIONS_fld_FLAG1 = 2,
        
        SALUTATIONS_fld_CODE2 = 3,
        
        SALUTATIONS_fld_FLAG2 = 4,
        
        SALUTATIONS_fld_CODE3 = 5,
        
        SALUTATIONS_fld_FLAG3 = 6,
        
        SALUTATIONS_fld_CODE4 = 7,
        
        SALUTATIONS_fld_FLAG4 = 8,
        
        SALUTATIONS_fld_CODE5 = 9,
        
        SALUTATIONS_fld_FLAG5 = 10,
        
        SALUTATIONS_fld_CODE6 = 11,
        
        SALUTATIONS_fld_FLAG6 = 12,
        
        SALUTATIONS_fld_CODE7 = 13,
        
        SALUTATIONS_fld_FLAG7 = 14,
        
        SALUTATIONS_fld_CODE8 = 15,
        
        SALUTATIONS_fld_FLAG8 = 16,
        
        SALUTATIONS_fld_CODE9 = 17,
        
        SALUTATIONS_fld_FLAG9 = 18,
        
        SALUTATIONS_fld_CODE10 = 19,
        
        SALUTATIONS_fld_FLAG10 = 20,
        
        SALUTATIONS_fld_CODE11 = 21,
        
        SALUTATIONS_fld_FLAG11 = 22,
        
        SALUTATIONS_fld_CODE12 = 23,
        
        SALUTATIONS_fld_FLAG12 = 24,
        
        SALUTATIONS_fld_CODE13 = 25,
        
        SALUTATIONS_fld_FLAG13 = 26,
        
        SALUTATIONS_fld_CODE14 = 27,
        
        SALUTATIONS_fld_FLAG14 = 28,
        
        SALUTATIONS_fld_CODE15 = 29,
        
        SALUTATIONS_fld_FLAG15 = 30,
        
        SALUTATIONS_fld_CODE16 = 31,
        
        SALUTATIONS_fld_FLAG16 = 32,
        
        SALUTATIONS_fld_CODE17 = 33,
        
        SALUTATIONS_fld_FLAG17 = 34,
        
        SALUTATIONS_fld_CODE18 = 35,
        
        SALUTATIONS_fld_FLAG18 = 36,
        
        SALUTATIONS_fld_CODE19 = 37,
        
        SALUTATIONS_fld_FLAG19 = 38,
        
        SALUTATIONS_fld_CODE20 = 39,
        
        SALUTATIONS_fld_FLAG20 = 40,
        
        SALUTATIONS_fld_ID = 41,
        
        SALUTATIONS_fld_SEQUENCE = 42,
    }
    
    /// <summary>
    /// Salutation field numbers run from 1 to 8. ID sits at 4 rather than first, so code that
    /// treats 1 as the key field would point at EXAMPLE.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5A94118A-DD4C-11D2-BD2C-00E0290E1347")]
    public enum ESALUTATION_FIELDFields
    {
        
        SALUTATION_FIELD_fld_EXAMPLE = 1,
        
        SALUTATION_FIELD_fld_FIELDNAME = 2,
        
        SALUTATION_FIELD_fld_OBJECTNAME = 3,
        
        SALUTATION_FIELD_fld_ID = 4,
        
        SALUTATION_FIELD_fld_DBFIELDNUMBER = 5,
        
        SALUTATION_FIELD_fld_SEQUENCE = 6,
        
        SALUTATION_FIELD_fld_SYSTEMMASK = 7,
        
        SALUTATION_FIELD_fld_TYPE = 8,
    }
    
    /// <summary>
    /// The three options are numbered 1 to 3. The default value 0 matches none of them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6C9A28A3-F993-46A2-B6F4-B98ED28D6676")]
    public enum EST_AMPFundAnItemOptions
    {
        
        staticentryAMPFundAnItemOption_One = 1,
        
        staticentryAMPFundAnItemOption_Selected = 2,
        
        staticentryAMPFundAnItemOption_None = 3,
    }
    
    /// <summary>
    /// Transaction types are numbered 1 to 6 with no gaps, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A347154B-9A75-4703-B5FE-0B042D14CD6F")]
    public enum EST_AMPTransactionTypes
    {
        
        staticentryAMPTransactionTypes_Purchases = 1,
        
        staticentryAMPTransactionTypes_Donations = 2,
        
        staticentryAMPTransactionTypes_Merchandise = 3,
        
        staticentryAMPTransactionTypes_Registrations = 4,
        
        staticentryAMPTransactionTypes_Sponsorships = 5,
        
        staticentryAMPTransactionTypes_FAIs = 6,
    }
    
    /// <summary>
    /// Acknowledgement states are 1 to 3. An uninitialized value (0) is none of Acknowledged,
    /// NotAcknowledged or DoNotAcknowledge.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7CA-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Acknowledge
    {
        
        staticentryAcknowledgeAcknowledged = 1,
        
        staticentryAcknowledgeNotAcknowledged = 2,
        
        staticentryAcknowledgeDoNotAcknowledge = 3,
    }
    
    /// <summary>
    /// Action categories run from 1 to 6, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A77E314-F67D-11D2-907E-00C04F6B0ADA")]
    public enum EST_ActionCategory
    {
        
        staticentryActionCategoryPhoneCall = 1,
        
        staticentryActionCategoryMeeting = 2,
        
        staticentryActionCategoryMailing = 3,
        
        staticentryActionCategoryEmail = 4,
        
        staticentryActionCategoryTaskOther = 5,
        
        staticentryActionCategoryAdvocacy = 6,
    }
    
    /// <summary>
    /// The three targets are numbered 1 to 3, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("513DD45E-E137-40B8-93A2-013EA865E7F2")]
    public enum EST_ActionFor
    {
        
        staticentryActionFor_Constituents = 1,
        
        staticentryActionFor_Events = 2,
        
        staticentryActionFor_Appeals = 3,
    }
    
    /// <summary>
    /// Numbering starts at 4, so 0 to 3 have no member. default(EST_ActionFrequency) and casts of 0
    /// to 3 give unnamed values. Days is 4, Weeks is 5 and Months is 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3B977A48-E7B3-11D2-906E-00C04F6B0ADA")]
    public enum EST_ActionFrequency
    {
        
        staticentryActionFrequencyDays = 4,
        
        staticentryActionFrequencyWeeks = 5,
        
        staticentryActionFrequencyMonths = 6,
    }
    
    /// <summary>
    /// High is 0 and Low is 2, so a larger number means a lower priority. Sorting ascending puts
    /// High first, and default(EST_ActionPriority) is High.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A77E315-F67D-11D2-907E-00C04F6B0ADA")]
    public enum EST_ActionPriority
    {
        
        staticentryActionPriorityHigh = 0,
        
        staticentryActionPriorityNormal = 1,
        
        staticentryActionPriorityLow = 2,
    }
    
    /// <summary>
    /// These members are sequential positions from 0 to 12, not amounts of time. 1Hour is 4 and
    /// 1Week is 12, so the number cannot be multiplied into minutes. Each member has to be mapped
    /// to its span one by one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("67BD250C-F401-11D2-907C-00C04F6B0ADA")]
    public enum EST_ActionRemindNextFrequency
    {
        
        staticentryActionNextFrequency5Minutes = 0,
        
        staticentryActionNextFrequency10Minutes = 1,
        
        staticentryActionNextFrequency15Minutes = 2,
        
        staticentryActionNextFrequency30Minutes = 3,
        
        staticentryActionNextFrequency1Hour = 4,
        
        staticentryActionNextFrequency2Hours = 5,
        
        staticentryActionNextFrequency4Hours = 6,
        
        staticentryActionNextFrequency8Hours = 7,
        
        staticentryActionNextFrequency1Day = 8,
        
        staticentryActionNextFrequency2Days = 9,
        
        staticentryActionNextFrequency3Days = 10,
        
        staticentryActionNextFrequency4Days = 11,
        
        staticentryActionNextFrequency1Week = 12,
    }
    
    /// <summary>
    /// The three timeframes are numbered 1 to 3, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D5A1F16C-565F-11D3-90EF-00C04F6B0ADA")]
    public enum EST_ActionTimeframes
    {
        
        staticentry_Today = 1,
        
        staticentry_CurrentWeek = 2,
        
        staticentry_CurrentMonth = 3,
    }
    
    /// <summary>
    /// Track date options run from 1 to 3. The next enum uses the same numbers for its units, but
    /// the two types are distinct and need an explicit cast to convert.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ACEBA571-6551-11D3-BD0E-00E0290E1343")]
    public enum EST_ActionTrackDate
    {
        
        staticentry_ActionTrackDate_Default = 1,
        
        staticentry_ActionTrackDate_FromCreationDate = 2,
        
        staticentry_ActionTrackDate_FromParentCreationDate = 3,
    }
    
    /// <summary>
    /// Units run from 1 to 3: Days is 1, Weeks is 2 and Months is 3. This differs from
    /// EST_ActionFrequency, where Days is 4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ACEBA572-6551-11D3-BD0E-00E0290E1343")]
    public enum EST_ActionTrackDateUnit
    {
        
        staticentry_ActionTrackDateUnit_Days = 1,
        
        staticentry_ActionTrackDateUnit_Weeks = 2,
        
        staticentry_ActionTrackDateUnit_Months = 3,
    }
    
    /// <summary>
    /// Numbering starts at 0, so default(EST_AddSalOptions) is AddresseeFromRecord.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("25620985-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_AddSalOptions
    {
        
        staticentry_AddSal_AddresseeFromRecord = 0,
        
        staticentry_AddSal_AddresseeFromConfig = 1,
        
        staticentry_AddSal_UseRecordName = 2,
    }
    
    /// <summary>
    /// Indicators run from 0 to 7. Alternate is 0, so an unset value of this type reads as
    /// Alternate, not Primary (2).
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7E4-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_AddressIndicator
    {
        
        staticentryAddressIndicatorAlternate = 0,
        
        staticentryAddressIndicatorContact = 1,
        
        staticentryAddressIndicatorPrimary = 2,
        
        staticentryAddressIndicatorBusiness = 3,
        
        staticentryAddressIndicatorSpouseBusiness = 4,
        
        staticentryAddressIndicatorSpousePrimary = 5,
        
        staticentryAddressIndicatorSpouseAlternate = 6,
        
        staticentryAddressIndicatorRelationship = 7,
    }
    
    /// <summary>
    /// The four formats are numbered 1 to 4, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F74DB659-0537-4BC7-A599-FEAC457C9332")]
    public enum EST_AddressValidationFormat
    {
        
        staticentryAddressValidationFormat_USPSNoPunctuation = 1,
        
        staticentryAddressValidationFormat_USPSPunctuation = 2,
        
        staticentryAddressValidationFormat_FullWords = 3,
        
        staticentryAddressValidationFormat_Mixed = 4,
    }
    
    /// <summary>
    /// Posted is 1 and NotPosted is 2. The default 0 is neither, so a check for "not posted" must
    /// compare against 2 rather than test for zero.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2E313826-F2B9-47DE-9E9D-9358AD9265F8")]
    public enum EST_AdjustmentPostStatus
    {
        
        staticentryAdjustmentPostStatusPosted = 1,
        
        staticentryAdjustmentPostStatusNotPosted = 2,
    }
    
    /// <summary>
    /// The two choices are 0 and 1, so default(EST_AgencyImmediateOrigin) is
    /// aioUseTransitRoutingNum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8C99F961-F68B-11D2-BD3F-00E0290E1347")]
    public enum EST_AgencyImmediateOrigin
    {
        
        aioUseTransitRoutingNum = 0,
        
        aioOther = 1,
    }
    
    /// <summary>
    /// The second member is spelled "staticEntry" with a capital E, unlike the first. ToString
    /// returns that casing, and a case-sensitive Enum.Parse of "staticentryAppealFmtID" fails.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7D8-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_AppealFMT
    {
        
        staticentryAppealFmtDesc = 0,
        
        staticEntryAppealFmtID = 1,
    }
    
    /// <summary>
    /// The three options run from 0 to 2, so the default value is staticentryAddAppeal.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7DD-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_AppealOption
    {
        
        staticentryAddAppeal = 0,
        
        staticentryAskForAppeal = 1,
        
        staticentryDoNotAppeal = 2,
    }
    
    /// <summary>
    /// UseGiftDate is 0 and is the default value; UseOtherDate is 1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70C98820-F726-11D2-9036-00C04F648884")]
    public enum EST_AppealPromptDateOption
    {
        
        staticentryAppealPrompt_UseGiftDate = 0,
        
        staticentryAppealPrompt_UseOtherDate = 1,
    }
    
    /// <summary>
    /// The declaration order differs from the numbers. By value the order is Text 1, Num 2, Date 3,
    /// Curr 4, Bool 5, Table 6, Constit 7, FuzzyDate 8. Enum.GetValues and GetNames list members
    /// sorted by value, so they come back in that order, not as written.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7CE-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_AttribDataType
    {
        
        staticentryAttribDataTypeText = 1,
        
        staticentryAttribDataTypeBool = 5,
        
        staticentryAttribDataTypeDate = 3,
        
        staticentryAttribDataTypeNum = 2,
        
        staticentryAttribDataTypeTable = 6,
        
        staticentryAttribDataTypeCurr = 4,
        
        staticentryAttribDataTypeConstit = 7,
        
        staticentryAttribDataTypeFuzzyDate = 8,
    }
    
    /// <summary>
    /// Record types run from 1 to 18, except that 9 has no member. Fund (10) is declared before
    /// APPEAL (8), but Enum.GetValues returns APPEAL first because it sorts by value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7CD-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_AttribRecType
    {
        
        staticentryAttribRecTypeConstituent = 1,
        
        staticentryAttribRecTypeGift = 2,
        
        staticentryAttribRecTypeAction = 3,
        
        staticentryAttribRecTypeEducation = 4,
        
        staticentryAttribRecTypeEvent = 5,
        
        staticentryAttribRecTypeEventGuest = 6,
        
        staticentryAttribRecTypeCampaign = 7,
        
        /// <summary>
        /// Fund is 10 and APPEAL is 8. Casting 9 gives an unnamed value for which Enum.IsDefined is
        /// false.
        /// </summary>
        staticentryAttribRecTypeFund = 10,
        
        staticentryAttribRecTypeAPPEAL = 8,
        
        staticentryAttribRecTypePackage = 11,
        
        staticentryAttribRecTypeAddress = 12,
        
        staticentryAttribRecTypeJob = 13,
        
        staticentryAttribRecTypeMembership = 14,
        
        staticentryAttribRecTypeIndividualRelationship = 15,
        
        staticentryAttribRecTypeOrganizationRelationship = 16,
        
        staticentryAttribRecTypeFinancial = 17,
        
        staticentryAttribRecTypeProposal = 18,
    }
    
    /// <summary>
    /// The four processes are numbered 1 to 4, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E3064C6B-0081-4F6A-9EC1-11427B1ECB4E")]
    public enum EST_AuctionTrackerProcess
    {
        
        staticentryATProcess_AssignAttendees = 1,
        
        staticentryATProcess_SynchData = 2,
        
        staticentryATProcess_DupSearch = 3,
        
        staticentryATProcess_ConfigSettings = 4,
    }
    
    /// <summary>
    /// The ten members run from 0 to 9 with no gaps, so staticentryBRConstituent is the default
    /// value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7D7-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_BR
    {
        
        staticentryBRConstituent = 0,
        
        staticentryBRDupSearch = 1,
        
        staticentryBRGift = 2,
        
        staticentryBRCovGiftAid = 3,
        
        staticentryBRAlumni = 4,
        
        staticentryBRGeneralMember = 5,
        
        staticentryBRMemberActivity = 6,
        
        staticentryBROpenConstituent = 7,
        
        staticentryBRAddingGift = 8,
        
        staticentryBRAddingAction = 9,
    }
    
    /// <summary>
    /// Account types run from 0 to 2, so an unset value reads as Checking.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7F8-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_BankAccountTypes
    {
        
        staticentry_Checking = 0,
        
        staticentry_Savings = 1,
        
        staticentry_Other = 2,
    }
    
    /// <summary>
    /// All is -1, outside the 0/1 range used by the two real options. An "is it normal or
    /// recurring" check can therefore test value &gt;= 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("06DC98A3-80E2-11D3-90BE-00C04F6489AF")]
    public enum EST_BatchDisplayOption
    {
        
        staticentry_BatchDisplayOption_All = -1,
        
        staticentry_BatchDisplayOption_Normal = 0,
        
        staticentry_BatchDisplayOption_Recurring = 1,
    }
    
    /// <summary>
    /// LastFirst is 0 and is the default; FirstLast is 1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("569B412B-74DC-11D3-9114-00C04F6B0ADA")]
    public enum EST_BatchNameFmt
    {
        
        staticentryBatchNameFmtLastFirst = 0,
        
        staticentryBatchNameFmtFirstLast = 1,
    }
    
    /// <summary>
    /// Both is -1, so any value &gt;= 0 selects exactly one status: 0 is Open and 1 is Closed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("06DC98A2-80E2-11D3-90BE-00C04F6489AF")]
    public enum EST_BatchStatusFilter
    {
        
        staticentry_BatchStatusFilter_Both = -1,
        
        staticentry_BatchStatusFilter_Open = 0,
        
        staticentry_BatchStatusFilter_Closed = 1,
    }
    
    /// <summary>
    /// Batch types run from 0 to 2, so default(EST_BatchType) is Gift.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8E970E1-181D-11D3-904E-00C04F6489AF")]
    public enum EST_BatchType
    {
        
        staticentry_BatchType_Gift = 0,
        
        staticentry_BatchType_Constituent = 1,
        
        staticentry_BatchType_Timesheet = 2,
    }
    
    /// <summary>
    /// Gift, Constituent and Timesheet have the same numbers as in EST_BatchType. Casting through
    /// int maps each batch type to the filter member with the same suffix. Both (-1) has no
    /// counterpart in EST_BatchType.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("06DC98A1-80E2-11D3-90BE-00C04F6489AF")]
    public enum EST_BatchTypeFilter
    {
        
        staticentry_BatchTypeFilter_Both = -1,
        
        staticentry_BatchTypeFilter_Gift = 0,
        
        staticentry_BatchTypeFilter_Constituent = 1,
        
        staticentry_BatchTypeFilter_Timesheet = 2,
    }
    
    /// <summary>
    /// Beneficiary types run from 1 to 10 with no gaps, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E5848EEF-2635-4408-8DD8-2ED7FA304C29")]
    public enum EST_BeneficiaryTypes
    {
        
        staticentryBeneficiaryType_Donor = 1,
        
        staticentryBeneficiaryType_Active = 2,
        
        staticentryBeneficiaryType_Inactive = 3,
        
        staticentryBeneficiaryType_Remainderman = 4,
        
        staticentryBeneficiaryType_NonIncome = 5,
        
        staticentryBeneficiaryType_DonorActive = 6,
        
        staticentryBeneficiaryType_DonorInactive = 7,
        
        staticentryBeneficiaryType_DonorNonIncome = 8,
        
        staticentryBeneficiaryType_Primary = 9,
        
        staticentryBeneficiaryType_Secondary = 10,
    }
    
    /// <summary>
    /// The three billing methods are numbered 1 to 3, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2736B095-C5F2-4B31-BEFC-BA346A15B4F2")]
    public enum EST_BillMethods
    {
        
        staticentryBillMethod_SendBill = 1,
        
        staticentryBillMethod_DontSendBill = 2,
        
        staticentryBillMethod_BillCreditCard = 3,
    }
    
    /// <summary>
    /// The numbers are bit combinations. 1, 2, 4 and 8 are the matching-gift pledge and payment
    /// bits, 16 is soft-credit recipient and 32 is soft-credit donor. Regular_Gift (0) has no bits
    /// set. The type has no FlagsAttribute, so ToString of an unnamed combination such as 34 (32|2)
    /// returns "34".
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("29A54431-07BE-11D3-903C-00C04F6489AF")]
    public enum EST_CGFlagCombos
    {
        
        cgcRegular_Gift = 0,
        
        cgcCompany_MG_Pledge = 1,
        
        cgcConstituent_MG_Pledge = 2,
        
        cgcCompany_MG_Payment = 4,
        
        cgcConstituent_MG_Payment = 8,
        
        cgcSoft_Credit_Recipient = 16,
        
        /// <summary>
        /// Each combination member is the OR of its parts. 17 is 16|1, 18 is 16|2, 20 is 16|4 and
        /// 24 is 16|8. Testing (value &amp; 16) != 0 picks out every recipient combination.
        /// </summary>
        cgcSC_Recipient_Company_MG_Pledge = 17,
        
        cgcSC_Recipient_Constit_MG_Pledge = 18,
        
        cgcSC_Recipient_Company_MG_Pay = 20,
        
        cgcSC_Recipient_Constit_MG_Pay = 24,
        
        cgcSC_Donor = 32,
        
        /// <summary>
        /// 33 is 32|1 and 36 is 32|4. These are the only named donor combinations; the donor bit
        /// paired with 2 or 8 has no name.
        /// </summary>
        cgcSC_Donor_MG_Pledge = 33,
        
        cgcSC_Donor_MG_Payment = 36,
    }
    
    /// <summary>
    /// This enum and EST_CPTicketEntryMethod use identical names and values but are separate types.
    /// Passing one where the other is expected needs an explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4213B14D-CA0C-47D9-BD74-4FD396C30EFE")]
    public enum EST_CPIntTicketEntryMethod
    {
        
        staticentryCPTicketEntryMethod_Standard = 1,
        
        staticentryCPTicketEntryMethod_Touchscreen = 2,
    }
    
    /// <summary>
    /// This is the one enum in the file without a GuidAttribute. Its members match
    /// EST_CPIntTicketEntryMethod number for number.
    /// </summary>
    public enum EST_CPTicketEntryMethod
    {
        
        staticentryCPTicketEntryMethod_Standard = 1,
        
        staticentryCPTicketEntryMethod_Touchscreen = 2,
    }
    
    /// <summary>
    /// Desc is 0 and ID is 1, the same as in EST_AppealFMT, but the two remain separate types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7DA-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_CampaignFMT
    {
        
        staticentryCampaignFmtDesc = 0,
        
        staticentryCampaignFmtID = 1,
    }
    
    /// <summary>
    /// The two registration types are 1 and 2, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C52CB71F-DEC5-48F8-9C1A-5CBEB56AAD4F")]
    public enum EST_CharityRegistrationType
    {
        
        staticentryCharityRegistrationType_Trust = 1,
        
        staticentryCharityRegistrationType_Company = 2,
    }
    
    /// <summary>
    /// YYYY is 0 and is the default, so an unset value selects the four-digit format.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7E1-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_ClassOfFmt
    {
        
        staticentryClassOfYYYY = 0,
        
        staticentryClassOfYY = 1,
    }
    
    /// <summary>
    /// Each category is its own power of two from 1 to 1024, so categories combine with |. For
    /// example, Gift|Action is 6, which has no name. ALL is 0, so (x &amp; ALL) is always 0. Test
    /// for ALL by equality, not with a mask.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7D3-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_CodeTableCat
    {
        
        staticentryCodeTableCatALL = 0,
        
        staticentryCodeTableCatBio = 1,
        
        staticentryCodeTableCatGift = 2,
        
        staticentryCodeTableCatAction = 4,
        
        staticentryCodeTableCatCFA = 8,
        
        staticentryCodeTableCatSol = 16,
        
        staticentryCodeTableCatEdu = 32,
        
        staticentryCodeTableCatMem = 64,
        
        staticentryCodeTableCatVol = 128,
        
        staticentryCodeTableCatProspect = 256,
        
        staticentryCodeTableCatEvent = 512,
        
        staticentryCodeTableCatWorkplaceGiving = 1024,
    }
    
    /// <summary>
    /// FederalTaxID is 0 and is the default; UserDefined is 1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("97C6D4F1-F7E6-11D2-9031-00C04F6489AF")]
    public enum EST_CompanyTypes
    {
        
        staticentry_CompanyTypeFederalTaxID = 0,
        
        staticentry_CompanyTypeUserDefined = 1,
    }
    
    /// <summary>
    /// Gift is 1 and Constituent is 2, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5741ABE1-E605-42EE-A926-FE2D252A836E")]
    public enum EST_ConstituencyToUse
    {
        
        staticentryConstituencyToUse_Gift = 1,
        
        staticentryConstituencyToUse_Constituent = 2,
    }
    
    /// <summary>
    /// No is 0, so an unset value reads as No rather than Unknown. Unknown has to be assigned
    /// explicitly as 2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2E313826-F2B9-47DE-9E9D-9358AD9265F6")]
    public enum EST_ConstituentPaysTax
    {
        
        staticentryConstituentPaysTax_No = 0,
        
        staticentryConstituentPaysTax_Yes = 1,
        
        staticentryConstituentPaysTax_Unknown = 2,
    }
    
    /// <summary>
    /// OnePerGift is 0 and is the default; Consolidated is 1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7CF-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_ConstituentReceiptType
    {
        
        staticentryConstituentReceiptTypeOnePerGift = 0,
        
        staticentryConstituentReceiptTypeConsolidated = 1,
    }
    
    /// <summary>
    /// Partial is 1 and Final is 2, and 0 has no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D60196D6-DFB6-4E63-AFF8-86F20BEC2CFA")]
    public enum EST_CorporateEmployeeStatus
    {
        
        staticentryCorporateEmployeeStatus_Partial = 1,
        
        staticentryCorporateEmployeeStatus_Final = 2,
    }
    
    /// <summary>
    /// Only five countries are named, numbered 1 to 5. Any other integer, including the default 0,
    /// is an unnamed value of this type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1744D7D0-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Countries
    {
        
        staticentryCountriesUnitedStates = 1,
        
        staticentryCountriesUnitedKingdom = 2,
        
        staticentryCountriesCanada = 3,
        
        staticentryCountriesAustralia = 4,
        
        staticentryCountriesNewZealand = 5,
    }
}
