using GalmeVik.Imaging;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// How scanned pages are saved, taken from the job and scan profile when a scan starts.
    /// LastImageResolution carries the resolution of the page saved last from one page to the next.
    /// </summary>
    internal class ScanSaveOptions
    {
        public PriraTorImagingOptions ImageOptions { get; set; }
        public int LastImageResolution { get; set; }
        public bool DuplexFlipRearPage { get; set; }
        public string TiffSoftwareTag { get; set; }
    }
}
