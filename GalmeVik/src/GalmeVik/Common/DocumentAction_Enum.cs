namespace GalmeVik.Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Types of recorded undo actions
    /// </summary>
    [Guid("090746B0-1BBC-4c7c-B3F4-A3D05B771C1C")]
    [ComVisible(true)]
    public enum DocumentAction_Enum
    {
        /// <summary>The ActionNone</summary>
        ActionNone = 0,
        /// <summary>The ActionInsert</summary>
        ActionInsert = 1,
        /// <summary>The ActionAppend</summary>
        ActionAppend = 2,
        /// <summary>The ActionReplace</summary>
        ActionReplace = 3,
        /// <summary>The ActionDelete</summary>
        ActionDelete = 4,
        MailMergeSwapIn = 5,
        MailMergeSplit = 6
    }
}
