using System.Runtime.InteropServices;

namespace GalmeVik.Printing
{
    /// <summary>
    /// What the print dialog is given and what it hands back: the document's page count and
    /// current page going in; the printer, page range, annotations and zoom chosen coming out.
    /// Annotations holds an AnnotationsToPrint value and ZoomType a PrintingZoomTypes value.
    /// </summary>
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential)]
    public struct PrintDialogOptions
    {
        public string PrinterName;
        public int PageCount;
        public int CurrentPage;
        public int StartPage;
        public int EndPage;
        public int Annotations;
        public int ZoomType;
    }
}
