/*
 * Numbers the special-event rules 1 to 8, so each rule has a stable integer code that can be
 * passed or reported in place of the member.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// Represents the rules enforced by SPECIAL_EVENT object
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD17A3-65B7-11D5-8044-00E0290ECC04")]
    public enum ESpecialEventRules
    {
        /// <summary>
        /// No member has the value 0, so 0 names no rule.
        /// </summary>
        SpecialEvent_Rule_EventIDUnique = 1,
        SpecialEvent_Rule_DateOrder = 2,
        SpecialEvent_Rule_ClassDateOrder = 3,
        SpecialEvent_Rule_ClassTimeOrder = 4,
        SpecialEvent_Rule_ClassWeekDays = 5,
        SpecialEvent_Rule_EventTimeOrder = 6,
        SpecialEvent_Rule_FromPublishedGroup = 7,
        SpecialEvent_Rule_ToPublishedGroup = 8,
    }
}
