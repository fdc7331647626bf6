/*
 * Returns one page's text lines, its success, and whether the user quit that page or all pages.
 */
namespace GalmeVik.Recognition
{
    public struct OcrPageResult
    {
        public string[] PageLines;
        public bool PageSuccess;
        public bool UserQuitPage;
        public bool UserQuitAll;
    }
}
