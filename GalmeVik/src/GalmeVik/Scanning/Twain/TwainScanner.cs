/*
 * Wraps a TWAIN scanner behind the TwainPro SDK: selecting a device, opening and closing its
 * session, reading capabilities and running a scan. The constructor builds the ImagXpress,
 * TwainPro and TwainDevice objects and subscribes the Scanned handler once. Both selection paths
 * reset the stored scanner info, pick the Data Source Manager version through SetDsmVersion, open
 * the manager and make one data source current; sessions and capability reads then act on that
 * current source. StartSession resets the shared page list and counter and returns that list with
 * a result code. Almost every public step catches SDK exceptions, logs them and reports failure as
 * a bool, a message or a ScannerResult instead of throwing.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.TwainProSdk;
using GalmeVik.Common;
using PriraTor.IO;
using PriraTor.Models;

#endregion

namespace GalmeVik.Scanning.Twain {
    internal partial class TwainScanner : ScannerInterface, IDisposable {
        /// <summary>
        /// Format text whose {0} placeholder takes a value through string.Format; the CRLF pairs
        /// make the five steps display as a numbered list.
        /// </summary>
        private const string SCANNER_OFFLINE_TIPS = "The scanner {0} is offline. "
                                                    + "Please fix the scanner problem by:\r\n\r\n1. Making sure the scanner is plugged in.\r\n2. Making sure the scanner is turned on.\r\n3. Making sure no other application is using the scanner.\r\n4. Using SELECT SCANNER button to reselect the scanner.\r\n5. Verifying that the job settings for ADF, Duplex, Colour and Pages To Scan are correct.";

        //User settings
        private readonly bool _useLegacyTwainDsm;

        //Twain and ImagXpress objects
        private readonly TwainPro _twainPro;
        /// <summary>
        /// Wraps _twainPro, so it is created only after that control is unlocked; its
        /// DataSourceManagerVersion is rewritten by SetDsmVersion before each selection.
        /// </summary>
        private readonly TwainDevice _twainDevice;
        private readonly ImagXpress _imagXpress;

        //Options
        private bool _debugEnabled;
        /// <summary>
        /// An empty value means no scanner is selected, which UnloadScanner relies on; it is set
        /// only after a data source has been found and made current.
        /// </summary>
        private string _scannerName;
        /// <summary>
        /// Per-scanner settings built from the scanner name; ResetScannerInfo replaces it with a
        /// default instance, so it is never null after a reset.
        /// </summary>
        private TwainScannerOverrides _scannerOverrides;

        /// <summary>
        /// When true, StartSession's general TWAIN error branch only logs the condition instead of
        /// also warning the user; ResetScannerInfo clears it.
        /// </summary>
        private bool _capIndicatorsEnabled;

        //Transfer and save options
        private string _saveFilePath;
        /// <summary>
        /// Recorded together with _saveFilePath by StartSession so they are in place before the
        /// device starts transferring pages.
        /// </summary>
        private ScanSaveOptions _saveOptions;
        private bool _readMicrFromExtendedImageInfo;

        //Session Info
        private List<ScannedPageInfo> _pages;
        /// <summary>
        /// Both are reset at the start of each StartSession; the same list instance is returned, so
        /// it holds what was added while that session ran.
        /// </summary>
        private int _pageNumber;

        private bool _disposed;

        //Delegates
        public PageScannedDelegate PageScanned { get; set; }


        private const int TWBP_DISABLE = -2;
        private const int TWBP_AUTO = -1;

        //OTHER
        private const int TWBR_DYNAMICTHRESHOLD = 4;


        /// <summary>
        /// Order matters here: each SDK control is unlocked before use, and TwainDevice wraps the
        /// already unlocked TwainPro instance.
        /// </summary>
        internal TwainScanner(bool use_legacy_twain_dsm) {
            //Setup ImagXpress
            _imagXpress = new ImagXpress();
            LicenseUtil.UnlockImagXpressControl(_imagXpress);

            //Setup TwainPro

            _twainPro = new TwainPro();
            LicenseUtil.UnlockTwainProControl(_twainPro);

            _twainDevice = new TwainDevice(_twainPro);

            // The application identity comes from the running assembly's company, product and
            // version attributes and is reported to the TWAIN manager.
            _twainDevice.ApplicationIdentity.Manufacturer = Application.CompanyName;
            _twainDevice.ApplicationIdentity.ProductName = Application.ProductName;
            _twainDevice.ApplicationIdentity.ProductFamily = "Scanning Applications";
            _twainDevice.ApplicationIdentity.VersionInfo = Application.ProductVersion;

            // Only an initial default; SetDsmVersion overwrites it on every scanner selection.
            _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.BothPreferDSM2;

            // Subscribed once for the object's lifetime, so repeated StartSession calls never add
            // duplicate handlers.
            _twainDevice.Scanned += TwainDevice_Scanned;

            _useLegacyTwainDsm = use_legacy_twain_dsm;
        }

        /// <summary>
        /// Enabling sets the log path and a Warning error level before switching Debug on;
        /// disabling only switches Debug off and leaves the path and level as they were.
        /// </summary>
        public void EnableDebugging(string log_file_path, bool new_value) {
            if (new_value) {
                MireTo.DebugMessage("Enabling TWAIN Logging to " + log_file_path, MessageSeverity.InfoDetail);
                _twainPro.DebugLogFile = log_file_path;
                _twainPro.DebugErrorLevel = ErrorLevel.Warning;
                _twainPro.Debug = true;
            }
            else {
                MireTo.DebugMessage("Disabling TWAIN Logging", MessageSeverity.InfoDetail);
                _twainPro.Debug = false;
            }
        }


        /// <summary>
        /// Casts the enum to its numeric id and defers to the int overload.
        /// </summary>
        internal float GetCapabilityValueSingle(TwainCapabilities capability) {
            return GetCapabilityValueSingle((int)capability);
        }

        /// <summary>
        /// Any value that cannot be unboxed to float ends in the catch and gives 0: a string value,
        /// a null from an unhandled one-value type, or the boxed int 0 returned for an unsupported
        /// capability.
        /// </summary>
        internal float GetCapabilityValueSingle(int capability_id) {
            try {
                return (float) GetCapabilityContainerValue(capability_id);
            }
            catch {
                return 0;
            }
        }


        /// <summary>
        /// Reduces a capability container to one current value: the first element of an array, the
        /// current item of an enum, a range's Value, or the float or string inside a one-value
        /// container. An unsupported capability or a frame leaves the boxed int 0.
        /// </summary>
        internal object GetCapabilityContainerValue(int capability_id) {
            object value = 0;
            if (_twainDevice.IsCapabilitySupported(capability_id)) {
                CapabilityContainer container = _twainDevice.GetCapability(capability_id);

                // Only the first element is used; an empty array leaves the default 0.
                if (container is CapabilityContainerArray) {
                    if (((CapabilityContainerArray) container).Values.Count > 0) {
                        value = GetCapabilityContainerValue(((CapabilityContainerArray) container).Values[0]);
                    }
                }
                else if (container is CapabilityContainerEnum) {
                    // The current selection, not the list of allowed values, is returned for an
                    // enum.
                    value = GetCapabilityContainerValue(((CapabilityContainerEnum) container).CurrentValue);
                }
                else if (container is CapabilityContainerRange) {
                    // A range yields its Value, not its minimum or maximum.
                    value = ((CapabilityContainerRange) container).Value;
                }
                else if (container is CapabilityContainerOneValueFloat) {
                    value = GetCapabilityContainerValue(
                        (CapabilityContainerOneValueFloat) container);
                }
                else if (container is CapabilityContainerOneValueString) {
                    value = GetCapabilityContainerValue(
                        (CapabilityContainerOneValueString) container);
                }
                else if (container is CapabilityContainerFrame) {
                    // Frames are logged and skipped, so the caller receives 0.
                    MireTo.DebugMessage("Frame value type is not supported", MessageSeverity.WarnNormal);
                }
            }
            return value;
        }


        /// <summary>
        /// Handles float and string one-value containers; any other subtype gives null, which
        /// callers turn into 0 or an empty string.
        /// </summary>
        private static object GetCapabilityContainerValue(CapabilityContainerOneValue capability_value) {
            if (capability_value is CapabilityContainerOneValueFloat) {
                return ((CapabilityContainerOneValueFloat) capability_value).Value;
            }
            if (capability_value is CapabilityContainerOneValueString) {
                return ((CapabilityContainerOneValueString) capability_value).Value;
            }
            return null;
        }

        private float[] GetCapabilityValues(TwainCapabilities capability) {
            return GetCapabilityValues((int) capability);
        }

        /// <summary>
        /// Collects the float elements of an array or enum container, dropping any other element
        /// type, and sorts them ascending, so enum values 300, 100, 200 come back as 100, 200, 300.
        /// Unsupported capabilities and other container kinds give null.
        /// </summary>
        private float[] GetCapabilityValues(int capability_id) {
            float[] arr = null;
            if (_twainDevice.IsCapabilitySupported(capability_id)) {
                var container = _twainDevice.GetCapability(capability_id);
                if (container is CapabilityContainerArray) {
                    arr = ((CapabilityContainerArray) container).Values.OfType<CapabilityContainerOneValueFloat>()
                        .Select(i => i.Value).ToArray();
                    Array.Sort(arr);

                }
                else if (container is CapabilityContainerEnum) {
                    arr = ((CapabilityContainerEnum) container).Values.OfType<CapabilityContainerOneValueFloat>()
                        .Select(i => i.Value).ToArray();
                    Array.Sort(arr);
                }
            }
            return arr;
        }


        private string[] GetCapabilityStringValues(TwainCapabilities capability) {
            return GetCapabilityStringValues((int) capability);
        }


        /// <summary>
        /// Like the float variant but for string elements and unsorted, so device order is kept;
        /// null for unsupported capabilities or other container kinds.
        /// </summary>
        private string[] GetCapabilityStringValues(int capability_id) {
            if (_twainDevice.IsCapabilitySupported(capability_id)) {
                var container = _twainDevice.GetCapability(capability_id);
                if (container is CapabilityContainerArray) {
                    return (container as CapabilityContainerArray).Values
                        .OfType<CapabilityContainerOneValueString>()
                        .Select(i => i.Value).ToArray();
                }
                if (container is CapabilityContainerEnum) {
                    return (container as CapabilityContainerEnum).Values.OfType<CapabilityContainerOneValueString>()
                        .Select(i => i.Value).ToArray();
                }
            }
            return null;
        }


        /// <summary>
        /// Returns true only when the session opens. NoDataSource and SequenceError share one
        /// message; any other condition or exception returns false with error_message left empty.
        /// </summary>
        internal bool OpenSession(out string error_message) {
            error_message = "";
            try {
                MireTo.DebugMessage("Opening TWAIN session", MessageSeverity.InfoDetail);
                _twainDevice.OpenSession();
                MireTo.DebugMessage("Opened TWAIN session", MessageSeverity.InfoDetail);
                return true;
            }
            catch (TwainException twain_ex) {
                LogTwainCondition(twain_ex);
                switch (twain_ex.ConditionCode) {
                    case ConditionCode.NoDataSource:
                        error_message = "Scanner not found. Is the scanner turned off or unplugged?";
                        break;
                    case ConditionCode.CheckDeviceOnline:
                        error_message = "Scanner is offline. Is the scanner turned off or unplugged?";
                        break;
                    case ConditionCode.SequenceError:
                        error_message = "Scanner not found. Is the scanner turned off or unplugged?";
                        break;
                }
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Every exception is logged and swallowed, so callers such as SelectScannerByName and
        /// UnloadScanner can call this whether or not a session is open.
        /// </summary>
        internal void CloseSession() {
            try {
                MireTo.DebugMessage("Closing TWAIN session", MessageSeverity.InfoDetail);
                _twainDevice.CloseSession();
                MireTo.DebugMessage("Closed TWAIN session", MessageSeverity.InfoDetail);
            }
            catch (TwainException twain_ex) {
                LogTwainCondition(twain_ex);
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }
        }

        
        /// <summary>
        /// Support is read as the capability's current value being 1; an unsupported capability
        /// reads as 0 through GetCapabilityValueSingle, so the method logs a warning and returns
        /// false with dsdata_values null.
        /// </summary>
        internal bool GetCustomDsData( out CapabilityValues dsdata_values) {
            dsdata_values = null;
            try {
                // First check if supported
                var isSupportedByCurrent = GetCapabilityValueSingle(TwainSdk.CAP_CUSTOMDSDATA) == 1;
                if (isSupportedByCurrent) {
                    // The SDK writes the custom data to a file, so a fresh temp path receives it
                    // and is read back as text.
                    var tmp_file = PathUtil.GenerateTempFilePathInTempFolder("ds");
                    MireTo.DebugMessage("Getting TWAIN Scanner CustomDSData", MessageSeverity.InfoDetail);
                    _twainDevice.GetCustomDataSourceData(tmp_file);
                    MireTo.DebugMessage("CustomDSData saved to " + tmp_file, MessageSeverity.InfoDetail);

                    string[] custom_ds_lines = null;
                    // A case-insensitive match on either name pattern splits the file on ':'
                    // rather than reading it line by line.
                    if (RegexUtil.IsMatch(_scannerName, "CANON|HP SCANJET", RegexOptions.IgnoreCase)) {
                        MireTo.DebugMessage("Extracting lines from CANON CustomDsData file " + tmp_file,
                            MessageSeverity.InfoDetail);
                        // Canon's CustomDsData file has ':' between lines so we need to convert these back to new lines
                        custom_ds_lines = File.ReadAllText(tmp_file).Split(':');
                    }
                    else {
                        MireTo.DebugMessage("Extracting lines from CustomDsData file " + tmp_file,
                            MessageSeverity.InfoDetail);
                        custom_ds_lines = File.ReadAllLines(tmp_file);
                    }
                    MireTo.DebugMessage("Processing CustomDsData lines. Line count = " + custom_ds_lines.Length,
                        MessageSeverity.InfoDetail);
                    // The lines are parsed as INI text, taking the DSDATA section.
                    dsdata_values = ScannerIniUtil.GetINISettingsFromStringArray(custom_ds_lines,
                        "DSDATA");
                    MireTo.DebugMessage("Deleting CustomDsData file " + tmp_file, MessageSeverity.InfoDetail);
                    // Deleted before true is returned, so a successful call leaves no temp file
                    // behind.
                    FileSystemUtil.DeleteUntilGone(tmp_file, 3, 100);
                    return true;
                }
                MireTo.DebugMessage("Scanner does not support CustomDsData", MessageSeverity.WarnNormal);
            }
            catch (TwainException twain_ex) {
                LogTwainCondition(twain_ex);
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }
            return false;
        }


        /// <summary>
        /// Precedence: the user's legacy setting, then overrides that require the legacy manager,
        /// then a null profile (BothPreferDSM2), then the profile's own choice. Legacy maps to
        /// PreferDSM1, Native to PreferDSM2, and any other value to BothPreferDSM2. Both selection
        /// paths call this before OpenDataSourceManager so the manager opens with the chosen
        /// version.
        /// </summary>
        private void SetDsmVersion(ScanProfile scan_profile, TwainScannerOverrides scanner_overrides) {
            if (_useLegacyTwainDsm) {
                MireTo.DebugMessage("Forcing TWAIN Data Source version 1.X for LegacyTWAIN",MessageSeverity.InfoDetail);
                _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.PreferDSM1;
            }
            else {
                if (scanner_overrides.RequiresLegacyDataSourceManager) {
                    MireTo.DebugMessage("Scanner requires legacy DSM, forcing TWAIN Data Source version 1.X",
                        MessageSeverity.InfoDetail);
                    _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.PreferDSM1;
                }
                else if (scan_profile == null) {
                    MireTo.DebugMessage("Using latest TWAIN Data Source version (2.X)",
                        MessageSeverity.InfoDetail);
                    _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.BothPreferDSM2;
                }
                else {
                    switch (scan_profile.TwainDsmVersion) {
                        case TwainDsmVersions.Legacy:
                            MireTo.DebugMessage("Using TWAIN Data Source version 1.X", MessageSeverity.InfoDetail);
                            _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.PreferDSM1;
                            break;
                        case TwainDsmVersions.Native:
                            MireTo.DebugMessage("Using TWAIN Data Source version 2.X", MessageSeverity.InfoDetail);
                            _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.PreferDSM2;
                            break;
                        default:
                            MireTo.DebugMessage("Using latest TWAIN Data Source version (2.X)",
                                MessageSeverity.InfoDetail);
                            _twainDevice.DataSourceManagerVersion = DataSourceManagerVersion.BothPreferDSM2;
                            break;
                    }
                }
            }
        }

        public string ScannerName {
            get { return _scannerName; }
        }

        /// <summary>
        /// Clears only the stored selection state; it does not close the device session.
        /// </summary>
        private void ResetScannerInfo() {
            _scannerName = "";
            _scannerOverrides = new TwainScannerOverrides();
            _capIndicatorsEnabled = false;
        }


        /// <summary>
        /// No-op when no scanner is selected; otherwise closes the session before clearing the
        /// stored info.
        /// </summary>
        internal void UnloadScanner() {
            if (String.IsNullOrEmpty(_scannerName)) {
                return;
            }
            try {
                MireTo.DebugMessage("Clearing scanner selection", MessageSeverity.InfoDetail);
                CloseSession();
                ResetScannerInfo();
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }
        }


        /// <summary>
        /// Resets the stored info and closes any open session, builds overrides from the requested
        /// name, then sets the DSM version before opening the manager. Names are compared
        /// case-insensitively, so "scanner a" selects a source listed as "Scanner A" and stores
        /// that listed spelling. If nothing matches, it returns false with an empty error_message;
        /// user_cancelled stays false on every path.
        /// </summary>
        public bool SelectScannerByName(string scanner_name, ScanProfile scan_profile, out bool user_cancelled, out string error_message) {
            user_cancelled = false;
            error_message = "";
            try {
                MireTo.DebugMessage("Selecting data source",MessageSeverity.InfoDetail);
                ResetScannerInfo();
                CloseSession();
                var scanner_overrides = new TwainScannerOverrides(scanner_name);
                SetDsmVersion(scan_profile, scanner_overrides);
                // The overrides are built from the requested name, so this check runs before any
                // source has been confirmed.
                if (scanner_overrides.IsXeroxDocuMateSeries) {
                    //The scanner needs the LibTwain window handle (can't have anything in the foreground)
                    _twainPro.ParentWindowHandle = IntPtr.Zero;
                }
                _twainDevice.OpenDataSourceManager();
                using (var data_sources = new DataSourceCollection(_twainDevice)) {
                    for (var ds_i = 0; ds_i < data_sources.Count; ds_i++) {
                        if (String.Equals(scanner_name, data_sources[ds_i], StringComparison.CurrentCultureIgnoreCase)) {
                            data_sources.Current = ds_i;
                            _scannerName = data_sources[data_sources.Current];
                            // These are the overrides built from the requested name, not from the
                            // listed spelling.
                            _scannerOverrides = scanner_overrides;
                            return true;
                        }
                    }
                }
            }
            catch (TwainException ex) {
                LogTwainCondition(ex);
                error_message = ex.ConditionDescription;
            }
            catch (TwainProException ex) {
                LogTwainProError(ex);
                error_message = ex.Message;
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                error_message = ex.Message;
            }
            return false;
        }


        /// <summary>
        /// Default overrides drive the DSM choice because the scanner is unknown until the user
        /// picks one. SelectSource shows the picker parented to owner, or to no window when owner
        /// is null; reopening the manager then exposes the chosen source as Current. Current of -1
        /// means nothing was chosen and gives false with an empty message; cancelling sets
        /// user_cancelled and "User cancelled".
        /// </summary>
        public bool ShowSelectScannerDialog(ScanProfile scan_profile, IWin32Window owner, out bool user_cancelled, out string error_message) {
            user_cancelled = false;
            error_message = "";
            try {
                ResetScannerInfo();
                SetDsmVersion(scan_profile, new TwainScannerOverrides());
                _twainPro.ParentWindowHandle = owner?.Handle ?? IntPtr.Zero;
                _twainDevice.SelectSource();
                _twainDevice.OpenDataSourceManager();
                using (var data_sources = new DataSourceCollection(_twainDevice)) {
                    if (data_sources.Current > -1) {
                        _scannerName = data_sources[data_sources.Current];
                        // Overrides are built from the chosen name only after the selection
                        // succeeds.
                        _scannerOverrides = new TwainScannerOverrides(_scannerName);
                        return true;
                    }
                }
            }
            catch (OperationCancelledException) {
                MireTo.DebugMessage("User cancelled scanner selection", MessageSeverity.InfoDetail);
                error_message = "User cancelled";
                user_cancelled = true;
            }
            catch (TwainException twain_ex) {
                LogTwainCondition(twain_ex);
                // The message combines a readable description with the raw condition code in
                // brackets.
                error_message = GetTwainConditionDescription(twain_ex.ConditionCode) + " [" +
                                twain_ex.ConditionCode + "]";
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
                error_message = $"{twainpro_ex.Message} [{twainpro_ex.ErrorNumber}]";
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                error_message = ex.Message ?? "";
            }
            return false;
        }


        /// <summary>
        /// The ids come through GetCapabilityValues, so they arrive sorted ascending and only float
        /// elements are kept. When the capability is unsupported or its container is neither array
        /// nor enum, false is returned and capability_ids stays null.
        /// </summary>
        internal bool GetSupportedCapabilities( out List<int> capability_ids) {
            var ret = false;
            capability_ids = null;
            try {
                MireTo.DebugMessage("Getting scanner supported capabilities", MessageSeverity.InfoDetail);
                if (_twainDevice.IsCapabilitySupported(TwainSdk.CAP_SUPPORTEDCAPS)) {
                    var container = _twainDevice.GetCapability(TwainSdk.CAP_SUPPORTEDCAPS);
                    if (container is CapabilityContainerArray || container is CapabilityContainerEnum) {
                        MireTo.DebugMessage("Extracting capability ids", MessageSeverity.InfoDetail);
                        var ids = GetCapabilityValues(TwainSdk.CAP_SUPPORTEDCAPS);
                        capability_ids = ids.Select(sv => Convert.ToInt32(sv)).ToList();
                        ret = true;
                    }
                }
                else {
                    MireTo.DebugMessage("Capability is not supported", MessageSeverity.WarnNormal);
                    ret = false;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// The page counter and list are reset before anything can fail, so the returned list
        /// always belongs to this call. The save path and options are stored before StartSession
        /// begins the transfer. The result stays Success unless an exception is caught; the list is
        /// returned on every path, including errors and cancellation.
        /// </summary>
        internal (ScannerResult, List<ScannedPageInfo>) StartSession(string file_path, ScanSaveOptions save_options, bool show_user_interface, IWin32Window owner) {
            _pageNumber = 0;
            _pages = new List<ScannedPageInfo>();
            var result = ScannerResult.Success;
            try {
                _saveFilePath = file_path;
                _saveOptions = save_options;
                MireTo.DebugMessage("Starting TWAIN session", MessageSeverity.InfoDetail);
                _twainPro.ParentWindowHandle = owner?.Handle ?? IntPtr.Zero;
                _twainDevice.ShowUserInterface = show_user_interface;
                _twainDevice.StartSession();
                MireTo.DebugMessage("Started TWAIN session", MessageSeverity.InfoDetail);
            }
            catch (OperationCancelledException) {
                MireTo.DebugMessage("User cancelled", MessageSeverity.InfoDetail);
                result = ScannerResult.UserCancelled;
            }
            catch (TwainException twain_ex) when (twain_ex.ConditionCode == ConditionCode.PaperDoubleFeed) {
                LogTwainCondition(twain_ex);
                result = ScannerResult.PaperDoubleFeed;
            }
            catch (TwainException twain_ex) when (twain_ex.ConditionCode == ConditionCode.PaperJam) {
                LogTwainCondition(twain_ex);
                result = ScannerResult.PaperJam;
            }
            catch (TwainException twain_ex) {
                // Both branches log the condition; only the branch with cap indicators disabled
                // also warns the user.
                if (_capIndicatorsEnabled) {
                    LogTwainCondition(twain_ex);
                }
                else {
                    LogTwainCondition(twain_ex);
                    MireTo.LogWarningAndShowUser(
                        $"Unable to acquire. Twain Scanner Error - {twain_ex.ConditionDescription} [{twain_ex.ConditionCode}]",
                        "", MessageSeverity.InfoNormal);
                }
                result = ScannerResult.ScannerError;
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
                result = ScannerResult.ScannerError;
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                result = ScannerResult.ScannerError;
            }
            return (result, _pages);
        }


        /// <summary>
        /// Builds a list of every supported capability with its decimal id, name and current value
        /// as text. When the supported list cannot be read it probes ids one by one instead.
        /// </summary>
        internal CapabilityValues GetSupportedCapabilitiesAndValues() {
            const int canon_dr_crash_cap_id = 32865;
            var cvs = new CapabilityValues();
            try {
                if (!GetSupportedCapabilities(out var capabilities)) {
                    MireTo.DebugMessage("Get supported capabilities failed, using manual checking instead",MessageSeverity.WarnNormal);
                    // Range(0, UInt16.MaxValue) yields 65535 ids, 0 through 65534, each then
                    // checked with IsCapabilitySupported.
                    capabilities = Enumerable.Range(0, UInt16.MaxValue).ToList();
                }
                // The listed id is removed only when the device name is also recognised as a Canon
                // DR series TWAIN scanner; other scanners still read it.
                if (capabilities.Contains(canon_dr_crash_cap_id)
                    && ScanningUtil.ScannerIsCanonDrSeries(_scannerName, ScannerDriverTypes.TWAIN)) {
                    MireTo.DebugMessage(
                            string.Format("Skipping capability id {0} to prevent crash due to AccessViolationException",
                                canon_dr_crash_cap_id), MessageSeverity.WarnNormal);
                    capabilities.Remove(canon_dr_crash_cap_id);
                }
                for (var i = 0; i < capabilities.Count; i++) {
                    var cap_id = capabilities[i];
                    if (_twainDevice.IsCapabilitySupported(cap_id)) {
                        var cv = new CapabilityValue();
                        cv.Id = cap_id.ToString();
                        cv.Name = GetCapabilityName(cap_id);
                        // A failed value read leaves Value unset, but the entry is still added
                        // with its id and name.
                        try {
                            var value = GetCapabilityContainerValue(cap_id);
                            // A null value, such as one from an unhandled one-value type, becomes
                            // an empty string.
                            cv.Value = (value ?? "").ToString();
                        }
                        catch {
                            //ignore if failure to get value
                        }
                        MireTo.DebugMessage($"Adding {cv.Id}={cv.Value}", MessageSeverity.InfoDetail);
                        cvs.Add(cv);
                    }
                }
            }
            catch (TwainException twain_ex) {
                // An exception outside the per-capability try ends the loop; the entries collected
                // so far are still returned.
                LogTwainCondition(twain_ex);
            }
            catch (TwainProException twainpro_ex) {
                LogTwainProError(twainpro_ex);
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            return cvs;
        }

        /// <summary>
        /// The custom range is tested first, so an id at or above BASE_CUSTOM_CAP is shown as an
        /// offset, BASE_CUSTOM_CAP + 5 giving "CUSTOM + 5", even if the enum also defines it. Other
        /// ids use their enum name, else "UNKNOWN".
        /// </summary>
        internal static string GetCapabilityName(int capability_id) {
            if (capability_id >= TwainSdk.BASE_CUSTOM_CAP) {
                int custom = capability_id - TwainSdk.BASE_CUSTOM_CAP;
                return String.Format("CUSTOM + {0}", custom);
            }
            if (Enum.IsDefined(typeof (TwainCapabilities), capability_id)) {
                return Enum.GetName(typeof (TwainCapabilities), capability_id);
            }
            return "UNKNOWN";
        }

        /// <summary>
        /// Converts every TwainCapabilities value to its int id and sorts ascending; enum members
        /// that share a value give repeated ids.
        /// </summary>
        internal static int[] GetCapabilityIds() {
            var cap_ids = Array.ConvertAll((TwainCapabilities[]) Enum.GetValues(typeof(TwainCapabilities)), cap => (int)cap);
            Array.Sort(cap_ids);
            return cap_ids;
        }
    }
}
