/*
 * Gives COM callers the outcome of an OCR corrections step, numbered from None as 0 through Cancel
 * as 3.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [ComVisible(true), Guid("928EEC89-BE1B-4642-95FD-217DF9FFEAA4")]
    public enum OcrCorrectionsAction
    {
        None,
        SkipPage,
        SkipAll,
        Cancel
    }
}
