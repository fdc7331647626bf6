/*
 * Declares COM access to one found barcode: its full text, two masked text parts, two value
 * strings, its position as a System.Drawing.Point, and its type. Every member is read-write.
 */
using GalmeVik.Legacy;
using System.Drawing;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    using BarcodeTypeFlags = PriraTor.Models.BarcodeTypeFlags;
    [ComVisible(true), Guid("4B0B538D-A933-4193-B98F-B88F151DACAE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DocumentBarcodeInfoInterface
    {
        string BarcodeText { get; set; }
        string BarcodeMaskText1 { get; set; }
        string BarcodeMaskText2 { get; set; }
        string BarcodeValue1 { get; set; }
        string BarcodeValue2 { get; set; }
        Point BarcodeLocation { get; set; }
        BarcodeTypeFlags BarcodeType { get; set; }
    }
}
