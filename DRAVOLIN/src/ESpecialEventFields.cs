/*
 * Gives each special-event field a fixed integer code from 1 to 64 with no gaps or repeats, so
 * callers can name a field by member instead of a bare number. The GuidAttribute fixes the
 * identifier the enum carries for COM.
 */
namespace DRAVOLIN
{
    /// <summary>
    ///  Fields in SPEVENT table
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E973EF70-66EF-11D3-BE04-00E02907E1E5")]
    public enum ESpecialEventFields
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0, such as an unset field of this type,
        /// matches no member and comes out as an unnamed number.
        /// </summary>
        SPECIAL_EVENT_fld_CAPACITY = 1,
        SPECIAL_EVENT_fld_DATE_ADDED = 2,
        SPECIAL_EVENT_fld_DATE_LAST_CHANGED = 3,
        SPECIAL_EVENT_fld_DESCRIPTION = 4,
        SPECIAL_EVENT_fld_START_DATE = 5,
        SPECIAL_EVENT_fld_START_TIME = 6,
        SPECIAL_EVENT_fld_GOAL = 7,
        SPECIAL_EVENT_fld_GROUPID = 8,
        SPECIAL_EVENT_fld_ID = 9,
        SPECIAL_EVENT_fld_IMPORT_ID = 10,
        SPECIAL_EVENT_fld_NAME = 11,
        SPECIAL_EVENT_fld_NUM_INVITED = 12,
        SPECIAL_EVENT_fld_END_DATE = 13,
        SPECIAL_EVENT_fld_END_TIME = 14,
        SPECIAL_EVENT_fld_TYPEID = 15,
        SPECIAL_EVENT_fld_CATEGORY = 16,
        SPECIAL_EVENT_fld_INACTIVE = 17,
        SPECIAL_EVENT_fld_DISPLAYONCALENDAR = 18,
        SPECIAL_EVENT_fld_EVENTID = 19,
        SPECIAL_EVENT_fld_ADDEDBYID = 20,
        SPECIAL_EVENT_fld_LASTCHANGEDBYID = 21,
        /// <summary>
        /// Each value is written out, so moving a line leaves every code unchanged, while changing
        /// a number changes which field any stored or passed code refers to.
        /// </summary>
        SPECIAL_EVENT_fld_ClassFrequency = 22,
        SPECIAL_EVENT_fld_NumClasses = 23,
        SPECIAL_EVENT_fld_ClassStartDate = 24,
        SPECIAL_EVENT_fld_ClassEndDate = 25,
        SPECIAL_EVENT_fld_ClassStartTime = 26,
        SPECIAL_EVENT_fld_ClassEndTime = 27,
        SPECIAL_EVENT_fld_ClassDayOfMonth1 = 28,
        SPECIAL_EVENT_fld_ClassDayOfWeek = 29,
        SPECIAL_EVENT_fld_ClassMonth = 30,
        SPECIAL_EVENT_fld_ClassSpacing = 31,
        SPECIAL_EVENT_fld_ClassFreqSubType = 32,
        SPECIAL_EVENT_fld_ClassWeek = 33,
        SPECIAL_EVENT_fld_ClassWeekDays = 34,
        SPECIAL_EVENT_fld_ItineraryDesc = 35,
        SPECIAL_EVENT_fld_LocationName = 36,
        SPECIAL_EVENT_fld_LocationCountry = 37,
        SPECIAL_EVENT_fld_LocationAddress = 38,
        SPECIAL_EVENT_fld_LocationCity = 39,
        SPECIAL_EVENT_fld_LocationState = 40,
        SPECIAL_EVENT_fld_LocationPostCode = 41,
        SPECIAL_EVENT_fld_LocationPhone = 42,
        SPECIAL_EVENT_fld_LocationContact = 43,
        SPECIAL_EVENT_fld_LocationNotes = 44,
        SPECIAL_EVENT_fld_LocationCounty = 45,
        SPECIAL_EVENT_fld_LocationNZCity = 46,
        SPECIAL_EVENT_fld_LocationSuburb = 47,
        SPECIAL_EVENT_fld_SeatingBasis = 48,
        SPECIAL_EVENT_fld_SeatingNumSections = 49,
        SPECIAL_EVENT_fld_SeatingNumTables = 50,
        SPECIAL_EVENT_fld_SeatingNumSeats = 51,
        SPECIAL_EVENT_fld_AnnotationText = 52,
        SPECIAL_EVENT_fld_AnnotationAutoDisplay = 53,
        /// <summary>
        /// ClassDayOfMonth2 and the two ClassDayType members sit at 54 to 56, far from
        /// ClassDayOfMonth1 at 28, so code must not assume related members have adjacent numbers.
        /// </summary>
        SPECIAL_EVENT_fld_ClassDayOfMonth2 = 54,
        SPECIAL_EVENT_fld_ClassDayType1 = 55,
        SPECIAL_EVENT_fld_ClassDayType2 = 56,
        SPECIAL_EVENT_fld_GiftDefaultsID = 57,
        SPECIAL_EVENT_Fld_DefaultReceiptAmtType = 58,
        SPECIAL_EVENT_Fld_DefaultReceiptAmtValue = 59,
        SPECIAL_EVENT_Fld_InstructorNames = 60,
        SPECIAL_EVENT_Fld_CoordinatorNames = 61,
        SPECIAL_EVENT_fld_CampaignID = 62,
        SPECIAL_EVENT_fld_TCodeTableEntryID = 63,
        /// <summary>
        /// 64 is the highest code, and a new member takes 65 if the run from 1 is to stay without
        /// gaps or duplicates.
        /// </summary>
        SPECIAL_EVENT_fld_ScheduleDescription = 64,
    }
}
