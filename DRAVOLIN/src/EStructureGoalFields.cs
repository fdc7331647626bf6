/*
 * Numbers eleven structure-goal fields 1 to 11 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
    /// <summary>
    ///  Fields in Structuregoal
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("03C14E90-0425-416A-8AEB-DC89368531C2")]
    public enum EStructureGoalFields
    {
        /// <summary>
        /// All members share one line, but each has an explicit value, so their order does not set
        /// the codes, and 0 matches none of them.
        /// </summary>
        STRUCTUREGOAL_fld_StructureGoalID = 1, STRUCTUREGOAL_fld_CampaignID = 2, STRUCTUREGOAL_fld_CampaignName = 3, STRUCTUREGOAL_fld_CampaignGoalAmount = 4, STRUCTUREGOAL_fld_GoalAssigNMethod = 5, STRUCTUREGOAL_fld_DisplayLevel = 6, STRUCTUREGOAL_fld_DateAdded = 7, STRUCTUREGOAL_fld_AddedByID = 8, STRUCTUREGOAL_fld_LastChangedByID = 9, STRUCTUREGOAL_fld_DateChanged = 10, STRUCTUREGOAL_fld_StructureCodeGoalAmount = 11
    }
}
