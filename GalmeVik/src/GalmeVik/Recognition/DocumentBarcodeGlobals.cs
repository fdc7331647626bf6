using System.Runtime.InteropServices;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// The barcodes found for the document in processing (AppContext.Barcodes): the batch barcode
    /// and the document's first and second barcodes, with the type last found.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DocumentBarcodeGlobals : DocumentBarcodeGlobalsInterface
    {
        public DocumentBarcodeInfo BatchBarcode { get; set; } = new DocumentBarcodeInfo();
        public DocumentBarcodeInfo Barcode1 { get; set; } = new DocumentBarcodeInfo();
        public DocumentBarcodeInfo Barcode2 { get; set; } = new DocumentBarcodeInfo();
        public BarcodeTypeFlags TypeFound { get; set; }
    }
}
