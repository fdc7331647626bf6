/*
 * Outcome of a TIFF-to-PDF conversion with page counts; Fail yields Success false and every count
 * zero.
 */
namespace GalmeVik.PDF
{
    public class TiffToPdfResult
    {
        public bool Success { get; set; }

        public int PageCount { get; set; }

        public int FullPassThruPageCount { get; set; }

        public int ModifiedPassThruPageCount { get; set; }

        public static TiffToPdfResult Fail() => new TiffToPdfResult { Success = false };
    }
}
