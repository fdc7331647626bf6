/*
 * Each format takes one bit, so TextFile | PdfText is 3. PDFTextSearchable and PDFImageOnly reuse
 * the PdfText and PdfImage bits rather than adding new ones.
 */
namespace GalmeVik.Recognition
{
    public enum OcrOutputTypes
    {
        None = 0x00,
        TextFile = 0x01,
        PdfText = 0x02,
        PdfImage = 0x04,
        RTF = 0x08,
        MsExcelFileType = 0x10,
        MsExcelOOXmlFileType = 0x20,
        MsWordFileType = 0x40,
        MsWordOOXmlFileType = 0x80,
        PDFTextSearchable = PdfText,
        PDFImageOnly = PdfImage
    }
}
