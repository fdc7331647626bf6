/*
 * Pairs a page number with the scanning details for that page.
 */
using GalmeVik.Scanning;

namespace GalmeVik.ProcessingInfo
{
    public class NewPageInfo
    {
        public int PageNumber { get; set; }
        public ScannedPageInfo ScannedPageInfo { get; set; }
    }
}
