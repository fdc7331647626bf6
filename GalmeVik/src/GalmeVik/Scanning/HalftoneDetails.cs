namespace GalmeVik.Scanning
{
    /// <summary>
    /// One halftone (thresholding) mode a scanner offers, and which adjustments it takes. A value
    /// type, so an array of them is ready to fill in place.
    /// </summary>
    public struct HalftoneDetails
    {
        public string HalftoneName;
        public bool SupportsBrightness;
        public bool SupportsContrast;
        public bool SupportsThreshold;
    }
}
