/*
 * Tracks page selection and separator pages for a job. Pages can be appended to the selection, the
 * selection can be cleared, or pages can be selected up to a last page. Separator pages are found
 * from a start page, and NextSeparatorPage returns an Int32 page number.
 */
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using GalmeVik.Imaging;
using System;
using System.Runtime.InteropServices;
using PriraTor;

namespace GalmeVik.ProcessingInfo
{
    [Guid("51A4DC8A-E955-4ABD-86B7-E9E32FEF6608")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface PageCodeInterface
    {
        void AppendSelectedPage(Int32 page_number);
        void ClearSelectedPages();
        void ClearSeparatorPages();
        void FindSeparatorPagesForJob([MarshalAs(UnmanagedType.VariantBool)] bool running_from_barcode_mode, Int32 start_page);
        Int32 NextSeparatorPage();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectToPage(Int32 last_selected_page);
    };
}
