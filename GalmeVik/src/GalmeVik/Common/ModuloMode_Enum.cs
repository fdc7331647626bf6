/*
 * Selects the source for modulo mode: the barcode value, 0, or an input value, 1.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("0B245041-3ECE-40F9-B026-E0569D076FD3")]
    public enum ModuloMode_Enum
    {
        BarcodeValue = 0,
        InputValue = 1
    }
}
