/*
 * Drives an ISIS scanner through the IsisXpress control and turns each scanned page into a saved
 * TIFF through ImagXpress. A driver is first chosen with SelectScannerByName or
 * ShowSelectScannerDialog, which build the shared tag settings, the window helper and the
 * per-driver overrides that every later tag setter reads. StartScanning then applies INI edits,
 * the output mode, the basic, advanced and custom tags in that order, and calls ScanBatch. During
 * the batch the FeederEmpty and Scanned handlers use the profile, save path and save options
 * stored by ScanBatchInternal, and the Scanned handler appends to the page list that the batch
 * returns.
 */
using Drarivan.ImagXpressSdk;
using Drarivan.ISISXpressSdk;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Environment;
using PriraTor.IO;
using PriraTor.Primitives;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System.Windows.Forms;
using PriraTor.Models;
using IWin32Window = System.Windows.Forms.IWin32Window;


namespace GalmeVik.Scanning.Isis
{
    using ByteFormats = PriraTor.Environment.ByteFormats;
    /// <summary>
    /// Owns both SDK controls from construction until Dispose. Call a selection method before any
    /// tag or scan method, because those read _settings and _window, which stay null until a
    /// selection succeeds.
    /// </summary>
    internal class IsisScanner : ScannerInterface, IDisposable
    {
        /// <summary>
        /// Invoked once per page by the Scanned handler after the page is saved; a handler that
        /// sets Cancel on the event args stops the batch.
        /// </summary>
        public PageScannedDelegate PageScanned { get; set; }

        /// <summary>
        /// Created and unlocked in the constructor with the FeederEmpty and Scanned handlers
        /// attached; Dispose sets it to null.
        /// </summary>
        private IsisXpress _isisXpress;
        /// <summary>
        /// Used to build the ImageX for each scanned page and the Processor that rotates rear
        /// pages.
        /// </summary>
        private ImagXpress _imagXpress;

        /// <summary>
        /// Rebuilt from the scanner each time a selection succeeds and null before that, so tag
        /// methods must follow a successful selection.
        /// </summary>
        private IsisTagSettings _settings;
        /// <summary>
        /// Cleared at the start of each selection attempt and read through Overrides, which
        /// substitutes IsisScannerOverrides.Default while it is null.
        /// </summary>
        private IsisScannerOverrides _scannerOverrides;

        /// <summary>
        /// Set per batch by ScanBatchInternal so the event handlers, which only receive SDK event
        /// args, can reach the profile, the save path and the save options.
        /// </summary>
        private ScanProfile _scanProfile;
        private string _saveFilePath;
        private ScanSaveOptions _saveOptions;
        /// <summary>
        /// Wraps _settings and _scannerOverrides and is recreated together with them on each
        /// successful selection.
        /// </summary>
        private IsisWindow _window;

        /// <summary>
        /// Guards Dispose so the controls are released and GC.Collect runs only once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Replaced with a new list at the start of each batch. The Scanned handler appends to it,
        /// and ScanBatchInternal returns this same instance.
        /// </summary>
        private List<ScannedPageInfo> _pages;

        /// <summary>
        /// Handlers are attached before the ImagXpress control is created. If any creation or
        /// unlock step throws, the error goes to MireTo.DebugError and is rethrown, so the caller
        /// never receives a half-built scanner.
        /// </summary>
        public IsisScanner()
        {
            try
            {
                _isisXpress = new IsisXpress();
                LicenseUtil.UnlockIsisXpressControl(_isisXpress);

                _isisXpress.FeederEmpty += IsisXpress_FeederEmpty;
                _isisXpress.Scanned += IsisXpress_Scanned;

                _imagXpress = new ImagXpress();
                LicenseUtil.UnlockImagXpressControl(_imagXpress);
                
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                throw;
            }
        }

        /// <summary>
        /// Read from the IsisXpress scanner object, so it shows whatever name the last selection
        /// assigned, or whatever the control held before any selection.
        /// </summary>
        public string ScannerName
        {
            get
            {
                return _isisXpress.Scanner.Name;
            }
        }

        /// <summary>
        /// On enable, the log path and the All error level are set before Debug is switched on, so
        /// the first logged call already goes to the given file. On disable, only Debug is cleared;
        /// the path and level stay as they were.
        /// </summary>
        public void EnableDebugging(string log_file_path, bool new_value)
        {
            if(new_value)
            {
                MireTo.DebugMessage("Enabling ISIS Logging to " + log_file_path, MessageSeverity.InfoDetail);
                _isisXpress.DebugLogFile = log_file_path;
                _isisXpress.DebugErrorLevel = ErrorLevelInfo.All;
                _isisXpress.Debug = true;
                return;
            }

            MireTo.DebugMessage("Disabling ISIS Logging", MessageSeverity.InfoDetail);
            _isisXpress.Debug = false;
        }

        /// <summary>
        /// Writes TAG_WINDOW. The window tags written after this call go to the window it selected,
        /// so each call must come before the tags meant for that side.
        /// </summary>
        private void SetScannerWindow(IsisWindowSides window)
        {
            MireTo.DebugMessage("Setting scanner window to " + window, MessageSeverity.InfoDetail);

            _settings.SetLong(IsisTags.TAG_WINDOW, "TAG_WINDOW", (int)window);
        }

        /// <summary>
        /// Gives the secondary window that receives the bitonal half of an auto-colour pair.
        /// FrontPrimary gives FrontSecondary, and every other value, for example BackPrimary or
        /// BothPrimary, gives BackSecondary.
        /// </summary>
        private IsisWindowSides GetSecondaryWindowID(IsisWindowSides primary_window)
        {
            if(primary_window != IsisWindowSides.FrontPrimary)
            {
                return IsisWindowSides.BackSecondary;
            }

            return IsisWindowSides.FrontSecondary;
        }

        /// <summary>
        /// Null until a selection succeeds; SetBasicTags, SetAdvancedTags and the per-side setters
        /// all go through it.
        /// </summary>
        public IsisWindow Window
        {
            get
            {
                return _window;
            }
        }

        /// <summary>
        /// Same lifetime as Window: null until a selection succeeds, then replaced on each new
        /// selection.
        /// </summary>
        public IsisTagSettings Settings
        {
            get
            {
                return _settings;
            }
        }

        /// <summary>
        /// Falls back to IsisScannerOverrides.Default on first read. The driver-family checks still
        /// work when no driver-specific overrides were built, for example after a failed selection
        /// reset the field to null.
        /// </summary>
        private IsisScannerOverrides Overrides
        {
            get
            {
                if(_scannerOverrides == null)
                {
                    _scannerOverrides = IsisScannerOverrides.Default;
                }

                return _scannerOverrides;
            }
        }

        /// <summary>
        /// Returns the driver name of the first connected entry, or null when the list is empty.
        /// When the SDK call or the enumeration throws, it returns an empty string, so callers
        /// should treat both null and "" as no scanner.
        /// </summary>
        public string GetDefaultScannerName()
        {
            try
            {
                DriverAndScannerList driver_scanners = null;
                _isisXpress.Scanner.GetConnectedDriversAndScannerModels(out driver_scanners);

                return driver_scanners.FirstOrDefault()?.DriverName;
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                return "";
            }
        }

