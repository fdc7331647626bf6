/*
 * Lists the units a resize can be given in, with values running from 0 for ResizeUnitNone to 5 for
 * ResizeUnitPaperSize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    [Guid("A885D692-9D69-495E-8A42-2F2C26582241")]
    public enum ResizeUnits
    {
        ResizeUnitNone = 0,
        ResizeUnitPercentage,
        ResizeUnitPixels,
        ResizeUnitInches,
        ResizeUnitMillimetres,
        ResizeUnitPaperSize
    }
}
