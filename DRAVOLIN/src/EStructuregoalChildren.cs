namespace DRAVOLIN
{
    /// <summary>
    /// Represents the child relationships for STRUCTUREGOAL parent
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C4BF5034-54E4-4088-B278-46F2D4FF9670")]
    public enum EStructuregoalChildren
    {
        /// <summary>
        /// Child number 1 gives the tree nodes under a structure goal, whose fields are in
        /// EStructureTreeFields.
        /// </summary>
        StructureGoal_child_Tree = 1,
    }
}
