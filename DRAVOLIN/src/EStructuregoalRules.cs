namespace DRAVOLIN
{
    /// <summary>
    /// Represents the rules enforced by STRUCTUREGOAL object
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4873CB1D-D0B8-4561-B87E-BDD8A2FE0439")]
    public enum EStructuregoalRules
    {
        /// <summary>
        /// UniqueCampaign allows only one goal structure per campaign, and ValidCampaign requires
        /// that the campaign exists.
        /// </summary>
        Structuregoal_rul_UniqueCampaign = 1,
        /// <summary>
        /// RollUpCorrectly checks the goals within the tree, and RollupMatchCampaign checks the
        /// total against the campaign goal.
        /// </summary>
        Structuregoal_rul_RollUpCorrectly = 2,
        Structuregoal_rul_RollupMatchCampaign = 3,
        Structuregoal_rul_ValidCampaign = 4,
    }
}
