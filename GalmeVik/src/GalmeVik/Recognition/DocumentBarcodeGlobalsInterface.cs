/*
 * Declares COM access to the barcode info found for the batch barcode and for document barcodes
 * one and two, plus the barcode type found. The caller can replace each of these.
 */
using GalmeVik.Legacy;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    using BarcodeTypeFlags = PriraTor.Models.BarcodeTypeFlags;
    [ComVisible(true), Guid("8C69A48F-37A0-4A05-8A01-8715ED6DB5DC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DocumentBarcodeGlobalsInterface
    {
        DocumentBarcodeInfo BatchBarcode { get; set; }
        DocumentBarcodeInfo Barcode1 { get; set; }
        DocumentBarcodeInfo Barcode2 { get; set; }
        BarcodeTypeFlags TypeFound { get; set; }
    }
}
