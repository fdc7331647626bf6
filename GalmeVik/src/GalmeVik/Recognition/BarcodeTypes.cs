/*
 * Lists barcode symbologies for COM clients, numbered by declaration order from 0: UnknownBarcode
 * is 0, Industry2of5Barcode is 1 and AztecBarcode is 30. These are plain sequential values rather
 * than bits, so they cannot be combined.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [ComVisible(true), Guid("4E19685F-7C30-4FE4-8842-191050142621")]
    public enum BarcodeTypes
    {
        UnknownBarcode = 0,
        /// <summary>
        /// Members after UnknownBarcode take consecutive values, so inserting one here renumbers
        /// every later member as COM callers see it.
        /// </summary>
        Industry2of5Barcode,
        Interleaved2of5Barcode,
        IATA2of5Barcode,
        DataLogic2of5Barcode,
        Invert2of5Barcode,
        BCDMatrixBarcode,
        Matrix2of5Barcode,
        Code32Barcode,
        Code39Barcode,
        Code39ExtendedBarcode,
        CodabarBarcode,
        Code93Barcode,
        Code93ExtendedBarcode,
        Code128Barcode,
        EAN13Barcode,
        EAN8Barcode,
        UPCABarcode,
        UPCEBarcode,
        Add5Barcode,
        Add2Barcode,
        EAN128Barcode,
        PatchCodeBarcode,
        PostNetBarcode,
        PDF417Barcode,
        DataMatrixBarcode,
        QRCodeBarcode,
        IntelligentMailBarcode,
        RoyalPost4StateBarcode,
        AustralianPost4StateBarcode,
        AztecBarcode
    }
}
