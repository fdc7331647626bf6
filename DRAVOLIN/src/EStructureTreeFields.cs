/*
 * Numbers nine structure-tree fields 1 to 9 under a fixed COM GUID, with no member for 0.
 */
namespace DRAVOLIN
{
    [System.Runtime.InteropServices.GuidAttribute("3DE42ADD-D5B3-4BF6-A540-CAA12C716B22")]
    public enum EStructureTreeFields
    {
        /// <summary>
        /// Each value is explicit, so the order of names on this line does not decide the codes 1
        /// to 9.
        /// </summary>
        StructureTree_fld_StructureTreeID = 1, STRUCTURETREE_fld_StructureGoalID = 2, STRUCTURETREE_fld_StructureCode = 3, STRUCTURETREE_fld_ParentID = 4, STRUCTURETREE_fld_SEQUENCE = 5, STRUCTURETREE_fld_GoalAmount = 6, STRUCTURETREE_fld_OLDKEY = 7, STRUCTURETREE_fld_CodeLevel = 8, STRUCTURETREE_fld_CodeTableEntry = 9
    }
}
