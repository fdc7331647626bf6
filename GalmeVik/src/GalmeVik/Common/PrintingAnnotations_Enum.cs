/*
 * Chooses which annotations print: none, all, or only those displayed, with none as the 0 default.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("97F3D666-2E22-405B-9A30-11B5822EE829")]
    public enum PrintingAnnotations_Enum
    {
        NoAnnotations = 0,
        AllAnnotations = 1,
        DisplayedAnnotations = 2
    }
}
