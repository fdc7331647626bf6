/*
 * Lists features that can be switched off using distinct bit values, so DisablePrinting |
 * DisableSaving yields 5.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7A51290C-6B3C-466A-B6E5-0F2314D0328D")]
    public enum DisableFeatures_Enum
    {
        NoneDisabled = 0,
        DisablePrinting = 1,
        DisableDeleting = 2,
        DisableSaving = 4
    }
}
