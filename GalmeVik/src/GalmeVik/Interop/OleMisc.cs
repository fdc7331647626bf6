using System;

namespace GalmeVik.Interop
{
    /// <summary>
    /// OLEMISC status flags written to a control's MiscStatus registry key.
    /// </summary>
    [Flags]
    internal enum OleMisc
    {
        RecomposeOnResize = 0x1,
        CantLinkInside = 0x10,
        InsideOut = 0x80,
        ActivateWhenVisible = 0x100,
        SetClientSiteFirst = 0x20000
    }
}
