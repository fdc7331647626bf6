using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        /// <summary>
        /// True while a LITE licence holds more jobs than it allows (the same limit the job
        /// buttons apply); with show_warning the user is told that running jobs is disabled.
        /// </summary>
        private bool WarnIfOverLiteLicenseJobLimit(bool show_warning)
        {
            bool over_limit = _context.License.IsLite && UserSettings.Jobs.Count > ApplicationConstants.LITE_JOB_LIMIT;
            if (over_limit && show_warning)
            {
                MireTo.LogWarningAndShowUser(
                    string.Format(LITE_JOB_LIMIT_WARNING, ApplicationInstance.ApplicationName, ApplicationConstants.LITE_JOB_LIMIT),
                    LITE_JOB_LIMIT_CAPTION);
            }
            return over_limit;
        }

        /// <summary>
        /// Makes the named job the current one and loads it into the form. The job being left is
        /// saved first while it is still one of the workstation's jobs.
        /// </summary>
        private void SelectJob(string job_name)
        {
            if (!UserSettings.Jobs.TryGetByName(job_name, out Job job))
                return;

            if (_currentJob != null && !ReferenceEquals(_currentJob, job) && UserSettings.Jobs.Contains(_currentJob))
                SaveCurrentJobSettings(false);

            _currentJob = job;
            UserSettings.CurrentJobName = job.Name;
            LoadCurrentJobSettings();
        }

        /// <summary>The scanner and colour mode the scanner details were read for, as one value to compare.</summary>
        private static string ScannerAndMode(string scanner_name, string colour_mode)
        {
            return scanner_name + " (" + colour_mode + ")";
        }

        private void UpdateScanTabWhenControlChanged(object sender, EventArgs e)
        {
            EnableScanTabControls(true);
        }

        private void UpdateEnhanceTabWhenControlChanged(object sender, EventArgs e)
        {
            EnableEnhanceTabControls(true);
        }

        /// <summary>
        /// The scan settings apply only while scanning is on for the job; within them, options
        /// that depend on another option (duplex, custom paper size, JPEG transfer, fast QA) or on
        /// the driver (ISIS only) or on what the scanner reported follow it.
        /// </summary>
        private void EnableScanTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableScanTabControls", MessageSeverity.InfoDetail);

            EnableScannerProcessing_CheckBox.Enabled = enable_controls && !_showCurrentJobOnly;
            bool scanning = enable_controls && EnableScannerProcessing_CheckBox.Checked;
            var profile = _currentJob?.CurrentScanProfile();

            ScanProfile_Combo.Enabled = scanning && UserSettings.UseScanProfiles;
            ScannerTypeTWAIN_Radio.Enabled = scanning && _context.License.LicensedForTwain;
            ScannerTypeISIS_Radio.Enabled = scanning && _context.License.LicensedForIsis;
            ScannerTypeWIA_Radio.Enabled = scanning;
            SelectScanner_Button.Enabled = scanning;
            Scanner_Box.Enabled = scanning;
            ClearScanner_Button.Enabled = scanning;
            ScanningEnhancementProfile_Combo.Enabled = scanning;
            ScanningEnhancementProfile_Link.Enabled = scanning;

            UISettings_Frame.Enabled = scanning;
            UseColour_Combo.Enabled = scanning;
            Density_Combo.Enabled = scanning;
            PaperSize_Combo.Enabled = scanning;
            bool custom_paper = scanning && PaperSize_Combo.Text == "Custom";
            CustomWidth_Box.Enabled = custom_paper;
            CustomHeight_Box.Enabled = custom_paper;
            CustomX_TextBox.Enabled = custom_paper;
            CustomY_TextBox.Enabled = custom_paper;
            Brightness_UpDown.Enabled = scanning && (profile?.ScannerHasBrightness ?? true);
            Contrast_UpDown.Enabled = scanning && (profile?.ScannerHasContrast ?? true);
            Threshold_UpDown.Enabled = scanning && (profile?.ScannerHasThreshold ?? true);
            HalfTones_Combo.Enabled = scanning && (profile?.ScannerHasHalfTones ?? true);
            Dropout_Combo.Enabled = scanning;

            UseADF_CheckBox.Enabled = scanning && (profile?.ScannerHasADF ?? true);
            UseDuplex_CheckBox.Enabled = scanning && ((profile?.ScannerHasDuplex ?? true) || (profile?.ScannerHasManualDuplex ?? false));
            DuplexFlipRearPage_CheckBox.Enabled = UseDuplex_CheckBox.Enabled && UseDuplex_CheckBox.Checked;
            UseLandscape_CheckBox.Enabled = scanning;
            UseUISettings_CheckBox.Enabled = scanning;
            CloseTwainAfterScan_CheckBox.Enabled = scanning && ScannerTypeTWAIN_Radio.Checked;
            AutoAppend_CheckBox.Enabled = scanning;
            ScanDelaySeconds_UpDown.Enabled = scanning;
            DisplayScanCount_CheckBox.Enabled = scanning;
            DisplayScanFormIfUsingJobButtons_CheckBox.Enabled = scanning;
            DisplayImagesForHighSpeedQA_CheckBox.Enabled = scanning;
            UseFastQARendering_CheckBox.Enabled = scanning;
            QAEveryNthImage_UpDown.Enabled = scanning && UseFastQARendering_CheckBox.Checked;
            UseNMFD_CheckBox.Enabled = scanning;

            bool isis = scanning && ScannerTypeISIS_Radio.Checked;
            Special_Frame.Enabled = isis;
            UseScannerDynamicThreshold_CheckBox.Enabled = isis;
            EnableJpegTransferScanMode_CheckBox.Enabled = isis;
            ScannerJpegQualityFactor_UpDown.Enabled = isis && EnableJpegTransferScanMode_CheckBox.Checked;
            Speed_Frame.Enabled = isis;
            UseScannerScanAhead_CheckBox.Enabled = isis;
            ISISScannerSpeed_Combo.Enabled = isis;
            AdvancedScannerSettings_Button.Enabled = scanning;
        }

        /// <summary>A job always keeps one enhancement profile, so delete needs two or more.</summary>
        private void EnableEnhanceTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableEnhanceTabControls", MessageSeverity.InfoDetail);

            EnhancementProfile_Combo.Enabled = enable_controls;
            NewEnhancementProfile_Button.Enabled = enable_controls;
            CopyEnhancementProfile_Button.Enabled = enable_controls;
            RenameEnhancementProfile_Button.Enabled = enable_controls;
            DeleteEnhancementProfile_Button.Enabled = enable_controls && (_currentJob?.EnhancementProfiles?.Count ?? 0) > 1;
            EnhanceSettings_Frame.Enabled = enable_controls;
            UpdateImageViewerDuringImageEnhancement_CheckBox.Enabled = enable_controls;
        }

        /// <summary>
        /// The import settings; which kinds of import are ticked also decides whether documents
        /// can be loaded, so the top-level controls follow.
        /// </summary>
        private void EnableImportTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableImportTabControls", MessageSeverity.InfoDetail);

            ImportSettings_VerticalNavbar.Enabled = enable_controls;
            ImportSettings_PropertyGrid.Enabled = enable_controls;
            EnableTopLevelControls(enable_controls);
        }

        private void Profile_Tab_Enter(object sender, EventArgs e) => EnableProfileTabControls(true);

        private void Output_Tab_Enter(object sender, EventArgs e) => EnableOutputTabControls(true);

        private void OCR_Tab_Enter(object sender, EventArgs e) => EnableOCRTabControls(true);

        private void Plugin_Tab_Enter(object sender, EventArgs e) => EnablePluginTabControls(true);

        private void Email_Tab_Enter(object sender, EventArgs e) => EnableEmailTabControls(true);

        private void Identifiers_Tab_Enter(object sender, EventArgs e) => EnableIdentifiersTabControls(true);

        private void Import_Tab_Enter(object sender, EventArgs e) => EnableImportTabControls(true);

        private void Enhance_Tab_Enter(object sender, EventArgs e) => EnableEnhanceTabControls(true);

        /// <summary>Lets only a decimal number be typed into the box.</summary>
        private void ValidateKeyPressAsDecimal(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            FormUtil.AllowDecimalsOnly(sender, e, (sender as System.Windows.Forms.Control)?.Text);
        }

        /// <summary>
        /// Shows the job settings for the current job (restricted to that job or to the scan tab
        /// when asked) and hands back the action the user started, the starting page and page
        /// count for scanning, and the file chosen for import.
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, string caption, JobFormRestrictions_Enum restrictions,
            DocumentAction_Enum document_action, ref Actions action_taken, ref int starting_page, ref int pages_to_scan,
            bool document_is_loaded, IMainViewer main_viewer, AppContext context, IProgressManager progress_manager,
            out ImportFileDetails last_file_details)
        {
            _mainViewer = main_viewer;
            _progressManager = progress_manager;
            _showCurrentJobOnly = restrictions == JobFormRestrictions_Enum.CurrentJobOnly;
            _showRestrictedScanTabOnly = restrictions == JobFormRestrictions_Enum.ScanTabOnly;
            _documentAction = document_action;
            _documentIsLoaded = document_is_loaded;
            _startingPage = starting_page;
            Text = caption;

            var result = ShowDialog(context, owner, SetupJobForm, null);

            action_taken = _processingAction;
            starting_page = (int)StartingPage_UpDown.Value;
            pages_to_scan = (int)PagesToScan_UpDown.Value;
            last_file_details = _importFileDetails;
            return result;
        }

        /// <summary>Fills the job list, selects the current job and sets the controls for the requested action.</summary>
        private bool SetupJobForm()
        {
            var job = SettingsUtil.CurrentOrDefaultJob(UserSettings);
            if (job == null)
                return false;

            _processingEvent = true;
            JobName_Combo.Items.Clear();
            JobName_Combo.Items.AddRange(UserSettings.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
            JobName_Combo.SelectedItem = job.Name;
            // The lists the job's settings are selected from (the designer holds no items for them).
            KFI_Combo.FillComboBox(UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            Upload_Combo.FillComboBox(UploadNames(), true, true);
            Density_Combo.FillComboBox(ApplicationConstants.SupportedDPIs());
            PaperSize_Combo.FillComboBox(ApplicationConstants.PAPER_SIZE_OPTIONS);
            UseColour_Combo.FillComboBox(ApplicationConstants.SCAN_COLOUR_OPTIONS);
            Dropout_Combo.FillComboBox(ApplicationConstants.DROPOUT_OPTIONS);
            // The ISIS scanner speed (TAG_SCANNINGSPEED) that the profile holds; 1 is the profile's default.
            ISISScannerSpeed_Combo.FillComboBox(Enumerable.Range(1, 10).Select(speed => speed.ToString()));
            Rotate_Combo.FillComboBox(new[] { ROTATE_NONE, ROTATE_90, ROTATE_180, ROTATE_270, ROTATE_PORTRAIT_LEFT, ROTATE_PORTRAIT_RIGHT,
                ROTATE_LANDSCAPE_LEFT, ROTATE_LANDSCAPE_RIGHT, ROTATE_OCR, ROTATE_BCR });
            // Binarise and page order are selected by index, so their captions follow the enums' order.
            Binarise_Combo.FillComboBox(new[] { "None", "Auto", "Force" });
            PageOrder_Combo.FillComboBox(new[] { "In order", "Reverse order", "Booklet", "Back page only", "Shift anticlockwise" });
            DeskewType_Combo.DisplayMember = "Name";
            DeskewType_Combo.ValueMember = "Value";
            DeskewType_Combo.DataSource = new[] { new ValueBackedComboBoxItem<DeskewTypes>(DESKEW_NONE, DeskewTypes.None),
                new ValueBackedComboBoxItem<DeskewTypes>(DESKEW_NORMAL, DeskewTypes.NormalImages), new ValueBackedComboBoxItem<DeskewTypes>(DESKEW_FAX, DeskewTypes.AccurateFaxImages) };
            _processingEvent = false;

            SetInitialTabVisibility();
            SelectJob(job.Name);
            SetDocumentActionControls(_documentAction, _documentIsLoaded);
            EnableTopLevelControls(true);
            return true;
        }
    }
}
