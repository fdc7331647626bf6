namespace GalmeVik.Common
{
    /// <summary>
    /// A colour held as an OLE colour value (0x00BBGGRR), as COM callers pass it; no named values
    /// are used by the program.
    /// </summary>
    public enum ColorConstant
    {
    }
}
