/*
 * Shows the TWAIN options of a ScanProfile as rows in a PropertyGrid, writes the edited rows back
 * into the profile, and updates dependent rows when the user changes a parent row. Load adds three
 * categories, then adds each option row under a category or under a parent row, and sets each
 * row's Enabled and Expanded state through EnableAdvancedSetting and ExpandAdvancedSetting. Save
 * reads every row back by the same ids and converts the displayed strings to profile values.
 * PropertyChanged reruns the same two helpers for five parent rows, so dependent rows follow the
 * user's current choice. Save and PropertyChanged look rows up by the ids Load adds, so Load has
 * to run first on a grid, and each id read later must be added there.
 */
using System;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Controls;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Scanning;
using PriraTor.Collections.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Holds no profile state of its own; the only field is the loading flag, so one instance can
    /// serve any profile passed in.
    /// </summary>
    class TwainSettings : ISettingsHandler<ScanProfile>
    {
        #region Constants

        /// <summary>
        /// The second argument of each Add call is either one of these category ids or a parent
        /// property id; a parent property id nests the new row under that row, as with the double
        /// feed sensitivity and length rows.
        /// </summary>
        private const string CATEGORY_ID_COMMON = "AllScanners";
        private const string CATEGORY_ID_FUJITSU = "FujitsuScanners";
        private const string CATEGORY_ID_VELNETO = "VelnetoScanners";

        /// <summary>
        /// These ids key both the grid indexer and the switch cases below, so each needs a distinct
        /// value; two equal constants in one switch would not compile as duplicate case labels.
        /// </summary>
        private const string PROPERTY_ID_AUTO_SENSE_MEDIUM = "AutoSenseMedium";
        private const string PROPERTY_ID_AUTO_BRIGHTNESS = "AutoBrightness";
        private const string PROPERTY_ID_VENDOR_PROFILE_ID = "VendorProfileId";
        private const string PROPERTY_ID_MEMORY_TRANSFER = "MemoryTransfer";
        private const string PROPERTY_ID_PUNCH_HOLE_REMOVAL = "PunchHoleRemoval";
        private const string PROPERTY_ID_USE_ROLLER_TIMEOUT = "UseRollerTimeout";
        private const string PROPERTY_ID_ROLLER_TIMEOUT_SECONDS = "RollerTimeoutSeconds";
        private const string PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE = "DoubleFeedDetectionType";
        private const string PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH = "DoubleFeedDetectionLength";
        private const string PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY = "DoubleFeedDetectionSensitivity";
        private const string PROPERTY_ID_NEGATE = "Negate";
        private const string PROPERTY_ID_DESKEW = "Deskew";
        private const string PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY = "AutoColourSensitivity";
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT = "AutoColourContent";
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT = "AutoColourAmount";
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD = "AutoColourThreshold";
        private const string PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE = "BackgroundAdjustMode";
        private const string PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS = "BackgroundAdjustAggressiveness";
        /// <summary>
        /// These four ids lack the PROPERTY_ID_ prefix but are used in exactly the same way as grid
        /// keys.
        /// </summary>
        private const string VELNETO_DOCUMENT_TYPE = "VelnetoDocumentType";
        private const string VELNETO_PAPER_SOURCE = "VelnetoPaperSource";
        private const string PROPERTY_ID_USE_IMPRINTER = "UseImprinter";
        private const string PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET = "ImprinterVerticalOffset";
        private const string PROPERTY_ID_IMPRINTER_STRING = "ImprinterString";
        private const string PROPERTY_ID_NOISE_FILTER = "NoiseFilter";
        private const string DSM_VERSION = "DsmVersion";

        private const string ENABLE_MICR = "EnableMicr";

        #endregion

        #region Fields

        /// <summary>
        /// True only while Load is adding rows, so that any PropertyChanged call made during that
        /// time returns at once instead of reading rows that may not exist yet.
        /// </summary>
        private bool _isLoading;

        #endregion

        #region External Methods

        /// <summary>
        /// Returns true when every row was added; on any exception it logs through
        /// MireTo.DebugError and returns false, leaving the rows added before the failure in the
        /// grid. Parent rows are added before their children because EnableAdvancedSetting for a
        /// child reads the parent's grid value, for example the length row at 77 reads the type row
        /// added at 71.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, ScanProfile scan_profile_settings, AppContext context)
        {
            var result = true;
            _isLoading = true;
            try
            {
                property_grid.AddCategory(CATEGORY_ID_COMMON, "", "All Scanners");
                // The stored version is turned into its display name, the option list is the full
                // set of names, and the default is the name of Latest.
                property_grid.AddLookupProperty(DSM_VERSION, CATEGORY_ID_COMMON, "The Data Source Manager version to use when interfacing with the scanner. Use version 1.X if experiencing issues with older scanner drivers, otherwise leave as Latest", ScanningUtil.TwainDsmVersionToName(scan_profile_settings.TwainDsmVersion), ScanningUtil.TwainDsmVersionOptions(), ScanningUtil.TwainDsmVersionToName(TwainDsmVersions.Latest), true, "Data Source Manager Version");
                // Set directly rather than through EnableAdvancedSetting, so this row is enabled
                // whatever the profile holds.
                property_grid[DSM_VERSION].Enabled = true;
                property_grid.AddCheckBoxProperty(PROPERTY_ID_AUTO_SENSE_MEDIUM, CATEGORY_ID_COMMON, "Check this to have the scanner automatically sense if feeder or flatbed should be used (if supported by your scanner).", scan_profile_settings.AutoSenseMedium, false, "Y", "N", "Auto Sense Medium");
                // EnableAdvancedSetting has no case for this id and returns its default of true,
                // as it also does for deskew, MICR, negate, punch hole, memory transfer,
                // imprinter, vendor profile and roller timeout rows, so those are always enabled
                // on load.
                property_grid[PROPERTY_ID_AUTO_SENSE_MEDIUM].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_AUTO_SENSE_MEDIUM, scan_profile_settings);
                property_grid.AddLookupProperty(PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, CATEGORY_ID_COMMON, "Select the double feed detection type to use, the default is None (Note: not supported on all scanners).", ScanningUtil.DoubleFeedDetectionTypeToName(scan_profile_settings.DoubleFeedDetectionType), ScanningUtil.GetDoubleFeedDetectionTypeNames(), ScanningUtil.DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes.None), true, "Double Feed Detection Type");
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);
                // Expanded only when the selected type is not the name of None, so the sensitivity
                // and length child rows open only while some detection is chosen.
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);
                // Child of the type row; enabled only when the selected type includes the
                // Ultrasonic flag.
                property_grid.AddLookupProperty(PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, "Select the sensitivity for double feed detection, default is Medium.", ScanningUtil.DoubleFeedDetectionSensitivityToName(scan_profile_settings.DoubleFeedDetectionSensitivity), ScanningUtil.GetDoubleFeedDetectionSensitivityOptions(), ScanningUtil.DoubleFeedDetectionSensitivityToName(DoubleFeedDetectionSensitivities.Medium), true, "Double Feed Detection Sensitivity");
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY, scan_profile_settings);
                // Formatted with two decimals in the current culture, so 8.5 shows as "8.50"; Save
                // parses it back with double.Parse in the same culture. Enabled only when the type
                // includes the TwainLength flag.
                property_grid.AddTextProperty(PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, "Specify the minimum length in inches for detecting double feed documents (Note: not supported on all scanners).", string.Format("{0:0.00}", scan_profile_settings.DoubleFeedDetectionLength), "11.69", TextBoxValidations.PositiveDecimalValidation, "Length");
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, scan_profile_settings);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_DESKEW, CATEGORY_ID_COMMON, "Check to enable scanner deskew (if supported by your scanner). Warning - this setting may break the Auto Paper Sizing feature on Fujitsu scanners..", scan_profile_settings.UseScannerDeskew, false, "Y", "N", "Scanner Deskew");
                property_grid[PROPERTY_ID_DESKEW].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DESKEW, scan_profile_settings);
                property_grid.AddCheckBoxProperty(ENABLE_MICR, CATEGORY_ID_COMMON, "Enable MICR detection (if supported)", scan_profile_settings.EnableMicr, false, "Y", "N", "Enable MICR");
                property_grid[ENABLE_MICR].Enabled = EnableAdvancedSetting(property_grid, ENABLE_MICR, scan_profile_settings);
                // Enabled only when the profile's driver type is Twain; this reads the profile,
                // not the grid, so it does not change while the grid is open.
                property_grid.AddLookupProperty(PROPERTY_ID_NOISE_FILTER, CATEGORY_ID_COMMON, "Select the Noise Filter mode to use, default is None.", ScanningUtil.NoiseFilterToName(scan_profile_settings.NoiseFilter), ScanningUtil.GetNoiseFilterOptions(), ScanningUtil.NoiseFilterToName(NoiseFilterModes.None), true, "Noise Filter");
                property_grid[PROPERTY_ID_NOISE_FILTER].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_NOISE_FILTER, scan_profile_settings);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_NEGATE, CATEGORY_ID_COMMON, "Check to enable the inbuilt scanner negate image feature.", scan_profile_settings.UseScannerNegateImage, false, "Y", "N", "Scanner Negate Image");
                property_grid[PROPERTY_ID_NEGATE].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_NEGATE, scan_profile_settings);
                property_grid.AddLookupProperty(PROPERTY_ID_PUNCH_HOLE_REMOVAL, CATEGORY_ID_COMMON, "Select the punch hole removal mode to enable on the scanner, or leave as Disabled.", ScanningUtil.PunchHoleRemovalModeToName(scan_profile_settings.PunchHoleRemovalMode), ScanningUtil.GetPunchHoleRemovalOptions(), ScanningUtil.PunchHoleRemovalModeToName(PunchHoleRemovalModes.None), true, "Punch Hole Removal");
                property_grid[PROPERTY_ID_PUNCH_HOLE_REMOVAL].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_PUNCH_HOLE_REMOVAL, scan_profile_settings);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_MEMORY_TRANSFER, CATEGORY_ID_COMMON, "Check to use faster memory mode transfer. Default is slower native-mode transfer.", scan_profile_settings.UseTWAINMemoryTransferMode, false, "Y", "N", "Memory Transfer");
                property_grid[PROPERTY_ID_MEMORY_TRANSFER].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_MEMORY_TRANSFER, scan_profile_settings);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_USE_IMPRINTER, CATEGORY_ID_COMMON, "Check to enable the scanner imprinter/endorser", scan_profile_settings.UseImprinter, false, "Y", "N", "Use Imprinter");
                property_grid[PROPERTY_ID_USE_IMPRINTER].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                // Expanded while the imprinter box is checked, which opens the text and offset
                // child rows.
                property_grid[PROPERTY_ID_USE_IMPRINTER].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                // Both imprinter child rows are enabled only if the parent box was checked when
                // loading; PropertyChanged recomputes them when the box changes.
                property_grid.AddTextProperty(PROPERTY_ID_IMPRINTER_STRING, PROPERTY_ID_USE_IMPRINTER, "Specify the imprinter/endorser text to print on pages.", scan_profile_settings.ImprinterString, "", TextBoxValidations.NoValidation, "Text");
                property_grid[PROPERTY_ID_IMPRINTER_STRING].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_STRING, scan_profile_settings);
                // Two-decimal format, so an offset of 0.25 shows as "0.25"; unlike the length row
                // its default text is empty.
                property_grid.AddTextProperty(PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, PROPERTY_ID_USE_IMPRINTER, "Specify the imprinter/endorser vertical offset in inches.", string.Format("{0:0.00}", scan_profile_settings.ImprinterVerticalOffset), "", TextBoxValidations.PositiveDecimalValidation, "Vertical Offset");
                property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, scan_profile_settings);
                property_grid.AddCategory(CATEGORY_ID_FUJITSU, "", "Fujitsu Scanners");
                // Only the category row gets this scanner check; each child row still gets its own
                // Enabled value from EnableAdvancedSetting.
                property_grid[CATEGORY_ID_FUJITSU].Enabled = ScanningUtil.ScannerIsFujitsuFiSeries(scan_profile_settings.Scanner, scan_profile_settings.ScannerDriverType);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_AUTO_BRIGHTNESS, CATEGORY_ID_FUJITSU, "Use this to enable sRGB Output on Fujitsu scanners when scanning in colour.", scan_profile_settings.AutoBrightness, false, "Y", "N", "Enable sRGB Output");
                // Enabled for every colour mode except BlackAndWhite, read from the profile.
                property_grid[PROPERTY_ID_AUTO_BRIGHTNESS].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_AUTO_BRIGHTNESS, scan_profile_settings);
                // The stored value is clamped before display, so 9 shows as "7" and -12 as "-7";
                // Save clamps again to the same range.
                property_grid.AddTextProperty(PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY, CATEGORY_ID_FUJITSU, "Set the sensitivity for auto colour detection between -7 and +7, default is 0.", scan_profile_settings.FujitsuAutoColourSensitivity.Clamp(-7, 7).ToString(), "0", TextBoxValidations.IntegerValidation, "Auto Colour Sensitivity");
                property_grid[PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY, scan_profile_settings);
                property_grid.AddCategory(CATEGORY_ID_VELNETO, "", "Velneto Alaris Scanners");
                // Same pattern as the Fujitsu category, using the Velneto series check on scanner
                // and driver type.
                property_grid[CATEGORY_ID_VELNETO].Enabled = ScanningUtil.ScannerIsVelnetoIorSSeries(scan_profile_settings.Scanner, scan_profile_settings.ScannerDriverType);
                // Free text with no validation; Save copies the string back unchanged.
                property_grid.AddTextProperty(PROPERTY_ID_VENDOR_PROFILE_ID, CATEGORY_ID_VELNETO, "Specify the shortcut number to use on Velneto Alaris scanners, or leave blank to ignore.", scan_profile_settings.VendorProfileId, "0", TextBoxValidations.NoValidation, "Vendor Profile ID");
                property_grid[PROPERTY_ID_VENDOR_PROFILE_ID].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VENDOR_PROFILE_ID, scan_profile_settings);
                property_grid.AddCheckBoxProperty(PROPERTY_ID_USE_ROLLER_TIMEOUT, CATEGORY_ID_VELNETO, "Set the time (in seconds) to leave the rollers running after acquiring the last page.", scan_profile_settings.UseScannerTransportTimeout, false, "Y", "N", "Use Roller Timeout");
                property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);
                property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);
                // Child of the roller timeout checkbox and enabled only while that box is checked.
                property_grid.AddTextProperty(PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, PROPERTY_ID_USE_ROLLER_TIMEOUT, "Set the time (in seconds) to leave the rollers running after acquiring the last page.", scan_profile_settings.ScannerTransportTimeoutSeconds.ToString(), "0", TextBoxValidations.PositiveIntegerValidation, "Timeout Seconds");
                property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, scan_profile_settings);
                // Enabled only when the profile's colour mode is Colour or Grayscale; expanded
                // only when the selected name equals the name of Custom, which is also the
                // condition that enables the amount and threshold children.
                property_grid.AddLookupProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, CATEGORY_ID_VELNETO, "Select the sensitivity for auto colour detection, default is Medium.", Velneto.AutoColourSensitivityToName(scan_profile_settings.VelnetoAutoColourContent), Velneto.GetAutoColourSensitivityOptions(), Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Medium), true, "Auto Colour Sensitivity");
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);
                // Only positive-integer validation is applied to amount and threshold; Save
                // converts them with defaults 1 and 50 and stores them without clamping, unlike
                // the Fujitsu sensitivity and the aggressiveness value.
                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, "Specify the auto colour amount, should be between 1 to 200.", scan_profile_settings.VelnetoAutoColourAmount.ToString(), "1", TextBoxValidations.PositiveIntegerValidation, "Amount");
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, scan_profile_settings);
                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, "Specify the auto colour threshold, should be between 0 to 100.", scan_profile_settings.VelnetoAutoColourThreshold.ToString(), "50", TextBoxValidations.PositiveIntegerValidation, "Threshold");
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, scan_profile_settings);
                // Enabled unless the profile is BlackAndWhite; expanded only when Custom is
                // selected.
                property_grid.AddLookupProperty(PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, CATEGORY_ID_VELNETO, "Select the background smoothing mode to use on grayscale/colour images, default is None.", Velneto.BackgroundSmoothingModeToName(scan_profile_settings.VelnetoBkgdSmoothingMode), Velneto.GetBackgroundSmoothingModeNames(), Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.None), true, "Background Smoothing");
                property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);
                property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);
                // Shown as stored without clamping; Save clamps the converted value to -10..10, so
                // a typed 25 is saved as 10.
                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, "Specify the background smoothing aggressiveness, should be between -10 to 10, default is 0.", scan_profile_settings.VelnetoBkgdSmoothingAggressiveness.ToString(), "0", TextBoxValidations.IntegerValidation, "Aggressiveness");
                property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, scan_profile_settings);
                // The document type and paper source rows get no Enabled assignment here.
                property_grid.AddLookupProperty(VELNETO_DOCUMENT_TYPE, CATEGORY_ID_VELNETO, "Select the document type, or leave as (ignore) for scanner default.", Velneto.DocumentTypeToName(scan_profile_settings.VelnetoDocumentType), Velneto.GetDocumentTypeOptions(), Velneto.DocumentTypeToName(VelnetoDocumentTypes.Ignore), true, "Document Type");
                // Paper source names are ordered with NaturalSort using an invariant-culture,
                // case-insensitive comparison before being listed.
                property_grid.AddLookupProperty(VELNETO_PAPER_SOURCE, CATEGORY_ID_VELNETO, "Select the paper source, or leave as (ignore) for scanner default.", Velneto.PaperSourceToName(scan_profile_settings.VelnetoPaperSource), Velneto.GetPaperSourceOptions().NaturalSort(StringComparison.InvariantCultureIgnoreCase).ToList(), Velneto.PaperSourceToName(VelnetoPaperSources.Ignore), true, "Paper Source");
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; the caller learns of the failure only
                // through the false result.
                MireTo.DebugError(ex);
                result = false;
            }
            // Cleared after the catch block, so the flag is reset whether loading finished or
            // failed inside the try.
            _isLoading = false;
            return result;
        }

        /// <summary>
        /// Copies every row into the profile in the order shown, including rows that are disabled,
        /// so a disabled row's displayed value is still saved. An exception stops the copy part
        /// way, keeps the fields already written, logs the error and returns false.
        /// </summary>
        public bool Save(PropertyGrid property_grid, string category_id, ScanProfile scan_profile_settings, AppContext context)
        {
            var result = true;

            try
            {
                // Each lookup row is mapped from its display name back to the enum through the
                // matching FromName helper.
                scan_profile_settings.TwainDsmVersion = ScanningUtil.TwainDsmVersionFromName(property_grid[DSM_VERSION].Value);
                scan_profile_settings.AutoSenseMedium = property_grid[PROPERTY_ID_AUTO_SENSE_MEDIUM].Checked;
                scan_profile_settings.DoubleFeedDetectionType = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value);
                scan_profile_settings.DoubleFeedDetectionSensitivity = ScanningUtil.DoubleFeedDetectionSensitivityFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY].Value);
                // double.Parse throws on empty or non-numeric text, which lands in the catch with
                // the four fields above already updated.
                scan_profile_settings.DoubleFeedDetectionLength = double.Parse(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Value);
                scan_profile_settings.UseScannerDeskew = property_grid[PROPERTY_ID_DESKEW].Checked;
                scan_profile_settings.EnableMicr = property_grid[ENABLE_MICR].Checked;
                scan_profile_settings.NoiseFilter = ScanningUtil.NoiseFilterFromName(property_grid[PROPERTY_ID_NOISE_FILTER].Value);
                scan_profile_settings.UseScannerNegateImage = property_grid[PROPERTY_ID_NEGATE].Checked;
                scan_profile_settings.UseTWAINMemoryTransferMode = property_grid[PROPERTY_ID_MEMORY_TRANSFER].Checked;
                scan_profile_settings.PunchHoleRemovalMode = ScanningUtil.PunchHoleRemovalModeFromName(property_grid[PROPERTY_ID_PUNCH_HOLE_REMOVAL].Value);
                scan_profile_settings.UseImprinter = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                scan_profile_settings.ImprinterString = property_grid[PROPERTY_ID_IMPRINTER_STRING].Value;
                // Converted with the ConvertType extension given 0d, rather than double.Parse as
                // for the length.
                scan_profile_settings.ImprinterVerticalOffset = property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Value.ConvertType(0d);
                scan_profile_settings.AutoBrightness = property_grid[PROPERTY_ID_AUTO_BRIGHTNESS].Checked;
                // Converted with 0 as the fallback and then clamped, so "12" is saved as 7 and
                // "-3" stays -3.
                scan_profile_settings.FujitsuAutoColourSensitivity = CommonFunctions.ForceConvertToInt32(property_grid[PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY].Value, 0).Clamp(-7, 7);
                scan_profile_settings.VendorProfileId = property_grid[PROPERTY_ID_VENDOR_PROFILE_ID].Value;
                scan_profile_settings.UseScannerTransportTimeout = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                // Uses 0 as the fallback, the same as the row's default text in Load.
                scan_profile_settings.ScannerTransportTimeoutSeconds = CommonFunctions.ForceConvertToInt32(property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Value, 0);
                scan_profile_settings.VelnetoAutoColourContent = Velneto.AutoColourSensitivityFromName(property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value);
                // Fallbacks 1 and 50 match the default texts given to these rows in Load.
                scan_profile_settings.VelnetoAutoColourAmount = CommonFunctions.ForceConvertToInt32(property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Value, 1);
                scan_profile_settings.VelnetoAutoColourThreshold = CommonFunctions.ForceConvertToInt32(property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Value, 50);
                scan_profile_settings.VelnetoBkgdSmoothingMode = Velneto.BackgroundSmoothingModeFromName(property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value);
                // Converted with fallback 0 and clamped to -10..10.
                scan_profile_settings.VelnetoBkgdSmoothingAggressiveness = CommonFunctions.ForceConvertToInt32(property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Value, 0).Clamp(-10, 10);
                scan_profile_settings.VelnetoDocumentType = Velneto.DocumentTypeFromName(property_grid[VELNETO_DOCUMENT_TYPE].Value);
                scan_profile_settings.VelnetoPaperSource = Velneto.PaperSourceFromName(property_grid[VELNETO_PAPER_SOURCE].Value);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reacts only to the five parent rows whose children depend on grid values; each case
        /// recomputes the parent's Expanded state and its children's Enabled state with the same
        /// helpers Load uses, so both paths give the same result. Rows that depend on the profile's
        /// colour mode or driver type are not updated here because those inputs come from the
        /// profile, not the grid.
        /// </summary>
        public void PropertyChanged(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings, AppContext context)
        {
            if (_isLoading)
                return; // ignore while settings are being loaded

            switch (property_id)
            {
                case PROPERTY_ID_USE_ROLLER_TIMEOUT:
                    property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);
                    property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, scan_profile_settings);
                    break;
                case PROPERTY_ID_USE_IMPRINTER:
                    property_grid[PROPERTY_ID_USE_IMPRINTER].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                    property_grid[PROPERTY_ID_IMPRINTER_STRING].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_STRING, scan_profile_settings);
                    property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, scan_profile_settings);
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, scan_profile_settings);
                    break;
                // A type change updates both children because length and sensitivity follow
                // different flags of the same type value.
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE:
                    property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);
                    property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, scan_profile_settings);
                    property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY, scan_profile_settings);
                    break;
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Expanded = ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Enabled = EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, scan_profile_settings);
                    break;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns true for any id without a case. Cases that read grid rows reflect the user's
        /// current choice and need the parent row to exist already; cases that read the profile
        /// (colour mode, driver type) reflect the saved profile. For example, a type holding
        /// Ultrasonic but not TwainLength enables sensitivity and disables length.
        /// </summary>
        private bool EnableAdvancedSetting(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings)
        {
            var result = true;
            switch (property_id)
            {
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH:
                    // HasFlag on the converted type, so a type combining several flags can enable
                    // this row together with the sensitivity row.
                    result = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value).HasFlag(DoubleFeedDetectionTypes.TwainLength);
                    break;
                case PROPERTY_ID_AUTO_BRIGHTNESS:
                    // Accepts any mode other than BlackAndWhite, whereas the auto colour cases
                    // below require Colour or Grayscale exactly.
                    result = scan_profile_settings.UseColour != ScanColourModes.BlackAndWhite;
                    break;
                case PROPERTY_ID_IMPRINTER_STRING:
                    // Both imprinter child rows follow the parent checkbox's live state.
                    result = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;
                case PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET:
                    result = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;
                case PROPERTY_ID_ROLLER_TIMEOUT_SECONDS:
                    result = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                    break;
                case PROPERTY_ID_FUJITSU_AUTO_COLOUR_SENSITIVITY:
                    result = (scan_profile_settings.UseColour == ScanColourModes.Colour || scan_profile_settings.UseColour == ScanColourModes.Grayscale);
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    result = (scan_profile_settings.UseColour == ScanColourModes.Colour || scan_profile_settings.UseColour == ScanColourModes.Grayscale);
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT:
                    // Compares display strings, so the row is enabled only when the selected name
                    // equals the name produced for Custom exactly.
                    result = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD:
                    result = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_SENSITIVITY:
                    // Sensitivity follows the ultrasonic flag, independent of the length flag
                    // above; a combined type can enable both rows.
                    result = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value).HasFlag(DoubleFeedDetectionTypes.Ultrasonic);
                    break;
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    result = scan_profile_settings.UseColour != ScanColourModes.BlackAndWhite;
                    break;
                case PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS:
                    // Same display-name comparison against the Custom smoothing mode.
                    result = property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value == Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.Custom);
                    break;
                case PROPERTY_ID_NOISE_FILTER:
                    // The noise filter row is enabled only for the Twain driver type.
                    result = scan_profile_settings.ScannerDriverType == ScannerDriverTypes.Twain;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Decides whether a parent row is opened to show its children; returns true for ids
        /// without a case. Every case reads the parent's own grid value, so the result follows the
        /// user's latest selection.
        /// </summary>
        private bool ExpandAdvancedSetting(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings)
        {
            var result = true;
            switch (property_id)
            {
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE:
                    // Open whenever the selected type's name differs from the name of None.
                    result = property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value != ScanningUtil.DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes.None);
                    break;
                case PROPERTY_ID_USE_IMPRINTER:
                    // Checkbox parents open exactly when checked, matching the Enabled rule for
                    // their children.
                    result = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;
                case PROPERTY_ID_USE_ROLLER_TIMEOUT:
                    result = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    // Lookup parents open only when the name of Custom is selected, the same test
                    // that enables their child rows.
                    result = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    result = property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value == Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.Custom);
                    break;
            }
            return result;
        }

        #endregion
    }
}
