namespace GalmeVik.KFI
{
    /// <summary>
    /// What the user chose to do with the document at the end of KFI; the numbers are those of the
    /// legacy settings library's KfiActions (RouteToJob there is RedirectToJob here).
    /// </summary>
    public enum KfiActions
    {
        OutputToKfi = 1,
        Cancel = 2,
        Delete = 3,
        RedirectToJob = 4,
        Email = 5
    }
}
