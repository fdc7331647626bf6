namespace DRAVOLIN
{
    /// <summary>
    /// Represents the rules enforced by STRUCTURETREE object
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ADD96446-D9B4-4D45-8A30-5A0BEE682579")]
    public enum EStructuretreeRules
    {
        /// <summary>
        /// The two rules keep a structure code unique and require it to exist.
        /// </summary>
        Structuretree_rul_UniqueStructureCode = 1,
        Structuretree_rul_StructureCodeExist = 2
    }
}
