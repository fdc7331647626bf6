/*
 * Page counts for an output PDF, reached through OutputDocument.Pdf.
 */
namespace GalmeVik.ProcessingInfo
{
    public class OutputDocument
    {
        public OutputPdfDocument Pdf { get; set; }
    }

    public class OutputPdfDocument 
    {
        public int PageCount { get; set; }

        /// <summary>
        /// Computed on each read and never stored: 3 unmodified plus 2 modified pass-through pages
        /// give 5.
        /// </summary>
        public int PassThruPageCount => UnmodifiedPassThruPageCount + ModifiedPassThruPageCount;

        public int UnmodifiedPassThruPageCount { get; set; }

        public int ModifiedPassThruPageCount { get; set; }
    }
}
