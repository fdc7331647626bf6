/*
 * Drives part of the field properties dialog: it tracks which tab is open, prepares the test tab's
 * template image, and inserts placeholder tags into text boxes from combo box picks. It also
 * handles the folder range list, enables or disables recognition and output controls as options
 * change, and routes property grid events to the current integration or its browse provider. Most
 * event handlers do nothing while _isLoading is set, so values the form loads don't fire side
 * effects. The integration handlers share _currentIntegration, _browseProvider, _browseSettings
 * and _alternativeConnectionSettings, and each one copies grid values into those objects before
 * calling out.
 */
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Scanning;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Drarivan.ImagXpressSdk;
using Drarivan.BarcodeXpressSdk;
using PriraTor.Models;
using PriraTor.IntegrationServices;
using PriraTor.Interfaces;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Windows.WinForms.Controls;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Form to configure KFI field properties
    /// </summary>
    public partial class KFI_Field_Form : OIForm
    {
        /// <summary>
        /// Maps the selected tab page to a SelectedTabBackwardsCompatibility_Enum value by
        /// reference comparison and stores it on the KFI object. Any page not listed falls to
        /// Format_Tab. Exception_TabPage records the same value as Enhancement_TabPage, so the two
        /// can't be told apart afterwards.
        /// </summary>
        private void SetCurrentTab()
        {
            if ((Main_TabControl.SelectedTab == Value_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Value_Tab;
            else if ((Main_TabControl.SelectedTab == Zone_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Zone_Tab;
            else if ((Main_TabControl.SelectedTab == Recognition_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Recognition_Tab;
            else if ((Main_TabControl.SelectedTab == Enhancement_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Enhancement_Tab;
            else if ((Main_TabControl.SelectedTab == Processing_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Processing_Tab;
            else if ((Main_TabControl.SelectedTab == Automation_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Automation_Tab;
            else if ((Main_TabControl.SelectedTab == Output_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Output_Tab;
            else if ((Main_TabControl.SelectedTab == Plugin_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Plugin_Tab;
            else if ((Main_TabControl.SelectedTab == Test_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Test_Tab;
            else if ((Main_TabControl.SelectedTab == AlternativeEDRMS_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.AlternativeEDRMS_Tab;
            else if ((Main_TabControl.SelectedTab == GridSettings_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.GridSettings_Tab;
            else if ((Main_TabControl.SelectedTab == Exception_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Enhancement_Tab;
            else if ((Main_TabControl.SelectedTab == Action_TabPage) == true)
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Action_Tab;
            else
                _currentTab = SelectedTabBackwardsCompatibility_Enum.Format_Tab;

            // The enum is stored as its integer value, so the value saved for each tab depends on
            // the enum's member values.
            _kfi.LastKfiRuleTab = (int)_currentTab;
        }

        /// <summary>
        /// Prepares the test tab, but only when it is the selected tab and the test button is
        /// enabled. It resolves an image path, warns if the file is missing, and loads the image at
        /// reduced size for the field's zone page. It then sets the file name and caption labels.
        /// </summary>
        private void SetupTestTab()
        {
            string template_filename;
            bool show_image = true;

            try
            {
                // These two controls are hidden on every call, whichever tab is selected, and
                // nothing here shows them again.
                ZoneBeforeEnhancement_ImageXView.Visible = false;
                BrowseDiscoveryOCRWorkList_Button.Visible = false;

                // This must run before the check below, because that check reads
                // Test_Button.Enabled.
                EnableDisableTestButton();

                if ((Main_TabControl.SelectedTab == Test_TabPage) && (Test_Button.Enabled))
                {
                    // The group box stays hidden while the image loads. Both the line after the
                    // load and the finally block show it again.
                    Test_GroupBox.Visible = false;

                    // The image source is chosen in priority order: a debug image path if one is
                    // set, otherwise an empty path when the KFI has no template, otherwise the
                    // path resolved through GetTemplatePath with the form's context.
                    if (!string.IsNullOrEmpty(_debugImageFilePath))
                        template_filename = _debugImageFilePath;
                    else if (string.IsNullOrEmpty(_kfi.TemplatePath))
                        template_filename = "";
                    else
                    {
                        template_filename = _kfi.GetTemplatePath(_context);
                    }

                    // A null result is turned into an empty string, so the Trim call below can't
                    // throw on null.
                    if (template_filename == null)
                        template_filename = "";

                    // The missing-file warning is raised only for a non-empty path. Clearing
                    // show_image leaves the path and caption labels unchanged.
                    if ((template_filename.Trim() != "") & (!File.Exists(template_filename)))
                    {
                        MireTo.LogWarningAndShowUser(String.Format("Unable to display image, missing file {0}", template_filename), "", MessageSeverity.ErrorSevere);
                        show_image = false;
                    }
                    else
                    {
                        // The image is reloaded only when none is loaded or its page differs from
                        // the field's zone page. Otherwise the image already in the view is reused
                        // as it is.
                        if ((Template_ImageXView.Image == null) || (CurrentField.ZonePageNumber != Template_ImageXView.Image.Page))
                        {
                            LoadOptions _tempLoadOptions = new LoadOptions();
                            // Bounds the decoded size to eight times the view: a 300 x 200 view
                            // gives at most 2400 x 1600, with the aspect ratio kept by the next
                            // option.
                            _tempLoadOptions.Resize = new Size(Template_ImageXView.Width * 8, Template_ImageXView.Height * 8); // init smaller image for faster loading
                            _tempLoadOptions.MaintainAspectRatio = true;
                            _tempLoadOptions.LoadResizeAntiAlias = true;
                            // The path is recorded only when an image is actually loaded, not when
                            // the existing image is reused.
                            _templateImagePath = template_filename;
                            Template_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, template_filename, _tempLoadOptions);
                            Template_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                            // The page is set after loading, so the view shows the field's zone
                            // page rather than the file's first page.
                            Template_ImageXView.Image.Page = CurrentField.ZonePageNumber;
                        }
                    }

                    if (show_image)
                    {
                        // Only the file name is shown, not its folder.
                        ImagePath_Label.Text = Path.GetFileName(template_filename);

                        if (string.IsNullOrEmpty(_debugImageFilePath))
                            TemplateImage_Label.Text = "Template Image";
                        else
                            TemplateImage_Label.Text = "Debug Image";
                    }

                    Test_GroupBox.Visible = true;
                }
            }
            catch (Exception err)
            {
                // Errors are only written to the debug log; the user sees no message, and the
                // finally block still shows the group box.
                MireTo.DebugError(err);
            }
            finally
            {
                // Runs on every call, so the test group box ends up visible even when another tab
                // is selected or the load failed.
                Test_GroupBox.Visible = true;
            }
        }

        private void CustomExtract_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Custom extraction uses the non-output placeholder set, which decides where the
            // bracketed tags end and the numbered entries begin.
            InsertTagText(CustomExtract_TextBox, CustomExtract_ComboBox, _systemNonOutputPlaceholders);
        }

        /// <summary>
        /// Inserts a tag for the combo box's current item at the text box caret. Items whose index
        /// is below the placeholder count are wrapped as "&lt;&lt;(name)&gt;&gt;". Later items are
        /// read as "number. name", and only the part after the first ". " is used: "3. Amount"
        /// inserts "&lt;&lt;Amount&gt;&gt;". Nothing happens when no item is selected (index -1).
        /// </summary>
        private void InsertTagText(TextBox target_textbox, ComboBox source_combobox, Placeholders placeholders)
        {
            if (source_combobox.SelectedIndex > -1)
            {
                // The placeholder count is used as the boundary between the two kinds of combo box
                // entry, so the combo box must list the placeholders first.
                if ((source_combobox.SelectedIndex < placeholders.Items.Count()))
                    target_textbox.InsertText(String.Format("<<({0})>>", source_combobox.Text));
                else
                    target_textbox.InsertText(String.Format("<<{0}>>", source_combobox.Text.Split(new string[] { ". " }, 2, StringSplitOptions.None)[1]));
            }
        }

        private void OutputAddPrefix_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Prefix and suffix insertion both use the full system placeholder set, unlike the
            // custom extract and field image file name boxes.
            InsertTagText(OutputAddPrefix_TextBox, OutputAddPrefix_ComboBox, _systemPlaceholders);
        }

        private void OutputAddSuffix_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertTagText(OutputAddSuffix_TextBox, OutputAddSuffix_ComboBox, _systemPlaceholders);
        }

        /// <summary>
        /// Enter commits the typed folder range; every other key goes through
        /// AllowIntegerRangeOnly. Enter on an empty box does nothing.
        /// </summary>
        private void UseFolderRange_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r'))
            {
                if (UseFolderRange_TextBox.Text != "")
                {
                    if (FormUtil.IsIntegerRange(UseFolderRange_TextBox.Text))
                    {
                        // A valid range is added to or selected in the list. The selection is then
                        // cleared and the box emptied, ready for the next range.
                        FolderRange_ListView.Focus();
                        FolderRange_ListView.SelectOrAdd(UseFolderRange_TextBox.Text);
                        FolderRange_ListView.SelectedItems.Clear();
                        UseFolderRange_TextBox.Text = "";
                    }
                    else
                    {
                        // An invalid range stays in the box and focus returns to it so the user
                        // can correct it.
                        MireTo.LogWarningAndShowUser("Invalid range format Specified. Folder range value requires XXXX-YYYY format. (e.g. 0001-1999, 2000-3999, etc)", "", MessageSeverity.WarnNormal);
                        UseFolderRange_TextBox.Focus();
                    }
                }
            }
            else
                FormUtil.AllowIntegerRangeOnly(sender, e);
        }

        private void AsSubfolderName_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableFolderRangeControls();
        }

        /// <summary>
        /// The truncate length and folder range controls are enabled only when the value is used as
        /// a subfolder name and the data numeric option is chosen. If either is off, all five
        /// controls are disabled.
        /// </summary>
        private void EnableDisableFolderRangeControls()
        {
            bool mode_isDataNumeric = (AsSubfolderName_CheckBox.Checked & DataNumeric_RadioButton.Checked);

            TruncateLength_Label.Enabled = mode_isDataNumeric;
            TruncateLength_TextBox.Enabled = mode_isDataNumeric;
            UseFolderRange_Label.Enabled = mode_isDataNumeric;
            UseFolderRange_TextBox.Enabled = mode_isDataNumeric;
            FolderRange_ListView.Enabled = mode_isDataNumeric;
        }

        /// <summary>
        /// Returns the connection settings used when browsing plugin settings. With an alternative
        /// integration selected, it returns the alternative settings after copying in the values
        /// currently in the connection grid, so unsaved edits are included. Otherwise it loads the
        /// KFI's generic connection settings. It returns null when there is no current integration
        /// or when an exception is caught.
        /// </summary>
        internal IIntegrationSettings GetIntegrationConnectionSettings()
        {
            try
            {
                // SelectedValue is cast to string; a null or empty value selects the generic
                // branch.
                if (!string.IsNullOrEmpty((string)AlternativeEDRMS_ComboBox.SelectedValue)) //alternative integration if there is a value selected
                {
                    if (_currentIntegration != null)
                    {
                        IntegrationManager.ExtractSettingsFromPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings);

                        return _alternativeConnectionSettings;
                    }
                }
                else //This is not an alternative integration, so just load the generic integration settings
                {
                    if (_currentIntegration != null)
                    {
                        return IntegrationManager.LoadKfiConnectionSettings(CreateIntegrationContext(), _currentIntegration, _kfi, UserSettings); // this is the connection settings for the kfi file or any alternative edrms configured
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

            return null;
        }

        /// <summary>
        /// Handles the browse button for plugin settings whose id carries BROWSE_SETTING_PREFIX.
        /// The prefix is stripped to get the setting name, and the grid values are copied into
        /// _browseSettings. The provider may then change current_value or set cancel_change, and
        /// the updated settings are written back to the grid at that setting's index.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            try
            {
                if ((property_id.StartsWith(BROWSE_SETTING_PREFIX)) && (_currentIntegration != null))
                {
                    string setting_name = property_id.ReplaceLeading(BROWSE_SETTING_PREFIX, "");

                    // Connection settings are fetched before the provider check, and a null result
                    // is passed on to the provider unchanged.
                    var connSettings = GetIntegrationConnectionSettings();

                    if (_browseProvider != null)
                    {
                        MireTo.DebugMessage(String.Format("Browsing KFI setting '{0}'", setting_name), MessageSeverity.InfoNormal);

                        // Copying before the call lets the provider see unsaved edits, and
                        // updating afterwards shows any values the provider changed.
                        IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX);

                        _browseProvider.OnSettingBrowsing(CreateIntegrationContext(), UserSettings, connSettings, _browseSettings, new BrowseExtensionData(_currentFieldIndex), setting_name, ref current_value, ref cancel_change);

                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX, _browseSettings.IndexOf(setting_name));
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Uses the same copy, call and write-back sequence as browsing, but is skipped while
        /// loading. The provider can rewrite new_value or cancel the change through the ref
        /// parameters.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            try
            {
                if ((!_isLoading))
                {
                    if ((_currentIntegration != null) && (property_id.StartsWith(BROWSE_SETTING_PREFIX)))
                    {
                        string setting_name = property_id.ReplaceLeading(BROWSE_SETTING_PREFIX, "");

                        var connSettings = GetIntegrationConnectionSettings();

                        if (_browseProvider != null)
                        {
                            MireTo.DebugMessage(String.Format("Changing KFI setting '{0}'", setting_name), MessageSeverity.InfoDetail);

                            IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX);

                            _browseProvider.OnSettingChanging(CreateIntegrationContext(), UserSettings, connSettings, _browseSettings, new BrowseExtensionData(_currentFieldIndex), setting_name, previous_value, ref new_value, ref cancel_change);

                            IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX, _browseSettings.IndexOf(setting_name));
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Reacts once a plugin property has changed: the enable-browse property toggles the browse
        /// settings when its value is "Yes". Changing the browse action type rebuilds the browse
        /// category for the newly named provider. Both are skipped while loading or when there is
        /// no current integration.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            try
            {
                if ((!_isLoading))
                {
                    if ((_currentIntegration != null))
                    {
                        if (property_id == ENABLE_BROWSE)
                        {
                            EnablePluginBrowseSettings(new_value == "Yes");
                        }
                        else if (property_id == BROWSE_ACTION_TYPE)
                        {
                            // The category is deleted before it is re-added, so rows from the
                            // previous provider don't remain.
                            Plugin_PropertyGrid.DeleteCategory(BROWSE_CATEGORY_ID);
                            Plugin_PropertyGrid.AddCategory(BROWSE_CATEGORY_ID, String.Format("{0} browse button options", _currentIntegration.Name), "");
                            // The provider is looked up by name and new_value is passed by ref. If
                            // no provider is found, _browseProvider becomes null, the category
                            // stays empty, and the browsing and changing handlers then do nothing.
                            _browseProvider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(_currentIntegration.KfiBrowseProviders, ref new_value);
                            if (_browseProvider != null)
                            {
                                // Settings are loaded from the store for the current field and
                                // keyed by its index, which is the same index the browse handlers
                                // pass in their extension data.
                                _browseSettings = _browseProvider.LoadSettings(CreateIntegrationContext(), ActionSettingsStore.ForKfiBrowse(CurrentField), new BrowseExtensionData(CurrentField.Index));
                                IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX, BROWSE_CATEGORY_ID);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// A double click moves the selected range back into the text box for editing and removes
        /// it from the list; pressing Enter adds it again.
        /// </summary>
        private void FolderRange_ListView_DoubleClick(object sender, EventArgs e)
        {

            UseFolderRange_TextBox.Text = FolderRange_ListView.SelectedItems[0].Text;
            FolderRange_ListView.Items.Remove(FolderRange_ListView.SelectedItems[0]);

        }

        /// <summary>
        /// The branch follows _usingRuler rather than the check box's Checked state. Turning the
        /// ruler off clears the dimensions label, hides its colour and resets the flag.
        /// </summary>
        private void RulerButton_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_usingRuler)
            {
                ShowRuler();
            }
            else
            {
                Dimensions_Label.Text = "";
                Dimensions_Label.ForeColor = Color.Transparent;
                _usingRuler = false;
            }
        }

        private void ICR_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableICROCROptions();
        }

        private void OCR_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableICROCROptions();
        }

        private void ICROCR_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableICROCROptions();
        }

        /// <summary>
        /// Enables the ICR and OCR option controls from the three radio buttons and the chosen
        /// engine, and clears options that no longer apply.
        /// </summary>
        private void EnableDisableICROCROptions()
        {
            string engine_name = RecognitionEngine_ComboBox.Text;
            // engine_selected is true only when the engine name maps to IcrEngines.None. The split
            // options, OCR options, filters and field type are enabled only in that case, while
            // the ICR label and ICR multi-line option depend on the radio buttons alone.
            bool engine_selected = RecognitionUtil.IcrEngineFromName(engine_name) == IcrEngines.None;

            ICROptions_Label.Enabled = (ICR_RadioButton.Checked | ICROCR_RadioButton.Checked);
            ICRSplitMergedChars_CheckBox.Enabled = ((ICR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);
            ICRSplitOverlappingChars_CheckBox.Enabled = ((ICR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);
            ICRMultipleTextLines_CheckBox.Enabled = (ICR_RadioButton.Checked | ICROCR_RadioButton.Checked);

            OCROptions_Label.Enabled = ((OCR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);
            OCRSplitMergedChars_CheckBox.Enabled = ((OCR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);
            OCRSplitOverlappingChars_CheckBox.Enabled = ((OCR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);
            OCRMultipleTextLines_CheckBox.Enabled = ((OCR_RadioButton.Checked | ICROCR_RadioButton.Checked) & engine_selected);

            // Language can be chosen unless ICR alone is selected.
            ICROCRLanguage_Label.Enabled = !ICR_RadioButton.Checked;
            ICROCRLanguage_ComboBox.Enabled = !ICR_RadioButton.Checked;

            FilterArithmetic_CheckBox.Enabled = engine_selected;
            FilterCurrency_CheckBox.Enabled = engine_selected;
            FilterAll_CheckBox.Enabled = engine_selected;
            FilterCustom_CheckBox.Enabled = engine_selected;
            FilterCustom_TextBox.Enabled = (FilterCustom_CheckBox.Checked & engine_selected);

            RecognitionFieldType_ComboBox.Enabled = engine_selected;

            // Choosing ICR alone clears the OCR check boxes and sets the language to English.
            // Choosing OCR alone clears the ICR check boxes. ICR+OCR keeps both sets as they are.
            if (ICR_RadioButton.Checked)
            {
                OCRSplitMergedChars_CheckBox.Checked = false;
                OCRSplitOverlappingChars_CheckBox.Checked = false;
                OCRMultipleTextLines_CheckBox.Checked = false;
                ICROCRLanguage_ComboBox.Text = "English";
            }

            if (OCR_RadioButton.Checked)
            {
                ICRSplitMergedChars_CheckBox.Checked = false;
                ICRSplitOverlappingChars_CheckBox.Checked = false;
                ICRMultipleTextLines_CheckBox.Checked = false;
            }
        }

        private void RecognitionEngine_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableICROCRControls();
        }

        /// <summary>
        /// Dynamic thicken/thin excludes the fixed thicken and thin options; unchecking it doesn't
        /// restore them.
        /// </summary>
        private void DynamicallyThickenThin_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DynamicallyThickenThin_CheckBox.Checked)
            {
                Thicken_CheckBox.Checked = false;
                Thin_CheckBox.Checked = false;
            }
        }

        private void Discovery_Button_Click(object sender, EventArgs e)
        {
            OpenDiscoveryForm();
        }

        private void DiscoveryOCREngine_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The language list depends on the selected engine index: 0 or 1 load the OCR names,
            // 2 loads the SmartZone names. Any other index keeps the list as it is.
            if ((DiscoveryOCREngine_ComboBox.SelectedIndex == 0) || (DiscoveryOCREngine_ComboBox.SelectedIndex == 1))
            {
                FormUtil.FillComboBox(DiscoveryLanguage_ComboBox, Ocr.OCR_LANGUAGE_NAMES, true, false);
            }
            else if (DiscoveryOCREngine_ComboBox.SelectedIndex == 2)
            {
                FormUtil.FillComboBox(DiscoveryLanguage_ComboBox, Ocr.SMARTZONE_LANGUAGE_NAMES, true, false);
            }
            // After any refill, reselects the field's stored DiscoveryLanguage, passing "English"
            // as the fallback.
            FormUtil.SafeComboBoxTextSelect_Deprecated(DiscoveryLanguage_ComboBox, CurrentField.DiscoveryLanguage, "English");

        }

        /// <summary>
        /// Skipped while loading. Drawing is suspended while the single recognition page is
        /// swapped, and the finally block resumes it even if a step throws.
        /// </summary>
        private void RecognitionType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            try
            {
                RecognitionType_StackPanel.SuspendDrawing();

                SelectRecognitionTab(RecognitionType_ComboBox.Text);

                EnableDisableAdvancedRecognitionOptions();

                EnableDisableTestButton();
            }
            finally
            {
                RecognitionType_StackPanel.ResumeDrawing();
            }
        }

        /// <summary>
        /// Clears the stack panel and adds exactly one page for the matching recognition type, then
        /// sets the recognition mode. Only the "(None)" case sets SelectedTab explicitly. A name
        /// that matches no case leaves the panel empty and the mode unchanged.
        /// </summary>
        private void SelectRecognitionTab(string tab_name)
        {
            RecognitionType_StackPanel.TabPages.Clear();

            switch (tab_name)
            {
                case "(None)":
                    RecognitionType_StackPanel.TabPages.Add(None_TabPage);
                    RecognitionType_StackPanel.SelectedTab = None_TabPage;
                    SelectRecognitionMode(RecognitionMode_Enum.None_Mode);
                    break;

                case (BCR_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(BCR_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.BCR_Mode);
                    break;

                case (DISCOVERY_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(Discovery_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.Discovery_Mode);
                    break;

                case (ICR_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(ICR_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.ICR_Mode);
                    break;

                case (MICR_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(MICR_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.MICR_Mode);

                    break;

                case (OCR_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(OCR_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.OCR_Mode);
                    break;

                case (OMR_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(OMR_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.OMR_Mode);
                    break;

                case (LINE_MARK_RECOGNITION_TAB_NAME):
                    RecognitionType_StackPanel.TabPages.Add(LineMarkRecognition_TabPage);
                    SelectRecognitionMode(RecognitionMode_Enum.LineMark_Mode);
                    break;
            }
        }

        /// <summary>
        /// Search-to-page applies only to Discovery. Multiple selections need the add-zone pen plus
        /// OCR or Discovery. Character height limits apply to ICR and OCR.
        /// </summary>
        private void EnableDisableAdvancedRecognitionOptions()
        {
            SearchToPageNumber_TextBox.Enabled = (RecognitionType_ComboBox.Text == DISCOVERY_TAB_NAME);
            AllowMultipleGalvelorSelections_CheckBox.Enabled = ((ActivateAddZonePen_CheckBox.Checked) & ((RecognitionType_ComboBox.Text == OCR_TAB_NAME) | (RecognitionType_ComboBox.Text == DISCOVERY_TAB_NAME)));
            // The delimiter controls follow whether multiple selections is checked, not whether
            // that check box is enabled, so they can stay enabled while it is disabled.
            GalvelorSelectionDelimiter_Label.Enabled = AllowMultipleGalvelorSelections_CheckBox.Checked;
            GalvelorSelectionDelimiter_TextBox.Enabled = AllowMultipleGalvelorSelections_CheckBox.Checked;

            MinCharacterHeight_Label.Enabled = ((RecognitionType_ComboBox.Text == ICR_TAB_NAME) | (RecognitionType_ComboBox.Text == OCR_TAB_NAME));
            MinCharacterHeight_TextBox.Enabled = ((RecognitionType_ComboBox.Text == ICR_TAB_NAME) | (RecognitionType_ComboBox.Text == OCR_TAB_NAME));
            MaxCharacterHeight_Label.Enabled = ((RecognitionType_ComboBox.Text == ICR_TAB_NAME) | (RecognitionType_ComboBox.Text == OCR_TAB_NAME));
            MaxCharacterHeight_TextBox.Enabled = ((RecognitionType_ComboBox.Text == ICR_TAB_NAME) | (RecognitionType_ComboBox.Text == OCR_TAB_NAME));

            DisplayTextRowCount_Label.Enabled = DisplayAllowWrapping_CheckBox.Checked;
            DisplayTextRowCount_TextBox.Enabled = DisplayAllowWrapping_CheckBox.Checked;
        }

        private void FieldName_TextBox_Leave(object sender, EventArgs e)
        {
            // The displayed field number is one-based: index 0 with name "Invoice" gives
            // "<application> - Properties for Field 1 (Invoice)".
            Text = string.Format("{0} - Properties for Field {1} ({2})", ApplicationInstance.ApplicationName, _currentFieldIndex + 1, FieldName_TextBox.Text);
        }

        private void HitFillMinimum_TextBox_Leave(object sender, EventArgs e)
        {
            // The hit fill boxes are normalised on leave by FormatStringNumericValue with 2 and an
            // empty string; the border, minimum size and zone offset boxes use its defaults.
            HitFillMinimum_TextBox.Text = HitFillMinimum_TextBox.Text.FormatStringNumericValue(2, "");
        }

        private void HitFillQuestionable_TextBox_Leave(object sender, EventArgs e)
        {
            HitFillQuestionable_TextBox.Text = HitFillQuestionable_TextBox.Text.FormatStringNumericValue(2, "");
        }

        private void HitFillMaximum_TextBox_Leave(object sender, EventArgs e)
        {
            HitFillMaximum_TextBox.Text = HitFillMaximum_TextBox.Text.FormatStringNumericValue(2, "");
        }

        private void Border_TextBox_Leave(object sender, EventArgs e)
        {
            Border_TextBox.Text = Border_TextBox.Text.FormatStringNumericValue();
        }

        /// <summary>
        /// Checking template-level defaults disables all seven label and text box pairs; unchecking
        /// enables them again. The values in the boxes are left untouched.
        /// </summary>
        private void UseTemplateLevelDefaults_CheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            bool enable_configure = !UseTemplateLevelDefaults_CheckBox.Checked;

            HitFillMaximum_Label.Enabled = enable_configure;
            HitFillMaximum_TextBox.Enabled = enable_configure;
            HitFillMinimum_Label.Enabled = enable_configure;
            HitFillMinimum_TextBox.Enabled = enable_configure;
            HitFillQuestionable_Label.Enabled = enable_configure;
            HitFillQuestionable_TextBox.Enabled = enable_configure;
            Border_Label.Enabled = enable_configure;
            Border_TextBox.Enabled = enable_configure;
            HitValue_Label.Enabled = enable_configure;
            HitValue_TextBox.Enabled = enable_configure;
            MissValue_Label.Enabled = enable_configure;
            MissValue_TextBox.Enabled = enable_configure;
            NAValue_Label.Enabled = enable_configure;
            NAValue_TextBox.Enabled = enable_configure;
        }

        /// <summary>
        /// Checked languages are marked by a light green background instead of the selection
        /// highlight, which is cleared on each toggle.
        /// </summary>
        private void OCRLanguages_ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            e.Item.Selected = false;

            if (e.Item.Checked)
                e.Item.BackColor = Color.LightGreen;
            else
                e.Item.BackColor = Color.Transparent;
        }

        private void AlternativeEDRMS_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Set the current tab so that if the user goes back to the KFI designer, we can focus the user on the specified tab
            try
            {
                if ((!_isLoading))
                {
                    // This sets _currentTab directly without calling SetCurrentTab, so
                    // LastKfiRuleTab isn't updated here.
                    _currentTab = SelectedTabBackwardsCompatibility_Enum.AlternativeEDRMS_Tab;

                    string integration_name = (string)AlternativeEDRMS_ComboBox.SelectedValue;

                    // The selected value is passed as is, including null or empty when no
                    // alternative integration is chosen.
                    LoadIntegrationSettings(integration_name);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Follows the same pattern as plugin browsing, but on _alternativeConnectionSettings with
        /// no prefix. Grid values are copied in, the integration may change the value or cancel,
        /// and the settings are written back at the property's index.
        /// </summary>
        private void ConnectionSettings_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            try
            {
                if ((!_isLoading))
                {
                    MireTo.DebugMessage(String.Format("Browsing connection setting '{0}'", property_id), MessageSeverity.InfoNormal);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings);

                    _currentIntegration.ConnectionSettingBrowsing(CreateIntegrationContext(), UserSettings, _alternativeConnectionSettings, property_id, ref current_value, ref cancel_change);

                    IntegrationManager.UpdateSettingsInPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings, "", _alternativeConnectionSettings.IndexOf(property_id));
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Lets the integration rewrite or cancel a connection setting edit, using the same copy,
        /// call and write-back order as browsing.
        /// </summary>
        private void ConnectionSettings_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            try
            {

                if ((!_isLoading))
                {
                    MireTo.DebugMessage(String.Format("Changing connection setting '{0}'", property_id), MessageSeverity.InfoDetail);

                    IntegrationManager.ExtractSettingsFromPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings);

                    _currentIntegration.ConnectionSettingChanging(CreateIntegrationContext(), UserSettings, _alternativeConnectionSettings, property_id, previous_value, ref new_value, ref cancel_change);

                    IntegrationManager.UpdateSettingsInPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings, "", _alternativeConnectionSettings.IndexOf(property_id));
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        private void FieldImageMinSizeInBytes_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits can be typed; the leave handler then normalises the number.
            FormUtil.AllowDigitsOnly(sender, e);
        }

        private void FieldImageMinSizeInBytes_TextBox_Leave(object sender, EventArgs e)
        {
            FieldImageMinSizeInBytes_TextBox.Text = FieldImageMinSizeInBytes_TextBox.Text.FormatStringNumericValue();
        }

        private void FieldImageCustomFileName_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertTagText(FieldImageCustomFileName_TextBox, FieldImageCustomFileName_ComboBox, _systemNonOutputPlaceholders);
        }

        private void ZoneBorderOffset_TextBox_Leave(object sender, EventArgs e)
        {
            ZoneBorderOffset_TextBox.Text = ZoneBorderOffset_TextBox.Text.FormatStringNumericValue();
        }

        private void FieldImageFileName_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom file name controls are enabled only when the first entry is chosen or
            // nothing is selected (index 0 or -1) and separate image output is checked. Index 2,
            // for example, disables them.
            FieldImageCustomFileName_ComboBox.Enabled = ((FieldImageFileName_ComboBox.SelectedIndex < 1) && (OutputAsSeparateImage_CheckBox.Checked));
            FieldImageCustomFileName_TextBox.Enabled = ((FieldImageFileName_ComboBox.SelectedIndex < 1) && (OutputAsSeparateImage_CheckBox.Checked));
        }

        /// <summary>
        /// "All" clears the six specific OCR filters; unchecking it doesn't check them again.
        /// </summary>
        private void OCRFilterAll_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (OCRFilterAll_CheckBox.Checked)
            {
                OCRFilterAlphaUppercase_CheckBox.Checked = false;
                OCRFilterAlphaLowercase_CheckBox.Checked = false;
                OCRFilterArithmetic_CheckBox.Checked = false;
                OCRFilterCurrency_CheckBox.Checked = false;
                OCRFilterDigits_CheckBox.Checked = false;
                OCRFilterPunctuation_CheckBox.Checked = false;
            }
        }
    }
}
