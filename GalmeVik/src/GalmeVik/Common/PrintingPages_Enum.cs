/*
 * Chooses the pages to print: the whole document at 0, the current page, or a range.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("E25B1D7C-F209-4290-A178-C83375156406")]
    public enum PrintingPages_Enum
    {
        WholeDocument = 0,
        CurrentPage = 1,
        PageRange = 2
    }
}
