/*
 * Chooses the page region to search: a fixed zone, a zone placed relative to a corner, or an area
 * expanded to the whole page or a fraction of it.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("EA60D080-A31C-4A23-9994-8D21CC897306")]
    public enum DiscoveryArea_Enum
    {
        AreaFixedZone,
        AreaFixedRelativeToCorner,
        AreaExpandToWholePage,
        AreaExpandToTopThirdofPage,
        AreaExpandToMiddleThirdofPage,
        AreaExpandToBottomThirdofPage,
        AreaExpandToTopHalfofPage,
        AreaExpandToMiddleHalfofPage,
        AreaExpandToBottomHalfofPage,
        AreaExpandToTopLeftQuarterofPage,
        AreaExpandToTopRightQuarterofPage,
        AreaExpandToBottomLeftQuarterofPage,
        AreaExpandToBottomRightQuarterofPage,
        /// <summary>
        /// AreaExpandToCustom is last, with value 13; because numbering is implicit, inserting a
        /// member earlier would shift every later value.
        /// </summary>
        AreaExpandToCustom
    }
}
