/*
 * OCR, TXT and PDF take 0, 1 and 2, while RTF and XLS jump to 8 and 16.
 */
namespace GalmeVik.Recognition
{
    internal enum OmniPageOutputTypes
    {
        OCR = 0,
        TXT,
        PDF,
        RTF = 8,
        XLS = 16
    }
}
