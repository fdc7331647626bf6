/*
 * COM interface, IUnknown-based with a fixed Guid, for starting scanning and selecting a scanner.
 */
using ZenviVia;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("B9A3A224-950F-42c9-ACA3-92A4A6B95D62")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ScanningInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseScanning(GalmeVik.Common.DocumentAction_Enum document_action, int parent_window_handle);

        void UnloadAllScannerInterfaces();

        /// <summary>
        /// Driver type, scanner name and scanner details are ref parameters, so the call can read
        /// and replace them; read_capabilities travels as VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectScanner(IntPtr parent_window_handle, ref ScannerDriverTypes driver_type, ref string scanner_name, [MarshalAs(UnmanagedType.VariantBool)] bool read_capabilities, ref ScannerDetails scanner_details);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SetScannerFromCurrentJob(IntPtr parent_window_handle, ScanProfile_Class scan_profile, ref ScannerDetails scanner_details);
        string GetDefaultScanner();
        void ReportAndClearFolderImportErrors();
    }
}
