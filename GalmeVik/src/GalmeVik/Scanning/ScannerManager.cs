/*
 * Manages the scanner drivers (ISIS, TWAIN, WIA) used for job scanning and keeps only the
 * requested driver type loaded. A scanner is chosen either by name (from the profile or the user's
 * default setting) or through the driver's dialog. Its capabilities are then read into the
 * profile, and StartScanning runs a batch with the same cached driver instance. Initialise must be
 * called first because the other members read the stored context and legacy viewer. The
 * "<<DEFAULTSCANNER>>" setting is resolved by asking the driver and is cached per driver type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Legacy;
using GalmeVik.ProcessingInfo;
using GalmeVik.Scanning.Isis;
using GalmeVik.Scanning.Twain;
using GalmeVik.Scanning.Wia;
using System.Windows.Forms;
using Job = PriraTor.Models.Job;
using ScannerDriverTypes = PriraTor.Models.ScannerDriverTypes;
using PriraTor.IO;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Scanning
{
    using ScanProfile_Class = ZenviVia.ScanProfile_Class;
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach this class only through
    /// ScannerManagerInterface, not through a generated class interface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5346254A-799B-491F-9996-57A02F1BD502")]
    public class ScannerManager : ScannerManagerInterface
    {
        /// <summary>
        /// Shown to the user when the driver cannot select the requested scanner by name.
        /// </summary>
        private const string INVALID_SCANNER_MESSAGE = "Invalid scanner selected\r\n" + 
            "1. Make sure the scanner is plugged in and turned on.\r\n" + 
            "2. Making sure no other application is using the scanner.\r\n" + 
            "3. Try reselecting the scanner on the job admin form scanner tab.";

        private AppContext _context;
        private IMainViewer _mainViewer;
        private IMainViewerLegacy _mainViewerLegacy;
        /// <summary>
        /// Created lazily by GetOrCreateScannerInstance, which first disposes the other two types,
        /// so after that call only the requested type's field is non-null.
        /// </summary>
        private IsisScanner _isisScanner;
        private TwainScanner _twainScanner;
        private WiaScanner _wiaScanner;

        /// <summary>
        /// Caches the driver-reported default scanner per driver type for the life of this manager.
        /// An empty cached name is treated as missing and fetched again.
        /// </summary>
        private readonly Dictionary<ScannerDriverTypes, string> _lastDefaultScanner;

        public ScannerManager()
        {
            _lastDefaultScanner = new Dictionary<ScannerDriverTypes, string>();
        }

        /// <summary>
        /// main_viewer must be non-null because its legacy interface is read here.
        /// </summary>
        public void Initialise(AppContext context, IMainViewer main_viewer)
        {
            _context = context;
            _mainViewer = main_viewer;
            _mainViewerLegacy = main_viewer.LegacyViewerInterface;
        }

        /// <summary>
        /// Gets the default scanner from the settings
        /// </summary>
        public string GetDefaultScanner(ScanProfile scan_profile, ScannerDriverTypes driver_type, AppContext context)
        {
            // Changes the profile only when default-scanner use is on and the raw setting differs
            // from the profile's scanner, ignoring case; then the resolved name is written to
            // scan_profile.Scanner and returned. Otherwise it returns "" and leaves the profile
            // unchanged. Settings come from the context stored by Initialise; the context argument
            // is used only to create a driver. Errors are logged and give "".
            try
            {
                var default_scanner = "";
                if (_context.Settings.UserSettings.UseDefaultScanner &&
                    !string.Equals(_context.Settings.UserSettings.DefaultScanner, scan_profile.Scanner,
                        StringComparison.CurrentCultureIgnoreCase))
                {
                    default_scanner = ResolveDefaultScannerName(driver_type, _context.Settings.UserSettings.DefaultScanner,
                       context);
                    scan_profile.Scanner = default_scanner;
                }
                return default_scanner;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Sets the scanner for the current job
        /// </summary>
        internal bool SetScannerFromCurrentJob(Job job, ScanProfile scan_profile, AppContext context, out ScannerDetails scanner_details)
        {
            // The outputs default to the profile's scanner, marked offline, so every failure path
            // returns these details.
            scanner_details = new ScannerDetails();
            scanner_details.ScannerName = scan_profile.Scanner;
            scanner_details.IsOnline = false;
            try
            {
                // Assume we fail
                scan_profile.ScannerHasBeenInitialised = false;

                if (context.Settings.UserSettings.UseDefaultScanner)
                {
                    // With default-scanner use on, the resolved default replaces the profile's
                    // scanner for this call; scan_profile.Scanner itself is not changed here.
                    scanner_details.ScannerName = ResolveDefaultScannerName(scan_profile.ScannerDriverType,
                       context.Settings.UserSettings.DefaultScanner, context);
                }

                var scanner_name = scanner_details.ScannerName;

                UnloadIdleScannerInterfaces(scan_profile.ScannerDriverType);

                // remove the scanner name from the job
                ScanningUtil.ClearScannerName(job, _context, _mainViewerLegacy);

                if (string.Equals(scanner_name, "none", StringComparison.CurrentCultureIgnoreCase) ||
                    string.IsNullOrEmpty(scanner_name))
                {
                    return false;
                }

                var scanner_interface = GetOrCreateScannerInstance(scan_profile.ScannerDriverType, context);

                bool user_cancelled;
                string error_message;
                if (!scanner_interface.SelectScannerByName(scanner_name, scan_profile, out user_cancelled, out error_message))
                {
                    MireTo.LogWarningAndShowUser(INVALID_SCANNER_MESSAGE, "Invalid Scanner Selected", MessageSeverity.ErrorSevere);
                    return false;
                }
                MireTo.DebugMessage("Set current scanner: " + scanner_name, MessageSeverity.InfoDetail);
                // update the job with the selected scanner
                ScanningUtil.SetScannerName(scanner_name, job, scan_profile, _context, _mainViewerLegacy);

                // A successful read replaces scanner_details with what the driver reports. True is
                // returned only when both the selection and the read succeed.
                if (scanner_interface.ReadScannerCapabilities(scan_profile, out scanner_details))
                {
                    MireTo.DebugMessage("Set up scanner: " + scanner_name, MessageSeverity.InfoDetail);
                    scan_profile.ScannerHasBeenInitialised = true;
                    return true;
                }

                MireTo.LogWarningAndShowUser("Error detecting scanner, aborting operation.", "Error detecting scanner", MessageSeverity.ErrorSevere);
                scan_profile.ScannerHasBeenInitialised = false;

                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Selects a scanner via a dialog for the current job
        /// </summary>
        bool ScannerManagerInterface.ShowSelectScannerDialog(Job_Class job, ScanProfile_Class scan_profile, ZenviVia.ScannerDriverTypes driver_type,
            bool read_capabilities, IntPtr parent_window_handle, AppContext context, ref string scanner_name, ref ScannerDetails scanner_details)
        {
            // COM entry point: unwraps the job and profile to their models, casts the driver enum
            // by value and wraps the raw window handle as the dialog owner. The ref arguments are
            // filled as outputs, so their incoming values are ignored.
            return ShowSelectScannerDialog(job.Model, scan_profile.Model, (ScannerDriverTypes)driver_type, read_capabilities, SimpleNativeWindow.FromHandle(parent_window_handle),
                context, out scanner_name, out scanner_details);
        }

        /// <summary>
        /// Selects a scanner via a dialog for the current job
        /// </summary>
        internal bool ShowSelectScannerDialog(Job job, ScanProfile scan_profile, ScannerDriverTypes driver_type,
            bool read_capabilities, IWin32Window owner, AppContext context, out string scanner_name, out ScannerDetails scanner_details)
        {
            // The outputs are reset first, so every failure returns an empty name and default
            // details.
            scanner_name = "";
            scanner_details = new ScannerDetails();

            try
            {
                UnloadIdleScannerInterfaces(driver_type);

                var scanner_interface = GetOrCreateScannerInstance(driver_type, context);

                bool user_cancelled;
                string error_message;
                if (!scanner_interface.ShowSelectScannerDialog(scan_profile, owner, out user_cancelled, out error_message))
                {
                    // A cancel is silent, while a driver error is shown to the user; either way
                    // the job's scanner name is cleared.
                    if (!user_cancelled)
                        MireTo.LogWarningAndShowUser("Unable to select scanner. Error is:  \r\n" + error_message,
                            "Select Scanner Error", MessageSeverity.ErrorSevere);
                    ScanningUtil.ClearScannerName(job, _context, _mainViewerLegacy);
                    return false;
                }

                scanner_name = scanner_interface.ScannerName;
                MireTo.DebugMessage("Selected scanner: " + scanner_name, MessageSeverity.InfoDetail);

                // update the job with the selected scanner
                ScanningUtil.SetScannerName(scanner_name, job, scan_profile, _context, _mainViewerLegacy);

                // When read_capabilities is false the method returns true after updating the job,
                // without setting scan_profile.Scanner or ScannerHasBeenInitialised.
                if (read_capabilities)
                {
                    scanner_details = new ScannerDetails();
                    scanner_details.ScannerName = scanner_name;
                    scanner_details.IsOnline = false;

                    scan_profile.Scanner = scanner_name;
                    scan_profile.ScannerHasBeenInitialised = false;
                    if (scanner_interface.ReadScannerCapabilities(scan_profile, out scanner_details))
                    {
                        MireTo.DebugMessage("Set up scanner: " + scanner_name, MessageSeverity.InfoDetail);
                        scan_profile.ScannerHasBeenInitialised = true;
                        return true;
                    }

                    MireTo.LogWarningAndShowUser("Error detecting scanner, aborting operation.", "Error detecting scanner", MessageSeverity.ErrorSevere);
                    scan_profile.ScannerHasBeenInitialised = false;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Only the "&lt;&lt;DEFAULTSCANNER&gt;&gt;" placeholder, matched ignoring case, is
        /// resolved; any other name is returned unchanged. TryGetValue overwrites default_scanner,
        /// and a missing or empty cached value makes the driver report its default. Creating that
        /// driver also unloads the other driver types.
        /// </summary>
        private string ResolveDefaultScannerName(ScannerDriverTypes driver_type, string default_scanner, AppContext context)
        {
            if (string.Equals(default_scanner, "<<DEFAULTSCANNER>>", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!_lastDefaultScanner.TryGetValue(driver_type, out default_scanner) || string.IsNullOrEmpty(default_scanner))
                {
                    default_scanner = GetOrCreateScannerInstance(driver_type, context).GetDefaultScannerName();
                    // The key can already exist when its cached value was empty, so it is updated
                    // rather than added again.
                    if (_lastDefaultScanner.ContainsKey(driver_type))
                    {
                        _lastDefaultScanner[driver_type] = default_scanner;
                    }
                    else
                    {
                        _lastDefaultScanner.Add(driver_type, default_scanner);
                    }
                }
            }

            return default_scanner;
        }

        /// <summary>
        /// Attempts to select a scanner by its name
        /// </summary>
        internal bool SelectScannerByName(string scanner_name, PriraTor.Models.ScanProfile scan_profile, AppContext context,
            out bool user_cancelled, out string error_message)
        {
            // A thin pass-through; getting the driver unloads the other types, and an unsupported
            // driver type throws to the caller here.
            return GetOrCreateScannerInstance(scan_profile.ScannerDriverType, context).SelectScannerByName(scanner_name, scan_profile, out user_cancelled, out error_message);
        }

        /// <summary>
        /// Reads the current capabilties from the scanner
        /// </summary>
        internal bool ReadScannerCapabilities(ScanProfile scan_profile, AppContext context, out ScannerDetails scanner_details)
        {
            // A thin pass-through to the profile's driver; an unsupported driver type throws to
            // the caller.
            return GetOrCreateScannerInstance(scan_profile.ScannerDriverType, context).ReadScannerCapabilities(scan_profile, out scanner_details);
        }

        /// <summary>
        /// Scans a batch using the current scanner selected for the job
        /// </summary>
        internal ScanBatchResult StartScanning(string scan_fle_path, Job job, ScanProfile scan_profile, EnhanceProfile enhancement_profile, ReplacePlaceholderSettings replace_settings,
            DocumentAction_Enum document_action, int pages_to_scan, IProgressManager progress_dialog, AppContext context, IWin32Window owner)
        {
            // NOTE: These must be set immediately before saving to avoid any problems
            var save_options = new ScanSaveOptions();
            // Save options are taken from the job's imaging settings, the profile's last density
            // and duplex flip setting, and the user's TIFF software tag. The private overload
            // takes owner and context in swapped order.
            save_options.ImageOptions = JobUtil.CreateJobImagingOptions(job);
            save_options.LastImageResolution = scan_profile.LastDensity;
            save_options.DuplexFlipRearPage = scan_profile.DuplexFlipRearPage;
            save_options.TiffSoftwareTag = context.Settings.UserSettings.UserDefinedTIFSoftwareTag;
            return StartScanning(scan_fle_path, scan_profile, enhancement_profile, save_options, replace_settings, document_action, pages_to_scan, progress_dialog,
                owner, context);
        }

        /// <summary>
        /// Scans a batch using the current scanner selected for the job
        /// </summary>
        private ScanBatchResult StartScanning(string scan_file_path, ScanProfile scan_profile, EnhanceProfile enhancement_profile, ScanSaveOptions save_options,
            ReplacePlaceholderSettings replace_settings, DocumentAction_Enum document_action, int pages_to_scan,
            IProgressManager progress_dialog, IWin32Window owner, AppContext context)
        {
            // The imaging control is shared with the page callback. Because the finally sits
            // inside the using, the callback is cleared before the control is disposed.
            using (var ix_control = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                var scanner_interface = GetOrCreateScannerInstance(scan_profile.ScannerDriverType, context);

                MireTo.DebugMessage("Setting PageScanned callback", MessageSeverity.InfoDetail);
                // Each page the driver reports is shown in the main viewer for QA with the
                // enhancement profile applied.
                scanner_interface.PageScanned = event_args => {
                    ScanningUtil.DisplayScannedPageForQA(_mainViewer, ix_control, scan_profile, enhancement_profile, event_args.PageNumber, event_args.ScannedImage);
                };
                try
                {
                    return scanner_interface.StartScanning(scan_file_path, scan_profile, replace_settings, save_options, document_action, pages_to_scan, progress_dialog, owner);
                }
                finally
                {
                    MireTo.DebugMessage("Clearing PageScanned callback", MessageSeverity.InfoDetail);
                    scanner_interface.PageScanned = null;
                }
            }
        }

        /// <summary>
        /// Unloads any idle scanner interfaces
        /// </summary>
        private void UnloadIdleScannerInterfaces(ScannerDriverTypes driver_type)
        {
            // Capture the scanner name and unload any idle scanner instances. We do this
            // each time so the modules are reloed in case the ini file has changed.
            if (driver_type != ScannerDriverTypes.ISIS)
            {
                // Every loaded driver except the requested type is disposed, and the requested one
                // is kept. Example: for TWAIN, the ISIS and WIA instances are disposed and the
                // TWAIN instance stays.
                UnloadIsisScanner();
            }

            if (driver_type != ScannerDriverTypes.TWAIN)
            {
                UnloadTwainScanner();
            }

            if (driver_type != ScannerDriverTypes.WIA)
            {
                UnloadWiaScanner();
            }
        }

        /// <summary>
        /// Disposes all three drivers. Fields that are already null are skipped, so repeated calls
        /// do nothing further.
        /// </summary>
        public void UnloadAllScannerInterfaces()
        {
            MireTo.DebugMessage("Unloading all scanner interfaces", MessageSeverity.InfoDetail);
            UnloadIsisScanner();
            UnloadTwainScanner();
            UnloadWiaScanner();
        }

        /// <summary>
        /// Reuses the cached instance of the requested type or creates one. Debug logging for ISIS
        /// and TWAIN is set again on every call, with log paths under CommonDataFolder\Logs and
        /// on/off flags from the stored context; WIA gets no such call. An unsupported type throws.
        /// </summary>
        private ScannerInterface GetOrCreateScannerInstance(ScannerDriverTypes driver_type, AppContext context)
        {
            UnloadIdleScannerInterfaces(driver_type);
            switch (driver_type)
            {
                case ScannerDriverTypes.ISIS:
                    if (_isisScanner == null)
                    {
                        MireTo.DebugMessage("Creating IsisScanner instance", MessageSeverity.InfoDetail);
                        _isisScanner = new IsisScanner();
                    }
                    var isis_debugpath = PathUtil.Combine(context.CommonDataFolder, "Logs", "ISIS.log");
                    _isisScanner.EnableDebugging(isis_debugpath, _context.Startup.DebugIsis);
                    return _isisScanner;
                case ScannerDriverTypes.TWAIN:
                    if (_twainScanner == null)
                    {
                        MireTo.DebugMessage("Creating TwainScanner instance", MessageSeverity.InfoDetail);
                        // TWAIN is built from the stored context's legacy TWAIN object, while WIA
                        // below is built from the context argument.
                        _twainScanner = new TwainScanner(_context.LegacyTwain);
                    }
                    var twain_debugpath = PathUtil.Combine(context.CommonDataFolder, "Logs", "TWAIN.log");
                    _twainScanner.EnableDebugging(twain_debugpath, _context.Startup.DebugTwain);
                    return _twainScanner;
                case ScannerDriverTypes.WIA:
                    if (_wiaScanner == null)
                    {
                        MireTo.DebugMessage("Creating WiaScanner instance", MessageSeverity.InfoDetail);
                        _wiaScanner = new WiaScanner(context);
                    }
                    return _wiaScanner;
                default:
                    throw new Exception(string.Format("Scanner driver type {0} is not supported", driver_type));
            }
        }

        /// <summary>
        /// Dispose errors are logged and swallowed. If Dispose throws, the field is not cleared, so
        /// the same instance stays cached.
        /// </summary>
        private void UnloadIsisScanner()
        {
            try
            {
                if (_isisScanner != null)
                {
                    MireTo.DebugMessage("Disposing IsisScanner", MessageSeverity.InfoDetail);
                    _isisScanner.Dispose();
                    _isisScanner = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Same pattern as the ISIS unload: if Dispose throws, the TWAIN instance remains cached.
        /// </summary>
        private void UnloadTwainScanner()
        {
            try
            {
                if (_twainScanner != null)
                {
                    MireTo.DebugMessage("Disposing TwainScanner", MessageSeverity.InfoDetail);
                    _twainScanner.Dispose();
                    _twainScanner = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Same pattern as the ISIS unload: if Dispose throws, the WIA instance remains cached.
        /// </summary>
        private void UnloadWiaScanner()
        {
            try
            {
                if (_wiaScanner != null)
                {
                    MireTo.DebugMessage("Disposing WiaScanner", MessageSeverity.InfoDetail);
                    _wiaScanner.Dispose();
                    _wiaScanner = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
