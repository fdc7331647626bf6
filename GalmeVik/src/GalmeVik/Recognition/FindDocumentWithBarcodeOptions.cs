using System.Runtime.InteropServices;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// The settings for a search of a file for the next document by its barcodes: what to look
    /// for, how to treat pages without a barcode, and where exceptions go.
    /// </summary>
    [ComVisible(true)]
    public class FindDocumentWithBarcodeOptions
    {
        public bool FindSeparators { get; set; }
        public bool AutoRotate { get; set; }
        public bool FindBarcode2 { get; set; }
        public bool FindBatchHeader { get; set; }
        public bool BatchBarcodeRestartsBatchDocId { get; set; }
        public int BatchHeaderPageOffset { get; set; }
        public bool DisplayExceptionMessages { get; set; }
        public bool RouteExceptions { get; set; }
        public PriraTorImagingOptions ExceptionImagingOptions { get; set; }
        public string ExceptionsFolderPath { get; set; } = "";
        public bool EmailExceptions { get; set; }
        public string ExceptionAddresses { get; set; } = "";
        public int BarcodeCount { get; set; }
        public int PageCount { get; set; }
        public string ParentName { get; set; } = "";
        public string ChildName { get; set; } = "";
        public PaperSizes MaxPageSize { get; set; }
    }
}
