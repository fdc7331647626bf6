/*
 * Enables, disables, shows and hides the job dialog's controls tab by tab, and handles the scan
 * tab events that add, copy, rename and delete scan profiles and pick a scanner. Each
 * Enable...TabControls method takes one enable_controls switch. Most of them combine it with
 * license flags from _context.License and with the checked state of related controls, so a control
 * is usable only when its tab is enabled and its parent option is chosen. The enable methods and
 * most scan handlers share the _processingEvent flag. A handler sets the flag while it changes
 * settings, so the enable methods and re-entrant handlers return at once. The handler clears the
 * flag before calling UpdateScanTabWhenControlChanged. The profile handlers save the current job
 * settings first, then change the profile list, then reload the scan tab from _currentJob.
 */
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Plugins;
using GalmeVik.Recognition;
using GalmeVik.Scanning;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        #region Private Utilities

        /// <summary>
        /// Derives every profile tab control's Enabled value from enable_controls ANDed with its
        /// parent option. The batch detection radios are assigned first because the later lines
        /// read their Enabled as well as their Checked state. With enable_controls true but batch
        /// scanning unchecked, every radio is disabled, and so are the separator, fixed page count
        /// and barcode controls under them.
        /// </summary>
        private void EnableProfileTabControls(bool enable_controls)
        {
            // Returns while an event handler holds _processingEvent, so control states are not
            // recomputed from values that handler is still changing.
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableProfileTabControls", MessageSeverity.InfoDetail);

            // The alert is hidden first, so it appears only when the evaluation test passes on
            // this call.
            ProfileTabAlert_Label.Visible = false;
            ProfileTabAlert_Label.Enabled = false;
            if (_context.License.IsAnyEvaluationType)
            {
                ProfileTabAlert_Label.Text = ENABLED_FOR_EVALUATION_MSG;
                ProfileTabAlert_Label.ForeColor = ALERT_MESSAGE_COLOUR;
                ProfileTabAlert_Label.Visible = true;
                ProfileTabAlert_Label.Enabled = true;
            }
            UseBatchScanning_CheckBox.Enabled = enable_controls;
            // Batch sub-controls need both the tab switch and the batch scanning box, so
            // unchecking the box greys them all even when the tab itself is enabled.
            StartBatchDocIDAt_Box.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            StartBatchDocIDAt_Label.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            LastBatchDocID_Box.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            LastBatchDocID_Label.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            BatchDetection_Frame.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            // Visibility here follows the license alone, independent of enable_controls.
            // Unlicensed detection methods are hidden rather than shown greyed out.
            BatchDocBarcode_Radio.Visible = _context.License.LicensedForBcr;
            BatchDocFormsRecognition_Radio.Visible = _context.License.LicensedForFormsRecognition;
            BatchDocSeparatorPages_Radio.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            BatchDocFixedPageCount_Radio.Enabled = enable_controls && UseBatchScanning_CheckBox.Checked;
            BatchDocBarcode_Radio.Enabled = enable_controls && _context.License.LicensedForBcr && UseBatchScanning_CheckBox.Checked;
            BatchDocFormsRecognition_Radio.Enabled = enable_controls && _context.License.LicensedForFormsRecognition && UseBatchScanning_CheckBox.Checked;
            // Testing the radio's Enabled as well as Checked means a separator radio left checked
            // while batch scanning is off still disables these fields.
            SeparatorPageWhitePercent_UpDown.Enabled = enable_controls && (BatchDocSeparatorPages_Radio.Enabled && BatchDocSeparatorPages_Radio.Checked);
            SeparatorPageWhitePercent_Label.Enabled = enable_controls && (BatchDocSeparatorPages_Radio.Enabled && BatchDocSeparatorPages_Radio.Checked);
            SeparatorPageSearchArea_UpDown.Enabled = enable_controls && (BatchDocSeparatorPages_Radio.Enabled && BatchDocSeparatorPages_Radio.Checked);
            SeparatorPageSearchArea_Label.Enabled = enable_controls && (BatchDocSeparatorPages_Radio.Enabled && BatchDocSeparatorPages_Radio.Checked);
            FixedPageCount_Box.Enabled = enable_controls && (BatchDocFixedPageCount_Radio.Enabled && BatchDocFixedPageCount_Radio.Checked);
            PromptForFixedPageCount_CheckBox.Enabled = enable_controls && (BatchDocFixedPageCount_Radio.Enabled && BatchDocFixedPageCount_Radio.Checked);
            // The three barcode type buttons are hidden without a barcode recognition license, and
            // enabled only when the barcode radio is both enabled and checked.
            BarcodeType_Button.Visible = _context.License.LicensedForBcr;
            Barcode2Type_Button.Visible = _context.License.LicensedForBcr;
            BatchHeaderBarcodeType_Button.Visible = _context.License.LicensedForBcr;
            BarcodeType_Button.Enabled = enable_controls && _context.License.LicensedForBcr && (BatchDocBarcode_Radio.Enabled && BatchDocBarcode_Radio.Checked);
            Barcode2Type_Button.Enabled = enable_controls && _context.License.LicensedForBcr && (BatchDocBarcode_Radio.Enabled && BatchDocBarcode_Radio.Checked);
            BatchHeaderBarcodeType_Button.Enabled = enable_controls && _context.License.LicensedForBcr && (BatchDocBarcode_Radio.Enabled && BatchDocBarcode_Radio.Checked);
            AutoProfileOnScan_CheckBox.Enabled = enable_controls && EnableScannerProcessing_CheckBox.Checked && !AutoAppend_CheckBox.Checked;
            // A navbar item that is missing yields null through ?., and ?? false treats it as
            // unchecked, which keeps the box disabled instead of throwing.
            AutoProfileOnImportFile_CheckBox.Enabled = enable_controls && (ImportSettings_VerticalNavbar.Items["FileProcessing"]?.Checked ?? false);
            AutoProfileOnImportFolder_CheckBox.Enabled = enable_controls && (ImportSettings_VerticalNavbar.Items["FolderProcessing"]?.Checked ?? false);
            AutoProfileDisabled_Label.Visible = AutoAppend_CheckBox.Checked;
            AutoProfileDisabled_Label.Enabled = enable_controls;
            UseAutoProfiling_CheckBox.Enabled = enable_controls;
            SuppressProfileMessages_CheckBox.Enabled = enable_controls;
            // Lite licenses hide these options. Their Enabled value is still set from
            // enable_controls, so it is correct if they are shown.
            CombineDocuments_CheckBox.Visible = !_context.License.IsLite;
            CombineDocuments_CheckBox.Enabled = enable_controls;
            ForceQA_CheckBox.Visible = !_context.License.IsLite;
            ForceQA_CheckBox.Enabled = enable_controls;
            EnableMarkupToolsDuringProfiling_CheckBox.Enabled = enable_controls;
            ShowJobTypeInKFIRouteList_CheckBox.Visible = !_context.License.IsLite;
            ShowJobTypeInKFIRouteList_CheckBox.Enabled = enable_controls;
            UpdateAuditDatabase_CheckBox.Visible = !_context.License.IsLite;
            // Audit options also need the audit license. Reports_Combo further needs
            // RunAuditReport_CheckBox checked, so it is greyed whenever the report box is off.
            UpdateAuditDatabase_CheckBox.Enabled = enable_controls && _context.License.LicensedForAudit;
            ReturnToJobForm_CheckBox.Enabled = enable_controls;
            RunAuditReport_CheckBox.Visible = !_context.License.IsLite;
            Reports_Combo.Visible = !_context.License.IsLite;
            RunAuditReport_CheckBox.Enabled = enable_controls && _context.License.LicensedForAudit;
            Reports_Combo.Enabled = enable_controls && _context.License.LicensedForAudit && RunAuditReport_CheckBox.Checked;
            ViewerEnhancementProfile_Label.Enabled = enable_controls;
            ViewerEnhancementProfile_Combo.Enabled = enable_controls;
            Disable_Frame.Enabled = enable_controls;
            DisableDelete_CheckBox.Enabled = enable_controls;
            DisablePrint_CheckBox.Enabled = enable_controls;
            DisableSave_CheckBox.Enabled = enable_controls;

            // A barcode type button is tinted green when it is enabled and its job setting is
            // narrowed from BarcodeTypeFlags.All. With All selected, or with the button disabled,
            // it reverts to the default colour. This reads the Enabled values set above, so it
            // must stay after them.
            var indicatorColour = Color.LightGreen;
            BarcodeType_Button.BackColor = (BarcodeType_Button.Enabled && _currentJob.BarcodeTypes != BarcodeTypeFlags.All) ? indicatorColour : Control.DefaultBackColor;
            Barcode2Type_Button.BackColor = (Barcode2Type_Button.Enabled && _currentJob.Barcode2Types != BarcodeTypeFlags.All) ? indicatorColour : Control.DefaultBackColor;
            BatchHeaderBarcodeType_Button.BackColor = (BatchHeaderBarcodeType_Button.Enabled && _currentJob.BatchHeaderBarcodeTypes != BarcodeTypeFlags.All) ? indicatorColour : Control.DefaultBackColor;
        }

        /// <summary>
        /// Sets the output tab controls from enable_controls and the integration type's display
        /// text. The text is compared against literal names such as "KFI" and "Email", so renaming
        /// a combo entry changes which controls apply.
        /// </summary>
        private void EnableOutputTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableOutputTabControls", MessageSeverity.InfoDetail);

            var integration_type = IntegrationType_Combo.Text;
            // The display name is turned into an id in two steps. The id is used only by the
            // output document support check below.
            var integration_id = _context.Integrations.NameToId(IntegrationType.JobIntegrationNameToId(integration_type));
            if (enable_controls)
            {
                OutputDirectory_Label.Enabled = true;
                OutputDirectory_Box.Enabled = true;
                OutputDirectory_Button.Enabled = true;
                IntegrationType_Label.Enabled = true;
                IntegrationType_Combo.Enabled = true;
                // Advanced options open for the Email, Forms Recognition and KFI types, and for
                // any other integration that the integration list reports as supporting output
                // documents.
                IntegrationAdvancedOptions_Button.Enabled = integration_type == "Email" || integration_type == "Forms Recognition" ||
                    integration_type == "KFI" ||
                    _context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsOutputDocument, false);
                KFIType_Label.Enabled = integration_type == "KFI";
                KFI_Combo.Enabled = integration_type == "KFI";
                // Upload settings need both the KFI type and the upload license.
                UploadType_Label.Enabled = integration_type == "KFI" && _context.License.LicensedForUpload;
                Upload_Combo.Enabled = integration_type == "KFI" && _context.License.LicensedForUpload;
                OutputTabAlert_Label.Enabled = false;
                NamingOptions_Label.Enabled = true;
                // Auto naming is unavailable for the append and prepend types.
                UseAutoNaming_CheckBox.Enabled = integration_type != "Append To Files/Create New Files" && integration_type != "Prepend To Files/Create New Files";
                UseMD5_AsFilename_CheckBox.Enabled = UseAutoNaming_CheckBox.Checked && !UseDateAsBaseFileName_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                PromptForJobOutputSettings_CheckBox.Enabled = UseAutoNaming_CheckBox.Checked;
                RetainImportFilename_CheckBox.Enabled = UseAutoNaming_CheckBox.Checked && !UseMD5_AsFilename_CheckBox.Checked && !UseDateAsBaseFileName_CheckBox.Checked;
                UseDateAsBaseFileName_CheckBox.Enabled = UseAutoNaming_CheckBox.Checked && !UseMD5_AsFilename_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ForceTitleCaseFilename_CheckBox.Enabled = UseAutoNaming_CheckBox.Checked && !UseMD5_AsFilename_CheckBox.Checked;
                FileNaming_Label.Enabled = UseAutoNaming_CheckBox.Checked;
                FileNaming_Combo.Enabled = UseAutoNaming_CheckBox.Checked && !UseMD5_AsFilename_CheckBox.Checked;
                // The base filename and number fields are disabled while the import filename is
                // retained, because that name replaces them.
                ImageBaseFilename_Label.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ImageBaseFilename_Box.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                // When the name comes from the date or the MD5, the box stays enabled but
                // read-only, so its value can be seen but not edited.
                ImageBaseFilename_Box.ReadOnly = UseDateAsBaseFileName_CheckBox.Checked || UseMD5_AsFilename_CheckBox.Checked;
                ImageBaseNumber_Label.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ImageBaseNumber_UpDown.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ImageBaseNumberFillZeros_Label.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ImageBaseNumberFillZeros_UpDown.Enabled = UseAutoNaming_CheckBox.Checked && !RetainImportFilename_CheckBox.Checked;
                ProfileFileType_Label.Enabled = true;
                ProfileFileType_Combo.Enabled = true;
                OutputImageOptions_Button.Enabled = true;
                FileOptions_Box.Enabled = true;
                OutputOptions_Label.Enabled = true;
                DiscardBatchHeaderPage_CheckBox.Enabled = true;
                DiscardFirstPage_CheckBox.Enabled = true;
                DiscardNumberOfPages_UpDown.Enabled = DiscardFirstPage_CheckBox.Checked;
                // Delete-after-save follows the advanced options button, so it must be assigned
                // after that button's Enabled is computed.
                DeleteAfterSave_CheckBox.Enabled = IntegrationAdvancedOptions_Button.Enabled;
                OutputDensityH_Label.Enabled = true;
                OutputDensityH_UpDown.Enabled = true;
                OutputDensityV_Label.Enabled = true;
                OutputDensityV_UpDown.Enabled = true;
            }
            else
            {
                // With the tab disabled, every output control is greyed regardless of the
                // integration type or the naming options.
                OutputDirectory_Label.Enabled = false;
                OutputDirectory_Box.Enabled = false;
                OutputDirectory_Button.Enabled = false;
                IntegrationType_Label.Enabled = false;
                IntegrationType_Combo.Enabled = false;
                IntegrationAdvancedOptions_Button.Enabled = false;
                KFIType_Label.Enabled = false;
                KFI_Combo.Enabled = false;
                UploadType_Label.Enabled = false;
                Upload_Combo.Enabled = false;
                OutputTabAlert_Label.Enabled = false;
                NamingOptions_Label.Enabled = false;
                UseAutoNaming_CheckBox.Enabled = false;
                RetainImportFilename_CheckBox.Enabled = false;
                PromptForJobOutputSettings_CheckBox.Enabled = false;
                UseDateAsBaseFileName_CheckBox.Enabled = false;
                UseMD5_AsFilename_CheckBox.Enabled = false;
                RetainImportFilename_CheckBox.Enabled = false;
                ForceTitleCaseFilename_CheckBox.Enabled = false;
                FileNaming_Label.Enabled = false;
                FileNaming_Combo.Enabled = false;
                ImageBaseFilename_Label.Enabled = false;
                ImageBaseFilename_Box.Enabled = false;
                ImageBaseNumber_Label.Enabled = false;
                ImageBaseNumber_UpDown.Enabled = false;
                ImageBaseNumberFillZeros_Label.Enabled = false;
                ImageBaseNumberFillZeros_UpDown.Enabled = false;
                ProfileFileType_Label.Enabled = false;
                ProfileFileType_Combo.Enabled = false;
                OutputImageOptions_Button.Enabled = false;
                FileOptions_Box.Enabled = false;
                OutputOptions_Label.Enabled = false;
                DiscardBatchHeaderPage_CheckBox.Enabled = false;
                DiscardFirstPage_CheckBox.Enabled = false;
                DiscardNumberOfPages_UpDown.Enabled = false;
                DeleteAfterSave_CheckBox.Enabled = false;
                OutputDensityH_Label.Enabled = false;
                OutputDensityH_UpDown.Enabled = false;
                OutputDensityV_Label.Enabled = false;
                OutputDensityV_UpDown.Enabled = false;
            }

            // The alert is reset first, so it is shown only when the evaluation branch below
            // decides so.
            OutputTabAlert_Label.Visible = false;
            OutputTabAlert_Label.Enabled = false;
            if (_context.License.IsAnyEvaluationType)
            {
                // The message applies only to integration types outside the listed built-ins.
                // "KFI" is not excluded, so choosing it shows the alert and colours the
                // integration label.
                bool evaluation_message = integration_type != "None" &&
                                          integration_type != "Append To Files/Create New Files" &&
                                          integration_type != "Prepend To Files/Create New Files" &&
                                          integration_type != "Email" &&
                                          integration_type != "Forms Recognition";
                OutputTabAlert_Label.Text = ENABLED_FOR_EVALUATION_MSG;
                OutputTabAlert_Label.ForeColor = ALERT_MESSAGE_COLOUR;
                OutputTabAlert_Label.Enabled = evaluation_message;
                OutputTabAlert_Label.Visible = evaluation_message;
                // Label colours are set back to WindowText when no message applies, so an alert
                // colour from an earlier type does not persist.
                IntegrationType_Label.ForeColor = evaluation_message ? ALERT_MESSAGE_COLOUR : SystemColors.WindowText;
                // The KFI and upload labels are coloured only while their combos are enabled,
                // which needs enable_controls and the KFI type, as set above.
                KFIType_Label.ForeColor = (evaluation_message && KFI_Combo.Enabled) ? ALERT_MESSAGE_COLOUR : SystemColors.WindowText;
                UploadType_Label.ForeColor = (evaluation_message && Upload_Combo.Enabled) ? ALERT_MESSAGE_COLOUR : SystemColors.WindowText;
            }

            // Lite licenses hide the advanced output options. Their Enabled values above still
            // follow the same rules.
            if (_context.License.IsLite)
            {
                UseMD5_AsFilename_CheckBox.Visible = false;
                PromptForJobOutputSettings_CheckBox.Visible = false;
                OutputOptions_Label.Visible = false;
                DiscardBatchHeaderPage_CheckBox.Visible = false;
                DiscardFirstPage_CheckBox.Visible = false;
                DiscardNumberOfPages_UpDown.Visible = false;
                DeleteAfterSave_CheckBox.Visible = false;
                OutputDensityH_Label.Visible = false;
                OutputDensityH_UpDown.Visible = false;
                OutputDensityV_Label.Visible = false;
                OutputDensityV_UpDown.Visible = false;
            }
        }

        private void EnableOCRTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableOCRTabControls", MessageSeverity.InfoDetail);

            // With no engine selected the defaults leave the threshold, dictionary and language
            // settings following enable_controls, and keep PDF text extraction
            // disabled.
            var selectedEngine = OcrEngines.AbbyySdk;
            var selectedEngineValid = enable_controls;
            var compareAreaAllowed = false;

            OCREngine_Combo.Enabled = enable_controls;
            // Without a selected item, the defaults above stand. The engine itself is read from
            // the combo's Text, not from SelectedItem.
            if (OCREngine_Combo.SelectedItem != null)
            {
                selectedEngine = Ocr.EngineFromName(OCREngine_Combo.Text);
                // Confidence, dictionary and language settings apply only to the Drarivan and
                // Abbyy SDK engines.
                selectedEngineValid = enable_controls && (selectedEngine == OcrEngines.Drarivan || selectedEngine == OcrEngines.AbbyySdk);
                // PDF text extraction is only allowed with the Drarivan engine.
                compareAreaAllowed = enable_controls && (selectedEngine == OcrEngines.Drarivan);
            }

            OCRConfidenceThreshold_Label.Enabled = selectedEngineValid;
            OCRConfidenceThreshold_UpDown.Enabled = selectedEngineValid;
            OCRDictionary_Combo.Enabled = selectedEngineValid;
            OCRDictionary_Combo.Enabled = selectedEngineValid;
            OCRLanguage_Label.Enabled = selectedEngineValid;
            OCRLanguages_ListView.Enabled = selectedEngineValid;

            // compareAreaAllowed becomes true only for the Drarivan engine with the tab enabled.
            ExtractPdfText_CheckBox.Enabled = compareAreaAllowed;

            SearchablePDFOptions_Label.Enabled = selectedEngineValid;
            DiscardQuestionablePages_CheckBox.Enabled = selectedEngineValid;
            DiscardQuestionableWords_CheckBox.Enabled = selectedEngineValid;
            // The page percentage also needs its discard box checked, so unchecking the box greys
            // the field even for a valid engine.
            QuestionablePagePercentage_UpDown.Enabled = selectedEngineValid && DiscardQuestionablePages_CheckBox.Checked;

            // Lite licenses hide these two options. Their Enabled value still follows the tab
            // switch.
            GalvelorOCROptions_Label.Visible = !_context.License.IsLite;
            OCREachDocument_CheckBox.Visible = !_context.License.IsLite;
            GalvelorOCROptions_Label.Enabled = enable_controls;
            OCREachDocument_CheckBox.Enabled = enable_controls;
        }

        private void EnablePluginTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnablePluginTabControls", MessageSeverity.InfoDetail);

            // The property grid is enabled or disabled as a whole.
            Plugin_PropertyGrid.Enabled = enable_controls;
        }

        private void EnableEmailTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableEmailTabControls", MessageSeverity.InfoDetail);

            // Only the tab's direct children are visited. Nested controls follow their container's
            // disabled state under Windows Forms. The close button is skipped so the tab can still
            // be left when its contents are disabled.
            foreach (Control cntrl in Email_Tab.Controls)
                if (cntrl != CloseEmailTab_Button)
                    cntrl.Enabled = enable_controls;
        }

        private void EnableIdentifiersTabControls(bool enable_controls)
        {
            if (_processingEvent) return;

            MireTo.DebugMessage("EnableIdentifiersTabControls", MessageSeverity.InfoDetail);

            // The two radios split the controls. For example, with ServerBatchIDs_Radio checked,
            // the prefix, suffix and start display controls are disabled and the server counter
            // controls are enabled.
            Prefix_Label.Enabled = enable_controls && LocalBatchIDs_Radio.Checked;
            BatchPrefix_TextBox.Enabled = enable_controls && LocalBatchIDs_Radio.Checked;
            IncrementingSuffix_Label.Enabled = enable_controls && LocalBatchIDs_Radio.Checked;
            IncrementingSuffix_TextBox.Enabled = enable_controls && LocalBatchIDs_Radio.Checked;
            DisplayIdentifiersAtBatchStart_CheckBox.Enabled = enable_controls && LocalBatchIDs_Radio.Checked;
            ServerBatchIDCounter_Label.Enabled = enable_controls && ServerBatchIDs_Radio.Checked;
            ServerBatchIDCounter_Combo.Enabled = enable_controls && ServerBatchIDs_Radio.Checked;
            ServerDocIDCounter_Label.Enabled = enable_controls && ServerBatchIDs_Radio.Checked;
            ServerDocIDCounter_Combo.Enabled = enable_controls && ServerBatchIDs_Radio.Checked;
            ServerIDCounterMessage_Label.Enabled = enable_controls && ServerBatchIDs_Radio.Checked;
        }
        #endregion

        #region Tab Handling
        private bool isAdvancedTabPage(TabPage tab_page)
        {
            // Plugin_Tab and Email_Tab are the only pages treated as advanced tabs.
            return (tab_page == Plugin_Tab || tab_page == Email_Tab);
        }

        private void Job_Tabs_Deselected(object sender, TabControlEventArgs e)
        {
            // Leaving an advanced tab hides it again, so it appears only while it is in use.
            if (isAdvancedTabPage(e.TabPage)) Job_Tabs.HideTab(e.TabPage);
        }

        private void CloseAdvancedTab()
        {
            // Selecting Output_Tab, or Scan_Tab if Output_Tab is absent, raises Deselected for the
            // advanced tab, and that handler hides it. If neither tab is present, nothing changes.
            if (Job_Tabs.TabPages.Contains(Output_Tab))
            {
                Job_Tabs.SelectTab(Output_Tab);
            }
            else if (Job_Tabs.TabPages.Contains(Scan_Tab))
            {
                Job_Tabs.SelectTab(Scan_Tab);
            }
        }

        private void CloseAdvancedTab_Button_Click(object sender, EventArgs e)
        {
            CloseAdvancedTab();
        }

        private void SetupLicenseDependentFields()
        {
            MireTo.DebugMessage("SetupLicenseDependentFields", MessageSeverity.InfoDetail);
        }

        #endregion

        #region Scan Tab

        /// <summary>
        /// Only checking the box loads scan settings. Unchecking it goes straight to the refresh.
        /// </summary>
        private void EnableScannerProcessing_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_processingEvent) return;
            _processingEvent = true;
            // The cursor is saved so it can be restored. The catch logs any exception instead of
            // rethrowing, so the cursor restore and flag clear below still run.
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                if (EnableScannerProcessing_CheckBox.Checked)
                {
                    MireTo.DebugMessage("Enabling scanning for this job...", MessageSeverity.InfoDetail);
                    LoadScanTabSettings(LoadScanTab_Enum.EnableScanning);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // The cursor is restored and the flag cleared before the refresh call, so code that
            // checks _processingEvent during that refresh is not skipped.
            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void ScanProfile_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The message is logged before the flag check, so calls made while another handler
            // holds the flag are logged too.
            MireTo.DebugMessage("ScanProfile_Combo_SelectedIndexChanged", MessageSeverity.InfoDetail);
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            if (ScanProfile_Combo.Text != null)
            {
                SelectScanProfile(ScanProfile_Combo.Text);
            }

            // The advanced settings button is updated after each profile selection, while the flag
            // is still set.
            UpdateAdvancedScanSettingsButton();

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }


        private void NewScanProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("NewScanProfile_Button_Click", MessageSeverity.InfoDetail);
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                // The current control values are saved before a new profile becomes current and
                // the tab is reloaded from it.
                SaveCurrentJobSettings(false);

                var new_profile_name = "";
                // AddScanProfile returns the new profile's name through the ref argument. The list
                // is rebuilt only when it reports success, so a cancelled add leaves the combo
                // unchanged.
                if (AddScanProfile(ScanProfile_Combo.Text, ref new_profile_name))
                {
                    ScanProfile_Combo.Items.Clear();

                    ScanProfile_Combo.Items.AddRange(_currentJob.ScanProfiles.Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
                    MireTo.DebugMessage($"Changing to scan profile '{new_profile_name}'", MessageSeverity.InfoNormal);
                    // The new name is made current in _currentJob before LoadScanTabSettings runs.
                    _currentJob.CurrentScanProfileName = new_profile_name;
                    LoadScanTabSettings(LoadScanTab_Enum.EnableScanning);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void CopyScanProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("CopyScanProfile_Button_Click", MessageSeverity.InfoDetail);
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                SaveCurrentJobSettings(false);
                var new_profile_name = "";
                // Follows the same steps as the new profile handler, starting from a copy of the
                // profile named in the combo.
                if (CopyScanProfile(ScanProfile_Combo.Text, ref new_profile_name))
                {
                    ScanProfile_Combo.Items.Clear();

                    ScanProfile_Combo.Items.AddRange(_currentJob.ScanProfiles.Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
                    MireTo.DebugMessage($"Changing to scan profile '{new_profile_name}'", MessageSeverity.InfoNormal);
                    _currentJob.CurrentScanProfileName = new_profile_name;
                    LoadScanTabSettings(LoadScanTab_Enum.EnableScanning);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void RenameScanProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("RenameScanProfile_Button_Click", MessageSeverity.InfoDetail);
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                SaveCurrentJobSettings(false);
                var new_profile_name = "";

                if (RenameScanProfile(ScanProfile_Combo.Text, ref new_profile_name))
                {
                    ScanProfile_Combo.Items.Clear();

                    ScanProfile_Combo.Items.AddRange(_currentJob.ScanProfiles.Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
                    // Setting SelectedItem raises SelectedIndexChanged. The flag is still set, so
                    // that handler only logs and returns, and the renamed profile is not reloaded.
                    ScanProfile_Combo.SelectedItem = new_profile_name;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void DeleteScanProfile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("DeleteScanProfile_Button_Click", MessageSeverity.InfoDetail);
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                SaveCurrentJobSettings(false);

                // The combo is not rebuilt here. The name logged is whatever _currentJob holds as
                // current after DeleteScanProfile returns true.
                if (DeleteScanProfile(ScanProfile_Combo.Text))
                {
                    MireTo.DebugMessage($"Changing to scan profile '{_currentJob.CurrentScanProfileName}'", MessageSeverity.InfoNormal);

                    LoadScanTabSettings(LoadScanTab_Enum.EnableScanning);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void ScanningEnhancementProfile_Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The "(none)" entry is ignored. Otherwise the enhancement tab is opened on the same
            // profile, and its combo is written only when the name differs.
            if (ScanningEnhancementProfile_Combo.Text != "(none)")
            {
                if (EnhancementProfile_Combo.Text != ScanningEnhancementProfile_Combo.Text)
                {
                    EnhancementProfile_Combo.Text = ScanningEnhancementProfile_Combo.Text;
                }

                Job_Tabs.SelectedTab = Enhance_Tab;
            }
        }
        
        private void SelectScanner_Button_Click(object sender, EventArgs e)
        {
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            // This save runs inside the try block, so an exception from it still clears the flag and
            // restores the cursor.
            try
            {
                SaveCurrentJobSettings(false);

                // The profile is fetched after the save, so it carries the values just saved.
                var scanProfile = _currentJob.CurrentScanProfile();

                var driverType = scanProfile.ScannerDriverType;
                string scanner;

                // _currentScannerDetails is passed as an out argument, so the call below
                // overwrites it whatever it returns.
                _currentScannerDetails = default(ScannerDetails);
                //ShowSelectScannerDialog will either successfully initialize, return cancel without initializing
                //or return false if the driver type can't support selection.
                if (_context.ScannerManager.ShowSelectScannerDialog(_currentJob, scanProfile, driverType, true, this, _context, out scanner, out _currentScannerDetails))
                {
                    // On success the scanner name is stored and the profile is marked as not
                    // initialised. The tab is then reloaded with LoadSettings rather than
                    // EnableScanning.
                    scanProfile.Scanner = scanner;
                    scanProfile.ScannerHasBeenInitialised = false;
                    LoadScanTabSettings(LoadScanTab_Enum.LoadSettings);
                }
                else
                {
                    MireTo.DebugMessage("SelectScanner: _context.ScannerManager.SelectScanner failed or scanner is NONE", MessageSeverity.InfoDetail);
                }

                // The scanner name panel is refreshed on both outcomes.
                ScanningUtil.UpdateScannerNamePanel(_context.Globals.ScannerName, _currentJob, _mainViewer.LegacyViewerInterface);
                MireTo.DebugMessage("SelectScanner: _context.ScannerManager.SelectScanner failed or scanner is NONE", MessageSeverity.InfoDetail);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void ClearScanner_Button_Click(object sender, EventArgs e)
        {
            // This handler neither sets the flag nor changes the cursor, so the refresh runs
            // straight after the name is cleared.
            ClearScannerName();
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void Colour_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_processingEvent) return;
            _processingEvent = true;
            var cursor = Cursor;
            Cursor = Cursors.WaitCursor;

            // The scanner is queried again only when the stored details report it offline.
            if (!_currentScannerDetails.IsOnline) RequeryScanner();

            Cursor = cursor;
            _processingEvent = false;
            UpdateScanTabWhenControlChanged(sender, e);
        }
        #endregion
    }

}
