using System;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Models;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// Types of errors that the scanner interface may return when scanning is attempted
    /// </summary>
    public enum ScannerResult
    {
        /// <summary>User cancelled the scanning process</summary>
        UserCancelled = 0,
        /// <summary>Scanning completed successfully</summary>
        Success = 1,
        /// <summary>One ore more scanner errors was encountered while scanning</summary>
        ScannerError = 2,
        /// <summary>A paper jam occurred while scanning</summary>
        PaperJam,
        /// <summary>A paper doublefeed was detected while scanning</summary>
        PaperDoubleFeed
    }

    /// <summary>
    /// Contains information about a scanner, mostly although not exclusively retrieved by EzZeScan's
    /// browsing of the TWAIN driver's capabilities.
    /// </summary>
    [ComVisible(true), Guid("25B353FC-D0DA-4418-9DA2-1A2FC69935F8")]
    public struct ScannerDetails
    {
        /// <summary>
        /// The name of the scanner (which matches the value that PriraTor uses in its application settings)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string ScannerName;

        /// <summary>Whether the scanner is powered on and available to be used</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool IsOnline;

        /// <summary>Does the scanner have a sheet feeder</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool HasFeeder;

        /// <summary>Is the scanner capable of scanning both sides of a sheet independently</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsDuplex;

        /// <summary>Can the scanner auto-detect lines of natural colour</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsAutoColour;

        /// <summary>Can the scanner auto-detect lines of natural grey scale</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsAutoGrayscale;

        /// <summary>Settings for bitonal mode</summary>
        public PixelTypeDetails BitonalDetails;

        /// <summary>Settings for grayscale mode</summary>
        public PixelTypeDetails GrayscaleDetails;

        /// <summary>Settings for colour mode</summary>
        public PixelTypeDetails ColourDetails;

        /// <summary>Does the scanner support halftoning (commonly used for bitonal mode)</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsHalftones;

        /// <summary>
        /// The halftones that are available for use with the scanner
        /// </summary>
        public HalftoneDetails[] Halftones;
    }

    /// <summary>
    /// Contains information about the sub-capabilities of a scanner driver
    /// for a specific pixel type
    /// </summary>
    [ComVisible(true), Guid("8030D995-57F4-4CE0-B155-CC636EDF44F2")]
    public struct PixelTypeDetails
    {
        /// <summary>Is this pixel type supported by the scanner driver</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool IsSupported;
        /// <summary>Does the scanner support brightness in this pixel type</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsBrightness;
        /// <summary>Does the scanner support contrast in this pixel type</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsContrast;
        /// <summary>Does the scanner support threshold in this pixel type</summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupportsThreshold;
    }

    /// <summary>
    /// Delegate used by child scanner driver implementations to notify PriraTor that a page
    /// has been scanned.
    /// </summary>
    /// <param name="e"></param>
    internal delegate void PageScannedDelegate(PageScannedEventArgs e);

    /// <summary>
    /// New in v3.4. An interface implemented by driver-type specific classes (currently ISIS and TWAIN) which
    /// allows the core PriraTor application to communicate with and use scanner drivers.
    /// </summary>
    /// <remarks>
    /// PriraTor will either use an ISIS or a TWAIN driver interface at any one time, but multiple
    /// instances of each driver can exist (in case the user changes drivers during a single session)
    /// </remarks>
    internal interface ScannerInterface
    {
        /// <summary>
        /// Handle any child library logging
        /// </summary>
        /// <param name="log_file_path">The path of the debug file to save to</param>
        /// <param name="new_value">Whether debugging should be enabled or not</param>
        void EnableDebugging(string log_file_path, bool new_value);

        /// <summary>
        /// The selected ISIS Scanner Device
        /// </summary>
        string ScannerName { get; }

        /// <summary>
        /// Get the name of the default scanner, to populate the default scanner in settings
        /// </summary>
        /// <returns>the name of the default scanner, or null</returns>
        string GetDefaultScannerName();

        /// <summary>
        /// Show the interfaces SelectScanner dialog
        /// </summary>
        /// <param name="scan_profile">scan profile options</param>
        /// <param name="owner">Parent for the scanner select dialog</param>
        /// <param name="user_cancelled">when user selects cancel</param>
        /// <param name="error_message">error message</param>
        /// <returns> TRUE if the UI method worked, FALSE for failure</returns>
        bool ShowSelectScannerDialog(ScanProfile scan_profile, IWin32Window owner, out bool user_cancelled, out string error_message); 

        /// <summary>
        /// Select scanner by name
        /// </summary>
        /// <param name="scanner_name">scanner name</param>
        /// <param name="current_scan_profile">current scan profile</param>
        /// <param name="user_cancelled">true if User cancelled</param>
        /// <param name="error_message">Error message</param>
        /// <returns></returns>
        bool SelectScannerByName(string scanner_name, ScanProfile current_scan_profile, out bool user_cancelled,
            out string error_message); 

        /// <summary>
        /// Start the scanning process
        /// </summary>
        /// <param name="scan_file_path">The path to save the next image to</param>
        /// <param name="scan_profile">The scan profile</param>
        /// <param name="replace_settings">Any settings to replace placeholders with (for XmlEndorser)</param>
        /// <param name="save_options">Options that control how the scanned file is saved</param>
        /// <param name="document_action">The type of document action to perform for this scanning sessions</param>
        /// <param name="pages_to_scan">The maximum number of pages to scan</param>
        /// <param name="progress_dialog">Dialog to update as scanning progresses</param>
        /// <param name="owner">Parent for the scanner device's UI</param>
        /// <returns>The result of the scanned batch</returns>
        ScanBatchResult StartScanning(string scan_file_path, ScanProfile scan_profile, ReplacePlaceholderSettings replace_settings,
            ScanSaveOptions save_options, DocumentAction_Enum document_action, int pages_to_scan,
            IProgressManager progress_dialog, IWin32Window owner); 

        /// <summary>
        /// Reads the capabilities of the currently selected scanner and loads into the scaninfo structure
        /// </summary>
        /// <param name="scan_profile">scanning capabilites</param>
        /// <param name="scanner_details">scanninfo structure</param>
        /// <returns></returns>
        bool ReadScannerCapabilities(ScanProfile scan_profile, out ScannerDetails scanner_details);

        /// <summary>
        /// Fires when a page has been scanned
        /// </summary>
        PageScannedDelegate PageScanned { get; set; }

        /// <summary>
        /// Shut down the ISIS driver
        /// </summary>
        void Dispose();
    }

    /// <summary>
    /// ScannerManagerInterface redundant code to support legacy installations.  Launcher calls AutoRouter which
    /// contains this interface.  This interface exposes a Select Scanner Dialog window.  If a legacy installation
    /// of AutoRouter is present on an installation then this interface will be invoked be Launcher and causes a server-
    /// side error with "Exception has been thrown by the target of an invocation".
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B9A3A224-950F-42c9-ACA3-92A4A6B95D62")]
    public interface ScannerManagerInterface
    {
        /// <summary>
        /// Must be called before the other members, because it supplies the context and viewer they
        /// use. Member order fixes the vtable layout of this IUnknown interface, so new members may
        /// only be appended after ShowSelectScannerDialog.
        /// </summary>
        void Initialise(GalmeVik.Common.AppContext context, GalmeVik.Common.IMainViewer main_viewer);

        /// <summary>Unloads all scanner devices from memory</summary>
        void UnloadAllScannerInterfaces();

        /// <summary>
        /// Show the appropriate select_scanner dialog for whatever driver mode we are in
        /// </summary>
        /// <param name="job_settings">job settings</param>
        /// <param name="scan_profile">scan profile</param>
        /// <param name="driver_type">driver type</param>
        /// <param name="read_capabilities">read capabilities</param>
        /// <param name="parent_window_handle">window handle</param>
        /// <param name="context">application context</param>
        /// <param name="scanner_name">scanner name</param>
        /// <param name="scanner_details">scanner details</param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowSelectScannerDialog(GalmeVik.Legacy.Job_Class job_settings, 
                                    ZenviVia.ScanProfile_Class scan_profile, 
                                    ZenviVia.ScannerDriverTypes driver_type,
                                    [MarshalAs(UnmanagedType.VariantBool)] bool read_capabilities, 
                                    IntPtr parent_window_handle,
                                    Common.AppContext context, 
                                    ref string scanner_name, 
                                    ref ScannerDetails scanner_details);
    }
}
