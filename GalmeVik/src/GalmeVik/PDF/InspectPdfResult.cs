namespace GalmeVik.PDF
{
    /// <summary>
    /// Outcome of inspecting a PDF's pages.
    /// </summary>
    public enum InspectPdfResult
    {
        Success,
        PasswordProtected,
        Error
    }
}
