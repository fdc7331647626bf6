/*
 * Builds the ISIS scanner section of a property grid for one ScanProfile, writes the edited values
 * back into it, and keeps dependent rows in step as the user edits. Load adds a common category
 * plus Fujitsu and Velneto categories, fills each row from the profile, and sets each row's
 * enabled and expanded state. Save copies the row values back onto the same profile object.
 * PropertyChanged re-runs the dependency rules for the parent row that changed.
 * EnableAdvancedSetting and ExpandAdvancedSetting hold those rules and read live grid values, so a
 * parent row must exist before any dependent row is evaluated.
 */
using System;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Scanning;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.Settings
{
    /// <summary>
    /// Handles the ISIS scanner section of a ScanProfile settings grid. Row state is rebuilt from
    /// the grid itself, so the only field is the loading flag.
    /// </summary>
    class IsisSettings : ISettingsHandler<ScanProfile>
    {
        /// <summary>
        /// Category ids are the grid keys for the three groups. They are also indexed directly
        /// (property_grid[CATEGORY_ID_FUJITSU]) to enable a whole group at once.
        /// </summary>
        private const string CATEGORY_ID_COMMON = @"AllScanners";
        private const string CATEGORY_ID_FUJITSU = @"FujitsuScanners";
        private const string CATEGORY_ID_VELNETO = @"VelnetoScanners";

        /// <summary>
        /// Property ids are the keys that link Load, Save, PropertyChanged and the two rule methods
        /// to the same grid rows. They must stay const because they are used as switch case labels.
        /// </summary>
        private const string PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE = @"DoubleFeedDetectionType";
        private const string PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH = @"DoubleFeedDetectionLength";
        private const string PROPERTY_ID_NEGATE = @"Negate";
        private const string PROPERTY_ID_DESKEW = @"Deskew";

        /// <summary>
        /// Key for the connection-name row, which is shown disabled and is never read back by Save.
        /// </summary>
        private const string PROPERTY_ID_CONNECTION_NAME = @"ConnectionName";
        
        /// <summary>
        /// Velneto-only rows plus the shared punch-hole and roller-timeout rows. Each string value,
        /// not the constant's name, is the key used inside the grid.
        /// </summary>
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT = @"AutoColourContent";
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT = @"AutoColourAmount";
        private const string PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD = @"AutoColourThreshold";
        private const string PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY = @"UltrasonicSensitivity";
        private const string PROPERTY_ID_PUNCH_HOLE_REMOVAL = @"PunchHoleRemoval";
        private const string PROPERTY_ID_USE_ROLLER_TIMEOUT = @"UseRollerTimeout";
        private const string PROPERTY_ID_ROLLER_TIMEOUT_SECONDS = @"RollerTimeoutSeconds";
        private const string PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE = @"BackgroundAdjustMode";
        private const string PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS = @"BackgroundAdjustAggressiveness";

        /// <summary>
        /// Imprinter rows: a check box parent with a text row and an offset row nested under it.
        /// </summary>
        private const string PROPERTY_ID_USE_IMPRINTER = @"UseImprinter";
        private const string PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET = @"ImprinterVerticalOffset";
        private const string PROPERTY_ID_IMPRINTER_STRING = @"ImprinterString";

        /// <summary>
        /// True only while Load is adding rows. PropertyChanged returns at once when it is set, so
        /// any change events raised during the build do not re-run the dependency rules on a
        /// half-built grid.
        /// </summary>
        private bool _isLoading = false;
        
        /// <summary>
        /// Adds every row in order and fills each one from the profile. It returns false if any
        /// step throws; rows added before the failure stay in the grid. The category_id and context
        /// arguments are not read here.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, ScanProfile scan_profile_settings, AppContext context)
        {
            bool OK = true;
            // Set before the first row is added and cleared after the catch, so the flag is reset
            // whether or not an exception occurred.
            this._isLoading = true;

            try
            {
                // The common category must exist before the rows that name CATEGORY_ID_COMMON as
                // their parent.
                property_grid.AddCategory(CATEGORY_ID_COMMON, @"", @"All Scanners");

                // Lookup row: shows the profile's current type as its name, offers all type names,
                // and uses the None name as its default value.
                property_grid.AddLookupProperty(PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, CATEGORY_ID_COMMON,
                    @"Select the double feed detection type to use, the default is None (Note: not supported on all scanners).", 
                    ScanningUtil.DoubleFeedDetectionTypeToName(scan_profile_settings.DoubleFeedDetectionType),
                    ScanningUtil.GetDoubleFeedDetectionTypeNames(), ScanningUtil.DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes.None), true, @"Double Feed Detection Type");
                // EnableAdvancedSetting has no case for this id, so it returns true. The Expanded
                // call shows the nested length row only for the Length or UltrasonicAndLength
                // names.
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);

                // The parent argument is the detection-type property id rather than a category, so
                // this row sits under that lookup row. The value is shown with two decimals, for
                // example 8.5 becomes "8.50"; "11.69" is the default.
                property_grid.AddTextProperty(PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE,
                    @"Specify the minimum length in inches for detecting double feed documents (Note: not supported on all scanners).", 
                    $"{scan_profile_settings.DoubleFeedDetectionLength:0.00}", @"11.69",
                    TextBoxValidations.PositiveDecimalValidation, @"Length");
                // Read after the type row exists, because the rule parses that row's current value
                // and enables this row only if the type has the Length flag.
                property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, scan_profile_settings);

                property_grid.AddCheckBoxProperty(PROPERTY_ID_DESKEW, CATEGORY_ID_COMMON,
                    @"Check to enable scanner deskew (if supported by your scanner). Warning - this setting may break the Auto Paper Sizing feature on Fujitsu scanners..", 
                    scan_profile_settings.UseScannerDeskew, false, @"Y", @"N", @"Scanner Deskew");
                // No rule exists for deskew, negate or punch-hole removal, so these rows are
                // always enabled.
                property_grid[PROPERTY_ID_DESKEW].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_DESKEW, scan_profile_settings);

                property_grid.AddCheckBoxProperty(PROPERTY_ID_NEGATE, CATEGORY_ID_COMMON,
                    @"Check to enable the inbuilt scanner negate image feature.", scan_profile_settings.UseScannerNegateImage,
                    false, @"Y", @"N", @"Scanner Negate Image");
                property_grid[PROPERTY_ID_NEGATE].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_NEGATE, scan_profile_settings);

                // Default is the Disabled mode's name. Save converts the chosen name back with
                // PunchHoleRemovalModeFromName.
                property_grid.AddLookupProperty(PROPERTY_ID_PUNCH_HOLE_REMOVAL, CATEGORY_ID_COMMON,
                    @"Select the punch hole removal mode to enable on the scanner, or leave as Disabled.", ScanningUtil.PunchHoleRemovalModeToName(scan_profile_settings.PunchHoleRemovalMode), 
                    ScanningUtil.GetPunchHoleRemovalOptions(), 
                    ScanningUtil.PunchHoleRemovalModeToName(PunchHoleRemovalModes.Disabled), true,
                    @"Punch Hole Removal");
                property_grid[PROPERTY_ID_PUNCH_HOLE_REMOVAL].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_PUNCH_HOLE_REMOVAL, scan_profile_settings);


                // Parent check box for the two imprinter rows. Its Checked state controls both
                // whether it expands and whether the child rows are enabled.
                property_grid.AddCheckBoxProperty(PROPERTY_ID_USE_IMPRINTER, CATEGORY_ID_COMMON,
                    @"Check to enable the scanner imprinter/endorser", scan_profile_settings.UseImprinter, 
                    false, @"Y", @"N", @"Use Imprinter");
                property_grid[PROPERTY_ID_USE_IMPRINTER].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                property_grid[PROPERTY_ID_USE_IMPRINTER].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                // The row is hidden after its enabled and expanded state is set. The child rows
                // below are still added, and Save still reads its Checked value and the child
                // values.
                property_grid[PROPERTY_ID_USE_IMPRINTER].Visible = false;

                // Nested under the imprinter check box and enabled only while that box is checked.
                // The text has no validation, so any string is accepted.
                property_grid.AddTextProperty(PROPERTY_ID_IMPRINTER_STRING, PROPERTY_ID_USE_IMPRINTER,
                    @"Specify the imprinter/endorser text to print on pages.", scan_profile_settings.ImprinterString, @"", TextBoxValidations.NoValidation, @"Text");
                property_grid[PROPERTY_ID_IMPRINTER_STRING].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_STRING, scan_profile_settings);

                // Offset shown with two decimals and validated as a positive decimal. Save
                // converts it with ConvertType, passing 0.0 as the default argument.
                property_grid.AddTextProperty(PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, PROPERTY_ID_USE_IMPRINTER,
                    @"Specify the imprinter/endorser vertical offset in inches.", $"{scan_profile_settings.ImprinterVerticalOffset:0.00}", @"", TextBoxValidations.PositiveDecimalValidation, @"Vertical Offset");
                property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, scan_profile_settings);


                // Shows the profile's ISIS connection name. The row is disabled on the next line
                // and Save never reads it, so edits cannot reach the profile.
                property_grid.AddTextProperty(PROPERTY_ID_CONNECTION_NAME, CATEGORY_ID_COMMON, 
                    @"The name of the connection that will be used for the selected scanner (ie. Network - 127.0.0.1:57262\Share). [Read-only]", 
                    scan_profile_settings.IsisConnectionName, @"", TextBoxValidations.NoValidation, @"Connection Name");
                property_grid[PROPERTY_ID_CONNECTION_NAME].Enabled = false;



                // Enabled only when ScannerIsFujitsuFiSeries accepts the profile's scanner and
                // driver type. No rows are added under this category here.
                property_grid.AddCategory(CATEGORY_ID_FUJITSU, @"", @"Fujitsu Scanners");
                property_grid[CATEGORY_ID_FUJITSU].Enabled = ScanningUtil.ScannerIsFujitsuFiSeries(scan_profile_settings.Scanner, scan_profile_settings.ScannerDriverType);

                
                // Whole-group enable for Velneto rows, based on the scanner and driver type. Each
                // row below also gets its own Enabled value from EnableAdvancedSetting.
                property_grid.AddCategory(CATEGORY_ID_VELNETO, @"", @"Velneto Alaris Scanners");
                property_grid[CATEGORY_ID_VELNETO].Enabled = ScanningUtil.ScannerIsVelnetoIorSSeries(scan_profile_settings.Scanner, scan_profile_settings.ScannerDriverType);

                property_grid.AddLookupProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, CATEGORY_ID_VELNETO,
                    @"Select the sensitivity for auto colour detection, default is Medium.", Velneto.AutoColourSensitivityToName(scan_profile_settings.VelnetoAutoColourContent),
                    Velneto.GetAutoColourSensitivityOptions(), Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Medium), true, @"Auto Colour Sensitivity");
                // Enabled only when the profile's colour mode is BlackWhite256 or BlackWhite65k.
                // That mode comes from the profile, not the grid, so PropertyChanged never
                // refreshes it. Expanded only when Custom is selected.
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);

                // Amount and threshold are nested under the sensitivity row and enabled only when
                // its value equals the Custom name. The default values are "1" and "50".
                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT,
                    @"Specify the auto colour amount, should be between 1 to 200.", scan_profile_settings.VelnetoAutoColourAmount.ToString(), @"1",
                    TextBoxValidations.PositiveIntegerValidation, @"Amount");
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, scan_profile_settings);

                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT,
                    @"Specify the auto colour threshold, should be between 0 to 100.", 
                    scan_profile_settings.VelnetoAutoColourThreshold.ToString(), @"50", TextBoxValidations.PositiveIntegerValidation, @"Threshold");
                property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, scan_profile_settings);

                // Lives in the Velneto category but depends on the common detection-type row. It
                // is enabled only when that type has the Ultrasonic flag, which is why that row
                // must be added first.
                property_grid.AddLookupProperty(PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY, CATEGORY_ID_VELNETO,
                    @"Select the sensitivity for ultrasonic multifeed detection, default is Medium.", ScanningUtil.DoubleFeedDetectionSensitivityToName(
                        scan_profile_settings.DoubleFeedDetectionSensitivity),
                    ScanningUtil.GetDoubleFeedDetectionSensitivityOptions(), ScanningUtil.DoubleFeedDetectionSensitivityToName(DoubleFeedDetectionSensitivities.Medium), true, @"Ultrasonic Sensitivity");
                property_grid[PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY, scan_profile_settings);

                // Parent check box for the roller-timeout seconds row. The box is always enabled,
                // and it expands only when checked.
                property_grid.AddCheckBoxProperty(PROPERTY_ID_USE_ROLLER_TIMEOUT, CATEGORY_ID_VELNETO,
                    @"Set the time (in seconds) to leave the rollers running after acquiring the last page.", 
                    scan_profile_settings.UseScannerTransportTimeout, false, @"Y", @"N", @"Use Roller Timeout");
                property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);
                property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);

                // Enabled only while Use Roller Timeout is checked. The value must pass
                // positive-integer validation, and "0" is the default.
                property_grid.AddTextProperty(PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, PROPERTY_ID_USE_ROLLER_TIMEOUT,
                    @"Set the time (in seconds) to leave the rollers running after acquiring the last page.", 
                    scan_profile_settings.ScannerTransportTimeoutSeconds.ToString(), @"0", TextBoxValidations.PositiveIntegerValidation, @"Roller Timeout Seconds");
                property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, scan_profile_settings);

                // Enabled for every colour mode except BlackWhite2Bit, and expanded only when the
                // Custom smoothing name is selected.
                property_grid.AddLookupProperty(PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, CATEGORY_ID_VELNETO,
                    @"Select the background smoothing mode to use on grayscale/colour images, default is None.", 
                    Velneto.BackgroundSmoothingModeToName(scan_profile_settings.VelnetoBkgdSmoothingMode),
                    Velneto.GetBackgroundSmoothingModeNames(), Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.None), true, @"Background Smoothing");
                property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);
                property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);

                // Uses plain IntegerValidation so negative values can be typed. Save clamps the
                // stored value into -10..10.
                property_grid.AddTextProperty(PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE,
                    @"Specify the background smoothing aggressiveness, should be between -10 to 10, default is 0.", 
                    scan_profile_settings.VelnetoBkgdSmoothingAggressiveness.ToString(), @"0", TextBoxValidations.IntegerValidation, @"Aggressiveness");
                property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, scan_profile_settings);
            }
            catch (Exception e)
            {
                // Logs the exception and reports failure through the return value instead of
                // letting it escape to the caller.
                MireTo.DebugError(e);
                OK = false;
            }

            this._isLoading = false;

            return OK;
        }

        /// <summary>
        /// Writes grid values onto the profile in sequence. If a conversion throws, fields already
        /// assigned keep their new values, later fields keep their old ones, and false is returned.
        /// </summary>
        public bool Save(PropertyGrid property_grid, string category_id, ScanProfile scan_profile_settings, AppContext context)
        {
            bool OK = true;

            try
            {
                // Lookup names are converted back to enum values with the same helpers Load used
                // to produce them.
                scan_profile_settings.DoubleFeedDetectionType = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value);
                // double.Parse throws on text it cannot parse. The catch below then turns that
                // into a false result after the detection type has already been written.
                scan_profile_settings.DoubleFeedDetectionLength = double.Parse(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Value);
                scan_profile_settings.UseScannerDeskew = property_grid[PROPERTY_ID_DESKEW].Checked;
                scan_profile_settings.UseScannerNegateImage = property_grid[PROPERTY_ID_NEGATE].Checked;

                scan_profile_settings.PunchHoleRemovalMode = ScanningUtil.PunchHoleRemovalModeFromName(property_grid[PROPERTY_ID_PUNCH_HOLE_REMOVAL].Value);

                scan_profile_settings.UseImprinter = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                scan_profile_settings.ImprinterString = property_grid[PROPERTY_ID_IMPRINTER_STRING].Value;
                // Converts with ConvertType, passing 0.0 as the default argument, rather than
                // double.Parse as the length row does.
                scan_profile_settings.ImprinterVerticalOffset = property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Value.ConvertType(0.0);

                scan_profile_settings.VelnetoAutoColourContent = Velneto.AutoColourSensitivityFromName(property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value);
                // Integer rows use ForceConvertToInt32 with the same values Load offers as
                // defaults: 1 for amount, 50 for threshold, 0 for the timeout seconds.
                scan_profile_settings.VelnetoAutoColourAmount = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Value.ForceConvertToInt32(1);
                scan_profile_settings.VelnetoAutoColourThreshold = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Value.ForceConvertToInt32(50);
                scan_profile_settings.DoubleFeedDetectionSensitivity = ScanningUtil.DoubleFeedDetectionSensitivityFromName(property_grid[PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY].Value);

                scan_profile_settings.UseScannerTransportTimeout = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                scan_profile_settings.ScannerTransportTimeoutSeconds = property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Value.ForceConvertToInt32(0);

                scan_profile_settings.VelnetoBkgdSmoothingMode = Velneto.BackgroundSmoothingModeFromName(property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value);
                // Converted first and then clamped. For example "15" becomes 15 and is stored as
                // 10, and "-12" is stored as -10.
                scan_profile_settings.VelnetoBkgdSmoothingAggressiveness = property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Value.ForceConvertToInt32(0).Clamp(-10, 10);
            }
            catch (Exception e)
            {
                // Same handling as Load: log the exception, return false, and leave no exception
                // for the caller.
                MireTo.DebugError(e);
                OK = false;
            }


            return OK;
        }

        /// <summary>
        /// Grid change callback. For each parent row it re-evaluates that row's Expanded state and
        /// its children's Enabled state from current grid values; ids without a case are ignored.
        /// </summary>
        public void PropertyChanged(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings, AppContext context)
        {
            // Skips all work while Load is still adding rows. See _isLoading.
            if (this._isLoading)
            {
                return;
            }

            // Only parent rows have cases. Changing a child row, such as a text value, needs no
            // refresh.
            switch (property_id)
            {
                // Re-expands the roller-timeout box and toggles its seconds row whenever the box
                // is checked or unchecked.
                case PROPERTY_ID_USE_ROLLER_TIMEOUT:
                    property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_ROLLER_TIMEOUT, scan_profile_settings);
                    property_grid[PROPERTY_ID_ROLLER_TIMEOUT_SECONDS].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_ROLLER_TIMEOUT_SECONDS, scan_profile_settings);

                    break;

                // Applies the same refresh to both imprinter child rows so they always track the
                // hidden check box together.
                case PROPERTY_ID_USE_IMPRINTER:
                    property_grid[PROPERTY_ID_USE_IMPRINTER].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_USE_IMPRINTER, scan_profile_settings);
                    property_grid[PROPERTY_ID_IMPRINTER_STRING].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_STRING, scan_profile_settings);
                    property_grid[PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET, scan_profile_settings);

                    break;
                // Selecting or leaving Custom expands or collapses the row and enables or disables
                // amount and threshold together.
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD, scan_profile_settings);

                    break;
                // Both the length row and the ultrasonic sensitivity row in the Velneto category
                // depend on the detection type, so both are refreshed here.
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE:

                    property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE, scan_profile_settings);
                    property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY, scan_profile_settings);

                    break;

                // Selecting or leaving the Custom smoothing name expands the row and enables
                // aggressiveness, or collapses and disables them.
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Expanded = this.ExpandAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE, scan_profile_settings);
                    property_grid[PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS].Enabled = this.EnableAdvancedSetting(property_grid, PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS, scan_profile_settings);
                    break;
            }
        }

        /// <summary>
        /// Returns whether a row should be enabled, using values already in the grid, or the
        /// profile's colour mode for the two colour rules. The caller must add any row read here
        /// before asking.
        /// </summary>
        private bool EnableAdvancedSetting(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings)
        {
            // Ids without a case stay enabled. This covers deskew, negate, punch-hole removal, the
            // imprinter box and the roller-timeout box.
            bool ret_val = true;

            switch (property_id)
            {
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_LENGTH:
                    // Flag test on the parsed type. Any type whose value includes the Length flag
                    // enables the length row.
                    ret_val = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value).HasFlag(DoubleFeedDetectionTypes.Length);
                    break;

                case PROPERTY_ID_IMPRINTER_STRING:
                    // Both imprinter child rows follow the same check box.
                    ret_val = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;
                case PROPERTY_ID_IMPRINTER_VERTICAL_OFFSET:
                    ret_val = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;

                case PROPERTY_ID_ROLLER_TIMEOUT_SECONDS:
                    ret_val = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                    break;

                // Depends on the profile's colour mode rather than a grid row. For example
                // BlackWhite256 enables the row.
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    ret_val = scan_profile_settings.UseColour == ScanColourModes.BlackWhite256 ||
                              scan_profile_settings.UseColour == ScanColourModes.BlackWhite65k;
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_AMOUNT:
                    // Compares display strings, so the row is enabled only when the lookup's text
                    // equals the name produced for Custom.
                    ret_val = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_THRESHOLD:
                    ret_val = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_VELNETO_ULTRASONIC_SENSITIVITY:
                    // Same flag-test pattern as the length row, but with the Ultrasonic flag.
                    ret_val = ScanningUtil.DoubleFeedDetectionTypeFromName(property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value).HasFlag(DoubleFeedDetectionTypes.Ultrasonic);
                    break;
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    // Any colour mode other than BlackWhite2Bit enables background smoothing.
                    ret_val = scan_profile_settings.UseColour != ScanColourModes.BlackWhite2Bit;
                    break;
                case PROPERTY_ID_VELNETO_BKGD_ADJUST_AGGRESSIVENESS:
                    // Aggressiveness is editable only when the smoothing lookup shows the Custom
                    // name.
                    ret_val = property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value == Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.Custom);
                    break;
            }

            return ret_val;
        }

        /// <summary>
        /// Returns whether a parent row should show its children expanded, from the grid's current
        /// values. Ids without a case return true.
        /// </summary>
        private bool ExpandAdvancedSetting(PropertyGrid property_grid, string property_id, ScanProfile scan_profile_settings)
        {
            bool ret_val = true;

            switch (property_id)
            {
                case PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE:
                    // Compares names exactly rather than testing flags, so only these two
                    // detection-type names expand the row.
                    ret_val = property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value == ScanningUtil.DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes.Length)
                           || property_grid[PROPERTY_ID_DOUBLE_FEED_DETECTION_TYPE].Value == ScanningUtil.DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes.UltrasonicAndLength);
                    break;

                case PROPERTY_ID_USE_IMPRINTER:
                    // Check box parents expand exactly when they are checked.
                    ret_val = property_grid[PROPERTY_ID_USE_IMPRINTER].Checked;
                    break;

                case PROPERTY_ID_USE_ROLLER_TIMEOUT:
                    ret_val = property_grid[PROPERTY_ID_USE_ROLLER_TIMEOUT].Checked;
                    break;
                case PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT:
                    // Lookup parents expand only when their display text equals the Custom name.
                    ret_val = property_grid[PROPERTY_ID_VELNETO_AUTO_COLOUR_CONTENT].Value == Velneto.AutoColourSensitivityToName(VelnetoAutoColourSensitivities.Custom);
                    break;
                case PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE:
                    ret_val = property_grid[PROPERTY_ID_VELNETO_BKGD_AGJUST_MODE].Value == Velneto.BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes.Custom);
                    break;
            }

            return ret_val;
        }

    }
}
