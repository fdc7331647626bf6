using System.Drawing;
using System.Runtime.InteropServices;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// A barcode found on the document in processing: its text, the two values its masks
    /// extracted, where it was found and its type. Empty strings until a barcode is read.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DocumentBarcodeInfo : DocumentBarcodeInfoInterface
    {
        public string BarcodeText { get; set; } = string.Empty;
        public string BarcodeMaskText1 { get; set; } = string.Empty;
        public string BarcodeMaskText2 { get; set; } = string.Empty;
        public string BarcodeValue1 { get; set; } = string.Empty;
        public string BarcodeValue2 { get; set; } = string.Empty;
        public Point BarcodeLocation { get; set; }
        public BarcodeTypeFlags BarcodeType { get; set; }
    }
}
