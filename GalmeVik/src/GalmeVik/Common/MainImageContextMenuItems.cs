/*
 * COM-visible enum of main image context menu items; it holds one member, valued zero.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("938841D2-2E85-46B1-9ACB-67D92364DF1F")]
    [ComVisible(true)]
    public enum MainImageContextMenuItems
    {
        ScaleToGrey = 0
    }
}
