/*
 * Carries resize and rescale options to COM as a sequential structure whose field order must match
 * the native layout.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("08FC0E54-AE3C-4C2D-8AF8-E245CED596C1")]
    public struct ResizeSettings
    {
        public ResizeUnits ResizeMode;
        public short ResizeLockRatio;
        /// <summary>
        /// Marshaled as a COM CURRENCY, an integer scaled by 10,000, so at most four decimal places
        /// survive.
        /// </summary>
        [MarshalAs(UnmanagedType.Currency)]
        public decimal ResizeWidth;
        [MarshalAs(UnmanagedType.Currency)]
        public decimal ResizeHeight;
        public PaperSizes PaperSize;
        public short RescaleDPI;
        public int RescaleDPIHorizontal;
        public int RescaleDPIVertical;
    }
}
