/*
 * COM contract, exposed as IUnknown, holding two counters for placeholder replacement: pages
 * processed and the page number.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("0D30F622-5A02-48D7-A576-E1A664F744B0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ReplacePlaceholderSettingsInterface
    {
        int PagesProcessed { get; set; }
        int PageNumber { get; set; }
    }
}
