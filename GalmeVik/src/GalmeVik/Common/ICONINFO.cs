/*
 * Matches the field order of the Win32 ICONINFO structure: the icon flag, the hotspot, then the
 * mask and colour bitmap handles.
 */
namespace GalmeVik.Common
{
    using System;

    /// <summary>The ICONINFO.</summary>
    internal struct ICONINFO
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
