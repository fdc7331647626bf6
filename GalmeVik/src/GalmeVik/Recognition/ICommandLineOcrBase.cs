/*
 * Declares what an OCR run reads: an image path, a page number, a results path, and a flag for
 * logging the recognised text.
 */
namespace GalmeVik.Recognition
{
    internal interface ICommandLineOcrBase
    {
        string ImagePath { get; set; }
        int PageNumber { get; set; }
        string ResultsPath { get; set; }
        bool LogRecognitionText { get; set; }
    }
}
