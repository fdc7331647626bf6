using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// What the main viewer shows: the file loaded, the current page (1-based) and whether it is in
    /// zoom mode.
    /// </summary>
    [Guid("3E8B51C7-2D64-4F19-A8B0-7C95E2D14F63")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ViewerContext : ViewerContextInterface
    {
        public string SourceFilePath { get; set; } = "";
        public int PageNumber { get; set; } = 1;
        public bool ZoomMode { get; set; }

        /// <summary>
        /// A document counts as loaded once a source file path has been set.
        /// </summary>
        public bool DocumentIsLoaded => !string.IsNullOrEmpty(SourceFilePath);
    }
}
