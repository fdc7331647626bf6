/*
 * Horizontal values 0–2 and vertical values 0, 4 and 8 use separate bits, so one of each combines;
 * Centered|Bottom = 9.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    [Guid("12795877-4515-49E4-AE1A-0CC57FA4397F")]
    public enum JustificationPositions
    {
        LeftJustified = 0,
        CenteredHorizontally = 1,
        RightJustified = 2,
        TopJustified = 0,
        CenteredVertically = 4,
        BottomJustified = 8
    }
}
