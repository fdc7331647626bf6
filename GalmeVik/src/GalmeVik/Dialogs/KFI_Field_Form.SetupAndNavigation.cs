/*
 * Fills the field-settings dialog's lists and adjusts their choices to the license, then handles
 * moving between KFI fields, loading a debug image, defining a zone and test-running recognition
 * on the current field. The setup methods fill lists from constants and from the names of earlier
 * numbered fields, then select entries using values read from CurrentField, so CurrentField must
 * be set before they run. Navigation and testing both call SaveSettings first and go on only when
 * it returns true; JumpToField then moves _currentFieldIndex and reloads through LoadIndex. A
 * loaded debug image replaces _templateImagePath and sets _debugImageFilePath, and DefineFieldArea
 * and TestField then work on it instead of the template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using LoadOptions = Drarivan.ImagXpressSdk.LoadOptions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Rendering;
using GalmeVik.Recognition;
using PriraTor.Primitives;
using PriraTor.Primitives.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form
    {
        #region "combobox and listbox"

        /// <summary>
        /// Rebuilds the filter list with exactly two entries, so NEGATE_NONE is always at index 0.
        /// </summary>
        private void FillUseOutputFieldFormFilterComboBox()
        {
            UseOutputFieldFormFilter_ComboBox.Items.Clear();
            UseOutputFieldFormFilter_ComboBox.Items.Add(NEGATE_NONE);
            UseOutputFieldFormFilter_ComboBox.Items.Add("99 99999999");
        }

        private void FillIncrementFromFieldComboBox()
        {
            // The stored FieldToAddToReusePreviousValue is used directly as the list position, so
            // it counts from the NONE_ARRAY entries filled first, not from the first field name.
            FormUtil.FillComboBox(IncrementFromField_ComboBox, NONE_ARRAY);
            FormUtil.FillComboBox(IncrementFromField_ComboBox, _previousNumberedFieldNames, false);
            IncrementFromField_ComboBox.SelectedIndex = CurrentField.FieldToAddToReusePreviousValue;
        }

        private void FillPositionRelativeToZoneComboBox()
        {
            // As with the increment list, CurrentField.PositionRelativeToZone is a plain position
            // in this combined list of none entries followed by earlier field names.
            FormUtil.FillComboBox(PositionRelativeToZone_ComboBox, NONE_ARRAY);
            FormUtil.FillComboBox(PositionRelativeToZone_ComboBox, _previousNumberedFieldNames, false);
            PositionRelativeToZone_ComboBox.SelectedIndex = CurrentField.PositionRelativeToZone;
        }

        private void FillPreviousZoneComboBoxes()
        {
            FormUtil.FillComboBox(PreviousFieldToCopy_ComboBox, COPY_ZONE_LOCATIONS);
            FormUtil.FillComboBox(PreviousFieldToCopy_ComboBox, NONE_ARRAY, false);
            FormUtil.FillComboBox(PreviousFieldToCopy_ComboBox, _previousNumberedFieldNames, false);
            // The COPY_ZONE_LOCATIONS entries come first in this list, so their count is passed
            // along to turn the stored PreviousValueField into a list position.
            PreviousFieldToCopy_ComboBox.SelectedIndex = ConvertPreviousValueFieldToComboBoxIndex(CurrentField.PreviousValueField,
                COPY_ZONE_LOCATIONS.Length);
            // The image-file list is refilled first; the refill sets its own fallback selection,
            // which the CurrentField.ImageFilename assignment below then replaces.
            FillFieldImageFileNameComboBox();
            FieldImageFileName_ComboBox.SelectedIndex = CurrentField.ImageFilename;
        }

        private void FillFieldImageFileNameComboBox()
        {
            // Remembers the selection before the refill so it can be put back when it still fits
            // the new item count.
            int currentIndex = FieldImageFileName_ComboBox.SelectedIndex;
            FormUtil.FillComboBox(FieldImageFileName_ComboBox, NONE_ARRAY);
            // Unlike the other field lists, these names come from KfiUtil for the whole KFI,
            // called with -1, rather than from _previousNumberedFieldNames.
            FormUtil.FillComboBox(FieldImageFileName_ComboBox, KfiUtil.GetNumberedFieldNames(_kfi, -1).ToArray(), false);
            // Example: if index 5 was selected and the refill yields only 4 items, the selection
            // falls back to index 0, the first entry.
            if (currentIndex < 0 || currentIndex >= FieldImageFileName_ComboBox.Items.Count)
            {
                currentIndex = 0;
            }
            // Even if this is index zero we must call set SelectedIndex because we filled the combobox again with a new object.
            // Forgeting this causes a dependency where the combobox will remain unset unit this function is called again.
            FieldImageFileName_ComboBox.SelectedIndex = currentIndex;
        }

        /// <summary>
        /// When BCR is licensed only the evaluation marking can change; when it is not, a field
        /// stored as Barcode is switched to General so it does not keep a type the license lacks.
        /// </summary>
        private void CheckBCRLicense()
        {
            if (_context.License.LicensedForBcr)
            {
                // Information for the Pro evaluation licence
                if (_context.License.IsProEvaluation)
                {
                    BCR_GroupBox.ForeColor = System.Drawing.Color.Red;
                    BCREvaluation_Label.Visible = true;
                }
            }
            else
            {
                if (CurrentField.RecognitionType == RecognitionTypes.Barcode)
                {
                    CurrentField.RecognitionType = RecognitionTypes.General;
                }
            }
        }

        private void CheckKFILicense()
        {
            // The ICR/OCR choice is taken away only for an index-only license that has none of ICR
            // KFI, discovery KFI or OMR; every other license keeps it and may only get the
            // evaluation marking.
            if (!_context.License.LicensedForIcrKfi && _context.License.LicensedForIndexOnly && !_context.License.LicensedForDiscoverKfi &&
                !_context.License.LicensedForOmr)
            {
                // The Contains check keeps the removal harmless when the entry is already absent
                // from the list.
                if (RecognitionType_ComboBox.Items.Contains(ICR_TAB_NAME))
                {
                    RecognitionType_ComboBox.Items.Remove(ICR_TAB_NAME);
                }
                // A field saved as Ocr would point at a tab that is no longer offered, so it drops
                // back to General.
                if (CurrentField.RecognitionType == RecognitionTypes.Ocr)
                {
                    CurrentField.RecognitionType = RecognitionTypes.General;
                }
            }
            else
            {
                if (_context.License.IsProEvaluation)
                {
                    // Highlights the ICR/OCR group and shows every evaluation label, both on the
                    // group and on the KFI ICR and OCR areas.
                    ICROCR_GroupBox.ForeColor = System.Drawing.Color.Red;
                    ICROCREvaluation_Label.Visible = true;
                    KFIICREvalutation_Label.Visible = true;
                    KFIOCREvaluation_Label.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills lists whose contents come from constants, the license or the language tables; only
        /// the ICR field type list also gets a selection here, taken from CurrentField.
        /// </summary>
        private void FillComboBoxesAndListViews()
        {
            FillGlobalVariablesComboBox(ReadGlobalVariable_ComboBox);
            FormUtil.FillComboBox(ReadVariableType_ComboBox, VARIABLE_TYPES);
            FillGlobalVariablesComboBox(WriteGlobalVariable_ComboBox);
            FormUtil.FillComboBox(WriteVariableType_ComboBox, VARIABLE_TYPES);
            FillOCREngineComboBox();
            FillDiscoveryOCREngineComboBox();
            OCRLanguages_ListView.Fill(Ocr.OCR_LANGUAGE_NAMES);
            FormUtil.FillComboBox(ICROCRLanguage_ComboBox, Ocr.SMARTZONE_LANGUAGE_NAMES);
            FillICRRecognitionFieldTypesComboBox();
            FormUtil.FillComboBox(DiscoveryLanguage_ComboBox, Ocr.OCR_LANGUAGE_NAMES);
            FormUtil.FillComboBox(FillingMethod_ComboBox, OCR_FILLING_METHODS);
            // The engine names are appended in order, so SmartZone is at index 0 and OmniPage at
            // index 1 in RecognitionEngine_ComboBox.
            var names = new string[0];
            ArrayUtil.Append(ref names, RecognitionUtil.IcrEngineName(IcrEngines.SmartZone));
            ArrayUtil.Append(ref names, RecognitionUtil.IcrEngineName(IcrEngines.OmniPage));
            FormUtil.FillComboBox(RecognitionEngine_ComboBox, names);
            FillFieldImageOutputTypeComboBox();
            FormUtil.FillComboBox(NegateZoneImage_ComboBox, NEGATE_OPTIONS);
            // One array fills both checksum lists, so the same index means the same method in the
            // input and barcode lists, with NEGATE_NONE at index 0.
            var checksum_validation_options = new[]
            {
                NEGATE_NONE,
                "Mod N",
                "Luhn",
                "Australian Business Number (ABN)",
                "New Zealand GST Number (IRD)"
            };
            FormUtil.FillComboBox(InputChecksumValidationType_ComboBox, checksum_validation_options);
            FormUtil.FillComboBox(BarcodeChecksumValidationType_ComboBox, checksum_validation_options);
            FormUtil.FillComboBox(OutputOriginalFileCondition_ComboBox, FIELD_CONDITIONS);
            FormUtil.FillComboBox(FieldProcessAction_ComboBox, FIELD_PROCESS_ACTIONS);
        }

        private void FillICRRecognitionFieldTypesComboBox()
        {
            // Ten field types are added in a fixed order and then sorted, so their final order is
            // alphabetical by display name rather than the order written here.
            RecognitionFieldType_ComboBox.Items.Clear();
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_CURRENCY);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_CURRENCY_PLUS);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_DATE);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_EMAIL);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_GENERAL);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_REGEX);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_TIME);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_URL);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_USA_PHONE);
            RecognitionFieldType_ComboBox.Items.Add(FIELD_TYPE_USA_SSN);
            // Because sorting moves items, the current type is selected by its name through Text
            // rather than by an index.
            RecognitionFieldType_ComboBox.Sorted = true;
            RecognitionFieldType_ComboBox.Text = IcrOcrFieldTypeToName(CurrentField.IcrFieldType);
        }

        private void FillFieldImageOutputTypeComboBox()
        {
            // Eight output types are listed, and their positions here are the indexes a stored
            // selection refers to.
            FieldImageOutputType_ComboBox.Items.Clear();
            FieldImageOutputType_ComboBox.Items.Add("BMP");
            FieldImageOutputType_ComboBox.Items.Add("GIF");
            FieldImageOutputType_ComboBox.Items.Add("JPG");
            FieldImageOutputType_ComboBox.Items.Add("JP2");
            FieldImageOutputType_ComboBox.Items.Add("TIF");
            FieldImageOutputType_ComboBox.Items.Add("PDF");
            FieldImageOutputType_ComboBox.Items.Add("PDF (TS)");
            FieldImageOutputType_ComboBox.Items.Add("PNG");
        }

        private void FillOCREngineComboBox()
        {
            // The list is cleared first so repeated calls do not add
            // ApplicationConstants.OCR_ENGINE_OPTIONS twice.
            OCREngine_ComboBox.Items.Clear();
            OCREngine_ComboBox.Items.AddRange(ApplicationConstants.OCR_ENGINE_OPTIONS);
        }

        private void FillDiscoveryOCREngineComboBox()
        {
            DiscoveryOCREngine_ComboBox.Items.Clear();
            DiscoveryOCREngine_ComboBox.Items.Add("Internal OCR");
            DiscoveryOCREngine_ComboBox.Items.Add("Internal OCR Advanced");
            // The third discovery engine is added only under an OCR KFI license, so the list holds
            // two or three entries.
            if (_context.License.LicensedForOcrKfi)
            {
                DiscoveryOCREngine_ComboBox.Items.Add("Internal OCR Advanced 2");
            }
        }

        /// <summary>
        /// The list ends up with 51 entries: "(none)" at index 0 and then "1" to "50", so each
        /// variable number equals its index.
        /// </summary>
        private void FillGlobalVariablesComboBox(ComboBox global_variable_combobox)
        {
            const int MAXIMUM_NUMBER_OF_GLOBAL_VARIABLES = 50;
            global_variable_combobox.Items.Clear();
            global_variable_combobox.Items.Add("(none)");
            for (int i = 1; i <= MAXIMUM_NUMBER_OF_GLOBAL_VARIABLES; i++)
            {
                global_variable_combobox.Items.Add($"{i}");
            }
        }
        #endregion

        #region "Button, CheckBox, TextBox, RadioButtons events etc"

        private void UnlockRuntimes()
        {
            // Any failure to unlock is only logged through MireTo.DebugError, and the form carries
            // on.
            try
            {
                LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SetupNotateXpressControl()
        {
            // Ties the annotation control to the window of the original-zone view; a failure is
            // logged and the form carries on without it.
            try
            {
                // Set the NotateXpress Tool's Client Window
                NotateXpress_Control.ClientWindow = ZoneBeforeEnhancementOriginal_ImageXView.Handle;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void DisplaySortList_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turning Sorted on reorders the items in place, and turning it off does not undo
            // that, so the list is refilled from _displayListArray, which keeps the order values
            // were added in.
            DisplayList_ComboBox.Sorted = DisplaySortList_CheckBox.Checked;
            if (!DisplaySortList_CheckBox.Checked)
            {
                FormUtil.FillComboBox(DisplayList_ComboBox, _displayListArray);
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when SaveSettings succeeds; otherwise it stays open
            // on the same field.
            if (SaveSettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void JumpToField(int field_index)
        {
            // Due to the way the application handles the fields, the fields in the current KFI will change every time
            // the SaveSettings function is called. So we need to save the current field before we 
            // change to a different field in the KFI
            if (SaveSettings())
            {
                try
                {
                    // field_index is not range-checked here; Next_Button_Click and
                    // Previous_Button_Click only pass an index inside the KFI's field list.
                    FormUtil.SetWaitCursor(this);
                    // Close and clean images from object memory
                    CloseImageControls(false);
                    // Clears the images and test results of the old field so nothing from its last
                    // test appears beside the newly loaded field.
                    RecognitionResult_Label.Text = "Recognition Result";
                    ZoneBeforeEnhancementOriginal_ImageXView.Visible = false;
                    ZoneBeforeEnhancement_ImageXView.Visible = false;
                    ZoneAfterEnhancement_ImageXView.Visible = false;
                    RecognitionResult_TextBox.Text = "";
                    TestConfidence_TextBox.Text = "";
                    TestFill_TextBox.Text = "";
                    AfterValidation_TextBox.Text = "";
                    // enable/disable
                    _currentFieldIndex = field_index;
                    // The ruler stays off until TestField completes a test on the newly loaded
                    // field.
                    RulerButton_CheckBox.Enabled = false;
                    LoadIndex();
                }
                finally
                {
                    // The cursor is restored even if loading throws; the exception itself still
                    // reaches the caller.
                    FormUtil.SetDefaultCursor(this);
                }
            }
        }

        private void Next_Button_Click(object sender, EventArgs e)
        {
            // Example: with 3 fields the last index is 2, so pressing Next on field 2 does nothing
            // but refocus the previous control.
            if (_currentFieldIndex < _kfi.Fields.Count - 1)
            {
                JumpToField(_currentFieldIndex + 1);
            }
            FocusOnPreviouslyActiveControl();
        }

        private void Previous_Button_Click(object sender, EventArgs e)
        {
            if (_currentFieldIndex > 0)
            {
                JumpToField(_currentFieldIndex - 1);
            }
            FocusOnPreviouslyActiveControl();
        }

        private void FocusOnPreviouslyActiveControl()
        {
            try
            {
                // Radio buttons are left out, as giving a radio button focus can change which one
                // is checked.
                if (_currentControl != null && !(_currentControl is RadioButton))
                {
                    _currentControl.Focus();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void LoadDebug_Button_Click(object sender, EventArgs e)
        {
            LoadDebugImage();
        }

        private void LoadDebugImage()
        {
            // Flow: choose a file, convert a non-TIF into the cache, check the file exists,
            // compare its page count and each page's resolution with the template, then load it
            // into the template view; each failed or declined step clears debug_image_accepted so
            // every later step is skipped.
            using (var open_file_dialog = new OpenFileDialog())
            {
                string image_file_path = "";
                bool debug_image_accepted = true;
                // Ensure the first pages is loaded from the debug Image as the previous implementation set
                // the page number to the page number of the zone which is likely wrong
                var load_options = new LoadOptions();
                try
                {
                    // Each KFI gets its own folder under the debug path, created if missing, so
                    // the dialog can open there.
                    string debug_folder = Path.Combine(AppFolderPaths.Debug(_context), _kfi.Name);
                    if (!Directory.Exists(debug_folder))
                    {
                        Directory.CreateDirectory(debug_folder);
                    }
                    open_file_dialog.Title = "Browse and select the Debug Image";
                    open_file_dialog.DefaultExt = ".tif";
                    open_file_dialog.Filter =
                        "All Documents|*.tif;*.pdf;*.bmp;*.gif;*.jpg;*.jp2;*.png|TIFF Images|*.tif|PDF Images|*.pdf|BMP Images|*.bmp|GIF Images|*.gif|JPEG Images|*.jpg|JPEG 2000 Images|*.jp2|PNG Images|*.png";
                    open_file_dialog.FilterIndex = 1;
                    open_file_dialog.RestoreDirectory = true;
                    open_file_dialog.Multiselect = false;
                    open_file_dialog.CheckFileExists = true;
                    open_file_dialog.InitialDirectory = debug_folder;
                    if (open_file_dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (!open_file_dialog.FileName.FileHasExtension(".tif"))
                        {
                            // Example: for a KFI named Invoice and a chosen file scan.pdf, the
                            // converted copy is Invoice.tif in the cache folder.
                            image_file_path = Path.Combine(AppFolderPaths.Cache(_context), _kfi.Name + ".tif");
                            // convert the debug image to TIF format as the formats other than TIF cannot be loaded by the ImagXpress function
                            if (!Rendering.Rendering_Code.ConvertToTif(open_file_dialog.FileName, image_file_path, _progressManager, this,
                                Rendering.Rendering_Code.CreateTiffConverterInitialisation(_context.License)))
                            {
                                MessageBox.Show("Failed to convert the template image to TIF format. Please try a TIF file instead.");
                                debug_image_accepted = false;
                            }
                        }
                        else
                        {
                            image_file_path = open_file_dialog.FileName;
                        }
                    }
                    else
                    {
                        debug_image_accepted = false;
                    }
                    // The check covers both the chosen TIF and a converted cache file, so a
                    // conversion that reported success but left no file is still caught.
                    if (debug_image_accepted && (!string.IsNullOrWhiteSpace(image_file_path) && !File.Exists(image_file_path)))
                    {
                        MessageBox.Show("Unable to display image, missing file " + image_file_path);
                        debug_image_accepted = false;
                    }

                    // Does the image have the same number of pages
                    if (debug_image_accepted && ImageX.NumPages(ImagXpress_Control, image_file_path) != _kfi.TemplatePages.Count)
                    {
                        // A page count that differs from the template only warns; answering Yes
                        // keeps the image.
                        if (MessageBox.Show(
                            $"The number of pages in the debug image does not match the number of pages ({_kfi.TemplatePages.Count}) in the template.\nDo you still want to load this image for debug purposes?",
                            "Continue Loading?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            debug_image_accepted = false;
                        }
                    }
                    if (debug_image_accepted)
                    {
                        // Verify the resolution against all pages of the image, and prompt the user to convert if there is a
                        // scalability issue
                        for (int x = 1; x <= ImageX.NumPages(ImagXpress_Control, image_file_path); x++)
                        {
                            // Pages are numbered from 1, and each page of the debug image is
                            // compared with the same page of the template.
                            _templateImagePath = _kfi.GetTemplatePath(_context);
                            // the template image
                            var template_info = ImageUtil.GetImageInfo(ImagXpress_Control, _templateImagePath, x);
                            var debug_info = ImageUtil.GetImageInfo(ImagXpress_Control, image_file_path, x);
                            // Example: a template page at 300x300 dpi and a debug page at 200x200
                            // dpi differ, so the user is asked whether to convert to 300x300.
                            if (template_info.ResolutionX != debug_info.ResolutionX || template_info.ResolutionY != debug_info.ResolutionY)
                            {
                                if (MessageBox.Show(
                                    $"The debug image cannot be loaded. It's resolution ({debug_info.ResolutionX}x{debug_info.ResolutionY} dpi) is different to the template image resolution.\nDo you want to convert the debug image resolution to match the template image (i.e. {template_info.ResolutionX}x{template_info.ResolutionY} dpi)?",
                                    "Convert image?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    // convert the debug image to new dpi in the cache folder
                                    var debug_dpi = new Dpi
                                    {
                                        Horizontal = (int)template_info.ResolutionX,
                                        Vertical = (int)template_info.ResolutionY
                                    };
                                    string error_message;
                                    // The converted copy is the KFI's cache file, as for a non-TIF
                                    // choice, so the user's own image is left as it is.
                                    string cache_file_path = Path.Combine(AppFolderPaths.Cache(_context), _kfi.Name + ".tif");
                                    if (
                                        !ImageUtil.ConvertTiffToPriraTorTiff(image_file_path, cache_file_path, 1, 24, debug_dpi,
                                            debug_dpi, TiffCompressions.Lossy, false, out error_message))
                                    {
                                        MireTo.LogWarningAndShowUser(error_message, "Clean TIFF Error", MessageSeverity.WarnNormal);
                                        debug_image_accepted = false;
                                    }
                                    else
                                    {
                                        // From here on image_file_path names the converted cache
                                        // copy, so later pages in the loop and the final load use
                                        // it.
                                        image_file_path = cache_file_path;
                                    }
                                }
                                else
                                {
                                    debug_image_accepted = false;
                                }
                            }
                        }

                        // Load the Image into the Image Control
                        if (debug_image_accepted)
                        {
                            // The current template view image is closed before the debug image
                            // replaces it.
                            ImageUtil.CloseCurrentImage(Template_ImageXView);
                            // 1200/150 = 8
                            load_options.Resize = new System.Drawing.Size(Template_ImageXView.Width * 8, Template_ImageXView.Height * 8);
                            load_options.MaintainAspectRatio = true;
                            load_options.LoadResizeAntiAlias = true;
                            // Load the debug image from ifile name or image control
                            _templateImagePath = image_file_path;
                            // Only the current field's zone page of the debug image is loaded into
                            // the view.
                            Template_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, image_file_path, CurrentField.ZonePageNumber, load_options);
                            Template_ImageXView.Image.Resolution.Units = System.Drawing.GraphicsUnit.Inch;
                            ImagePath_Label.Text = Path.GetFileName(image_file_path);
                            TemplateImage_Label.Text = "Debug Image";
                            // _debugImageFilePath is set only after a successful load;
                            // DefineFieldArea and TestField treat a non-empty value as debug mode.
                            _debugImageFilePath = image_file_path;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Some error occurred
                    MireTo.DebugError(ex);
                }
            }
        }

        private void DefineZone_Button_Click(object sender, EventArgs e)
        {
            DefineFieldArea();
        }

        private void DefineFieldArea()
        {
            // Chooses the image to draw zones on, opens the zone form on it, and writes the chosen
            // locations back; the template must be set, and a missing template file must be
            // replaced first.
            try
            {
                // Close and clean images from object memory
                CloseImageControls(false);

                using (var open_file_dialog = new OpenFileDialog())
                {
                    // The template path is read from the KFI each time, so a template chosen on
                    // the Template tab is picked up here.
                    var template_path = _kfi.GetTemplatePath(_context);
                    // check for template path validity first (has been left blank), we'll deal with non-existing file in a moment
                    if (string.IsNullOrEmpty(template_path))
                    {
                        MessageBox.Show("Please use the Template tab to choose the template first", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Make sure the Temlate File still exists
                    if (!File.Exists(template_path))
                    {
                        MessageBox.Show("The template file " + template_path + " can no longer be found.\nPlease browse to find the template file");
                        open_file_dialog.Title = "Browse and select the KFI Master Form";
                        open_file_dialog.DefaultExt = ".tif";
                        open_file_dialog.Filter = "TIFF Images|*.tif";
                        open_file_dialog.FilterIndex = 0;
                        open_file_dialog.Multiselect = false;
                        open_file_dialog.InitialDirectory = AppFolderPaths.KfiTemplates(_context);
                        if (open_file_dialog.ShowDialog() == DialogResult.OK)
                        {
                            // Example: for a KFI named Invoice the replacement template is always
                            // stored as Invoice.tif in the KFI templates folder, and the copy is
                            // skipped when the user picked that file itself.
                            template_path = Path.Combine(AppFolderPaths.KfiTemplates(_context), _kfi.Name + ".tif");
                            if (open_file_dialog.FileName != template_path)
                            {
                                File.Copy(open_file_dialog.FileName, template_path);
                                MessageBox.Show("The file has been copied to " + template_path);
                            }
                            _zoneFileName = template_path;
                            TemplateName_Label.Text = template_path;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // With the template present, a loaded debug image takes precedence over it
                        // for zone drawing.
                        if (string.IsNullOrEmpty(_debugImageFilePath))
                        {
                            _zoneFileName = _kfi.GetTemplatePath(_context);
                        }
                        else
                        {
                            _zoneFileName = _debugImageFilePath.NonNull();
                        }
                    }
                    // int.Parse throws on blank or non-numeric page text; the exception lands in
                    // the catch below and the zone form is not opened.
                    _zonePageNumber = int.Parse(Page_TextBox.Text);
                    _zoneLocations = GetZoneLocations();
                    OpenDefineZonesForm();
                    // Set the Zone Locations on exit of the form
                    SetZoneLocations();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // The default cursor is also restored after the early returns, as they run inside
                // the try.
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region "Button, CheckBox, TextBox events etc"

        private void EnableDisableTestButton()
        {
            bool run_test_enabled;
            if (CurrentField != null)
            {
                // Testing needs a field with a zero or higher index, a chosen recognition type
                // other than "(None)", right and bottom values that are not "0", and the data grid
                // option off.
                run_test_enabled = !string.IsNullOrEmpty(RecognitionType_ComboBox.Text) && RecognitionType_ComboBox.Text != "(None)" &&
                                   CurrentField.Index > -1 && Right_TextBox.Text != "0" && Bottom_TextBox.Text != "0" &&
                                   !DataGrid_RadioButton.Checked;
            }
            else
            {
                run_test_enabled = false;
            }
            Test_Button.Enabled = run_test_enabled;
            Test_GroupBox.Enabled = run_test_enabled;
        }

        private void Test_Button_Click(object sender, EventArgs e)
        {
            TestField();
        }

        private void CloseImageControls(bool close_template)
        {
            MireTo.DebugMessage("Closing image controls", MessageSeverity.InfoDetail);
            ImageUtil.CloseCurrentImage(ZoneAfterEnhancement_ImageXView);
            ImageUtil.CloseCurrentImage(ZoneBeforeEnhancement_ImageXView);
            ImageUtil.CloseCurrentImage(ZoneBeforeEnhancementOriginal_ImageXView);
            ImageUtil.CloseCurrentImage(Temp_ImageXView);
            
            if (close_template)
            {
                ImageUtil.CloseCurrentImage(Template_ImageXView);
               
            }
        }

        private void TestField()
        {
            // Saves first, moves to the Test tab and clears old results, then stops if the
            // template file is missing, the type is General or no zone is set; otherwise it runs
            // recognition and shows images, text, confidence, fill and the validated value.
            bool test_enabled = true;
            // The cursor is reset after the catch rather than in a finally, so it is still
            // restored when an exception is logged.
            Cursor = Cursors.WaitCursor;
            UseWaitCursor = true;
            try
            {
                // Close and clean images from object memory
                CloseImageControls(false);
                if (SaveSettings())
                {
                    // jump to the Test tab to show the test result
                    if (Main_TabControl.SelectedTab != Test_TabPage)
                    {
                        SelectTab(SelectedTabBackwardsCompatibility_Enum.Test_Tab); // backwards compatibility numbering (new tab is <after> 8)
                    }
                    // clear result from last test run
                    RecognitionResult_TextBox.Text = "";
                    TestConfidence_TextBox.Text = "";
                    TestFill_TextBox.Text = "";
                    AfterValidation_TextBox.Text = "";
                    TestBarcodeType_Label.Text = "";
                    ZoneBeforeEnhancement_ImageXView.Visible = false;
                    // invalidate test run if template file does not exist
                    if (!File.Exists(_kfi.GetTemplatePath(_context)))
                    {
                        MireTo.LogWarningAndShowUser("Missing template file. Please re-choose your template first", "", MessageSeverity.ErrorSevere);
                        test_enabled = false;
                    }
                    // invalidate test run if proper recognition type (IDF field type) has not been selected
                    if (test_enabled && CurrentField.RecognitionType == RecognitionTypes.General)
                    {
                        // A General field is not tested and, unlike the other checks, no message
                        // is shown for it.
                        test_enabled = false;
                    }
                    // invalidate test run if no zone has been defined
                    if (test_enabled)
                    {
                        // sanitise
                        FormUtil.SetTextBoxIfBlank(Left_TextBox, "0");
                        // Blank boxes become "0" first so the int.Parse calls below do not fail on
                        // empty text.
                        FormUtil.SetTextBoxIfBlank(Top_TextBox, "0");
                        FormUtil.SetTextBoxIfBlank(Right_TextBox, "0");
                        FormUtil.SetTextBoxIfBlank(Bottom_TextBox, "0");
                        // enumerate
                        int left = int.Parse(Left_TextBox.Text);
                        int top = int.Parse(Top_TextBox.Text);
                        int right = int.Parse(Right_TextBox.Text);
                        int bottom = int.Parse(Bottom_TextBox.Text);
                        // A zone counts as undefined only when all four values add up to zero; for
                        // example left 10 with the others 0 passes this check.
                        if ((left + top + right + bottom) == 0)
                        {
                            // there is no zone defined
                            MireTo.LogWarningAndShowUser("Please define a zone location first.", "", MessageSeverity.ErrorSevere);
                            test_enabled = false;
                        }
                    }
                    if (test_enabled)
                    {
                        // validated
                        var doc_kfi = new ProcessingInfo.DocumentKfi(_kfi, _context);
                        // test run the field and pass the image back to the Last Test Field control
                        Drarivan.ImagXpressSdk.ImageX last_test_run_field_image_before_enhancement = null;
                        Drarivan.ImagXpressSdk.ImageX last_test_run_field_image = null;
                        FieldRecognitionResult recognition_result;
                        using (var image_processor = new Imaging.ImageProcessor_Class(ImagXpress_Control))
                        {
                            // When a debug image is loaded, _templateImagePath already points at
                            // it, so recognition runs on the debug image.
                            bool debug_mode = !string.IsNullOrEmpty(_debugImageFilePath);
                            MireTo.DebugMessage("Executing PerformRecognitionOnField", MessageSeverity.InfoDetail);
                            recognition_result = KfiUtil.PerformRecognitionOnField(
                                image_processor,
                                doc_kfi,
                                _replaceSettings,
                                _context,
                                _kfi,
                                CurrentField,
                                _templateImagePath,
                                true,
                                false, debug_mode, out last_test_run_field_image_before_enhancement, out last_test_run_field_image);
                        }
                        // keep the field info of the test run
                        _lastFieldTestInfo = doc_kfi.Fields.GetOrCreate(CurrentField.Index);
                        // Both views are made visible even when recognition produced no image.
                        ZoneBeforeEnhancementOriginal_ImageXView.Image = last_test_run_field_image_before_enhancement;
                        ZoneBeforeEnhancementOriginal_ImageXView.Visible = true;
                        ZoneAfterEnhancement_ImageXView.Image = last_test_run_field_image;
                        ZoneAfterEnhancement_ImageXView.Visible = true;
                        // measure the fill percentage needed for various reasons
                        // only if there is an image
                        if (last_test_run_field_image != null && _recognitionMode != RecognitionMode_Enum.OMR_Mode)
                        {
                            // The fill percentage is measured on the enhanced image and replaces
                            // the value from recognition, except in OMR mode or when there is no
                            // image.
                            using (var image_processor = new Drarivan.ImagXpressSdk.Processor(ImagXpress_Control, last_test_run_field_image))
                            {
                                MireTo.DebugMessage("Getting black fill percentage of enhanced image", MessageSeverity.InfoDetail);
                                recognition_result.FillPercentage = ImageUtil.GetBlackPixelPercentage(image_processor);
                            }
                        }
                        // always tracked
                        RecognitionResult_TextBox.Text = recognition_result.Text;
                        // The word list button shows only for Discover fields that have
                        // BrowseOcrWordList set.
                        BrowseDiscoveryOCRWorkList_Button.Visible = CurrentField.RecognitionType == RecognitionTypes.Discover &&
                                                                    CurrentField.BrowseOcrWordList;
                        if (_recognitionMode == RecognitionMode_Enum.OMR_Mode || _recognitionMode == RecognitionMode_Enum.LineMark_Mode)
                        {
                            TestConfidence_TextBox.Text = "n/a"; // not applicable
                        }
                        else if (_recognitionMode == RecognitionMode_Enum.OCR_Mode && Ocr.IsOmniPageOcrEngine(CurrentField.OcrEngine))
                        {
                            TestConfidence_TextBox.Text = "n/a"; // not applicable
                        }
                        else
                        {
                            // Confidence is rounded to a whole number, for example 87.6 shows as
                            // "88".
                            TestConfidence_TextBox.Text = string.Format("{0:#0}", recognition_result.Confidence);
                        }
                        // validate
                        string field_recognition_result_after_validation = KfiUtil.ValidateRecognitionValue(_lastFieldTestInfo, _kfi,
                            CurrentField, recognition_result.Text, _replaceSettings);
                        // Fill is shown with two decimals, for example 3.14159 shows as "3.14" and
                        // 0.5 as "0.50".
                        TestFill_TextBox.Text = string.Format("{0:#0.00}", recognition_result.FillPercentage);
                        AfterValidation_TextBox.Text = field_recognition_result_after_validation;
                        // disambiguate empty or failed barcode read
                        if (_recognitionMode == RecognitionMode_Enum.BCR_Mode && recognition_result.BarcodeStyle != BarcodeTypes.UnknownBarcode)
                        {
                            // The barcode type is shown only in BCR mode and only when a known
                            // style was read, so an empty read leaves the label blank.
                            TestBarcodeType_Label.Text = "Barcode Type = " + recognition_result.BarcodeName;
                        }

                        // Log when nothing was recognised
                        if (string.IsNullOrEmpty(recognition_result.Text))
                        {
                            MireTo.DebugMessage("No recognition result found.", MessageSeverity.ErrorSevere);
                        }
                        // The ruler is enabled only after a test completes; JumpToField turns it
                        // off again.
                        RulerButton_CheckBox.Enabled = true;
                    }

                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            UseWaitCursor = false;
            Cursor = Cursors.Default;
        }

        private void DisplayAdd_Button_Click(object sender, EventArgs e)
        {
            AddListItem();
        }

        private void AddListItem()
        {
            // Adds typed text to both _displayListArray and the combo box so the two stay matched,
            // and widens the maximum data length to fit the longest item added.
            try
            {
                if (DisplayList_ComboBox.Text != "")
                {
                    // A value already in the list is not added again, though the box is still
                    // refreshed and focused.
                    if (!DisplayList_ComboBox.Items.Contains(DisplayList_ComboBox.Text))
                    {
                        _displayListArray.Add(DisplayList_ComboBox.Text);
                        DisplayList_ComboBox.Items.Add(DisplayList_ComboBox.Text);
                        FormUtil.SetTextBoxIfBlank(DataMaximumLength_TextBox, "0");
                        // Example: with a maximum length of 5, adding "Approved" (8 characters)
                        // raises the maximum to 8; a shorter value leaves it alone.
                        if (int.Parse(DataMaximumLength_TextBox.Text) < DisplayList_ComboBox.Text.Length)
                        {
                            DataMaximumLength_TextBox.Text = DisplayList_ComboBox.Text.Length.ToString();
                        }
                        DisplayList_ComboBox.Text = "";
                    }
                    DisplayList_ComboBox.Refresh();
                    DisplayList_ComboBox.Focus();
                }
                else
                {
                    // Warn no value to add
                    MireTo.LogWarningAndShowUser("Please enter a value to be added to the list", "", MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void DisplayDelete_Button_Click(object sender, EventArgs e)
        {
            try
            {
                if (DisplayList_ComboBox.Text != "")
                {
                    // The text is removed from both the backing list and the combo box so a later
                    // unsorted refill does not bring it back.
                    _displayListArray.Remove(DisplayList_ComboBox.Text);
                    DisplayList_ComboBox.Items.Remove(DisplayList_ComboBox.Text);
                }
                DisplayList_ComboBox.Text = "";
                DisplayList_ComboBox.Refresh();
                DisplayList_ComboBox.Focus();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void DisplayClear_Button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to clear the list?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Both the combo box and _displayListArray are cleared, and only after the user
                // confirms.
                DisplayList_ComboBox.Items.Clear();
                _displayListArray.Clear();
            }
        }

        private void DisplayPopulateUsingODBC_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The ODBC button is enabled only while the populate-by-ODBC option is checked.
            DisplayODBC_Button.Enabled = DisplayPopulateUsingODBC_CheckBox.Checked;
        }
        #endregion

    }
}
