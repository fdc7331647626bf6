/*
 * Scanner, enhancement-profile, split/resize, barcode and output-integration handlers for the job
 * editing form, all working on the shared `_currentJob` and the form's controls. Most handlers use
 * the `_processingEvent` flag as a guard so that control changes made inside one handler are not
 * handled again by another, and end by calling an `Update…TabWhenControlChanged` or
 * `Enable…Controls` method to refresh the tab. Enhancement profile edits follow one order: save
 * the job (or current profile), change the profile set, refill every profile selector with
 * `FillEnhancementProfileCombos`, then load the chosen profile. Output file type and integration
 * choices are rebuilt from the job's flags and the license, and the summary text boxes are
 * regenerated from those flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Scanning;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        private void HalfTones_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-entrancy guard: if another handler is already running (for example one that is
            // filling combos), this change is ignored completely, including the tab refresh at the
            // end.
            if (!_processingEvent)
            {
                _processingEvent = true;
                System.Windows.Forms.Cursor current_cursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

            // The scanner is queried again only when the cached details report it offline; an
            // online scanner keeps its current details.
            if (!_currentScannerDetails.IsOnline)
                {
                    RequeryScanner();
                }

                // The saved cursor is put back and the guard is cleared before the tab refresh, so
                // that refresh runs unguarded like a normal user change.
                this.Cursor = current_cursor;
                _processingEvent    = false;
                UpdateScanTabWhenControlChanged(sender, e);
            }
        }

        private void RequeryScanner()
        {
            // Scan tab values are saved into the job first, so the scanner manager configures the
            // scanner from what is on screen now rather than from stale job values.
            SaveScanTabSettings();

            _currentScannerDetails = new ScannerDetails();
            // The scanner manager fills `_currentScannerDetails` through its out parameter, using
            // the current job and its current scan profile.
            _context.ScannerManager.SetScannerFromCurrentJob(_currentJob, _currentJob.CurrentScanProfile(), _context, out _currentScannerDetails);
            
            // Records the scanner name and colour mode pair that was just applied, so a later
            // change of either can be compared against it.
            _previousScannerAndMode = ScannerAndMode(Scanner_Box.Text, UseColour_Combo.Text);
        }

        private void PaperSize_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Paper dimensions are reloaded before the shared tab refresh, so that the refresh
            // sees the new size.
            LoadPaperSizeDimensions();
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void UseADF_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox current_sender = (CheckBox) sender;
            // Set for the whole time this handler changes the pages-to-scan value, and cleared
            // afterwards, so other code that checks it can tell these changes from user edits.
            _updatingPagesToScan = true;
            
            if (current_sender.Checked)
            {
                // checking ADF
                if (_previousADFPagesToScan != -1)
                {
                    // -1 means no ADF count has been remembered yet. Example: the user had 25
                    // pages with ADF on, then unchecked it (25 was saved and the value set to 1);
                    // checking ADF again brings back 25.
                    PagesToScan_UpDown.Value = _previousADFPagesToScan;
                }
                else
                {
                    PagesToScan_UpDown.Value = 0;
                }
            }
            else
            {
                // unchecking ADF
                _previousADFPagesToScan = (int)PagesToScan_UpDown.Value;
                // Without the feeder the count is forced to 1. The ADF count read just above is
                // kept so it can be restored if ADF is turned back on.
                PagesToScan_UpDown.Value = 1;
            }

            _updatingPagesToScan = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void UseNMFD_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox current_sender = (CheckBox)sender;
            _updatingPagesToScan = true;
            
            if (current_sender.Checked)
            {
                // When NMFD is turned on without ADF, a count of exactly 1 becomes 0; any other
                // count the user entered is left as it is.
                if ((UseADF_CheckBox.Checked == false) && (PagesToScan_UpDown.Value == 1))
                {
                    PagesToScan_UpDown.Value = 0;
                }
            }
            else
            {
                // Turning NMFD off restores the ADF rule: the remembered ADF count (or 0 when none
                // is stored, -1) if the feeder is on, or 1 page if it is off.
                if (UseADF_CheckBox.Checked)
                {
                    if (_previousADFPagesToScan == -1)
                    {
                        PagesToScan_UpDown.Value = 0;
                    }
                    else
                    {
                        PagesToScan_UpDown.Value = _previousADFPagesToScan;
                    }
                }
                else
                {
                    PagesToScan_UpDown.Value = 1;
                }
            }

            _updatingPagesToScan = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void CustomCapsOrTags_Button_Click(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent        = true;
                this.Cursor             = System.Windows.Forms.Cursors.WaitCursor;
                this.UseWaitCursor      = true;
                // Job settings are saved before the dialog opens, so it works on the job's current
                // scan profile values.
                SaveCurrentJobSettings(false);

                try
                {
                    // All scanner interfaces are unloaded before the capabilities dialog is shown.
                    _context.ScannerManager.UnloadAllScannerInterfaces();
                    using (ScannerCustomCapabilities_Form currentForm = new ScannerCustomCapabilities_Form())
                    {
                        MireTo.DebugMessage("Showing ScannerCustomCapabilities_Form", MessageSeverity.InfoDetail);
                        currentForm.ShowDialog(ReplaceSettings(), _currentJob.CurrentScanProfile(), _context, this);
                    }

                    // The capability dialog can change the profile's advanced settings, so the
                    // button colour and summary label are rebuilt from the profile afterwards.
                    UpdateAdvancedScanSettingsButton();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                // This reset runs after both success and a logged exception, so the cursor and the
                // guard are cleared in both cases.
                this.Cursor          = Cursors.Default;
                this.UseWaitCursor   = false;
                _processingEvent     = false;
                UpdateScanTabWhenControlChanged(sender, e);
            }
        }

        private void UpdateAdvancedScanSettingsButton()
        {
            try
            {
                bool advancedSettingsEnabled = false;
                String advancedSettingsDescriptionText = "";

                // When scanner processing is off the label reads "Options: N/A" and the button
                // keeps the system colour, whatever the profile holds.
                if (!_currentJob.EnableScannerProcessing)
                {
                    advancedSettingsDescriptionText = "N/A";
                    advancedSettingsEnabled = false;
                }
                else
                {
                    List<String> advancedSettingsDetails = null;
                    // TWAIN is the default; ISIS and then WIA override it, so if both of those
                    // radios were checked WIA would win.
                    ScannerDriverTypes driverBeingUsed = ScannerDriverTypes.TWAIN;
                    if (ScannerTypeISIS_Radio.Checked) driverBeingUsed = ScannerDriverTypes.ISIS;
                    if (ScannerTypeWIA_Radio.Checked) driverBeingUsed = ScannerDriverTypes.WIA;

                    ScanningUtil.GetAdvancedSettingDetails(_currentJob.CurrentScanProfile(), driverBeingUsed, out advancedSettingsDetails);
                    
                    // A null list and an empty list are treated the same, as "None". Example:
                    // details ["Deskew", "Despeckle"] produce the label "Options: Deskew,
                    // Despeckle" and a light green button.
                    if ((advancedSettingsDetails != null) && (advancedSettingsDetails.Any()))
                    {
                        advancedSettingsDescriptionText = String.Join(", ", advancedSettingsDetails);
                        advancedSettingsEnabled = true;
                    }
                    else
                    {
                        advancedSettingsDescriptionText = "None";
                        advancedSettingsEnabled = false;
                    }
                }

                // Light green marks the button when at least one advanced setting is active;
                // otherwise it returns to the standard control colour.
                Color enabledButtonColour = Color.FromArgb(192, 255, 192);
                AdvancedScannerSettings_Button.BackColor =
                    advancedSettingsEnabled ? enabledButtonColour : SystemColors.Control;

                AdvancedScanSettings_Label.Text = "Options: " + advancedSettingsDescriptionText;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void InputOutputBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool processedKey = false;

            // Only Ctrl+Alt+R is handled. Any other key, with or without the modifiers, leaves
            // Handled false so the text box processes it normally.
            if (e.Control && e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.R:
                        ResetInputAndOutputDirectories();
                        processedKey = true;
                        break;
                }
            }

            e.Handled = processedKey;
        }

        private void GenerateEmlFileFromEmail_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the EML option only re-runs the enable/disable logic of the import tab.
            EnableImportTabControls(true);
        }

        private void ResetInputAndOutputDirectories()
        {
            MireTo.DebugMessage("Resetting this job's input and output directories back to the default values",                MessageSeverity.InfoDetail);
            // With per-job input folders the `<<JOB>>` placeholder is added after a backslash,
            // giving `<common data folder>\Input\<<JOB>>`; without it the path is just `<common
            // data folder>\Input`.
            if (UserSettings.CreateInputJobFolders)
            {
                // The import folder lives in the import property set rather than in a text box, so
                // it is written through `_importProperties`.
                _importProperties["ImportFolder"].Value = Path.Combine(_context.CommonDataFolder, "Input") + @"\<<JOB>>";
            }
            else
            {
                _importProperties["ImportFolder"].Value = Path.Combine(_context.CommonDataFolder, "Input");
            }

            // The output folder follows the same rule as the input folder, but is written straight
            // into the output directory text box.
            if (UserSettings.CreateOutputJobFolders)
            {
                OutputDirectory_Box.Text = Path.Combine(_context.CommonDataFolder, "Output") + @"\<<JOB>>";
            }
            else
            {
                OutputDirectory_Box.Text = Path.Combine(_context.CommonDataFolder, "Output");
            }
        }

        // fill the dropdowns, holding onto the previous values if they're still there (still existing profiles)
        private void FillEnhancementProfileCombos(string job_name)
        {
            // The guard value is saved and restored rather than simply cleared, so a caller that
            // already holds the guard (such as the New, Copy, Rename and Delete handlers) still
            // holds it when this returns.
            bool previously_processing = _processingEvent;
            _processingEvent = true;

            string[] enhancementProfileNames = EnhancementProfileNames(job_name, false);

            // Each combo's text is captured before its items are cleared and then written back. A
            // previous choice stays only if it is non-empty; a name that is no longer in the list
            // is still set as text.
            string current_image_enhancement_profile = EnhancementProfile_Combo.Text;
            EnhancementProfile_Combo.Items.Clear();
            EnhancementProfile_Combo.Items.AddRange(enhancementProfileNames.Cast<string>().ToArray());
            if (!string.IsNullOrEmpty(current_image_enhancement_profile))
            {
                EnhancementProfile_Combo.Text = current_image_enhancement_profile;
            }

            current_image_enhancement_profile = ScanningEnhancementProfile_Combo.Text;

            ScanningEnhancementProfile_Combo.Items.Clear();
            // The scanning selector and the two import properties start with "(none)" so no
            // profile can be chosen; the main and viewer combos list only real profiles.
            ScanningEnhancementProfile_Combo.Items.Add("(none)");
            ScanningEnhancementProfile_Combo.Items.AddRange(enhancementProfileNames.Cast<string>().ToArray());

            if (!string.IsNullOrEmpty(current_image_enhancement_profile))
            {
                ScanningEnhancementProfile_Combo.Text = current_image_enhancement_profile;
            }

            // The import property sets are updated only when both exist. Both properties are given
            // the same list instance.
            if ((_fileImportProperties != null) && (_folderImportProperties!= null))
            {
                // file import
                List<string> enhanceProfileList = new List<string> { "(none)" };
                enhanceProfileList.AddRange(enhancementProfileNames);
                current_image_enhancement_profile = _fileImportProperties["ImportFileEnhancementProfile"].Value;
                _fileImportProperties["ImportFileEnhancementProfile"].ValueList = enhanceProfileList;
                // The value is set again after the value list is replaced, so a real profile
                // choice survives the new list. A "(none)" value, compared without regard to case,
                // is not written back.
                if (!string.Equals(current_image_enhancement_profile, "(none)", StringComparison.InvariantCultureIgnoreCase))
                {
                    _fileImportProperties["ImportFileEnhancementProfile"].Value = current_image_enhancement_profile;
                }

                current_image_enhancement_profile = _folderImportProperties["ImportFolderEnhancementProfile"].Value;
                _folderImportProperties["ImportFolderEnhancementProfile"].ValueList = enhanceProfileList;
                if (!string.Equals(current_image_enhancement_profile, "(none)", StringComparison.InvariantCultureIgnoreCase))
                {
                    _folderImportProperties["ImportFolderEnhancementProfile"].Value = current_image_enhancement_profile;
                }
            }

            current_image_enhancement_profile = ViewerEnhancementProfile_Combo.Text;

            ViewerEnhancementProfile_Combo.Items.Clear();
            ViewerEnhancementProfile_Combo.Items.AddRange(enhancementProfileNames.Cast<string>().ToArray());
            if (!string.IsNullOrEmpty(current_image_enhancement_profile))
            {
                ViewerEnhancementProfile_Combo.Text = current_image_enhancement_profile;
            }

            // Restores whatever guard state the caller had; see the save at the start.
            _processingEvent = previously_processing;
        }

        private void EnhancementProfile_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            MireTo.DebugMessage("EnhancementProfile_Combo_SelectedIndexChanged", MessageSeverity.InfoNormal);

            if (!_processingEvent)
            {
                _processingEvent = true;
                System.Windows.Forms.Cursor current_cursor = Cursor;
                Cursor = Cursors.WaitCursor;

                // The profile being left is saved before the newly selected one is loaded.
                // Reversing the order would write the new profile's values over the old one's
                // edits, or lose them.
                if (EnhancementProfile_Combo.Text != null)
                {
                    SaveEnhancementProfile(_currentEnhancementProfile);
                    LoadEnhancementProfile(EnhancementProfile_Combo.Text);
                }

                Cursor = current_cursor;
                _processingEvent = false;
                UpdateEnhanceTabWhenControlChanged(sender, e);
            }
        }

        private void NewEnhancementProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("NewEnhancementProfile_Button_Click", MessageSeverity.InfoNormal);

            if (!_processingEvent)
            {
                _processingEvent = true;
                System.Windows.Forms.Cursor current_cursor = Cursor;
                Cursor = Cursors.WaitCursor;

                try
                {
                    // The job is saved first so the profile operation works on up-to-date
                    // settings.
                    SaveCurrentJobSettings(false);

                    string new_profile_name = "";
                    // `AddEnhancementProfile` returns the created name through the ref parameter.
                    // Only on success are the combos refilled, so the new name exists as an item
                    // before it is selected and loaded.
                    if (AddEnhancementProfile(EnhancementProfile_Combo.Text, ref new_profile_name))
                    {
                        FillEnhancementProfileCombos(JobName_Combo.Text);
                        EnhancementProfile_Combo.Text = new_profile_name;
                        LoadEnhancementProfile(new_profile_name);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                Cursor = current_cursor;
                _processingEvent = false;
                UpdateEnhanceTabWhenControlChanged(sender, e);
            }
        }

        private void CopyEnhancementProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("CopyEnhancementProfile_Button_Click", MessageSeverity.InfoNormal);

            if (!_processingEvent)
            {
                _processingEvent = true;
                Cursor current_cursor = Cursor;
                Cursor = Cursors.WaitCursor;

                try
                {
                    SaveCurrentJobSettings(false);

                    string new_profile_name = "";
                    // Same flow as New: the copy's name comes back through the ref parameter, and
                    // the combos are refilled before that name is selected and loaded.
                    if (CopyEnhancementProfile(EnhancementProfile_Combo.Text, ref new_profile_name))
                    {
                        FillEnhancementProfileCombos(JobName_Combo.Text);
                        EnhancementProfile_Combo.Text = new_profile_name;
                        LoadEnhancementProfile(new_profile_name);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                Cursor = current_cursor;
                _processingEvent = false;
                UpdateEnhanceTabWhenControlChanged(sender, e);
            }
        }

        private void RenameEnhancementProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("RenameEnhancementProfile_Button_Click", MessageSeverity.InfoNormal);

            if (!_processingEvent)
            {
                _processingEvent = true;
                System.Windows.Forms.Cursor current_cursor = Cursor;
                Cursor = Cursors.WaitCursor;

                try
                {
                    SaveCurrentJobSettings(false);

                    string existing_profile_name = EnhancementProfile_Combo.Text;
                    string new_profile_name = "";
                    if (RenameEnhancementProfile(existing_profile_name, ref new_profile_name))
                    {
                        // The refill keeps each selector's old text, which may be the name before
                        // the rename.
                        FillEnhancementProfileCombos(JobName_Combo.Text);

                        // The scanning, import and viewer selectors are re-read from the job after
                        // the rename, so they show the names the job now stores.
                        ScanningEnhancementProfile_Combo.Text =
                            _currentJob.CurrentScanProfile().UseEnhancementProfile;
                        _fileImportProperties["ImportFileEnhancementProfile"].Value = _currentJob.ImportFileEnhancementProfile;
                        _folderImportProperties["ImportFolderEnhancementProfile"].Value = _currentJob.ImportFolderEnhancementProfile;
                        ViewerEnhancementProfile_Combo.Text = _currentJob.ViewerEnhancementProfile;

                        EnhancementProfile_Combo.Text = new_profile_name;
                        LoadEnhancementProfile(new_profile_name);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                Cursor = current_cursor;
                _processingEvent = false;
                UpdateEnhanceTabWhenControlChanged(sender, e);
            }
        }

        private void DeleteEnhancementProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("DeleteEnhancementProfile_Button_Click", MessageSeverity.InfoNormal);

            if (!_processingEvent)
            {
                _processingEvent = true;
                System.Windows.Forms.Cursor current_cursor = Cursor;
                Cursor = Cursors.WaitCursor;

                try
                {
                    SaveCurrentJobSettings(false);

                    string existing_profile_name = EnhancementProfile_Combo.Text;
                    // The index is taken before the delete, because the refill below changes the
                    // list and clears the selection.
                    int currentIndex = EnhancementProfile_Combo.SelectedIndex;
                    if (DeleteEnhancementProfile(existing_profile_name))
                    {
                        FillEnhancementProfileCombos(JobName_Combo.Text);

                        //Select Previous Profile
                        int newIndex = Math.Max(currentIndex - 1, 0);
                        // The item just before the deleted one is selected. Example: deleting
                        // index 3 selects index 2. Deleting index 0 selects the new first item,
                        // index 0.
                        EnhancementProfile_Combo.SelectedIndex = newIndex;

                        string newProfileName = EnhancementProfile_Combo.Text;
                        // The profile that is now selected is loaded, because the deleted
                        // profile's values are still shown on the tab.
                        this.LoadEnhancementProfile(newProfileName);

                        // Other selectors that referenced profiles are re-read from the job after
                        // the delete, so they show what the job now stores.
                        ScanningEnhancementProfile_Combo.Text = _currentJob.CurrentScanProfile().UseEnhancementProfile;
                        _fileImportProperties["ImportFileEnhancementProfile"].Value = _currentJob.ImportFileEnhancementProfile;
                        _folderImportProperties["ImportFolderEnhancementProfile"].Value = _currentJob.ImportFolderEnhancementProfile;
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                Cursor = current_cursor;
                _processingEvent = false;
                UpdateEnhanceTabWhenControlChanged(sender, e);
            }
        }

        private EnhancePagesRanges GetRotatePagesAdvancedValue()
        {
            // The radios are checked in a fixed order: All, then first page only, then first and
            // last page. The first checked one decides the result.
            if (RotatePagesAdvancedAll_Radio.Checked)
            {
                return EnhancePagesRanges.AllPages;
            }

            if (RotatePagesAdvancedFPO_Radio.Checked)
            {
                return EnhancePagesRanges.FirstPageOnly;
            }

            if (RotatePagesAdvancedFOP_Radio.Checked)
            {
                return EnhancePagesRanges.FirstAndLastPage;
            }
            
            // No radio checked is treated as an error and logged, but it still falls back to all
            // pages, so callers always get a usable value.
            MireTo.DebugError("GetRotatePagesAdvancedValue: No advanced rotation radio button is selected, returning AllPages");
            return EnhancePagesRanges.AllPages;
        }

        private void SplitSettings_Button_Click(object sender, EventArgs e)
        {
            using (Split_Dialog newSplit = new Split_Dialog())
            {
                // keep track of the current row split and column split values, so we can tell if they've changed
                List<decimal> originalRowSplits =
                    new List<decimal>(_rowSplits.NonNull());
                // Both lists are copied before the dialog opens, because the dialog gets the
                // fields by ref and may change them; the copies let the code tell whether the
                // splits changed.
                List<decimal> originalColumnSplits =
                    new List<decimal>(_columnSplits.NonNull());

                DialogResult result = newSplit.ShowDialog(_context, this, ref _rowSplits, ref _columnSplits);

                if (result == DialogResult.OK)
                {
                    // The random-page split checkbox is cleared only when both the row list and
                    // the column list are non-empty after the dialog.
                    if (_rowSplits.NonNull().Any() && _columnSplits.NonNull().Any())
                    {
                        // have specified some row or column splits, so can't have the default 'split pages at random page'
                        // setting selected; clear the setting (and it's related drop down list selecton)
                        if (SplitPages_CheckBox.Checked)
                        {
                            SplitPages_CheckBox.Checked = false;
                        }
                    }
                    else
                    {
                        // haven't specified any row or column splits, so have to enable the 'split pages at random page'
                        // setting if it isn't already selected, but the splits have changed from what they previously
                        // were (because if they haven't changed, it means they were unset before - re-enabling the
                        // setting here would be annoying)
                        if (!SplitPages_CheckBox.Checked &&
                            (!originalRowSplits.SequenceEqual(_rowSplits.NonNull()) ||
                             !originalColumnSplits.SequenceEqual(_columnSplits.NonNull())))
                        {
                            // SequenceEqual compares in order, so the same split values in a
                            // different order also count as a change. Example: rows were {0.5} and
                            // are now empty, so the checkbox is turned on.
                            SplitPages_CheckBox.Checked = true;
                        }
                    }
                }
            }
        }

        private void ResizeImageSettings_Button_Click(object sender, EventArgs e)
        {
            using (ResizeImageSettings_Dialog newResize = new ResizeImageSettings_Dialog())
            {
                const int ORIGINAL_WIDTH = -1;
                const int ORIGINAL_HEIGHT = -1;
                // The dialog gets -1 for both dpi values and both dimensions.
                decimal original_dpi_x = ORIGINAL_WIDTH;
                decimal original_dpi_y = ORIGINAL_HEIGHT;

                // deep clone to allow user to cancel out of the this dialog and not have
                // the **underlying** settings changed as well
                ResizeSettings inputImageResizeSettings = _currentResizeSettings.DeepClone();

                // The dialog edits the clone by ref. Only on OK does the clone replace
                // `_currentResizeSettings`; on cancel the clone is dropped and the job's settings
                // stay as they were.
                DialogResult result = newResize.ShowDialog(_context, this, original_dpi_x, original_dpi_y,
                    ORIGINAL_WIDTH, ORIGINAL_HEIGHT, ref inputImageResizeSettings);

                if (result == DialogResult.OK)
                {
                    _currentResizeSettings = inputImageResizeSettings;
                    // The summary label is rebuilt from the accepted settings so it matches what
                    // will be saved.
                    ResizeSettings_Label.Text = ImageUtil.ResizeSettingsToString(_currentResizeSettings);
                }
            }
        }

        private void BatchDocFormsRecognition_Radio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both checking and unchecking, so the integration choice is
            // only changed when this radio becomes checked; the profile tab is refreshed either
            // way.
            if (((RadioButton)sender).Checked)
            {
                if (_context.License.LicensedForFormsRecognition)
                {
                    IntegrationType_Combo.Text = @"Forms Recognition";
                }
                else
                {
                    // Without the Forms Recognition license the user is warned and the destination
                    // falls back to "None", so the job is never left pointing at an unlicensed
                    // integration.
                    MessageBox.Show("You are not licensed for Forms Recognition, so can't use that in this job's 'Other Destination' setting. Using a destination of 'None' instead.", "Not licensed for Forms Recognition", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    IntegrationType_Combo.Text = @"None";
                }
            }

            UpdateProfileTabWhenControlChanged(sender, e);
        }

        private void ShowBarcodeSettingsForm(BarcodeSettings_Form.ShowReasons show_for_reason, int barcode_number)
        {
            try
            {
                using (BarcodeSettings_Form currentForm = new BarcodeSettings_Form())
                {
                    DialogResult result;

                    MireTo.DebugMessage("Showing Barcode Settings Form", MessageSeverity.InfoDetail);
                    // The dialog gets the current job, the barcode number and the placeholder
                    // replacement settings; the two nulls are passed straight through to the
                    // dialog.
                    result = currentForm.ShowDialog(_context, this, show_for_reason, _currentJob, null, null, barcode_number, ReplaceSettings());
                    MireTo.DebugMessage("Barcode Settings Form Closed", MessageSeverity.InfoDetail);

                    if (result == DialogResult.OK)
                    {
                        // Only OK marks the popup settings as changed. This method never clears
                        // the flag, so once set it stays set.
                        _popupSettingsHaveChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void BarcodeType_Button_Click(object sender, EventArgs e)
        {
            // Barcode 1 of the scan settings. The second barcode button passes 2, and the batch
            // header button passes 0 with its own reason.
            ShowBarcodeSettingsForm(BarcodeSettings_Form.ShowReasons.Scan, 1);
            UpdateProfileTabWhenControlChanged(sender, e);
        }

        private void Barcode2Type_Button_Click(object sender, EventArgs e)
        {
            ShowBarcodeSettingsForm(BarcodeSettings_Form.ShowReasons.Scan, 2);
            UpdateProfileTabWhenControlChanged(sender, e);
        }

        private void BatchHeaderBarcodeType_Button_Click(object sender, EventArgs e)
        {
            ShowBarcodeSettingsForm(BarcodeSettings_Form.ShowReasons.ScanBatchHeader, 0);
            UpdateProfileTabWhenControlChanged(sender, e);
        }

        private void ViewerEnhancementProfile_Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens when the viewer uses no profile, because there is no profile to open
            // on the Enhance tab.
            if (ViewerEnhancementProfile_Combo.Text != "(none)")
            {
                // The text is set only when it differs, because assigning it can fire the main
                // combo's selection handler, which saves the current profile and loads the other
                // one.
                if (EnhancementProfile_Combo.Text != ViewerEnhancementProfile_Combo.Text)
                {
                    EnhancementProfile_Combo.Text = ViewerEnhancementProfile_Combo.Text;
                }

                Job_Tabs.SelectedTab = Enhance_Tab;
            }
        }

        private void OutputDirectory_Button_Click(object sender, EventArgs e)
        {
            // Placeholders in the stored path are resolved so the folder browser can open at a
            // real folder.
            string initialTTF = KfiUtil.ReplacePlaceholders(OutputDirectory_Box.Text, ReplaceSettings());

            string newTTF;
            if (OIFileDialog.BrowseForFolder(this, "Select output directory", initialTTF, out newTTF))
            {
                // The chosen folder replaces the text as a plain path, so any placeholder such as
                // `<<JOB>>` that was in the box is gone afterwards.
                OutputDirectory_Box.Text = newTTF;
            }
        }

        private string[] AvailableIntegrationTypes()
        {
            List<string> integration_types = new List<string>
            {
                "None"
            };

            // Full licenses get None, Append, Prepend and Email, plus Forms Recognition if
            // licensed; Lite licenses get only None and Email. KFI and integration names are added
            // in both cases.
            if (!_context.License.IsLite)
            {
                integration_types.Add("Append To Files/Create New Files");
                integration_types.Add("Prepend To Files/Create New Files");
                integration_types.Add("Email");

                if (_context.License.LicensedForFormsRecognition)
                {
                    integration_types.Add("Forms Recognition");
                }
            }
            else
            {
                integration_types.Add("Email");
            }

            if (_context.License.LicensedForKfi)
            {
                integration_types.Add("KFI");
            }

            if (_context.License.LicensedForEdrms)
            {
                // Only integrations that support outputting a document are added, after the
                // built-in types in the order they come back.
                IEnumerable<string> additionalIntegrations = _context.Integrations.IntegrationNamesFiltered(IntegrationFilters.SupportsOutputDocument, false);
                integration_types.AddRange(additionalIntegrations);
            }

            return integration_types.ToArray();
        }

        private void RefreshFileOptionsBox(string current_filetype)
        {
            // The same job object is used, not a copy; this method only reads its flags.
            Job job_copy = _currentJob;
            List<string> optionDescriptions = new List<string>();
            
            // The summary always starts with the page mode. Example: a PDF job with multi-page,
            // text-searchable and PDF/A on gives "Options: Multi-page, Text-searchable, PDF/A-1a".
            optionDescriptions.Add(job_copy.MultiPage ? "Multi-page" : "Single page");

            if (current_filetype == FILE_TYPE_PDF)
            {
                optionDescriptions.Add(job_copy.UseTextSearchablePdf ? "Text-searchable" : "Image-only");
                if (job_copy.UsePdfA)
                {
                    // The PDF/A level shown depends on whether the PDF is text-searchable: 1a if
                    // it is, 1b for image-only.
                    optionDescriptions.Add(job_copy.UseTextSearchablePdf ? "PDF/A-1a" : "PDF/A-1b");
                }

                if (job_copy.CreateSmallerPdf)
                {
                    optionDescriptions.Add("JBIG2");
                }

                if (job_copy.FastOpenPdf)
                {
                    optionDescriptions.Add("FastOpen");
                }

                if (job_copy.SaveScanEnhanceSettingsInPdfKeywords)
                {
                    optionDescriptions.Add("Keywords");
                }
                
                if (job_copy.UsePdfProtection)
                {
                    optionDescriptions.Add("Protected");
                }
            }

            // OCR options are listed for PDF and for the document and text output types.
            if (current_filetype == FILE_TYPE_PDF || current_filetype == FILE_TYPE_RTF || current_filetype == FILE_TYPE_TXT || current_filetype == FILE_TYPE_XLS || current_filetype == FILE_TYPE_XLSX || current_filetype == FILE_TYPE_DOC || current_filetype == FILE_TYPE_DOCX)
            {
                if (job_copy.CorrectPdfOcrText)
                {
                    optionDescriptions.Add("Correct OCR");
                }

                if (job_copy.AutoZone)
                {
                    optionDescriptions.Add("Auto-zone");
                }

                // A start page of 0 or 1 and an end page of 0 or -1 are treated as defaults and
                // left out. Example: start 3 and end -1 add only "OCR from page 3".
                if (job_copy.OcrStartPage != 0 && job_copy.OcrStartPage != 1)
                {
                    optionDescriptions.Add($"OCR from page {job_copy.OcrStartPage}");
                }

                if (job_copy.OcrEndPage != 0 && job_copy.OcrEndPage != -1)
                {
                    optionDescriptions.Add($"OCR to page {job_copy.OcrEndPage}");
                }

                if (!job_copy.OcrPageSizeLessThan.NonNull().Equals("(none)", StringComparison.CurrentCultureIgnoreCase))
                {
                    optionDescriptions.Add($"OCR Pages <= {job_copy.OcrPageSizeLessThan.NonNull()}");
                }
            }

            // The uncompressed colour flag is shown only for TIF output; the blank page deletion
            // flag is shown for every type.
            if ((current_filetype == FILE_TYPE_TIF) && (job_copy.UseUncompressedColourTIFS))
            {
                optionDescriptions.Add("Uncompressed colour");
            }

            if (job_copy.OutputDeleteBlankPages)
            {
                optionDescriptions.Add("Delete blank pages");
            }

            FileOptions_Box.Text = "Options: " + string.Join(", ", optionDescriptions.ToArray());
        }

        private void IntegrationType_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the new integration's default options first, then re-enables the output and
            // top-level controls to match it.
            SetupIntegrationType();
        }

        private void SetupIntegrationType()
        {
            SetInitialIntegrationOptions();
            EnableOutputTabControls(true);
            EnableTopLevelControls(true);
        }

        private void KFI_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOutputTabControls(true);
            EnableTopLevelControls(true);
        }

        private void Upload_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOutputTabControls(true);
            EnableTopLevelControls(true);
        }

        private void ProfileFileType_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The job's stored type is compared with the combo so that re-selecting the same type
            // keeps the user's options.
            string currentFileType = _currentJob.ProfileFileType.NonNull();

            if (currentFileType != ProfileFileType_Combo.Text)
            {
                // On a real type change the format-specific flags and OCR page range are reset.
                // UsePdfA, FastOpenPdf and the other PDF flags are not reset here.
                _currentJob.UseUncompressedColourTIFS = false;
                _currentJob.CreateSmallerPdf = false;
                _currentJob.UseTextSearchablePdf = false;
                _currentJob.CorrectPdfOcrText = false;
                _currentJob.AutoZone = false;
                _currentJob.OcrStartPage = 0;
                _currentJob.OcrEndPage = 0;
                switch (ProfileFileType_Combo.Text)
                {
                    case FILE_TYPE_PDF:
                    case FILE_TYPE_TIF:
                        _currentJob.MultiPage = true;
                        break;

                    case FILE_TYPE_RTF:
                    case FILE_TYPE_TXT:
                    case FILE_TYPE_XLS:
                    case FILE_TYPE_XLSX:
                    case FILE_TYPE_DOC:
                    case FILE_TYPE_DOCX:
                        // The document and text types are multi-page and have auto-zone turned on;
                        // PDF and TIF are only multi-page, and every other type is single page.
                        _currentJob.MultiPage = true;
                        _currentJob.AutoZone = true;
                        break;

                    default:
                        _currentJob.MultiPage = false;
                        break;
                }

                currentFileType = ProfileFileType_Combo.Text;
                _currentJob.ProfileFileType = currentFileType;
            }

            // The options summary and controls are refreshed on every selection, whether or not
            // the type changed.
            RefreshFileOptionsBox(ProfileFileType_Combo.Text);
            EnableOutputTabControls(true);
        }

        private void OutputImageOptions_Button_Click(object sender, EventArgs e)
        {
            try
            {
                Kfi currentKFI = UserSettings.Kfis.ItemOrNullByName(KFI_Combo.Text);
                // The output type passed to the dialog comes from the combo text, not from the
                // job's stored type.
                OutputImageOptions_Form.OutputFileTypes_Enum fileType = GetOutputFileTypeFromString(ProfileFileType_Combo.Text);

                using (OutputImageOptions_Form currentForm = new OutputImageOptions_Form())
                {
                    DialogResult result;

                    MireTo.DebugMessage("Showing Output Image Options Form", MessageSeverity.InfoDetail);
                    result = currentForm.ShowOutputImageOptionsForm(_currentJob, currentKFI, this, fileType, 0, _context,
                        ReplaceSettings());
                    MireTo.DebugMessage("Output Image Options Form Closed", MessageSeverity.InfoDetail);

                    // The summary and controls are refreshed only on OK, when the dialog may have
                    // changed the job's output flags.
                    if (result == DialogResult.OK)
                    {
                        _popupSettingsHaveChanged = true;
                        RefreshFileOptionsBox(ProfileFileType_Combo.Text);
                        EnableOutputTabControls(true);
                        EnableTopLevelControls(true);
                    }
                }


            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void IntegrationAdvancedOptions_Button_Click(object sender, EventArgs e)
        {
            string selected_type = IntegrationType_Combo.Text;
            // The integration id is looked up before the switch; only the connector case below
            // uses it.
            string selected_id = _context.Integrations.NameToId(IntegrationType.JobIntegrationNameToId(selected_type));

            switch (selected_type)
            {
                // Email options live on a tab that may be hidden, so it is shown before it is
                // selected.
                case "Email":
                    Job_Tabs.ShowTab(Email_Tab);
                    Job_Tabs.SelectTab(Email_Tab);
                    break;

                case "Forms Recognition":
                    SelectRecognitionJobs();
                    break;

                case "KFI":
                    using (JobAdvancedSettings_Form form = new JobAdvancedSettings_Form())
                    {
                        form.ShowDialog(_currentJob, _context, this, KFI_Combo.Text,
                            ApplicationConstants.JOB_BARCODE_TYPES);
                    }
                    // The upload combo stays enabled unless the job allows a KFI change while a
                    // document is loaded; in that case it is disabled and reset to its first
                    // entry.
                    Upload_Combo.Enabled = !_currentJob.AllowChangeOfKfi || !_documentIsLoaded;
                    if (_documentIsLoaded && _currentJob.AllowChangeOfKfi)
                    {
                        this.Upload_Combo.SelectedIndex = 0;
                    }
                    break;

                // These built-in types have no extra options, so the button does nothing for them.
                case "None":
                case "Append To Files/Create New Files":
                case "Prepend To Files/Create New Files":
                    break;

                default:
                    // PriraTor Connector case
                    if (_context.Integrations.IntegrationExistsFiltered(selected_id, IntegrationFilters.SupportsOutputDocument, false))
                    {
                        Job_Tabs.ShowTab(Plugin_Tab);
                        Job_Tabs.SelectTab(Plugin_Tab);
                    }
                    else
                    {
                        MireTo.DebugMessage($"EDRMS type '{selected_type}' is not supported or is not licensed", MessageSeverity.ErrorSevere);
                    }
                    break;
            }
        }
    }
}
