namespace GalmeVik.Imaging
{
    /// <summary>
    /// Units of an image resolution, numbered as in the TIFF ResolutionUnit tag; the *Used names are the same values.
    /// </summary>
    public enum ResolutionUnits
    {
        None = 1,
        Inches = 2,
        MetricCentimeters = 3,
        InchesUsed = Inches,
        CentimetersUsed = MetricCentimeters
    }
}
