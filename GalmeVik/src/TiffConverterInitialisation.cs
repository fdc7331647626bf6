internal class TiffConverterInitialisation
{
    /// <summary>
    /// Set true for licensed versions of Thumbnailer
    /// </summary>
    public bool LicensedForEmailCapture { get; set; }
    /// <summary>
    /// Set true for licensed versions of Thumbnailer
    /// </summary>
    public bool LicensedForOfficeCapture { get; set; }
    /// <summary>
    /// Install path of the conversion component; nothing in this class checks or normalises it, so
    /// callers must supply a usable value.
    /// </summary>
    public string ApplicationPath { get; set; }
}
