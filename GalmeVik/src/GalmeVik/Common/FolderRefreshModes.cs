namespace GalmeVik.Common
{


    /// <summary>Defines the <see cref="FolderRefreshModes" />.
    /// </summary>
    public enum FolderRefreshModes
    {
        /// <summary>Defines the RefreshAll.
        /// </summary>
        RefreshAll = 0,
        /// <summary>Defines the RefreshToFirstFile.
        /// </summary>
        RefreshToFirstFile = 1,
        /// <summary>Defines the RefreshFoldersOnly.
        /// </summary>
        RefreshFoldersOnly = 2
    }
}
