namespace GalmeVik.KFI
{
    /// <summary>
    /// Values of a grid field's GridDefaultPromptOutputMap (otherwise the index of an output document).
    /// </summary>
    internal static class GridDefaultPromptOutputMapOptions
    {
        internal const int NotMapped = -1;
    }
}
