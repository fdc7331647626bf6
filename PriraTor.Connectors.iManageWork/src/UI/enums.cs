namespace PriraTor.Connectors.iManageWork.UI
{
    /// <summary>
    /// Specifies whether to save as a new document, new version, or replace the original document during a save operation.
    /// </summary>
    internal enum SaveAsOption
    {
        /// <summary>
        /// Gets the option to save as a new document.
        /// </summary>
        NewDocument = 0,
        /// <summary>
        /// Gets the option to save as a new version.
        /// </summary>
        NewVersion = 2,
        /// <summary>
        /// Gets the option to replace the original document during the save operation.
        /// </summary>
        ReplaceOriginal = 1,
        /// <summary>
        /// Gets the option to overwrite the latest version, which replaces the original.
        /// </summary>
        OverwriteLatest = ReplaceOriginal
    }
    /// <summary>
    /// CustomAttribute is fixed at zero; the members after it take 1, 2 and 3 in order, so
    /// inserting one renumbers those that follow.
    /// </summary>
    internal enum SearchModes
    {
        CustomAttribute = 0,
        DocumentClasses,
        DocumentSubClasses,
        Users
    }
}
