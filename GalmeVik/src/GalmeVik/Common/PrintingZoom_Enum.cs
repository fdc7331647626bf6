/*
 * Chooses whether printing fills the full page or follows the current zoom.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("B0D53AB7-D468-41EC-9092-175828787E02")]
    public enum PrintingZoom_Enum
    {
        FullPage = 0,
        AsZoomed = 1
    }
}
