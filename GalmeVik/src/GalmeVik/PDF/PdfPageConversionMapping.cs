/*
 * Holds how one target page maps to a page of a source file, with rotation and OCR state. The
 * index properties start at -1.
 */
namespace GalmeVik.PDF;

class PdfPageConversionMapping
{
    public int TargetPageIndex { get; set; } = -1;

    public int SourcePageIndex { get; set; } = -1;

    public int ApplyRotation { get; set; }

    public string SourceFilePath { get; set; }

    public int OcrPageIndex { get; set; } = -1;

    public bool OcrLayerApplied { get; set; }
}
