/*
 * Lets the user edit one field of a Kfi by copying the field's properties into the form's controls
 * and, on save, back again. ShowDialog stores its arguments in fields, sets CurrentField, fills
 * the lists and calls LoadIndex, which calls LoadSettings and reopens the remembered tab with
 * _isLoading raised. After the modal loop ends, ShowDialog returns the chosen debug image path and
 * a flag telling the caller whether to save. SaveSettings validates first and then writes the
 * Format, Value, Zone, Recognition and Grid values into CurrentField inside one try block. It then
 * runs the remaining Save sections in a short-circuit chain and finally stores CurrentField back
 * into _kfi.Fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form
    {
        public KFI_Field_Form()
        {
            // Runs before the Add calls so that the option panels exist by the time each one is
            // paired with its enhancement below.
            InitializeComponent();
            // Each enhancement has its own options panel; the panels' order in the flow panel is
            // the order the enhancements run in (see SaveEnhancementSettings).
            _enhancementControls.Add(FieldEnhancements.Binarise, ConvertColourOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Deskew, DeskewOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Despeckle, DespeckleOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.DotMatrix, DotMatrixOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.DynamicThinkenThin, DynamicThickenThinOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Negate, NegateOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.RemoveCombs, CombRemovalOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.RemoveLines, LineRemovalOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Resize, ResizeOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Rotate, RotateOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Shear, ShearOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Smooth, SmoothOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Thicken, ThickenOptions_FlowLayoutPanel);
            _enhancementControls.Add(FieldEnhancements.Thin, ThinOptions_FlowLayoutPanel);
        }

        /// <summary>
        /// Edits field field_index of kfi. On OK the edited field stands in kfi.Fields; the debug
        /// image path the user chose is handed back, and new_debug_image tells whether the field (OK) or the
        /// debug image changed, so that a caller saves the settings (KfiUtil passes it as fields_updated).
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, bool as_field, Kfi kfi, int field_index, ref string debug_image_file_path,
            ref bool new_debug_image, ReplacePlaceholderSettings replace_settings, AppContext context, DocumentKfi kfi_processing_info,
            IProgressManager progress_manager)
        {
            // The arguments are kept in fields because the other methods of the form read them
            // from there and do not take parameters; for example, LoadIndex reads _kfi and
            // _currentFieldIndex, and SaveSettings writes back through the same pair.
            _kfi = kfi;
            _currentFieldIndex = field_index;
            // Starts out as the caller's path, so comparing it with debug_image_file_path after
            // the dialog closes shows whether the user picked another debug image while the dialog
            // was open.
            _debugImageFilePath = debug_image_file_path;
            _replaceSettings = replace_settings;
            _context = context;
            _kfiProcessingInfo = kfi_processing_info;
            _progressManager = progress_manager;

            // The runtime unlock and the imaging control set-up both come before any field value
            // is loaded into the form.
            UnlockRuntimes();
            SetupNotateXpressControl();
            // The lists select the current field's values, so the field is known before they fill.
            CurrentField = kfi.Fields[field_index];
            FillComboBoxesAndListViews();
            // LoadIndex reads CurrentField again from _kfi at _currentFieldIndex, which is the
            // same field set just above, and then fills every tab while _isLoading is true.
            LoadIndex();

            // The one-argument ShowDialog inherited from Form runs the modal loop, so this call
            // blocks until the form closes with OK or Cancel.
            var result = ShowDialog(owner);
            // The flag is set for OK, or whenever the path differs from the one passed in. Cancel
            // with the same path gives false, and Cancel after choosing another debug image gives
            // true, so the caller still saves when only the image changed.
            new_debug_image = result == DialogResult.OK || _debugImageFilePath != debug_image_file_path;
            // Handed back for every result, so a Cancel also returns a newly chosen debug image
            // path.
            debug_image_file_path = _debugImageFilePath;
            // Called only after the result and the path have been read, for OK and Cancel alike.
            CloseImageControls(true);
            return result;
        }

        /// <summary>
        /// Makes field _currentFieldIndex the current one and shows its settings.
        /// </summary>
        private void LoadIndex()
        {
            // Raised for the whole load and lowered in the finally block, so it is false again
            // even when one of the steps below throws.
            _isLoading = true;
            try
            {
                // Reads the field from _kfi at _currentFieldIndex so that every step below works
                // on that same field.
                CurrentField = _kfi.Fields[_currentFieldIndex];
                // The names come from KfiUtil.GetNumberedFieldNames for this kfi and index.
                // ToArray stores them once, so the query does not run again each time the names
                // are read.
                _previousNumberedFieldNames = KfiUtil.GetNumberedFieldNames(_kfi, _currentFieldIndex).ToArray();
                // Holds the barcode types while the dialog is open; SaveSettings writes
                // _barcodeTypes, not a control, back into ZoneBarcodeTypes.
                _barcodeTypes = CurrentField.ZoneBarcodeTypes;
                // The barcode licence is checked before LoadSettings fills the controls.
                CheckBCRLicense();
                LoadSettings();
                // Reopens the tab held in _currentTab; SaveSettings refreshes that value through
                // SetCurrentTab before it writes the field back.
                SelectTab(_currentTab);
            }
            catch (Exception ex)
            {
                // A load failure is only logged. The dialog still opens, and the controls filled
                // before the exception keep their new values.
                MireTo.DebugError(ex);
            }
            finally
            {
                _isLoading = false;
            }
            // Sits outside the try and runs after _isLoading is lowered, so the Test button state
            // is updated even when loading failed.
            EnableDisableTestButton();
        }

        /// <summary>
        /// The type checks run Grid, then Date, then Numeric, so a field with several flags set
        /// shows the first match; for example, IsDate and IsNumeric both true shows Date.
        /// SaveSettings then sets the flags from the one selected type, so only Date stays true.
        /// </summary>
        private void LoadFormatSettings()
        {
            try
            {
                FieldName_TextBox.Text = CurrentField.Name.NonNull();
                if (CurrentField.IsGrid)
                {
                    SelectFieldDataType(FieldDataType_Enum.Grid_DataType);
                }
                else if (CurrentField.IsDate)
                {
                    SelectFieldDataType(FieldDataType_Enum.Date_DataType);
                }
                else if (CurrentField.IsNumeric)
                {
                    SelectFieldDataType(FieldDataType_Enum.Numeric_DataType);
                }
                else
                {
                    SelectFieldDataType(FieldDataType_Enum.AlphaNumeric_DataType);
                }
                // The numbers are shown as text here and turned back into ints by
                // ForceConvertToInt32 in SaveSettings.
                DataMinimumLength_TextBox.Text = CurrentField.MinLength.ToString();
                DataMaximumLength_TextBox.Text = CurrentField.MaxLength.ToString();
                DataFillZeros_TextBox.Text = CurrentField.FillZeros.ToString();
                DataDisplayDate_TextBox.Text = CurrentField.DateMask.NonNull();
                DataOutputDateMask_TextBox.Text = CurrentField.OutputDateMask.NonNull();
                DataRangeFrom_TextBox.Text = CurrentField.RangeFrom.NonNull();
                DataRangeTo_TextBox.Text = CurrentField.RangeTo.NonNull();
                // IndexCase: 0 none, 1 upper, 2 lower, 3 title, 4 sentence.
                DataNone_RadioButton.Checked = CurrentField.IndexCase == 0;
                DataUpper_RadioButton.Checked = CurrentField.IndexCase == 1;
                DataLower_RadioButton.Checked = CurrentField.IndexCase == 2;
                DataTitle_RadioButton.Checked = CurrentField.IndexCase == 3;
                DataSentence_RadioButton.Checked = CurrentField.IndexCase == 4;
                FieldMandatory_CheckBox.Checked = CurrentField.IsMandatory;
                FieldDisableDataEntry_CheckBox.Checked = CurrentField.DisableDataEntry;
            }
            catch (Exception ex)
            {
                // After a failure, the Format controls after the throwing line keep whatever they
                // showed before.
                MireTo.DebugError(ex);
            }
        }

        private void LoadValueSettings()
        {
            try
            {
                DisplayDefault_TextBox.Text = CurrentField.DefaultValue.NonNull();
                CurrentDate_CheckBox.Checked = CurrentField.UseTodaysDate;
                CurrentTime_CheckBox.Checked = CurrentField.UseCurrentTime;
                ReusePreviousValue_CheckBox.Checked = CurrentField.ReusePreviousFieldValue;
                IncrementBy_TextBox.Text = CurrentField.IncrementValueBy.ToString();
                IncrementItBy_TextBox.Text = CurrentField.IncrementPreviousValueBy.ToString();
                IncrementAfterBatch_CheckBox.Checked = CurrentField.IncrementSequenceAfterBatch;
                IncrementAfterDoc_CheckBox.Checked = CurrentField.IncrementSequenceAfterDoc;
                SequenceNo_TextBox.Text = CurrentField.FieldSequenceNumber.ToString();
                // The stored number is used directly as the list position. WinForms throws from
                // SelectedIndex when the value is outside the items, and the catch below then logs
                // it, leaving the later controls on this tab as they were.
                ReadGlobalVariable_ComboBox.SelectedIndex = CurrentField.ReadFromGlobalVariable;
                // The enum value is used as the item position, so the order of the items has to
                // follow the order of the enum values; SaveSettings casts the index back to
                // FieldVariableTypes.
                ReadVariableType_ComboBox.SelectedIndex = (int)CurrentField.ReadVariableType;
                DisplayAcceptNonListItems_CheckBox.Checked = CurrentField.AcceptNonListEntry;
                DisplayAutoOpenList_CheckBox.Checked = CurrentField.AutoDropDown;
                DisplayAppendNonListItems_CheckBox.Checked = CurrentField.UpdateList;
                DisplaySortList_CheckBox.Checked = CurrentField.SortList;
                AllowMultipleGalvelorSelections_CheckBox.Checked = CurrentField.AllowMultipleGalvelorSelections;
                GalvelorSelectionDelimiter_TextBox.Text = CurrentField.GalvelorSelectionDelimiter.NonNull();
                DisplayPopulateUsingODBC_CheckBox.Checked = CurrentField.EnableOdbcLookup;
                UseSubfolderName_CheckBox.Checked = CurrentField.UseBrowseDialogDirectoryName;
                // These two lists are filled after the simple values are set.
                FillIncrementFromFieldComboBox();
                FillPreviousZoneComboBoxes();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void LoadZoneSettings()
        {
            try
            {
                Left_TextBox.Text = CurrentField.ZoneLeft.ToString();
                Top_TextBox.Text = CurrentField.ZoneTop.ToString();
                Right_TextBox.Text = CurrentField.ZoneRight.ToString();
                Bottom_TextBox.Text = CurrentField.ZoneBottom.ToString();
                Page_TextBox.Text = CurrentField.ZonePageNumber.ToString();
                OverrideZonePage_TextBox.Text = CurrentField.ZoneMoveToPageNumber.ToString();
                SearchToPageNumber_TextBox.Text = CurrentField.ZoneSearchToPageNumber.ToString();
                // Keeps the loaded page number apart from Page_TextBox, which the user can change.
                _zonePageNumber = CurrentField.ZonePageNumber;
                // The two radio buttons are set as opposites of ZoneCoordinates, so true shows
                // Fixed and false shows Dynamic. SaveSettings reads only the Fixed button.
                FixedCoordinates_RadioButton.Checked = CurrentField.ZoneCoordinates;
                DynamicLocation_RadioButton.Checked = !CurrentField.ZoneCoordinates;
                PositionRelativeToCorner_CheckBox.Checked = CurrentField.ZoneLocatedRelativeToCorner;
                PositionRelativeToZone_CheckBox.Checked = CurrentField.EnablePositionIsRelativeTo;
                FillPositionRelativeToZoneComboBox();
                ZoomInOnDynamicZone_CheckBox.Checked = CurrentField.ZoomInOnDynamicZone;
                DontDisplayBlueRectangle_CheckBox.Checked = CurrentField.HideZoneFromOperator;
                OutputAsSeparateImage_CheckBox.Checked = CurrentField.UseZoneAsImage;
                ExpandToWholePage_CheckBox.Checked = CurrentField.ExpandZoneImageToWholePage;
                EditInSecondaryViewer_CheckBox.Checked = CurrentField.EditZoneImageInSecondaryViewer;
                BlackoutOn1stOutputFile_CheckBox.Checked = CurrentField.BlackoutZoneOn1stOutputFile;
                BlackoutOn2ndOutputFile_CheckBox.Checked = CurrentField.BlackoutZoneOn2ndOutputFile;
                ZoneBorderOffset_TextBox.Text = CurrentField.ZoneImageBorderOffset.ToString();
                FieldImageMinSizeInBytes_TextBox.Text = CurrentField.ZoneImageMinimumFileSize.ToString();
                FieldImageOutputPath_TextBox.Text = CurrentField.ZoneImageOutputPath.NonNull();
                FieldImageCustomFileName_TextBox.Text = CurrentField.ZoneImageCustomFileName.NonNull();
                // SafeComboBoxTextSelect receives the stored type name, with 0 as its second
                // argument.
                FieldImageOutputType_ComboBox.SafeComboBoxTextSelect(CurrentField.ZoneImageOutputType, 0);
                ViewerCaption_TextBox.Text = CurrentField.ZoneImageViewerCaption.NonNull();

                // The types that need no zone are always offered; SetZoneLocations adds the
                // zone-based ones once all four coordinates are set, and the licence check then
                // takes away what the licence does not cover.
                RecognitionType_ComboBox.Items.Clear();
                RecognitionType_ComboBox.Items.AddRange(new object[] { "(None)", DISCOVERY_TAB_NAME, MICR_TAB_NAME });
                // The zone locations are read into _zoneLocations before SetZoneLocations runs.
                _zoneLocations = GetZoneLocations();
                SetZoneLocations();
                CheckKFILicense();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void LoadRecognitionSettings()
        {
            try
            {
                string tab_name;
                // This maps each recognition type to its tab name, the reverse of the switch in
                // SaveSettings. For example, OmrField gives OMR_TAB_NAME, and any value not listed
                // gives "(None)".
                switch (CurrentField.RecognitionType)
                {
                    case RecognitionTypes.Barcode: tab_name = BCR_TAB_NAME; break;
                    case RecognitionTypes.OcrField: tab_name = OCR_TAB_NAME; break;
                    case RecognitionTypes.IcrField: tab_name = ICR_TAB_NAME; break;
                    case RecognitionTypes.OmrField: tab_name = OMR_TAB_NAME; break;
                    case RecognitionTypes.MicrField: tab_name = MICR_TAB_NAME; break;
                    case RecognitionTypes.Discovery: tab_name = DISCOVERY_TAB_NAME; break;
                    case RecognitionTypes.LineMarkRecognition: tab_name = LINE_MARK_RECOGNITION_TAB_NAME; break;
                    default: tab_name = "(None)"; break;
                }
                // When the selection reports false, for instance because the type's name was not
                // added to the list, tab_name becomes whatever text the combo box shows. That way
                // the tab that opens matches the combo box.
                if (!RecognitionType_ComboBox.SafeComboBoxTextSelect(tab_name, 0))
                {
                    tab_name = RecognitionType_ComboBox.Text;
                }
                SelectRecognitionTab(tab_name);

                // The barcode, ICR, OCR, MICR, OMR, Discovery and extraction controls below are
                // filled whatever the recognition type is, so switching type in the form shows the
                // field's stored values.
                MinimumLength_TextBox.Text = CurrentField.BarcodeMinimumLength.ToString();
                MaximumLength_TextBox.Text = CurrentField.BarcodeMaximumLength.ToString();
                StartsWith_TextBox.Text = CurrentField.BarcodeStartsWith.NonNull();
                BarcodeNumber_TextBox.Text = CurrentField.BarcodeIndex.ToString();
                UseColumnMask_CheckBox.Checked = CurrentField.UseBarcodeMask;
                BarcodeMaskStart_TextBox.Text = CurrentField.BarcodeMaskStartColumn.ToString();
                BarcodeMaskEnd_TextBox.Text = CurrentField.BarcodeMaskEndColumn.ToString();
                // The enum value is used as the item position here too; SaveSettings clamps a
                // missing selection (-1) to 0 and casts it back to ChecksumValidationTypes.
                BarcodeChecksumValidationType_ComboBox.SelectedIndex = (int)CurrentField.BarcodeChecksumValidation;
                Modulo_TextBox.Text = CurrentField.BarcodeModuloValue.NonNull();
                WeightingMask_TextBox.Text = CurrentField.BarcodeModuloWeightingMask.NonNull();
                RotateUsingBarcode_CheckBox.Checked = CurrentField.RotateAutoBcr;
                SearchEntirePage_CheckBox.Checked = CurrentField.BarcodeLocatedAnywhere;
                UpdateBarcodeTypesTextBox();

                ICROCRConfidence_TextBox.Text = CurrentField.IcrConfidenceThreshold.ToString();
                ICROCRLanguage_ComboBox.SafeComboBoxTextSelect(CurrentField.IcrLanguage, 0);
                RecognitionFieldTypeRegex_TextBox.Text = CurrentField.IcrFieldTypeRegex.NonNull();
                ICRMultipleTextLines_CheckBox.Checked = CurrentField.IcrSegmentationMultipleTextLines;
                ICRSplitMergedChars_CheckBox.Checked = CurrentField.IcrSegmentationSplitMergedChars;
                ICRSplitOverlappingChars_CheckBox.Checked = CurrentField.IcrSegmentationSplitOverlappingChars;
                FillICRRecognitionFieldTypesComboBox();

                OCRConfidenceThreshold_TextBox.Text = CurrentField.OcrConfidenceThreshold.ToString();
                FindText_TextBox.Text = CurrentField.OcrFindText.NonNull();
                SearchAreaPercent_TextBox.Text = CurrentField.OcrSearchAreaPercent.ToString();
                OCRReturnLargestCharacter_CheckBox.Checked = CurrentField.OcrReturnLargestCharacter;
                RunSecondPass_CheckBox.Checked = CurrentField.OcrRunSecondPass;
                UseHighestConfidenceCharacter_CheckBox.Checked = CurrentField.OcrUseHighestConfidenceCharacter;
                OCRMultipleTextLines_CheckBox.Checked = CurrentField.OcrSegmentationMultipleTextLines;
                OCRSplitMergedChars_CheckBox.Checked = CurrentField.OcrSegmentationSplitMergedChars;
                OCRSplitOverlappingChars_CheckBox.Checked = CurrentField.OcrSegmentationSplitOverlappingChars;
                // The stored value is clamped into the list's range. With three items, 7 gives
                // index 2 and -4 gives index 0.
                FillingMethod_ComboBox.SelectedIndex = Math.Max(0, Math.Min(CurrentField.OcrAdvancedFillingMethod, FillingMethod_ComboBox.Items.Count - 1));

                MICRConfidenceThreshold_TextBox.Text = CurrentField.MicrConfidenceThreshold.ToString();

                HitValue_TextBox.Text = CurrentField.HitValue.NonNull();
                MissValue_TextBox.Text = CurrentField.MissValue.NonNull();
                NAValue_TextBox.Text = CurrentField.NAValue.NonNull();
                HitFillMinimum_TextBox.Text = CurrentField.HitFillMinimumPercentage.ToString();
                HitFillMaximum_TextBox.Text = CurrentField.HitFillMaximumPercentage.ToString();
                HitFillQuestionable_TextBox.Text = CurrentField.HitFillQuestionablePercentage.ToString();
                UseTemplateLevelDefaults_CheckBox.Checked = CurrentField.UseFormLevelOmrZoneDefaults;
                Border_TextBox.Text = CurrentField.ZoneOmrBorderPercentage.ToString();

                DiscoveryOCRConfidenceThreshold_TextBox.Text = CurrentField.DiscoveryConfidenceThreshold.ToString();
                DiscoveryLanguage_ComboBox.SafeComboBoxTextSelect(CurrentField.DiscoveryLanguage, 0);
                // The check box shows the opposite of DiscoveryUseOptimisticPageSearch;
                // SaveSettings inverts it again, so a stored true shows as unchecked.
                DiscoveryUsePessimisticPageSearch_CheckBox.Checked = !CurrentField.DiscoveryUseOptimisticPageSearch;
                UseOCRPageCache_CheckBox.Checked = CurrentField.DiscoveryUseCache;

                CustomExtract_TextBox.Text = CurrentField.CustomExtractCharacters.NonNull();
                ExtractItem_TextBox.Text = CurrentField.ExtractItem.ToString();
                SplitDelimiter_TextBox.Text = CurrentField.SplitDelimiter.NonNull();
                KeepLeftNumber_TextBox.Text = CurrentField.KeepLeftChars.ToString();
                KeepLeftOf_TextBox.Text = CurrentField.KeepLeftOf.NonNull();
                KeepRightNumber_TextBox.Text = CurrentField.KeepRightChars.ToString();
                KeepRightOf_TextBox.Text = CurrentField.KeepRightOf.NonNull();
                LimitExtractValueRegex_TextBox.Text = CurrentField.LimitExtractValueRegex.NonNull();
                FilterCustom_CheckBox.Checked = CurrentField.UseCustomCharacterFilter;
                FilterCustom_TextBox.Text = CurrentField.CustomCharacterFilterValues.NonNull();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void LoadGridSettings()
        {
            try
            {
                UseAuthorityServerGridProfile_CheckBox.Checked = CurrentField.UseAuthorityServerGridProfile;
                // An empty GridProfileUid stands for no profile and is shown as the
                // NONE_GRID_PROFILE entry; otherwise a reference is built from the stored name and
                // uid.
                _savedGridProfile = string.IsNullOrEmpty(CurrentField.GridProfileUid)
                    ? NONE_GRID_PROFILE
                    : new GridProfileReference(CurrentField.GridProfileName, CurrentField.GridProfileUid);
                // The saved profile is handed to PopulateGridProfilesList when the profiles list
                // is filled.
                PopulateGridProfilesList(_savedGridProfile);
                // The grid controls are enabled or disabled according to IsGrid, so a field of
                // another type loads with them disabled.
                EnableDisableGridSettingsControls(CurrentField.IsGrid);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SaveGridSettings()
        {
            CurrentField.UseAuthorityServerGridProfile = UseAuthorityServerGridProfile_CheckBox.Checked;
            // The cast gives null when nothing is selected or when the item is not a
            // GridProfileReference. In that case the stored name and uid are left as they were.
            var profile = GridProfiles_ComboBox.SelectedItem as GridProfileReference;
            if (profile != null)
            {
                // This is a reference comparison with the NONE_GRID_PROFILE entry. Choosing it
                // stores an empty name, while the uid is still copied from that entry.
                CurrentField.GridProfileName = profile == NONE_GRID_PROFILE ? "" : profile.Name;
                CurrentField.GridProfileUid = profile.Uid;
            }
        }

        /// <summary>
        /// Validates the form and writes every tab back into the current field. Returns false,
        /// leaving the dialog open, when a check or a section fails.
        /// </summary>
        private bool SaveSettings()
        {
            // All checks run before any property is assigned, so a failed check returns false with
            // CurrentField still unchanged.
            if (!FieldNameIsValid())
            {
                MireTo.LogWarningAndShowUser("The field name must not be blank.");
                // Switches to the Format tab and focuses the name box, so the user lands on the
                // value that failed.
                Main_TabControl.SelectedTab = Format_TabPage;
                FieldName_TextBox.Focus();
                return false;
            }
            // Returns false without a message of its own.
            if (!ValidateRangeValues() || !ValidateFileNameFields())
            {
                return false;
            }
            if (!DiscoveryEnabledCorrectly())
            {
                MireTo.LogWarningAndShowUser("Discovery profiles that search the field position or the full page need a zone area.");
                return false;
            }
            try
            {
                // The selected type is read once. The three flags below are each compared with it,
                // so at most one of IsNumeric, IsDate and IsGrid ends up true.
                var data_type = CurrentFieldDataType();
                CurrentField.Name = FieldName_TextBox.Text.Trim();
                CurrentField.IsNumeric = data_type == FieldDataType_Enum.Numeric_DataType;
                CurrentField.IsDate = data_type == FieldDataType_Enum.Date_DataType;
                CurrentField.IsGrid = data_type == FieldDataType_Enum.Grid_DataType;
                CurrentField.MinLength = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DataMinimumLength_TextBox.Text, 0);
                CurrentField.MaxLength = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DataMaximumLength_TextBox.Text, 0);
                CurrentField.BarcodeMinimumLength = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(MinimumLength_TextBox.Text, 0);
                CurrentField.BarcodeMaximumLength = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(MaximumLength_TextBox.Text, 0);
                CurrentField.FillZeros = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DataFillZeros_TextBox.Text, 0);
                CurrentField.DateMask = DataDisplayDate_TextBox.Text;
                CurrentField.OutputDateMask = DataOutputDateMask_TextBox.Text;
                CurrentField.RangeFrom = DataRangeFrom_TextBox.Text;
                CurrentField.RangeTo = DataRangeTo_TextBox.Text;
                // Buttons are tested in the order Upper, Lower, Title, Sentence. Upper gives 1,
                // Sentence gives 4, and no checked button gives 0, the same numbers
                // LoadFormatSettings reads.
                CurrentField.IndexCase = DataUpper_RadioButton.Checked ? 1 : DataLower_RadioButton.Checked ? 2 : DataTitle_RadioButton.Checked ? 3 : DataSentence_RadioButton.Checked ? 4 : 0;
                CurrentField.IsMandatory = FieldMandatory_CheckBox.Checked;
                CurrentField.DisableDataEntry = FieldDisableDataEntry_CheckBox.Checked;

                CurrentField.DefaultValue = DisplayDefault_TextBox.Text;
                CurrentField.UseTodaysDate = CurrentDate_CheckBox.Checked;
                CurrentField.UseCurrentTime = CurrentTime_CheckBox.Checked;
                CurrentField.ReusePreviousFieldValue = ReusePreviousValue_CheckBox.Checked;
                CurrentField.IncrementValueBy = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(IncrementBy_TextBox.Text, 0);
                CurrentField.IncrementPreviousValueBy = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(IncrementItBy_TextBox.Text, 0);
                CurrentField.IncrementSequenceAfterBatch = IncrementAfterBatch_CheckBox.Checked;
                CurrentField.IncrementSequenceAfterDoc = IncrementAfterDoc_CheckBox.Checked;
                CurrentField.FieldSequenceNumber = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(SequenceNo_TextBox.Text, 0);
                // A combo box with nothing selected reports -1, and Math.Max turns that into 0.
                // The same clamp is used for the other index properties below.
                CurrentField.FieldToAddToReusePreviousValue = Math.Max(0, IncrementFromField_ComboBox.SelectedIndex);
                CurrentField.PreviousValueField = ConvertComboBoxIndexToPreviousValueField(PreviousFieldToCopy_ComboBox.SelectedIndex, COPY_ZONE_LOCATIONS.Length);
                CurrentField.ImageFilename = Math.Max(0, FieldImageFileName_ComboBox.SelectedIndex);
                CurrentField.ReadFromGlobalVariable = Math.Max(0, ReadGlobalVariable_ComboBox.SelectedIndex);
                // The index is clamped before the cast, so -1 is never stored as a
                // FieldVariableTypes value.
                CurrentField.ReadVariableType = (FieldVariableTypes)Math.Max(0, ReadVariableType_ComboBox.SelectedIndex);
                CurrentField.AcceptNonListEntry = DisplayAcceptNonListItems_CheckBox.Checked;
                CurrentField.AutoDropDown = DisplayAutoOpenList_CheckBox.Checked;
                CurrentField.UpdateList = DisplayAppendNonListItems_CheckBox.Checked;
                CurrentField.SortList = DisplaySortList_CheckBox.Checked;
                CurrentField.AllowMultipleGalvelorSelections = AllowMultipleGalvelorSelections_CheckBox.Checked;
                CurrentField.GalvelorSelectionDelimiter = GalvelorSelectionDelimiter_TextBox.Text;
                CurrentField.EnableOdbcLookup = DisplayPopulateUsingODBC_CheckBox.Checked;
                CurrentField.UseBrowseDialogDirectoryName = UseSubfolderName_CheckBox.Checked;

                // FromLTRB takes the edges as given. Left 10, Top 20, Right 110 and Bottom 70 give
                // X 10, Y 20, Width 100 and Height 50, and a Right smaller than Left gives a
                // negative width.
                CurrentField.Rectangle = System.Drawing.Rectangle.FromLTRB(
                    GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Left_TextBox.Text, 0), GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Top_TextBox.Text, 0),
                    GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Right_TextBox.Text, 0), GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Bottom_TextBox.Text, 0));
                CurrentField.ZonePageNumber = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Page_TextBox.Text, 0);
                CurrentField.ZoneMoveToPageNumber = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(OverrideZonePage_TextBox.Text, 0);
                CurrentField.ZoneSearchToPageNumber = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(SearchToPageNumber_TextBox.Text, 0);
                // Only the Fixed button is read. Because the two radio buttons are a pair, Dynamic
                // checked stores false.
                CurrentField.ZoneCoordinates = FixedCoordinates_RadioButton.Checked;
                CurrentField.ZoneLocatedRelativeToCorner = PositionRelativeToCorner_CheckBox.Checked;
                CurrentField.EnablePositionIsRelativeTo = PositionRelativeToZone_CheckBox.Checked;
                CurrentField.PositionRelativeToZone = Math.Max(0, PositionRelativeToZone_ComboBox.SelectedIndex);
                CurrentField.ZoomInOnDynamicZone = ZoomInOnDynamicZone_CheckBox.Checked;
                CurrentField.HideZoneFromOperator = DontDisplayBlueRectangle_CheckBox.Checked;
                CurrentField.UseZoneAsImage = OutputAsSeparateImage_CheckBox.Checked;
                CurrentField.ExpandZoneImageToWholePage = ExpandToWholePage_CheckBox.Checked;
                CurrentField.EditZoneImageInSecondaryViewer = EditInSecondaryViewer_CheckBox.Checked;
                CurrentField.BlackoutZoneOn1stOutputFile = BlackoutOn1stOutputFile_CheckBox.Checked;
                CurrentField.BlackoutZoneOn2ndOutputFile = BlackoutOn2ndOutputFile_CheckBox.Checked;
                CurrentField.ZoneImageBorderOffset = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(ZoneBorderOffset_TextBox.Text, 0);
                CurrentField.ZoneImageMinimumFileSize = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(FieldImageMinSizeInBytes_TextBox.Text, 0);
                CurrentField.ZoneImageOutputPath = FieldImageOutputPath_TextBox.Text;
                CurrentField.ZoneImageCustomFileName = FieldImageCustomFileName_TextBox.Text;
                CurrentField.ZoneImageOutputType = FieldImageOutputType_ComboBox.Text;
                CurrentField.ZoneImageViewerCaption = ViewerCaption_TextBox.Text;

                // This matches the combo box text against the tab names, the reverse of
                // LoadRecognitionSettings. "(None)" and any other text store NoRecognition.
                switch (RecognitionType_ComboBox.Text)
                {
                    case BCR_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.Barcode; break;
                    case OCR_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.OcrField; break;
                    case ICR_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.IcrField; break;
                    case OMR_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.OmrField; break;
                    case MICR_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.MicrField; break;
                    case DISCOVERY_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.Discovery; break;
                    case LINE_MARK_RECOGNITION_TAB_NAME: CurrentField.RecognitionType = RecognitionTypes.LineMarkRecognition; break;
                    default: CurrentField.RecognitionType = RecognitionTypes.NoRecognition; break;
                }
                // Written from _barcodeTypes, which LoadIndex took from this field.
                CurrentField.ZoneBarcodeTypes = _barcodeTypes;
                CurrentField.BarcodeStartsWith = StartsWith_TextBox.Text;
                CurrentField.BarcodeIndex = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(BarcodeNumber_TextBox.Text, 0);
                CurrentField.UseBarcodeMask = UseColumnMask_CheckBox.Checked;
                CurrentField.BarcodeMaskStartColumn = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(BarcodeMaskStart_TextBox.Text, 0);
                CurrentField.BarcodeMaskEndColumn = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(BarcodeMaskEnd_TextBox.Text, 0);
                CurrentField.BarcodeChecksumValidation = (ChecksumValidationTypes)Math.Max(0, BarcodeChecksumValidationType_ComboBox.SelectedIndex);
                CurrentField.BarcodeModuloValue = Modulo_TextBox.Text;
                CurrentField.BarcodeModuloWeightingMask = WeightingMask_TextBox.Text;
                CurrentField.RotateAutoBcr = RotateUsingBarcode_CheckBox.Checked;
                CurrentField.BarcodeLocatedAnywhere = SearchEntirePage_CheckBox.Checked;
                CurrentField.IcrConfidenceThreshold = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(ICROCRConfidence_TextBox.Text, 0);
                CurrentField.IcrLanguage = ICROCRLanguage_ComboBox.Text;
                CurrentField.IcrFieldTypeRegex = RecognitionFieldTypeRegex_TextBox.Text;
                CurrentField.IcrSegmentationMultipleTextLines = ICRMultipleTextLines_CheckBox.Checked;
                CurrentField.IcrSegmentationSplitMergedChars = ICRSplitMergedChars_CheckBox.Checked;
                CurrentField.IcrSegmentationSplitOverlappingChars = ICRSplitOverlappingChars_CheckBox.Checked;
                CurrentField.OcrConfidenceThreshold = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(OCRConfidenceThreshold_TextBox.Text, 0);
                CurrentField.OcrFindText = FindText_TextBox.Text;
                CurrentField.OcrSearchAreaPercent = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(SearchAreaPercent_TextBox.Text, 0);
                CurrentField.OcrReturnLargestCharacter = OCRReturnLargestCharacter_CheckBox.Checked;
                CurrentField.OcrRunSecondPass = RunSecondPass_CheckBox.Checked;
                CurrentField.OcrUseHighestConfidenceCharacter = UseHighestConfidenceCharacter_CheckBox.Checked;
                CurrentField.OcrSegmentationMultipleTextLines = OCRMultipleTextLines_CheckBox.Checked;
                CurrentField.OcrSegmentationSplitMergedChars = OCRSplitMergedChars_CheckBox.Checked;
                CurrentField.OcrSegmentationSplitOverlappingChars = OCRSplitOverlappingChars_CheckBox.Checked;
                CurrentField.OcrAdvancedFillingMethod = Math.Max(0, FillingMethod_ComboBox.SelectedIndex);
                CurrentField.MicrConfidenceThreshold = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(MICRConfidenceThreshold_TextBox.Text, 0);
                CurrentField.HitValue = HitValue_TextBox.Text;
                CurrentField.MissValue = MissValue_TextBox.Text;
                CurrentField.NAValue = NAValue_TextBox.Text;
                // A blank box is parsed as "0". Other text goes to decimal.Parse with the current
                // culture, and text it cannot read throws, so the catch below returns false after
                // the earlier assignments in this block have already been made.
                CurrentField.HitFillMinimumPercentage = decimal.Parse(HitFillMinimum_TextBox.Text.Trim() == "" ? "0" : HitFillMinimum_TextBox.Text);
                CurrentField.HitFillMaximumPercentage = decimal.Parse(HitFillMaximum_TextBox.Text.Trim() == "" ? "0" : HitFillMaximum_TextBox.Text);
                CurrentField.HitFillQuestionablePercentage = decimal.Parse(HitFillQuestionable_TextBox.Text.Trim() == "" ? "0" : HitFillQuestionable_TextBox.Text);
                CurrentField.UseFormLevelOmrZoneDefaults = UseTemplateLevelDefaults_CheckBox.Checked;
                CurrentField.ZoneOmrBorderPercentage = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Border_TextBox.Text, 0);
                CurrentField.DiscoveryConfidenceThreshold = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DiscoveryOCRConfidenceThreshold_TextBox.Text, 0);
                CurrentField.DiscoveryLanguage = DiscoveryLanguage_ComboBox.Text;
                // Inverted back from the pessimistic check box, matching the inversion on load.
                CurrentField.DiscoveryUseOptimisticPageSearch = !DiscoveryUsePessimisticPageSearch_CheckBox.Checked;
                CurrentField.DiscoveryUseCache = UseOCRPageCache_CheckBox.Checked;
                CurrentField.CustomExtractCharacters = CustomExtract_TextBox.Text;
                CurrentField.ExtractItem = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(ExtractItem_TextBox.Text, 0);
                CurrentField.SplitDelimiter = SplitDelimiter_TextBox.Text;
                CurrentField.KeepLeftChars = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(KeepLeftNumber_TextBox.Text, 0);
                CurrentField.KeepLeftOf = KeepLeftOf_TextBox.Text;
                CurrentField.KeepRightChars = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(KeepRightNumber_TextBox.Text, 0);
                CurrentField.KeepRightOf = KeepRightOf_TextBox.Text;
                CurrentField.LimitExtractValueRegex = LimitExtractValueRegex_TextBox.Text;
                CurrentField.UseCustomCharacterFilter = FilterCustom_CheckBox.Checked;
                CurrentField.CustomCharacterFilterValues = FilterCustom_TextBox.Text;
                // Runs inside the same try, so a failure there also ends in the catch below.
                SaveGridSettings();
            }
            catch (Exception ex)
            {
                // Only logs and returns false, which keeps the dialog open. The values assigned
                // before the throw stay on CurrentField.
                MireTo.DebugError(ex);
                return false;
            }
            // The sections run from left to right and stop at the first one that returns false.
            // For example, if SaveOutputSettings fails, the automation, exception and integration
            // sections are not saved and the field is not written back.
            if (!SaveEnhancementSettings() || !SaveProcessingSettings() || !SaveOutputSettings() || !SaveAutomationSettings() ||
                !SaveExceptionSettings() || !SaveIntegrationConnectionSettings() || !SaveIntegrationBrowseSettings())
            {
                return false;
            }
            // The tab in use is recorded through SetCurrentTab, so LoadIndex can reopen it later.
            SetCurrentTab();
            // Writing back into the slot makes _kfi.Fields hold CurrentField at
            // _currentFieldIndex, whether CurrentField is the same object that was read or another
            // one.
            _kfi.Fields[_currentFieldIndex] = CurrentField;
            return true;
        }
    }
}
