/*
 * Sets up the field dialog's per-type format controls, OCR, exception and checksum option states,
 * filter and image-processing checkboxes, keystroke filtering and tab selection. The two Configure
 * methods fill the format list and enable or clear the related controls from CurrentField.
 * Changing the format list then runs SetMinAndMaxFieldLengthsForDate, which rewrites the minimum
 * and maximum length boxes. The EnableDisable methods and the CheckedChanged handlers set each
 * dependent control's Enabled or Visible from the checkbox or combo box that governs it. Most
 * KeyPress handlers hand the keystroke to FormUtil.AllowDigitsOnly or AllowDecimalsOnly. SelectTab
 * maps the tab enum onto a tab page and then refreshes the current-tab state, as the tab-change
 * handler also does.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Recognition;
using PriraTor.WebServices.Hosting;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;

namespace GalmeVik.Dialogs
{
  public partial class KFI_Field_Form : OIForm
  {
    /// <summary>
    /// Numeric fields get a fixed list of digit masks, the range and fill-zero inputs enabled, and
    /// the stored range, time flag and length values copied back from CurrentField.
    /// </summary>
    private void ConfigureFieldNumericSettings()
    {
      // These entries are the only formats a numeric field can have, because the list is made
      // drop-down-only just below.
      string[] formats = new string[]
      {
        "999", "999.99", "9.0", "999.9999", "99:99", "9P9P9P9", "99 9999 9999", "9999 999 999",
        "999 999", "999 999 999", "99 999 999 999", "9999 9999 9999 9999", "9999 999999 99999"
      };
      FormUtil.FillComboBox(DataFormat_ComboBox, formats, true, false);
      // DropDownList stops the user from typing a format that is not in the list.
      DataFormat_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // Selects the stored format; if this raises DataFormat_ComboBox_SelectedIndexChanged, the
      // length boxes it computes are overwritten by the CurrentField lengths set at the end of
      // this method.
      FormUtil.SafeComboBoxTextSelect(DataFormat_ComboBox, CurrentField.Format, 0);
      DataRangeFrom_Label.Enabled = true;
      DataRangeFrom_TextBox.Enabled = true;
      DataRangeFrom_TextBox.Text = CurrentField.RangeFrom;
      DataRangeTo_Label.Enabled = true;
      DataRangeTo_TextBox.Enabled = true;
      DataRangeTo_TextBox.Text = CurrentField.RangeTo;
      DataFillZeros_Label.Enabled = true;
      DataFillZeros_TextBox.Enabled = true;
      // Numeric fields never take the current date, so the box is both disabled and unchecked; the
      // current-time box stays usable and shows the stored flag.
      CurrentDate_CheckBox.Enabled = false;
      CurrentDate_CheckBox.Checked = false;
      CurrentTime_CheckBox.Enabled = true;
      CurrentTime_CheckBox.Checked = CurrentField.UseCurrentTime;
      // Lengths are written as plain integer text; the KeyPress handlers on these two boxes limit
      // later typing to digits.
      DataMinimumLength_TextBox.Text = CurrentField.MinLength.ToString();
      DataMaximumLength_TextBox.Text = CurrentField.MaxLength.ToString();
    }

    /// <summary>
    /// Alphanumeric fields choose a character-class filter in place of a mask, and every
    /// numeric-only input is disabled.
    /// </summary>
    private void ConfigureFieldAlphaNumericSettings()
    {
      string[] formats = new string[] { "All", "A-Z", "A-Z,Punc", "A-Z,0-9", "A-Z,0-9,Punc" };
      FormUtil.FillComboBox(DataFormat_ComboBox, formats, true, false);
      DataFormat_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      FormUtil.SafeComboBoxTextSelect(DataFormat_ComboBox, CurrentField.Format, 0);
      DataRangeFrom_Label.Enabled = false;
      DataRangeFrom_TextBox.Enabled = false;
      // The range boxes are emptied as well as disabled, so values from an earlier numeric setup
      // no longer appear; ConfigureFieldNumericSettings reloads them from CurrentField when the
      // type is switched back.
      DataRangeFrom_TextBox.Text = "";
      DataRangeTo_Label.Enabled = false;
      DataRangeTo_TextBox.Enabled = false;
      DataRangeTo_TextBox.Text = "";
      DataFillZeros_Label.Enabled = false;
      DataFillZeros_TextBox.Enabled = false;
      CurrentDate_CheckBox.Enabled = false;
      CurrentDate_CheckBox.Checked = false;
      // Both date and time checkboxes end up disabled and unchecked for this type.
      CurrentTime_CheckBox.Enabled = false;
      CurrentTime_CheckBox.Checked = false;
      DataMinimumLength_TextBox.Text = CurrentField.MinLength.ToString();
      DataMaximumLength_TextBox.Text = CurrentField.MaxLength.ToString();
    }

    /// <summary>
    /// Rewrites both length boxes from the chosen date format. It runs on every selection change of
    /// the format list.
    /// </summary>
    private void SetMinAndMaxFieldLengthsForDate()
    {
      // The guard returns before any box is touched: an entry that is neither in the supported date
      // formats nor the variable date entry keeps whatever lengths are already shown.
      if (!ArrayUtil.Contains(ApplicationConstants.SUPPORTED_DATE_FORMATS, DataFormat_ComboBox.Text) && DataFormat_ComboBox.Text != ApplicationConstants.VARIABLE_DATE_NAME)
        return;
      // Only date formats get this far, and each one sets both the minimum and maximum
      // length boxes.
      if (DataFormat_ComboBox.Text == "DDDD")
      {
        // Fixed at 6 to 9, not at the four characters of the format text, which the general branch
        // below would give.
        DataMinimumLength_TextBox.Text = "6";
        DataMaximumLength_TextBox.Text = "9";
      }
      else if (DataFormat_ComboBox.Text == "MMMM")
      {
        // Fixed at 3 to 9 for the same reason: the four-character format text does not set the
        // length.
        DataMinimumLength_TextBox.Text = "3";
        DataMaximumLength_TextBox.Text = "9";
      }
      else if (DataFormat_ComboBox.Text == ApplicationConstants.VARIABLE_DATE_NAME)
      {
        // Only an empty string counts as blank here, so a display date made of spaces still sets
        // the length from its character count.
        if (DataDisplayDate_TextBox.Text != "")
        {
          // Minimum and maximum are both set to the sample's length: a display date of 8
          // characters gives 8 and 8.
          DataMinimumLength_TextBox.Text = DataDisplayDate_TextBox.Text.Length.ToString();
          DataMaximumLength_TextBox.Text = DataDisplayDate_TextBox.Text.Length.ToString();
        }
        else
        {
          // With no sample display date, a 6 to 20 range is used.
          DataMinimumLength_TextBox.Text = "6";
          DataMaximumLength_TextBox.Text = "20";
        }
      }
      else
      {
        // Any other supported format takes its own text length for both bounds: a format text of
        // 10 characters gives 10 and 10.
        DataMinimumLength_TextBox.Text = DataFormat_ComboBox.Text.Length.ToString();
        DataMaximumLength_TextBox.Text = DataFormat_ComboBox.Text.Length.ToString();
      }
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      // Only closes the form; no control values are written back to CurrentField here.
      Close();
    }

    private void OCREngine_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Skips the work while _isLoading is set, so the option states are not recomputed while the
      // form is being filled.
      if (_isLoading)
        return;
      try
      {
        // Drawing of the panel is paused while many controls change Enabled and Visible, and the
        // finally block resumes it even if EnableDisableOCROptions throws.
        ControlUtil.SuspendDrawing(RecognitionType_StackPanel);
        EnableDisableOCROptions();
      }
      finally
      {
        ControlUtil.ResumeDrawing(RecognitionType_StackPanel);
      }
    }

    /// <summary>
    /// Derives three flags from the engine chosen by name and applies them to the OCR controls. For
    /// example, ImageGear shows the language list but leaves the confidence threshold disabled and
    /// hides the OmniPage-only controls.
    /// </summary>
    private void EnableDisableOCROptions()
    {
      OcrEngines engine = Ocr.EngineFromName(OCREngine_ComboBox.Text);
      // The confidence threshold is disabled rather than hidden for other engines, whereas the
      // language and OmniPage controls are hidden.
      bool confidenceEngine = engine == OcrEngines.SmartZone || engine == OcrEngines.OmniPage;
      bool languageEngine = engine == OcrEngines.OmniPage || engine == OcrEngines.ImageGear;
      bool omniPage = engine == OcrEngines.OmniPage;
      OCRConfidenceThreshold_Label.Enabled = confidenceEngine;
      OCRConfidenceThreshold_TextBox.Enabled = confidenceEngine;
      OCRLanguage_Label.Visible = languageEngine;
      OCRLanguages_ListView.Visible = languageEngine;
      FillingMethod_Label.Visible = omniPage;
      FillingMethod_ComboBox.Visible = omniPage;
      Filters_Label.Visible = omniPage;
      OCRFilterAll_CheckBox.Visible = omniPage;
      OCRFilterAlphaUppercase_CheckBox.Visible = omniPage;
      OCRFilterAlphaLowercase_CheckBox.Visible = omniPage;
      OCRFilterArithmetic_CheckBox.Visible = omniPage;
      OCRFilterCurrency_CheckBox.Visible = omniPage;
      OCRFilterDigits_CheckBox.Visible = omniPage;
      OCRFilterPunctuation_CheckBox.Visible = omniPage;
      OCRReturnLargestCharacter_CheckBox.Visible = omniPage;
      ExtractPdfText_CheckBox.Visible = omniPage;
      SecondPass_GroupBox.Visible = omniPage;
      RunSecondPass_CheckBox.Enabled = omniPage;
      // Reads RunSecondPass_CheckBox.Enabled right after the line above sets it, so this line must
      // stay after it; the option is usable only when the second pass is both enabled and checked.
      UseHighestConfidenceCharacter_CheckBox.Enabled = RunSecondPass_CheckBox.Enabled && RunSecondPass_CheckBox.Checked;
    }

    private void EnableDisableExceptionOptions()
    {
      // Every exception-routing control follows the same checkbox, so the folder and output
      // settings cannot be edited while routing is off.
      ExceptionFolder_Label.Enabled = SendToExceptions_CheckBox.Checked;
      ExceptionFolder_TextBox.Enabled = SendToExceptions_CheckBox.Checked;
      BrowseForExceptionFolder_Button.Enabled = SendToExceptions_CheckBox.Checked;
      ExceptionOutputFiles_Label.Enabled = SendToExceptions_CheckBox.Checked;
      ExceptionOutputFiles_ComboBox.Enabled = SendToExceptions_CheckBox.Checked;
    }

    private void EnableDisableProcessingOptions()
    {
      // Only the entry at index 1 enables the modulo and weighting inputs; index 0, any later
      // index, or -1 with nothing selected disables them.
      bool enabled = InputChecksumValidationType_ComboBox.SelectedIndex == 1;
      InputModulo_Label.Enabled = enabled;
      InputModulo_TextBox.Enabled = enabled;
      InputWeightingMask_Label.Enabled = enabled;
      InputWeightingMask_TextBox.Enabled = enabled;
    }

    private void EnableDisableBCROptions()
    {
      // Same rule as EnableDisableProcessingOptions, applied to the barcode checksum list and its
      // own modulo and weighting inputs.
      bool enabled = BarcodeChecksumValidationType_ComboBox.SelectedIndex == 1;
      Modulo_Label.Enabled = enabled;
      Modulo_TextBox.Enabled = enabled;
      WeightingMask_Label.Enabled = enabled;
      WeightingMask_TextBox.Enabled = enabled;
    }

    /// <summary>
    /// Checking Custom clears All and every named filter. Each cleared box raises its own handler,
    /// which returns at once because the box is now unchecked, so the changes do not loop.
    /// </summary>
    private void FilterCustom_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (FilterCustom_CheckBox.Checked)
      {
        FilterAll_CheckBox.Checked = false;
        FilterAlphaLower_CheckBox.Checked = false;
        FilterAlphaUpper_CheckBox.Checked = false;
        FilterArithmetic_CheckBox.Checked = false;
        FilterCurrency_CheckBox.Checked = false;
        FilterDigits_CheckBox.Checked = false;
        FilterPunctuation_CheckBox.Checked = false;
      }
      // The custom text box follows the checkbox in both directions, including when a named
      // filter's handler unchecks Custom.
      FilterCustom_TextBox.Enabled = FilterCustom_CheckBox.Checked;
    }

    /// <summary>
    /// Checking a named filter unchecks All and Custom; unchecking it changes nothing else. The
    /// five handlers below follow the same pattern for their own checkboxes.
    /// </summary>
    private void FilterAlphaUpper_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterAlphaUpper_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      // Unchecking Custom runs FilterCustom_CheckBox_CheckedChanged, which only disables the
      // custom text box because the Checked test there fails.
      FilterCustom_CheckBox.Checked = false;
    }

    private void FilterAlphaLower_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterAlphaLower_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      FilterCustom_CheckBox.Checked = false;
    }

    private void FilterArithmetic_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterArithmetic_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      FilterCustom_CheckBox.Checked = false;
    }

    private void FilterPunctuation_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterPunctuation_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      FilterCustom_CheckBox.Checked = false;
    }

    private void FilterCurrency_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterCurrency_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      FilterCustom_CheckBox.Checked = false;
    }

    private void FilterDigits_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (!FilterDigits_CheckBox.Checked)
        return;
      FilterAll_CheckBox.Checked = false;
      FilterCustom_CheckBox.Checked = false;
    }

    /// <summary>
    /// Checking Thicken enables its values box and turns off dynamic thicken and thin; unchecking
    /// it only disables the box and does not turn the dynamic option back on.
    /// </summary>
    private void Thicken_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      ThickenValues_TextBox.Enabled = Thicken_CheckBox.Checked;
      if (Thicken_CheckBox.Checked)
        DynamicallyThickenThin_CheckBox.Checked = false;
    }

    private void Thin_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Same rule as Thicken: manual thinning and the dynamic option cannot both be checked
      // through these handlers.
      ThinValues_TextBox.Enabled = Thin_CheckBox.Checked;
      if (Thin_CheckBox.Checked)
        DynamicallyThickenThin_CheckBox.Checked = false;
    }

    private void ThickenValues_TextBox_Leave(object sender, EventArgs e)
    {
      // A blank box is set to "1,1" before the check, so leaving the box empty never raises the
      // warning.
      FormUtil.SetTextBoxIfBlank(ThickenValues_TextBox, "1,1");
      if (FormUtil.IsCommaSeparatedLongPair(ThickenValues_TextBox.Text))
        return;
      MireTo.LogWarningAndShowUser("Value entered for Thickening must be a comma-seperated pair of integers (e.g.: 1,1)", "", MessageSeverity.WarnNormal);
      // Focus goes back to the box after the warning, so the user stays on it until the text is a
      // valid pair.
      ThickenValues_TextBox.Focus();
    }

    private void ThinValues_TextBox_Leave(object sender, EventArgs e)
    {
      // Same default-then-validate order as ThickenValues_TextBox_Leave, applied to the thinning
      // values.
      FormUtil.SetTextBoxIfBlank(ThinValues_TextBox, "1,1");
      if (FormUtil.IsCommaSeparatedLongPair(ThinValues_TextBox.Text))
        return;
      MireTo.LogWarningAndShowUser("Value entered for Thinning must be a comma-seperated pair of integers (e.g.: 1,1)", "", MessageSeverity.WarnNormal);
      ThinValues_TextBox.Focus();
    }

    /// <summary>
    /// The boolean passed to AllowDigitsOnly varies by box: this one and most others pass true,
    /// while ExtractItem, KeepLeftNumber, KeepRightNumber, IncrementItBy, OverrideZonePage,
    /// SearchToPageNumber, ZoneBorderOffset, Border, ShearAngle, RemoveLinesCharacterRepairSize and
    /// DataFillZeros pass false.
    /// </summary>
    private void DataMinimumLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void DataMaximumLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void DataRangeFrom_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void DataRangeTo_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ExtractItem_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void ColumnMaskStart_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ColumnMaskEnd_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void KeepLeftNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void KeepRightNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void SequenceNo_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void IncrementItBy_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void OverrideZonePage_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void SearchToPageNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void ZoneBorderOffset_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void BarcodeNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void MinimumLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void MaximumLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void BarcodeMaskStart_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void BarcodeMaskEnd_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void MICRConfidenceThreshold_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void DiscoveryOCRConfidenceThreshold_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    /// <summary>
    /// The decimal filter is also given the box's current text, which the digit-only calls are not
    /// given.
    /// </summary>
    private void HitFillQuestionable_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDecimalsOnly(sender, e, HitFillQuestionable_TextBox.Text, true);
    }

    private void HitFillMinimum_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDecimalsOnly(sender, e, HitFillMinimum_TextBox.Text, true);
    }

    private void HitFillMaximum_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDecimalsOnly(sender, e, HitFillMaximum_TextBox.Text, true);
    }

    private void Border_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void ResizeHorizontally_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ResizeVertically_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ShearAngle_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void StartRed_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void StartGreen_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void StartBlue_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void EndRed_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void EndGreen_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void EndBlue_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ToRed_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ToGreen_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ToBlue_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void MinCharacterHeight_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void MaxCharacterHeight_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void RemoveHLinesMinLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void RemoveVLinesMinLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void RemoveLinesCharacterRepairSize_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void RemoveLinesMinimumAspectRatio_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void RemoveLinesMaxThickness_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void RemoveLinesMaxGap_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Spacing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Thickness_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Height_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void UseColumnMask_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The barcode mask start and end boxes can only be edited while the column mask is checked.
      BarcodeMaskStart_TextBox.Enabled = UseColumnMask_CheckBox.Checked;
      BarcodeMaskEnd_TextBox.Enabled = UseColumnMask_CheckBox.Checked;
    }

    private void EnableDisableActionTabControls()
    {
      // The skip-action group and grid are both gated by the conditional-processing checkbox.
      ProcessOrSkipActions_GroupBox.Enabled = EnableConditionalProcessing_CheckBox.Checked;
      HideAndSkipActions_GridView.Enabled = EnableConditionalProcessing_CheckBox.Checked;
    }

    private void DataFormat_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Every change of format selection recomputes the length boxes, overwriting any lengths the
      // user had typed whenever the new entry is a date format.
      SetMinAndMaxFieldLengthsForDate();
    }

    private void DataFillZeros_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, false);
    }

    private void Modulo_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void WeightingMask_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void OCRConfidenceThreshold_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void ICROCRConfidence_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Despeckle_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Despeckle_CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The pixel count and its label are both enabled only while despeckling is checked.
      Despeckle_TextBox.Enabled = Despeckle_CheckBox.Checked;
      Pixels_Label.Enabled = Despeckle_CheckBox.Checked;
    }

    private void InputNumberOfRows_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void InputModulo_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void InputWeightingMask_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void EraseFieldValueLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void EraseFieldValueConfidence_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void TruncateLength_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      FormUtil.AllowDigitsOnly(sender, e, true);
    }

    private void Main_TabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The current-tab state is updated before the test tab is set up.
      SetCurrentTab();
      SetupTestTab();
    }

    /// <summary>
    /// Maps the tab enum onto its page. A value with no case leaves tabPage null, and a page that
    /// is no longer in Main_TabControl is not selected. For example, asking for Plugin_Tab after
    /// that page has been removed leaves the selection unchanged.
    /// </summary>
    private void SelectTab(KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum selected_tab)
    {
      TabPage tabPage = null;
      switch (selected_tab)
      {
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Format_Tab:
          tabPage = Format_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Value_Tab:
          tabPage = Value_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Zone_Tab:
          tabPage = Zone_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Recognition_Tab:
          tabPage = Recognition_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Enhancement_Tab:
          tabPage = Enhancement_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Processing_Tab:
          tabPage = Processing_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Automation_Tab:
          tabPage = Automation_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Output_Tab:
          tabPage = Output_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Plugin_Tab:
          tabPage = Plugin_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Test_Tab:
          tabPage = Test_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.AlternativeEDRMS_Tab:
          tabPage = AlternativeEDRMS_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.GridSettings_Tab:
          tabPage = GridSettings_TabPage;
          break;
        case KFI_Field_Form.SelectedTabBackwardsCompatibility_Enum.Action_Tab:
          tabPage = Action_TabPage;
          break;
      }
      // When the selection actually changes, Main_TabControl_SelectedIndexChanged also runs
      // SetCurrentTab and SetupTestTab before the call below.
      if (tabPage != null && Main_TabControl.TabPages.Contains(tabPage))
        Main_TabControl.SelectedTab = tabPage;
      // Runs even when no tab was selected, so the current-tab state matches whatever page is
      // actually showing.
      SetCurrentTab();
    }
  }
}
