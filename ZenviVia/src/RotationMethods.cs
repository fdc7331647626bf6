/*
 * Lists rotation choices with explicit values 0 through 9, which must stay fixed because COM
 * passes them as plain integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    [Guid("4C99B2D9-8536-464B-B6B8-E4649DCCC584")]
    public enum RotationMethods
    {
        RotateNone = 0,
        Rotate90 = 1,
        Rotate180 = 2,
        Rotate270 = 3,
        RotatePortraitLeft = 4,
        RotatePortraitRight = 5,
        RotateLandscapeLeft = 6,
        RotateLandscapeRight = 7,
        RotateUsingOcr = 8,
        RotateUsingBcr = 9
    }
}
