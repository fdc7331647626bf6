using System.Drawing;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// One barcode read from an image: its decoded value, type, area, confidence and skew. COM
    /// callers see it through IBarcodeResult, with the area split into its edges.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BarcodeResult : IBarcodeResult
    {
        public string Value { get; set; } = "";
        public BarcodeTypes BarcodeType { get; set; }
        public string BarcodeName { get; set; } = "";
        public Rectangle Area { get; set; }
        public int Confidence { get; set; }
        public int Skew { get; set; }

        public int Left { get { return Area.Left; } }
        public int Top { get { return Area.Top; } }
        public int Width { get { return Area.Width; } }
        public int Height { get { return Area.Height; } }
    }
}
