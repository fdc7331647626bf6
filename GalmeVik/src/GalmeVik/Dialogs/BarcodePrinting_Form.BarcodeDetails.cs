/*
 * Declares a plain value struct, nested in the partial barcode printing form, that groups barcode
 * symbology, 2D layout, printer placement, copy, delay and checksum settings in public fields with
 * no logic of its own.
 */
using System.Windows.Forms;
using Drarivan.BarcodeXpressSdk;

namespace GalmeVik.Dialogs
{
    public partial class BarcodePrinting_Form : OIForm
    {
        #region Struct
        /// <summary>
        /// Being a struct, it is copied on assignment and when passed by value, so changes made to
        /// a copy do not reach the original; a default instance has null strings, zero numbers and
        /// false flags.
        /// </summary>
        internal struct BarcodeDetails_Struct
        {
            public string BarcodeName;

            public int BarcodeHeight;
            public string BarcodeValue;
            public string BarcodeSuffix;
            public int BarcodeFontSize;
            /// <summary>
            /// Holds an Drarivan BarcodeXpress symbology value.
            /// </summary>
            public BarcodeType BarcodeType;
            public int BarcodeValueGap;
            public int BarcodeBarSize;
            public string BarcodeHeader;

            public int Barcode2DWidth;
            public int Barcode2DColumns;
            public int Barcode2DRows;
            public int Barcode2DErrorCorrection;

            public int PrinterNumber;
            public bool PrintVertically;
            public int PrinterXOffset;
            public int PrinterYOffset;
            public int Copies;
            public bool Increment;
            public bool FormFeed;
            public bool AttachAsAnnotation;
            public int ViewerXOffset;
            public int ViewerYOffset;

            public string ModuloValue;
            public string ModuloWeightingMask;

            public bool DelayPrinting;
            public decimal DelayValue;

            public decimal PercentWidthOfPage;
            public string Checksum;
        }
        #endregion
    }
}
