/*
 * Lists three outcomes returned to COM callers. Continue is 0, so a default value means Continue.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [ComVisible(true), Guid("70029023-58F0-4BBE-AA9F-E94F2CD151DD")]
    public enum GalvelorOcrTemplateDialogResult
    {
        Continue,
        Abort,
        Finish
    }
}
