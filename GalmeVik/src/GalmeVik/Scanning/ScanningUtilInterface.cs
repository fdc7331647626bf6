/*
 * COM helper interface for paper details, page orientation and scan sources.
 */
using GalmeVik.ProcessingInfo;
using ZenviVia;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("BB109C14-42B5-45DA-BA79-96E7C89A25BD")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ScanningUtilInterface
    {
        PaperSizes GetPaperSizeFromName(string paper_size_name);

        PaperDetails GetSupportedPaperDetails(PaperSizes paper_size);

        /// <summary>
        /// COM has no method overloading, so the three orientation methods carry distinct names,
        /// one per numeric type: double, int, and decimal sent as CURRENCY.
        /// </summary>
        PageOrientations GetPageOrientationDoubleUnits(double page_width, double page_length);

        PageOrientations GetPageOrientationLongUnits(int page_width, int page_length);

        PageOrientations GetPageOrientation([MarshalAs(UnmanagedType.Currency)] decimal page_width, [MarshalAs(UnmanagedType.Currency)] decimal page_length);

        PaperDetails GetPaperDetailsFromName(string paper_name);

        /// <summary>
        /// The custom width and length travel as CURRENCY, limited to four decimal places.
        /// </summary>
        PaperDetails GetPaperDetailsFromNameAllowingCustom(string paper_name, [MarshalAs(UnmanagedType.Currency)] decimal custom_width, [MarshalAs(UnmanagedType.Currency)] decimal custom_length);

        string ReplaceScannerGlobals(string text_value, ScanSource scan_source);

        ScanSource CreateScanSource(ScanProfile_Class scan_profile);
    }
}
