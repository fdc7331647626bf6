namespace GalmeVik.Scanning.Twain
{
    /// <summary>
    /// CAP_AUTOFEED values (a TWAIN boolean).
    /// </summary>
    internal enum Autofeed
    {
        Off = 0,
        On = 1
    }

    /// <summary>
    /// ICAP_ROTATION values in degrees.
    /// </summary>
    internal enum Rotation
    {
        Upright = 0,
        Right = 90,
        UpsideDown = 180,
        Left = 270
    }

    /// <summary>
    /// ICAP_AUTODISCARDBLANKPAGES values, numbered as in the TWAIN specification (TWBP_DISABLE,
    /// TWBP_AUTO).
    /// </summary>
    internal enum AutoDiscardBlankPages
    {
        Disable = -2,
        Auto = -1
    }
}
