namespace GalmeVik.Integrations
{
    /// <summary>
    /// How a KFI field is browsed; a field may offer both.
    /// </summary>
    [System.Flags]
    internal enum FieldBrowseTypes
    {
        None = 0,
        BrowseDialog = 1,
        SimpleList = 2
    }
}
