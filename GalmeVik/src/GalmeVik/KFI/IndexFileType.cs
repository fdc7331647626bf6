namespace GalmeVik.KFI
{
    /// <summary>
    /// The format of a KFI index file, which gives its file extension.
    /// </summary>
    public enum IndexFileType
    {
        Undefined,
        CSV,
        XML,
        XST,
        INI,
        HPS
    }
}
