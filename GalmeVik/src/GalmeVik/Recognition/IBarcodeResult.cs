/*
 * Declares read-only COM access to one decoded barcode: its name, BarcodeTypes symbology,
 * confidence, value and skew, plus its box as integer left, top, width and height.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [ComVisible(true), Guid("76F33E32-C3D2-4F6E-A4AC-8DB6ED83EDC2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBarcodeResult
    {
        string BarcodeName { get; }
        BarcodeTypes BarcodeType { get; }
        int Confidence { get; }
        int Height { get; }
        int Left { get; }
        int Skew { get; }
        int Top { get; }
        string Value { get; }
        int Width { get; }
    }
}
