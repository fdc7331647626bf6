using Drarivan.ImagXpressSdk;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// One page saved during a batch scan; a handler sets Cancel to stop the scan.
    /// </summary>
    internal class PageScannedEventArgs
    {
        internal PageScannedEventArgs(int page_number, ImageX scanned_image)
        {
            PageNumber = page_number;
            ScannedImage = scanned_image;
        }

        public int PageNumber { get; }
        public ImageX ScannedImage { get; }
        public bool Cancel { get; set; }
    }
}
