namespace GalmeVik.Common
{
    /// <summary>Defines the <see cref="FormStartPositions" />.
    /// </summary>
    internal enum FormStartPositions
    {
        /// <summary>Defines the NotDefined.
        /// </summary>
        NotDefined = 0,
        /// <summary>Defines the StaggeredParent.
        /// </summary>
        StaggeredParent = 1,
        /// <summary>Defines the CenterParent.
        /// </summary>
        CenterParent = 2,
        /// <summary>Defines the CenterScreen.
        /// </summary>
        CenterScreen = 3,
        /// <summary>Defines the Manual.
        /// </summary>
        Manual = 4
    }
}
