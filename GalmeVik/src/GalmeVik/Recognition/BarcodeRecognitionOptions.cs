/*
 * Groups barcode search settings in a struct, so a default instance has every field zero or false.
 */
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    internal struct BarcodeRecognitionOptions
    {
        public BarcodeTypeFlags BarcodeTypes;
        public int MaximumBarcodes;
        public bool AutoRepairImage;
        public int ScanDistance;
    }
}