        /// <summary>
        /// Selects the specified ISIS scanner driver by name
        /// </summary>
        /// <param name="scanner_name">Name of the scanner driver to load</param>
        /// <returns>Boolean - true if successful</returns>
        public bool SelectScannerByName(string scanner_name, ScanProfile current_scan_profile, out bool user_cancelled, out string error_message)
        {
            // result becomes true only when a matching driver is found and the scanner name is
            // non-empty. Every exception path leaves it false and fills error_message instead.
            bool result = false;
            error_message = "";
            user_cancelled = false;
            // Cleared first, so a failed selection leaves Overrides returning the defaults rather
            // than the previous driver's flags.
            _scannerOverrides = null;

            try
            {
                _isisXpress.Scanner.UsingNetworkedScanner = current_scan_profile.UseISISNetworkServer;

                var connection_name = (current_scan_profile.IsisConnectionName);
                // When the profile names a connection, the current driver is unloaded and
                // setscan.ini in the user's ApplicationData "ISIS Drivers" folder is edited. The
                // Connection key goes in the section named after the driver and the Driver key in
                // the Scanner section, for example [MyDriver] Connection=Network1 and [Scanner]
                // Driver=MyDriver. An empty connection name leaves the INI untouched.
                if(!string.IsNullOrEmpty(connection_name))
                {
                    // After this unload, the DriverLoaded check further down loads the driver
                    // again, after the INI values have been written.
                    _isisXpress.Scanner.Unload();

                    var scan_file_path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ISIS Drivers", "setscan.ini");
                    IniFile.SetProperty(scanner_name, "Connection", connection_name, scan_file_path);
                    IniFile.SetProperty("Scanner", "Driver", scanner_name, scan_file_path);
                }

                DriverAndScannerList driver_and_scanner = null;
                _isisXpress.Scanner.GetDriversAndScannerModels(out driver_and_scanner);

                bool found_driver = false;
                // Matching compares driver names ignoring case, and the first match wins and
                // becomes Scanner.Name. If nothing matches, Scanner.Name keeps its earlier value
                // and nothing is rebuilt.
                foreach(var driver in driver_and_scanner)
                {
                    MireTo.DebugMessage(string.Format("Scanner: Driver={0}, Model={1}", driver.DriverName, driver.ScannerModel), MessageSeverity.InfoDetail);

                    if(string.Compare(driver.DriverName, scanner_name, true) == 0)
                    {
                        MireTo.DebugMessage(string.Format("Found required scanner driver = {0}", scanner_name), MessageSeverity.InfoDetail);
                        _isisXpress.Scanner.Name = scanner_name;
                        found_driver = true;
                        break;
                    }
                }

                if(found_driver)
                {
                    // Overrides, settings and window are built from the chosen name before the
                    // driver is loaded. They are replaced as a set, so all three refer to the same
                    // scanner.
                    if(!string.IsNullOrEmpty(_isisXpress.Scanner.Name))
                    {
                        _scannerOverrides = IsisScannerOverrides.FromDriverName(_isisXpress.Scanner.Name);
                        _settings = new IsisTagSettings(_isisXpress.Scanner);
                        _window = new IsisWindow(_settings, _scannerOverrides);

                        if(!_isisXpress.Scanner.DriverLoaded)
                        {
                            MireTo.DebugMessage("Loading driver", MessageSeverity.InfoDetail);
                            _isisXpress.Scanner.LoadDriver();
                        }

                        result = true;
                    }
                }
                else
                {
                    MireTo.DebugMessage("Requested scanner not found. If you are using a networked ISIS driver, please make sure your ISIS Network Server is started, the scanner shares still exists, the scanner is turned on and plugged in on the the server PC, and you have also ticked the 'Use Network Server' option on the Advanced Scanner Settings form.", MessageSeverity.ErrorSevere);
                }
            }
            catch (CancelException cancel_error)
            {
                // A cancel sets user_cancelled and copies the exception message, but result stays
                // false, so callers must check user_cancelled to tell a cancel from a failure.
                MireTo.DebugMessage("User cancelled", MessageSeverity.InfoDetail);
                error_message = cancel_error.Message;
                user_cancelled = true;
            }
            catch(IsisXpressLibraryException isis_error)
            {
                MireTo.DebugError(isis_error);
                // Appends the SDK error number to the message; for example, message "Driver error"
                // with Number 12 gives "Driver error [Code=12]".
                error_message = string.Format("{0} [Code={1}]", isis_error.Message, isis_error.Number);
                result = false;
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                error_message = error.Message;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Shows select scanner user interface and loads the user selected scanner driver
        /// </summary>
        /// <returns>Boolean - true if scanner selected</returns>
        public bool ShowSelectScannerDialog(ScanProfile current_scan_profile, IWin32Window owner, out bool user_cancelled, out string error_message)
        {
            // Same result contract as SelectScannerByName: true only when the dialog leaves a
            // non-empty scanner name.
            bool result = false;
            error_message = "";
            user_cancelled = false;
            _scannerOverrides = null;

            try
            {
                // Networked scanning is on only while the dialog runs; the finally block turns it
                // off on every path, including cancel and errors.
                _isisXpress.Scanner.UsingNetworkedScanner = true;
                MireTo.DebugMessage("Showing ISIS select scanner dialog", MessageSeverity.InfoDetail);
                // A null owner passes IntPtr.Zero, so the dialog has no parent window.
                _isisXpress.Scanner.SelectConnected(owner != null ? owner.Handle : IntPtr.Zero);

                if(!string.IsNullOrEmpty(_isisXpress.Scanner.Name))
                {
                    _scannerOverrides = IsisScannerOverrides.FromDriverName(_isisXpress.Scanner.Name);
                    _settings = new IsisTagSettings(_isisXpress.Scanner);
                    _window = new IsisWindow(_settings, _scannerOverrides);

                    // Updated the current scan profile settings so the connection details are consistent
                    var scan_file_path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ISIS Drivers", "setscan.ini");
                    // Reads back the Connection key that setscan.ini holds for the chosen driver
                    // and stores it in the profile, so a later SelectScannerByName with this
                    // profile writes the same connection back. UseISISNetworkServer becomes true
                    // when the value starts with "Network" in any case; for example, "network1"
                    // gives true, while "USB" or an empty value gives false.
                    var connection_name = IniFile.GetProperty(_isisXpress.Scanner.Name, "Connection", "", scan_file_path, 1000);
                    current_scan_profile.UseISISNetworkServer = connection_name.StartsWith("Network", StringComparison.CurrentCultureIgnoreCase);
                    current_scan_profile.IsisConnectionName = connection_name;
                    MireTo.DebugMessage(string.Format("Selected scanner connection = {0}", connection_name), MessageSeverity.InfoDetail);

                    result = true;
                }
            }
            catch(CancelException cancel_error)
            {
                MireTo.DebugMessage("User cancelled", MessageSeverity.InfoDetail);
                error_message = cancel_error.Message;
                user_cancelled = true;
            }
            catch(IsisXpressLibraryException isis_error)
            {
                MireTo.DebugError(isis_error);
                error_message = string.Format("{0} [Code={1}]", isis_error.Message, isis_error.Number);
                result = false;
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                error_message = error.Message;
                result = false;
            }
            finally
            {
                _isisXpress.Scanner.UsingNetworkedScanner = false;
            }

            return result;
        }

        /// <summary>
        /// Passes straight through to the scanner control. SetCompression and ConfigureOutput also
        /// write it, so the last writer before the scan decides.
        /// </summary>
        public bool UseCompression
        {
            get
            {
                return _isisXpress.Scanner.UseCompression;
            }
            set
            {
                _isisXpress.Scanner.UseCompression = value;
            }
        }

        /// <summary>
        /// Fast transfer needs all three: the network server, JPEG transfer mode and the ADF. For
        /// example, a networked JPEG profile that scans from the flatbed returns false, and
        /// ConfigureOutput then uses DIB transfer.
        /// </summary>
        public bool UseFastNetworkTransfer(ScanProfile current_scan_profile)
        {
            bool result = current_scan_profile.UseISISNetworkServer && current_scan_profile.EnableJpegTransferScanMode;
            if(!current_scan_profile.UseADF)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets up the basic tags on the scanner
        /// </summary>
        public void SetBasicTags(ScanProfile current_scan_profile)
        {
            // Any exception stops the remaining tags for this call and goes only to
            // MireTo.DebugError. The scan in StartScanning still goes ahead with whatever was
            // written before the failure.
            try
            {
                // The scan type, scan-ahead, speed and double-feed tags below are written while
                // BothPrimary is the selected window, before the per-side colour tags change it.
                SetScannerWindow(IsisWindowSides.BothPrimary);

                // Get Debug Feeder Setting
                if(Settings.IsSupported(IsisTags.TAG_FEEDER))
                {
                    var flags = _settings.GetLong(IsisTags.TAG_FEEDER, "TAG_FEEDER", 0);
                    MireTo.DebugMessage("TAG_FEEDER value = " + flags, MessageSeverity.InfoDetail);
                }

                // If scanner supports scanning both front and back, then need to change the scan loop so we scan both sides
                bool use_duplex = false;
                // Flatbed takes precedence: with UseADF false the scan is flatbed even if
                // UseDuplex is set, and use_duplex stays false, so only the front side gets colour
                // tags.
                if(current_scan_profile.UseADF == false)
                {
                    MireTo.DebugMessage("Setting ADF Setting to Flatbed", MessageSeverity.InfoDetail);
                    Window.SetScanType(IsisScanTypes.Flatbed);
                }
                else if(current_scan_profile.UseDuplex)
                {
                    MireTo.DebugMessage("Setting ADF Setting to Duplex", MessageSeverity.InfoDetail);
                    Window.SetScanType(IsisScanTypes.Duplex);
                    use_duplex = true;
                }
                else
                {
                    MireTo.DebugMessage("Setting ADF Setting to Simplex", MessageSeverity.InfoDetail);
                    Window.SetScanType(IsisScanTypes.Feeder);
                }

                // Scan ahead
                if(Settings.IsSupported(IsisTags.TAG_SCANAHEAD))
                {
                    // Scan-ahead is written only when the tag and the exact value are supported;
                    // otherwise the driver keeps its own setting. With scan-ahead on, -5 pages is
                    // written only if the driver accepts that value for TAG_SCANAHEAD_PAGES.
                    if(current_scan_profile.UseScannerScanAhead)
                    {
                        // Support value 1
                        if(Settings.IsValueSupported(IsisTags.TAG_SCANAHEAD, 1))
                        {
                            Window.SetScanAhead(true);

                            // Optionally probe 5 pages ahead when using scanning ahead (-ve value only)
                            if(Settings.IsValueSupported(IsisTags.TAG_SCANAHEAD_PAGES, -5))
                            {
                                Window.SetScanAheadPages(-5);
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("Scanner does not support TAG_SCANAHEAD = 1", MessageSeverity.InfoDetail);
                        }
                    }
                    else
                    {
                        // Support value 0
                        if(Settings.IsValueSupported(IsisTags.TAG_SCANAHEAD, 0))
                        {
                            Window.SetScanAhead(false);
                        }
                        else
                        {
                            MireTo.DebugMessage("Scanner does not support TAG_SCANAHEAD = 0", MessageSeverity.InfoDetail);
                        }
                    }
                }

                Window.SetScannerSpeed(current_scan_profile.IsisScannerSpeed);
                Window.SetDoubleFeedDetection(current_scan_profile.DoubleFeedDetectionType);

                // This value is only read for the debug output; nothing is written.
                if(Settings.IsSupported(IsisTags.TAG_FEEDEROFFSET))
                {
                    var flags = this.Settings.GetLong(IsisTags.TAG_FEEDEROFFSET, "TAG_FEEDEROFFSET", 0);
                    MireTo.DebugMessage("TAG_FEEDEROFFSET value = " + flags, MessageSeverity.InfoDetail);
                }

                // Kept in a local, so the fallback below changes only this configuration pass and
                // not the profile itself.
                var scan_colour_mode = current_scan_profile.UseColour;

                // For example, AutoDetect on a driver without TAG_AUTOCOLORCONTENT becomes Colour
                // with use_auto_colour false, and AutoDetectGrayscale becomes Grayscale. The
                // fallback mode then takes the fixed-mode branch in SetPageSideTags, which
                // includes compression.
                bool use_auto_colour = (scan_colour_mode == ScanColourModes.AutoDetect || scan_colour_mode == ScanColourModes.AutoDetectGrayscale);
                if(use_auto_colour && !Settings.IsSupported(IsisTags.TAG_AUTOCOLORCONTENT))
                {
                    // Need to fall back to manual colour setting if scanner doesn't support automatic colour
                    switch(scan_colour_mode)
                    {
                        case ScanColourModes.AutoDetect:
                            MireTo.DebugMessage("Scanner does not support auto colour detection, falling back to colour", MessageSeverity.WarnNormal);
                            scan_colour_mode = ScanColourModes.Colour;
                            use_auto_colour = false;
                            break;
                        case ScanColourModes.AutoDetectGrayscale:
                            MireTo.DebugMessage("Scanner does not support auto grayscale detection, falling back to grayscale", MessageSeverity.WarnNormal);
                            scan_colour_mode = ScanColourModes.Grayscale;
                            use_auto_colour = false;
                            break;
                    }
                }


                // In duplex with auto colour, the front and back are configured separately through
                // FrontPrimary and BackPrimary, each with its own secondary window. Without auto
                // colour, one BothPrimary pass covers both sides. Simplex and flatbed configure
                // FrontPrimary only.
                if(use_duplex)
                {
                    if(use_auto_colour)
                    {
                        SetPageSideTags(current_scan_profile, IsisWindowSides.FrontPrimary, scan_colour_mode, use_auto_colour);
                        SetPageSideTags(current_scan_profile, IsisWindowSides.BackPrimary, scan_colour_mode, use_auto_colour);
                    }
                    else
                    {
                        SetPageSideTags(current_scan_profile, IsisWindowSides.BothPrimary, scan_colour_mode, use_auto_colour);
                    }
                }
                else
                {
                    SetPageSideTags(current_scan_profile, IsisWindowSides.FrontPrimary, scan_colour_mode, use_auto_colour);
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Applies the driver-family extras chosen by the Overrides flags. The flags are checked
        /// independently, so every block whose flag is set runs. StartScanning calls this only when
        /// the driver's setup form is not shown.
        /// </summary>
        public void SetAdvancedTags(ScanProfile scan_profile)
        {
            try
            {
                // Canon
                if(Overrides.IsCanonDrSeries)
                {
                    Window.SetCanonDoubleFeedDetection(scan_profile);
                }

                // Fujitsu
                if(Overrides.IsFujitsuFiSeries)
                {
                    Window.SetFujitsuDoubleFeedDetection(scan_profile);
                }

                // Velneto Alaris
                if(Overrides.IsVelnetoISeries)
                {
                    Window.SetVelnetoDoubleFeedDetection(scan_profile);
                    Window.SetVelnetoTransportTimeout(scan_profile.UseScannerTransportTimeout, scan_profile.ScannerTransportTimeoutSeconds);
                    Window.SetVelnetoHolePunchRemoval(scan_profile.PunchHoleRemovalMode);
                    Window.SetVelnetoBackgroundSmoothing(scan_profile.VelnetoBkgdSmoothingMode, scan_profile.VelnetoBkgdSmoothingAggressiveness);
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Sets the ISIS scanner tags based on the scan profile
        /// </summary>
        private void SetPageSideTags(ScanProfile current_scan_profile, IsisWindowSides primary_window, ScanColourModes scan_colour_type, bool use_auto_colour)
        {
            try
            {
                // The primary window is selected first, so the auto-colour flag and the first
                // SetWindowTags pass land on it.
                SetScannerWindow(primary_window);

                Window.SetAutoColour(use_auto_colour, current_scan_profile);

                // Fixed modes get one window of tags plus compression. The auto modes write two
                // windows: the primary gets colour or grayscale and the secondary from
                // GetSecondaryWindowID gets bitonal. For example, FrontPrimary with AutoDetect
                // sets colour on FrontPrimary and bitonal on FrontSecondary. SetCompression is not
                // called on the auto paths.
                switch(scan_colour_type)
                {
                    case ScanColourModes.Bitonal:
                    case ScanColourModes.Grayscale:
                    case ScanColourModes.Colour:
                        SetWindowTags(current_scan_profile, scan_colour_type);
                        SetCompression(current_scan_profile, scan_colour_type);
                        break;
                    case ScanColourModes.AutoDetect:
                        SetWindowTags(current_scan_profile, ScanColourModes.Colour);
                        SetScannerWindow(GetSecondaryWindowID(primary_window));
                        SetWindowTags(current_scan_profile, ScanColourModes.Bitonal);
                        break;
                    case ScanColourModes.AutoDetectGrayscale:
                        SetWindowTags(current_scan_profile, ScanColourModes.Grayscale);
                        SetScannerWindow(GetSecondaryWindowID(primary_window));
                        SetWindowTags(current_scan_profile, ScanColourModes.Bitonal);
                        break;
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Sets the ISIS window tags that apply to the displayed window
        /// </summary>
        private void SetWindowTags(ScanProfile current_scan_profile, ScanColourModes scan_colour_mode)
        {
            try
            {
                // Horizontal and vertical resolution both take Density; for example, 300 gives 300
                // by 300.
                Window.SetResolution(current_scan_profile.Density, current_scan_profile.Density);

                MireTo.DebugMessage("Setting scanner page layout", MessageSeverity.InfoDetail);
                Window.SetPageLayout(current_scan_profile);

                Window.SetAutoDeskew(current_scan_profile.UseScannerDeskew);
               
                // Set pixel type
                IsisPixelTypes pixel_type = IsisPixelTypes.Bitonal;
                // Bitonal maps to bitonal, Grayscale and AutoDetectGrayscale map to grayscale, and
                // every other mode, including AutoDetect, maps to colour. The result also chooses
                // the brightness branch further down.
                switch(scan_colour_mode)
                {
                    case ScanColourModes.Bitonal:
                        pixel_type = IsisPixelTypes.Bitonal;
                        break;

                    case ScanColourModes.Grayscale:
                    case ScanColourModes.AutoDetectGrayscale:
                        pixel_type = IsisPixelTypes.Grayscale;
                        break;

                    default:
                        pixel_type = IsisPixelTypes.Colour;
                        break;
                }
                Window.SetPixelType(pixel_type);

                // Set image to negative?
                Window.SetInvertColours(current_scan_profile.UseScannerNegateImage);

                // Set colour dropout
                IsisDropoutColours colour_dropout = IsisDropoutColours.None;
                bool supported = true;
                // Dropout text is matched ignoring case against four names, so "Red" and "RED"
                // both select red. Any other text, such as "yellow", writes no dropout tag and
                // leaves the driver's current dropout setting.
                switch(current_scan_profile.Dropout.ToLowerInvariant())
                {
                    case "(none)":
                        colour_dropout = IsisDropoutColours.None;
                        break;
                    case "red":
                        colour_dropout = IsisDropoutColours.Red;
                        break;
                    case "green":
                        colour_dropout = IsisDropoutColours.Green;
                        break;
                    case "blue":
                        colour_dropout = IsisDropoutColours.Blue;
                        break;
                    default:
                        MireTo.DebugMessage("ISIS colour droupout does not support colour '" + current_scan_profile.Dropout + "'", MessageSeverity.WarnNormal);
                        supported = false;
                        break;
                }
                if(supported)
                {
                    Window.SetColourDropout(colour_dropout);
                }

                // Brightness and Contrast

                if(Overrides.IsVelnetoISeries && pixel_type == IsisPixelTypes.Bitonal 
                    && !current_scan_profile.HalfTones.Equals("(None)", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The three brightness branches are exclusive. This one runs only for bitonal
                    // windows on drivers with the IsVelnetoISeries flag when HalfTones is not
                    // "(None)". A HalfTones value matching none of the three names below writes no
                    // brightness or contrast at all.
                    MireTo.DebugMessage("Applying halftones setting to the selected Velneto Alaris Scanner", MessageSeverity.InfoDetail);

                    // Fixed Thresholding turns adaptive threshold off and forces contrast to 0.
                    // ATP turns it on and uses the profile contrast. iThresholding keeps it off
                    // and uses the profile contrast. All three use the profile brightness. These
                    // names are the halftone list that ReadScannerCapabilities reports for the
                    // same driver family.
                    if(current_scan_profile.HalfTones.Equals("Fixed Thresholding", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Window.SetAdaptiveThreshold(false);
                        Window.SetBrightness(current_scan_profile.Brightness);
                        Window.SetContrast(0);
                    }
                    else if(current_scan_profile.HalfTones.Equals("Adaptive Thresholding (ATP)", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Window.SetAdaptiveThreshold(true);
                        Window.SetBrightness(current_scan_profile.Brightness);
                        Window.SetContrast(current_scan_profile.Contrast);
                    }
                    else if(current_scan_profile.HalfTones.Equals("iThresholding", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Window.SetAdaptiveThreshold(false);
                        Window.SetBrightness(current_scan_profile.Brightness);
                        Window.SetContrast(current_scan_profile.Contrast);
                    }
                }
                else if(Overrides.UsesColourBrightnessAndContrast && pixel_type != IsisPixelTypes.Bitonal)
                {
                    // KFS-5060 - Use Kofax Command Central Brightness Mode (TAG_BRIGHTNESSMODE) = Manual
                    // A value for Brightness mode tag can be added (default 5973) to the setting
                    // This will force the Color/Grayscale Brightness/Contrast to be applied
                    // Otherwise the Scanner may use Global Brightness
                    if(_settings.IsSupported(5973))
                    {
                        _settings.SetLong(5973, "TAG_BRIGHTNESSMODE", 1);
                    }

                    // Brightness and contrast go to the colour-specific tags through SetRangeLong
                    // with the bounds 1 to 255 and -50 to 50, instead of through the window
                    // setters.
                    _settings.SetRangeLong(IsisTags.TAG_COLORBRIGHTNESS, "TAG_COLORBRIGHTNESS", current_scan_profile.Brightness, 1, 255, -50, 50);
                    _settings.SetRangeLong(IsisTags.TAG_COLORCONTRAST, "TAG_COLORCONTRAST", current_scan_profile.Contrast, 1, 255, -50, 50);
                }
                else
                {
                    // Every other case writes brightness and contrast through the generic window
                    // setters. This includes bitonal windows on drivers without halftone handling,
                    // and colour or grayscale on drivers without the colour override.
                    Window.SetBrightness(current_scan_profile.Brightness);
                    Window.SetContrast(current_scan_profile.Contrast);
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        private void SetCompression(ScanProfile current_scan_profile, ScanColourModes scan_colour_type)
        {
            try
            {
                if(Settings.IsSupported(IsisTags.TAG_COMPRESSION))
                {
                    // UseCompression is turned on before the type is chosen and then set to match:
                    // true for JPEG, false for None. When None is not in the supported list it
                    // stays true.
                    UseCompression = true;
                    var supported_types = Settings.GetLongList(IsisTags.TAG_COMPRESSION);
                    // Supported values are cast to IsisCompressionTypes only for the log text; a
                    // value with no enum name prints as its number.
                    MireTo.DebugMessage("Supported compression types: " + string.Join(",", supported_types.Select(new Func<int, string>(i => ((IsisCompressionTypes)i).ToString()))), MessageSeverity.InfoDetail);

                    // Check if JPEG Transfer should be enabled
                    if(current_scan_profile.EnableJpegTransferScanMode && scan_colour_type != ScanColourModes.Bitonal)
                    {
                        // JPEG is chosen only for non-bitonal windows with JPEG transfer enabled.
                        // For example, Grayscale with transfer enabled and JPEG listed writes JPEG
                        // plus the profile's quality factor, while Bitonal always goes to the None
                        // branch.
                        MireTo.DebugMessage("Setting Compression to JPEG", MessageSeverity.InfoDetail);

                        // Set JPEG Compression
                        if(Settings.ListContains(IsisTags.TAG_COMPRESSION, (int)IsisCompressionTypes.JPEG))
                        {
                            Settings.SetLong(IsisTags.TAG_COMPRESSION, "TAG_COMPRESSION", (int)IsisCompressionTypes.JPEG);
                            Settings.SetLong(IsisTags.TAG_JPEGQFACTOR, "TAG_JPEGQFACTOR", current_scan_profile.ScannerJpegQualityFactor);
                            UseCompression = true;

                            // An extra tag for the Canon Control Panel. They do not respect the compression tags and use the following.
                            if(Overrides.IsCanonDrSeries && Settings.IsSupported(1882))
                            {
                                Settings.SetLong(1882, "CANON_SPEED_TAG", 1);
                            }
                        }
                        else if(Settings.ListContains(IsisTags.TAG_COMPRESSION, (int)IsisCompressionTypes.None))
                        {
                            // Falls back to None when JPEG is not listed, so the scan still runs
                            // uncompressed.
                            MireTo.DebugMessage("Value not supported, setting compression to None", MessageSeverity.InfoDetail);
                            Settings.SetLong(IsisTags.TAG_COMPRESSION, "TAG_COMPRESSION", (int)IsisCompressionTypes.None);
                            UseCompression = false;
                        }
                        else
                        {
                            MireTo.DebugMessage("Unable to disable compression", MessageSeverity.WarnNormal);
                        }
                    }
                    else
                    {
                        if(Settings.ListContains(IsisTags.TAG_COMPRESSION, (int)IsisCompressionTypes.None))
                        {
                            MireTo.DebugMessage("Setting Compression to None", MessageSeverity.InfoDetail);
                            Settings.SetLong(IsisTags.TAG_COMPRESSION, "TAG_COMPRESSION", (int)IsisCompressionTypes.None);
                            UseCompression = false;
                        }
                        else
                        {
                            MireTo.DebugMessage("Unable to disable compression", MessageSeverity.WarnNormal);
                        }
                    }
                }
                else
                {
                    // When the driver lacks TAG_COMPRESSION, the control's compression flag is
                    // turned off and no tag is written.
                    MireTo.DebugMessage("ISIS driver does not appear to support TAG_COMPRESSION", MessageSeverity.InfoDetail);
                    UseCompression = false;
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Sets the user defined ISIS scanner tags
        /// </summary>
        public void SetCustomTags(ScanProfile current_scan_profile)
        {
            try
            {
                // Runs only when the profile opts in and the list has entries. Each entry is
                // "id=value"; for example, "100=5" on a long tag writes 5. Only the text between
                // the first and second '=' is taken as the value. An entry without '=' is skipped,
                // and a parse failure in one entry is reported before the loop moves to the next.
                if(current_scan_profile.UseCustomScannerSettings && current_scan_profile.IsisCustomTags.NonNull().Any())
                {
                    foreach(var item in current_scan_profile.IsisCustomTags)
                    {
                        try
                        {
                            var split = item.NonNull().Split('=');
                            if(split.Length > 1)
                            {
                                var tag_id = int.Parse(split[0]);
                                var tag_value_text = split[1];
                                var tag_rational_value = split[1];
                                // The data type that the driver reports for the tag picks the
                                // setter; a type not listed in the switch writes nothing.
                                var tag_data_type = Settings.GetDataType(tag_id);

                                switch(tag_data_type)
                                {
                                    case IsisDataTypes.RangeLong:
                                    case IsisDataTypes.Long:
                                    case IsisDataTypes.ListLong:
                                        _settings.SetLong(tag_id, tag_id.ToString(), int.Parse(tag_value_text));
                                        break;

                                    case IsisDataTypes.ListString:
                                    case IsisDataTypes.String:
                                        _settings.SetString(tag_id, tag_id.ToString(), tag_value_text);
                                        break;

                                    case IsisDataTypes.ListRational:
                                    case IsisDataTypes.RangeRational:
                                    case IsisDataTypes.Rational:
                                        // Value MUST have a / seperator
                                        var parts = tag_rational_value.Split('/').Select(part => int.Parse(part.Trim())).ToList();
                                        if(parts.Count() == 1)
                                        {
                                            parts.Add(1);
                                        }

                                        _settings.SetRational(tag_id, parts[0], parts[1], "");
                                        break;
                                }
                            }
                        }
                        catch(Exception error)
                        {
                            MireTo.DebugError(error);
                        }
                    }
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Edits the driver settings file named by IsisIniPath after placeholder replacement. An
        /// .ssf file is converted to ANSI, edited, converted back, and the result moved over the
        /// original; files with other extensions are edited in place. A failing entry is reported
        /// and skipped.
        /// </summary>
        public void SetSettingsViaIniFile(ScanProfile current_scan_profile, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                var ini_file_path = KfiUtil.ReplacePlaceholders(current_scan_profile.IsisIniPath, replace_settings);

                string file_path_to_edit = "";
                if(PathUtil.FileHasExtension(ini_file_path, "ssf"))
                {
                    // Later edits go to the converted copy whose path is returned here, so the
                    // original .ssf is only replaced by the final move.
                    file_path_to_edit = IniFile.ConvertFromUnicodeToAnsi(ini_file_path);
                }
                else
                {
                    file_path_to_edit = ini_file_path;
                }

                foreach(var item in current_scan_profile.IsisIniSettings.NonNull())
                {
                    try
                    {
                        // Each entry has the form "[section]key=value"; for example,
                        // "[Scanner]Dpi=300" gives section Scanner, key Dpi and value 300. The key
                        // stops at the first '=' and the value runs to the end, so the value may
                        // itself contain '='. Entries that don't match are skipped, and only the
                        // value gets placeholder replacement.
                        var regex = Regex.Match(item, @"\[(?<section>[^\]]+)\](?<key>[^=]+)=(?<value>.*)$", RegexOptions.IgnoreCase);
                        if(regex.Success)
                        {
                            var section_name = regex.Groups["section"].Value;
                            var key_name = regex.Groups["key"].Value;
                            var key_value = KfiUtil.ReplacePlaceholders(regex.Groups["value"].Value.NonNull(), replace_settings);

                            IniFile.SetProperty(section_name, key_name, key_value, file_path_to_edit);
                        }
                    }
                    catch(Exception error)
                    {
                        MireTo.DebugError(error);
                    }
                }

                if(PathUtil.FileHasExtension(ini_file_path, "ssf"))
                {
                    // Convert back to ANSI
                    var target_ssf = IniFile.ConvertFromAnsiToUnicode(file_path_to_edit);
                    MireTo.DebugMessage(string.Format("Moving '{0}' to '{1}'", target_ssf, ini_file_path), MessageSeverity.InfoDetail);

                    // The converted file is moved onto ini_file_path, so the edited settings end
                    // up at the profile's configured path.
                    FileSystemUtil.MoveFileOver(target_ssf, ini_file_path);
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Retrieves current scanner details and capabilities
        /// </summary>
        public bool ReadScannerCapabilities(ScanProfile scan_profile, out ScannerDetails scanner_details)
        {
            // Created before the try, so callers always get an object, even when false is returned
            // and only some fields are filled.
            scanner_details = new ScannerDetails();
            try
            {
                scanner_details.ScannerName = _isisXpress.Scanner.Name;
                // Online status, auto colour and auto grayscale are reported as supported for
                // every scanner; only the feeder, duplex and halftone entries depend on the
                // driver.
                scanner_details.IsOnline = true;

                scanner_details.BitonalDetails = new PixelTypeDetails();
                scanner_details.GrayscaleDetails = new PixelTypeDetails();
                scanner_details.ColourDetails = new PixelTypeDetails();

                // Default value so the client can care what is reported
                scanner_details.SupportsHalftones = false;
                scanner_details.SupportsAutoColour = true;
                scanner_details.SupportsAutoGrayscale = true;

                // Supported Page Sizes
                MireTo.DebugMessage("Retrieving supported paper sizes from scanner " + _isisXpress.Scanner.Name, MessageSeverity.InfoDetail);
                // Page sizes and resolutions are only logged and are not copied into
                // scanner_details; a null list skips the output.
                var page_sizes = Settings.GetStringList(IsisTags.TAG_PAGESIZE);
                if(page_sizes != null)
                {
                    MireTo.DebugMessage(string.Join("; ", page_sizes), MessageSeverity.InfoDetail);
                }

                // Resolutions
                MireTo.DebugMessage("Retrieving supported resolutions from scanner " + _isisXpress.Scanner.Name, MessageSeverity.InfoDetail);
                var resolutions = Settings.GetList(IsisTags.TAG_XRESOLUTION);
                if(resolutions != null)
                {
                    MireTo.DebugMessage(string.Join("; ", resolutions), MessageSeverity.InfoDetail);
                }

                // Feeder and Duplex Support
                if(Settings.IsSupported(IsisTags.TAG_SCANTYPE))
                {
                    // Feeder support is taken from TAG_SCANTYPE being supported at all, and duplex
                    // support from Duplex being one of its listed values.
                    scanner_details.HasFeeder = true;
                    scanner_details.SupportsDuplex = Settings.ListContains(IsisTags.TAG_SCANTYPE, (int)IsisScanTypes.Duplex);
                }
                else
                {
                    scanner_details.HasFeeder = false;
                    scanner_details.SupportsDuplex = false;
                }

                // Guess all options for bitonal
                scanner_details.BitonalDetails.IsSupported = true;
                scanner_details.BitonalDetails.SupportsBrightness = true;
                scanner_details.BitonalDetails.SupportsContrast = true;
                scanner_details.BitonalDetails.SupportsThreshold = false;

                // Guess all options for grayscale
                scanner_details.GrayscaleDetails.IsSupported = true;
                scanner_details.GrayscaleDetails.SupportsBrightness = true;
                scanner_details.GrayscaleDetails.SupportsContrast = true;
                scanner_details.GrayscaleDetails.SupportsThreshold = false;

                // Guess all options for colour
                scanner_details.ColourDetails.IsSupported = true;
                scanner_details.ColourDetails.SupportsBrightness = true;
                scanner_details.ColourDetails.SupportsContrast = true;
                scanner_details.ColourDetails.SupportsThreshold = false;

                // Halftones Support
                if(Overrides.IsVelnetoISeries)
                {
                    // These names are the strings SetWindowTags compares with HalfTones, so a
                    // profile value picked from this list selects the matching thresholding
                    // branch. Contrast is reported for every entry except fixed thresholding,
                    // which has SetContrast(0) there.
                    scanner_details.SupportsHalftones = true;
                    scanner_details.Halftones = new HalftoneDetails[3];

                    // Fixed Thresholding
                    scanner_details.Halftones[0].HalftoneName = "Fixed Thresholding";
                    scanner_details.Halftones[0].SupportsBrightness = true;
                    scanner_details.Halftones[0].SupportsContrast = false;
                    scanner_details.Halftones[0].SupportsThreshold = false;

                    // Adaptive Thresholding (ATP)
                    scanner_details.Halftones[1].HalftoneName = "Adaptive Thresholding (ATP)";
                    scanner_details.Halftones[1].SupportsBrightness = true;
                    scanner_details.Halftones[1].SupportsContrast = true;
                    scanner_details.Halftones[1].SupportsThreshold = false;

                    // iThresholding
                    scanner_details.Halftones[2].HalftoneName = "iThresholding";
                    scanner_details.Halftones[2].SupportsBrightness = true;
                    scanner_details.Halftones[2].SupportsContrast = true;
                    scanner_details.Halftones[2].SupportsThreshold = false;
                }

                return true;
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                return false;
            }
        }

        /// <summary>
        /// Initiates scanning a page from any file based scanner interface using the various scan options
        /// </summary>
        /// <param name="scan_file_path">Path and Filename of the document to scan to the temporary file</param>
        /// <param name="replace_settings">Settings used to interpret and replace any strings encoded with replace values</param>
        /// <param name="document_action">Enumerated value signifying whether the document being added as ADD to END, INSERT</param>
        /// <param name="pages_to_scan">Defines the maximum number of pages to be scanned</param>
        /// <param name="progress_dialog">The progress dialog sometimes needs to hide and show depending on whether a user interface is shown during the scan</param>
        /// <param name="owner">Win32 parent window of the scanner interface</param>
        public ScanBatchResult StartScanning(string scan_file_path, ScanProfile scan_profile,
            ReplacePlaceholderSettings replace_settings, ScanSaveOptions save_options, 
            DocumentAction_Enum document_action, int pages_to_scan, IProgressManager progress_dialog, IWin32Window owner)
        {
            // Order matters. INI edits come first, then the output mode, then the basic and
            // advanced tags (only when the driver form is not shown), and custom tags last, so
            // they overwrite anything set before them. Any exception gives ScannerError with no
            // pages and no scan source.
            try
            {
                if(scan_profile.UseCustomScannerSettings
                    && scan_profile.IsisIniSettings.NonNull().Any()
                    && !string.IsNullOrEmpty(scan_profile.IsisIniPath))
                {
                    SetSettingsViaIniFile(scan_profile, replace_settings);
                }

                // The driver's setup form is shown when UseTwainSettings is false. When it is
                // true, no form appears and the profile is written as tags instead.
                var show_setup_form = !scan_profile.UseTwainSettings;

                ConfigureOutput(scan_profile, show_setup_form);

                if(!show_setup_form)
                {
                    // Do this if we do not show driver dialog
                    SetBasicTags(scan_profile);

                    // http://helpnetwork.emc-captiva.com/CEDocs/ISIS_Xpress/9_0/Dev_Guide/Scanner_Properties/Additional_Info_for_Specific_Tas.htm
                    SetAdvancedTags(scan_profile);
                }

                // Custom tags apply whether or not the driver form is shown.
                SetCustomTags(scan_profile);

                // Store the channel properties we used for later saving of the result
                var scan_source = ScanningUtil.CreateScanSource(scan_profile);

                ScannerResult scan_result;
                List<ScannedPageInfo> scanned_pages;
                (scan_result, scanned_pages) = ScanBatch(scan_file_path, save_options, scan_profile, show_setup_form, owner);

                // Bundles the scan outcome, the page list filled by the Scanned handler and the
                // source built from the profile.
                return new ScanBatchResult(scan_result, scanned_pages, scan_source);
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                return new ScanBatchResult(ScannerResult.ScannerError, null, null);
            }
        }

        private void ConfigureOutput(ScanProfile scan_profile, bool show_setup_form)
        {
            // Fast network transfer has the SDK produce each page as a single-page compressed file
            // in memory, which the Scanned handler reads from FileDataInMemory. The other path
            // produces an uncompressed DIB that the handler copies with Output.TransferTo.
            if(UseFastNetworkTransfer(scan_profile))
            {
                // Use automatic data shuttling
                _isisXpress.Output.CreateFiles = true;
                _isisXpress.Output.CreateDib = false;

                // Use memory and JPEG
                _isisXpress.Output.SaveFileToMemory = true;
                _isisXpress.Output.MultiplePages = false;
                _isisXpress.Scanner.UseCompression = true;

                // With the driver form shown, the output is plain JPEG whatever the profile
                // colour. Otherwise Bitonal gives TIFF G4, Colour gives TIFF with YCC 4:2:2 JPEG,
                // Grayscale gives TIFF with grayscale JPEG, and the auto modes fall to plain JPEG.
                if(show_setup_form)
                {
                    _isisXpress.Output.FileType = FileTypeInfo.JPEG;
                }
                else
                {
                    switch(scan_profile.UseColour)
                    {
                        case ScanColourModes.Bitonal:
                            _isisXpress.Output.FileType = FileTypeInfo.TIFF_G4;
                            break;
                        case ScanColourModes.Colour:
                            _isisXpress.Output.FileType = FileTypeInfo.TIFF_JPEG_YCC422;
                            break;
                        case ScanColourModes.Grayscale:
                            _isisXpress.Output.FileType = FileTypeInfo.TIFF_JPEG_Gray;
                            break;
                        default:
                            _isisXpress.Output.FileType = FileTypeInfo.JPEG;
                            break;
                    }
                }
            }
            else
            {
                // Traditional data transfer
                _isisXpress.Output.CreateDib = true;
                _isisXpress.Output.CreateFiles = false;
                _isisXpress.Output.SaveFileToMemory = false;
                _isisXpress.Output.MultiplePages = false;
                _isisXpress.Scanner.UseCompression = false;
            }
        }

        /// <summary>
        /// Scans a batch of pages from the scanner using the passed global scan options
        /// </summary>
        /// <param name="save_options">Specifies options to save the scanned pages, e.g. path, file format and options</param>
        /// <param name="scan_profile">Specifies options to scan the pages</param>
        /// <return>Result of the scan attempt</return>
        public (ScannerResult, List<ScannedPageInfo>) ScanBatch(string file_path,
            ScanSaveOptions save_options, ScanProfile scan_profile, bool show_setup_form, IWin32Window owner)
        {
            try
            {
                // Output is set up again here, so calling ScanBatch directly gives the same output
                // setup as going through StartScanning.
                ConfigureOutput(scan_profile, show_setup_form);

                return ScanBatchInternal(file_path, save_options, scan_profile, show_setup_form, owner);
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                return (ScannerResult.Success, null); ;
            }
        }

        private (ScannerResult, List<ScannedPageInfo>) ScanBatchInternal(string file_path, ScanSaveOptions save_options, 
            ScanProfile scan_profile, bool show_setup_form, IWin32Window owner)
        {
            ScannerResult result = ScannerResult.Success;

            // A fresh list each batch, so pages from an earlier batch never appear in this result.
            _pages = new List<ScannedPageInfo>();

            try
            {
                // We need to specify the save file name to the event
                _saveFilePath = file_path;
                _saveOptions = save_options;
                // The FeederEmpty handler reads UseADF from this stored profile.
                _scanProfile = scan_profile;

                if(show_setup_form)
                {
                    MireTo.DebugMessage("Showing scanner UI", MessageSeverity.InfoDetail);
                    // A null owner passes 0 as the parent handle for the driver's setup form.
                    _isisXpress.Scanner.Setup(owner != null ? owner.Handle.ToInt32() : 0, SetupOptions.Both);
                }

                // Pump user interface events so the dialog updates properly
                Application.DoEvents();

                // The events will manage the scanning
                MireTo.DebugMessage("Starting scan", MessageSeverity.InfoDetail);
                // Pages arrive through IsisXpress_Scanned, and empty-feeder prompts through
                // IsisXpress_FeederEmpty, while this call runs. A CancelException maps to
                // UserCancelled, and other errors map to ScannerError.
                _isisXpress.Scanner.ScanBatch();

                result = ScannerResult.Success;
            }
            catch(CancelException)
            {
                MireTo.DebugMessage("User cancelled", MessageSeverity.InfoDetail);
                result = ScannerResult.UserCancelled;
            }
            catch(IsisXpressLibraryException isis_error)
            {
                MireTo.DebugError(isis_error);
                result = ScannerResult.ScannerError;
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
                result = ScannerResult.ScannerError;
            }

            // _pages is returned on every path, so pages received before an error or cancel are
            // still handed back.
            return (result, _pages);
        }

        /// <summary>
        /// Occurs when the feeder is empty. Allows the user to select to end the scan process.
        /// </summary>
        private void IsisXpress_FeederEmpty(object sender, FeederEmptyEventArgs e)
        {
            try
            {
                // Stopping is the default, so every case not handled below ends the batch,
                // including page numbers other than 1 and an exception during the prompt. With
                // page number 1, ADF profiles get an OK/Cancel prompt in which OK continues, and
                // flatbed profiles continue without a prompt.
                e.StopScan = true;

                // Ask user if they want to do more...
                if(e.PageNumber == 1)
                {
                    // ADF feeder flagged as empty, prompt to load more and continue
                    if(_scanProfile.UseADF == true)
                    {
                        if(MessageBox.Show("Feeder Empty, insert paper then click OK\r\nor Cancel to end batch.", ApplicationInstance.ApplicationInstanceName, MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
                        {
                            e.StopScan = true;
                        }
                        else
                        {
                            MireTo.DebugMessage("Continue scanning selecting", MessageSeverity.InfoDetail);
                            e.StopScan = false;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Continue scanning selecting", MessageSeverity.InfoDetail);
                        e.StopScan = false;
                    }
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Receives each raw image page scanned from the scanner. Allows the image to be filtered and for metadata to be added.
        /// </summary>
        private void IsisXpress_Scanned(object sender, ScannedEventArgs e)
        {
            // The page entry is added before the try, so a page whose image fails to load or save
            // is still counted in the batch result.
            _pages.Add(new ScannedPageInfo(e.PageNumber));

            try
            {
                // Readd the image output to avoid a known exception rasied internally by Imagxpress when reading the Tiff after it has been saved
                using(var image = new ImageX(_imagXpress))
                {
                    // In memory mode the buffer is decoded into a temporary image, moved into
                    // image, and the temporary is disposed. A null buffer loads nothing. In DIB
                    // mode the scanned page is transferred straight into image.
                    if(_isisXpress.Output.SaveFileToMemory)
                    {
                        if(_isisXpress.Output.FileDataInMemory != null)
                        {
                            var image_size = _isisXpress.Output.FileDataInMemory.Length;
                            MireTo.DebugMessage(string.Format("Loading page {0} from memory. Size = {1}", e.PageNumber, ByteFormatter.FormatValue(image_size, ByteFormats.Auto, "#,##0", "")), MessageSeverity.InfoDetail);
                            var scanned_image = ImageX.FromByteArray(_imagXpress, _isisXpress.Output.FileDataInMemory, 1);
                            scanned_image.TransferTo(image);
                            scanned_image.Dispose();
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage(string.Format("Transferring page {0} scanned image to ImageX", e.PageNumber), MessageSeverity.InfoDetail);
                        _isisXpress.Output.TransferTo(image);
                    }

                    // Double check for an even number as some scanners taht support duplex actually send each image portrait!
                    // The Canon DR-C225 scanner does not seem to rotate meaning page numbers appear upside down at the top of the page
                    if(_saveOptions.DuplexFlipRearPage && e.PageNumber % 2 == 0)
                    {
                        // Every even-numbered page is rotated 180 degrees when the save options
                        // ask for it, so pages 2, 4 and 6 are treated as rear sides. The check
                        // uses only the page number, whatever the scan type.
                        using(Processor processor = new Processor(_imagXpress, image))
                        {
                            processor.Rotate(180);
                        }
                    }

                    // Fix any unknown image resolutions and correct save options
                    var image_res = _saveOptions.LastImageResolution;
                    // LastImageResolution is read, possibly corrected and written back, so a
                    // corrected resolution carries over to the next page in the batch.
                    ScanningUtil.FixScannedImageResUnits(image, false, ref image_res);
                    _saveOptions.LastImageResolution = image_res;

                    // The creation date is local time at the moment this page is processed.
                    ImageTagEditor.UpdateCreationDateTiffTag(image, DateTime.Now, false);
                    ImageTagEditor.AddSoftwareTiffTag(image, _saveOptions.TiffSoftwareTag);

                    // TIFF save options are built from the image and the batch's ImageOptions, and
                    // every page is saved to the same _saveFilePath.
                    var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, _saveOptions.ImageOptions, true, false);
                    image.Save(_saveFilePath, save_options);

                    var page_scanned_event_args = new PageScannedEventArgs(e.PageNumber, image);
                    // The callback runs after the save, while the image is still alive inside the
                    // using block. A handler must not keep the image after it returns, because it
                    // is disposed when the block ends.
                    if(PageScanned != null)
                    {
                        PageScanned(page_scanned_event_args);
                    }
                    if(page_scanned_event_args.Cancel)
                    {
                        MireTo.DebugMessage("Cancelling scan", MessageSeverity.InfoDetail);
                        // A cancel requested by the PageScanned handler is passed to the scanner
                        // control from inside this event.
                        _isisXpress.Scanner.Cancel();
                    }
                }
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Releases ImagXpress before IsisXpress and sets both to null. _disposed is set in
        /// finally, so a failure during release still makes later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if(!_disposed)
            {
                try
                {
                    if(_imagXpress != null)
                    {
                        _imagXpress.Dispose();
                        _imagXpress = null;
                    }

                    if(_isisXpress != null)
                    {
                        _isisXpress.Dispose();
                        _isisXpress = null;
                    }
                }
                catch(Exception error)
                {
                    MireTo.DebugError(error);
                }
                finally
                {
                    _disposed = true;
                    // Call GC to do this early due to issues with memory leaks due to COM
                    GC.Collect();
                }
            }
        }
        #endregion
    }
}
