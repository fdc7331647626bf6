namespace GalmeVik.PDF
{
    /// <summary>
    /// Presents the result after inpsecting a page
    /// </summary>
    public class InspectPdfPageResult
    {
        public bool HasText { get; set; } = default;

        public bool HasImage { get; set; } = default;

        /// <summary>
        /// Whether this page requires OCR
        /// </summary>
        public bool RequiresOcr() => !HasText && HasImage;
    }
}
