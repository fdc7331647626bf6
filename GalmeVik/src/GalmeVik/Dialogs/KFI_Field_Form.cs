/*
 * Copies the values entered in a field-settings dialog into CurrentField, one group at a time
 * (image enhancement, processing, output, automation, exceptions), and checks the entries before
 * they are kept. Each save method first writes default text into empty boxes and clamps some
 * numbers, writing the corrected text back into the controls so the dialog shows what was stored.
 * Each save method then assigns CurrentField property by property and returns false if anything
 * throws. Properties assigned before a failing line keep their new values. The validation helpers
 * warn the user and stop at the first problem. LoadSettings fills the controls in a fixed
 * sequence.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form : OIForm
    {
        /// <summary>
        /// Bad numeric text in any box parsed with int.Parse throws and lands in the catch. Boxes
        /// that are only empty are first given a default, so they parse.
        /// </summary>
        private bool SaveEnhancementSettings()
        {
            try
            {
                CurrentField.EnableZoneEnhancementThicker = Thicken_CheckBox.Checked;
                // Trimming before the blank check means a box holding only spaces gets the "1,1"
                // default like an empty one.
                ThickenValues_TextBox.Text = ThickenValues_TextBox.Text.Trim();
                FormUtil.SetTextBoxIfBlank(ThickenValues_TextBox, "1,1");
                string zoneEnhancementThickerCustomValues = ThickenValues_TextBox.Text;
                if (!zoneEnhancementThickerCustomValues.Contains(","))
                {
                    // If value does not contain ",", then append value with itself with a separating comma.
                    zoneEnhancementThickerCustomValues = $"{zoneEnhancementThickerCustomValues},{zoneEnhancementThickerCustomValues}"; ;
                }
                // The stored value always contains a comma, but the text box keeps what the user
                // typed. For example, typing 3 leaves "3" in the box and stores "3,3", while "2,5"
                // is stored unchanged.
                CurrentField.EnhancementThickerCustomValues = zoneEnhancementThickerCustomValues;
                // The thin values follow the same steps as the thicken values above: trim, default
                // to "1,1", and double a single value.
                ThinValues_TextBox.Text = ThinValues_TextBox.Text.Trim();
                FormUtil.SetTextBoxIfBlank(ThinValues_TextBox, "1,1");
                string zoneEnhancementThinnerCustomValues = ThinValues_TextBox.Text;
                if (!zoneEnhancementThinnerCustomValues.Contains(","))
                {
                    // If value does not contain ",", then append value with itself with a separating comma.
                    zoneEnhancementThinnerCustomValues = $"{zoneEnhancementThinnerCustomValues},{zoneEnhancementThinnerCustomValues}";
                }
                CurrentField.EnhancementThinnerCustomValues = zoneEnhancementThinnerCustomValues;
                CurrentField.UseDynamicEnhancement = DynamicallyThickenThin_CheckBox.Checked;
                CurrentField.EnableDotMatrix = DotMatrix_CheckBox.Checked;
                CurrentField.EnableZoneEnhancementThinner = Thin_CheckBox.Checked;
                CurrentField.EnableZoneDespeckle = Despeckle_CheckBox.Checked;
                CurrentField.EnableZoneDeskew = Deskew_CheckBox.Checked;
                CurrentField.EnableZoneSmoothing = Smooth_CheckBox.Checked;
                CurrentField.NegateZone = NegateZoneFromString(NegateZoneImage_ComboBox.Text);
                // The radio buttons are tested in the order +90, 180, -90, and the first checked
                // one wins. With none of them checked the code is 0. For example, a checked 180
                // button stores 2.
                if (RotatePlus90_RadioButton.Checked)
                {
                    CurrentField.RotateZoneBy = 1;
                }
                else if (Rotate180_RadioButton.Checked)
                {
                    CurrentField.RotateZoneBy = 2;
                }
                else if (RotateMinus90_RadioButton.Checked)
                {
                    CurrentField.RotateZoneBy = 3;
                }
                else
                {
                    CurrentField.RotateZoneBy = 0;
                }
                // Despeckle and resize boxes default to "1" and "0". Any non-numeric text still
                // makes int.Parse throw.
                FormUtil.SetTextBoxIfBlank(Despeckle_TextBox, "1");
                CurrentField.ZoneDespecklePixels = int.Parse(Despeckle_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(ResizeHorizontally_TextBox, "0");
                CurrentField.ResizeZoneHorizontally = int.Parse(ResizeHorizontally_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(ResizeVertically_TextBox, "0");
                CurrentField.ResizeZoneVertically = int.Parse(ResizeVertically_TextBox.Text);
                CurrentField.BinariseImage = BinariseImage_CheckBox.Checked;
                FormUtil.SetTextBoxIfBlank(StartRed_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(EndRed_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(ToRed_TextBox, "0");
                // A channel value above 255 is replaced in the box by "255" before it is parsed
                // again and stored. For example, 300 becomes "255" and is stored as 255. Values of
                // 255 or below, negatives included, pass through unchanged.
                StartRed_TextBox.Text = int.Parse(StartRed_TextBox.Text) > 255 ? "255" : StartRed_TextBox.Text;
                EndRed_TextBox.Text = int.Parse(EndRed_TextBox.Text) > 255 ? "255" : EndRed_TextBox.Text;
                ToRed_TextBox.Text = int.Parse(ToRed_TextBox.Text) > 255 ? "255" : ToRed_TextBox.Text;
                CurrentField.ColourRedStart = int.Parse(StartRed_TextBox.Text);
                CurrentField.ColourRedEnd = int.Parse(EndRed_TextBox.Text);
                CurrentField.ColourRedReplace = int.Parse(ToRed_TextBox.Text);
                // The green and blue channels repeat the red steps: default "0", cap at 255, then
                // store start, end and replacement values.
                FormUtil.SetTextBoxIfBlank(StartGreen_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(EndGreen_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(ToGreen_TextBox, "0");
                StartGreen_TextBox.Text = int.Parse(StartGreen_TextBox.Text) > 255 ? "255" : StartGreen_TextBox.Text;
                EndGreen_TextBox.Text = int.Parse(EndGreen_TextBox.Text) > 255 ? "255" : EndGreen_TextBox.Text;
                ToGreen_TextBox.Text = int.Parse(ToGreen_TextBox.Text) > 255 ? "255" : ToGreen_TextBox.Text;
                CurrentField.ColourGreenStart = int.Parse(StartGreen_TextBox.Text);
                CurrentField.ColourGreenEnd = int.Parse(EndGreen_TextBox.Text);
                CurrentField.ColourGreenReplace = int.Parse(ToGreen_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(StartBlue_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(EndBlue_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(ToBlue_TextBox, "0");
                StartBlue_TextBox.Text = int.Parse(StartBlue_TextBox.Text) > 255 ? "255" : StartBlue_TextBox.Text;
                EndBlue_TextBox.Text = int.Parse(EndBlue_TextBox.Text) > 255 ? "255" : EndBlue_TextBox.Text;
                ToBlue_TextBox.Text = int.Parse(ToBlue_TextBox.Text) > 255 ? "255" : ToBlue_TextBox.Text;
                CurrentField.ColourBlueStart = int.Parse(StartBlue_TextBox.Text);
                CurrentField.ColourBlueEnd = int.Parse(EndBlue_TextBox.Text);
                CurrentField.ColourBlueReplace = int.Parse(ToBlue_TextBox.Text);
                // A checked exclusive-range box drops colours outside the start–end range.
                // Otherwise colours inside the range are dropped.
                CurrentField.ColourDropoutType = (DropoutExclusiveColourRange_CheckBox.Checked) ? ColourDropoutTypes.ColoursOutsideRange : ColourDropoutTypes.ColoursInRange;
                // Shear angle and the character-height limits are parsed as entered. Only empty
                // boxes are changed, to 0, 1 and 200.
                FormUtil.SetTextBoxIfBlank(ShearAngle_TextBox, "0");
                CurrentField.ZoneShearAngle = int.Parse(ShearAngle_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(MinCharacterHeight_TextBox, "1");
                CurrentField.IcrMinimumCharacterHeight = int.Parse(MinCharacterHeight_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(MaxCharacterHeight_TextBox, "200");
                CurrentField.IcrMaximumCharacterHeight = int.Parse(MaxCharacterHeight_TextBox.Text);
                CurrentField.EnableZoneRemoveLines = PerformBoxLineRemoval_CheckBox.Checked;
                // Line-removal lengths default to 64, thickness to 6 and gap to 1 when their boxes
                // are empty.
                FormUtil.SetTextBoxIfBlank(RemoveHLinesMinLength_TextBox, "64");
                CurrentField.RemoveHLinesMinLength = int.Parse(RemoveHLinesMinLength_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(RemoveVLinesMinLength_TextBox, "64");
                CurrentField.RemoveVLinesMinLength = int.Parse(RemoveVLinesMinLength_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(RemoveLinesMaxThickness_TextBox, "6");
                CurrentField.ZoneRemoveLineLteWidthPixels = int.Parse(RemoveLinesMaxThickness_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(RemoveLinesMaxGap_TextBox, "1");
                CurrentField.ZoneRemoveLineMaxPixelGapWidth = int.Parse(RemoveLinesMaxGap_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(RemoveLinesCharacterRepairSize_TextBox, "-1");
                // Unlike the int.Parse calls, this conversion does not throw on bad text.
                // Non-numeric input becomes the fallback -1, and the result is then held between
                // -1 and 100. For example, 250 becomes 100 and -7 becomes -1.
                var repairSize = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(RemoveLinesCharacterRepairSize_TextBox.Text, -1);
                repairSize = Math.Max(Math.Min(repairSize, 100), -1);
                CurrentField.RemoveLinesCharacterRepairSize = repairSize;
                FormUtil.SetTextBoxIfBlank(RemoveLinesMinimumAspectRatio_TextBox, "10");
                // Same pattern with fallback 10 and range 1 to 1000. For example, 0 becomes 1 and
                // 5000 becomes 1000.
                var aspectRatio = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(RemoveLinesMinimumAspectRatio_TextBox.Text, 10);
                aspectRatio = Math.Max(Math.Min(aspectRatio, 1000), 1);
                CurrentField.RemoveLinesMinimumAspectRatio = aspectRatio;
                CurrentField.EnableZoneRemoveCombs = PerformCombRemoval_CheckBox.Checked;
                // Comb removal spacing, thickness and height default to 60, 5 and 15.
                FormUtil.SetTextBoxIfBlank(Spacing_TextBox, "60");
                CurrentField.CombRemovalSpacing = int.Parse(Spacing_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(Thickness_TextBox, "5");
                CurrentField.CombRemovalThickness = int.Parse(Thickness_TextBox.Text);
                FormUtil.SetTextBoxIfBlank(Height_TextBox, "15");
                CurrentField.CombRemovalHeight = int.Parse(Height_TextBox.Text);
                // The enhancement order is taken from the order of the controls in the flow layout
                // panel. Each control is mapped back to its key by finding the
                // _enhancementControls entry whose Value is that control.
                var enhancements = new List<FieldEnhancements>();
                foreach (Control ctl in Enhancement_FlowLayoutPanel.Controls)
                {
                    // First throws InvalidOperationException when a panel control matches no
                    // entry. That ends the save in the catch with false.
                    enhancements.Add(_enhancementControls.First(x => x.Value == ctl).Key);
                }
                CurrentField.EnhancementOrder = enhancements;
                return true;
            }
            catch (Exception ex)
            {
                // The exception is only logged here. The false return leaves it to the caller to
                // keep the dialog open or report the failure.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Only the two erase boxes get defaults. An empty rows box makes int.Parse throw, and the
        /// method returns false.
        /// </summary>
        private bool SaveProcessingSettings()
        {
            try
            {
                FormUtil.SetTextBoxIfBlank(EraseFieldValueLength_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(EraseFieldValueConfidence_TextBox, "0");
                CurrentField.RowsInZone = int.Parse(InputNumberOfRows_TextBox.Text);
                CurrentField.RowsInZoneDelimiter = InputRowTextDelimiter_TextBox.Text;
                CurrentField.InputCharactersToRemove = InputRemoveCharacters_TextBox.Text;
                CurrentField.ReplaceInputStringFrom = InputReplaceMatching_TextBox.Text;
                CurrentField.ReplaceInputStringTo = InputReplaceWith_TextBox.Text;
                // Several regex entries can be typed into one box, separated by commas. An empty
                // box stores an empty list rather than keeping the previous list.
                if (InputReplaceTextUsingRegex_TextBox.Text != "")
                {
                    CurrentField.InputReplaceRegex = InputReplaceTextUsingRegex_TextBox.Text.SplitExtended(",").ToList();
                }
                else
                {
                    CurrentField.InputReplaceRegex = new List<string>();
                }
                CurrentField.InputValidationMask = InputValidationMask_TextBox.Text;
                CurrentField.KfiFieldValidationString = InputValidationString_TextBox.Text;
                CurrentField.SetErrorWhenInputStringEquals = SetErrorWhenTextEquals_TextBox.Text;
                CurrentField.SetErrorWhenInputStringNotEquals = SetErrorWhenTextDoesNotEqual_TextBox.Text;
                // The tooltip text is stored after ConvertKFIToShortFormat with _kfi. The output
                // prefix, suffix and comparison value go through the same conversion.
                CurrentField.TooltipMessage = TooltipMessage_TextBox.Text.ConvertKFIToShortFormat(_kfi);
                // An empty modulo box is skipped and stored as "". Otherwise text that converts
                // below 1 or above 36 is cleared after the message, and text that does not convert
                // counts as 0 and is cleared too. For example, "40" or "abc" end up stored as "".
                if (InputModulo_TextBox.Text != "")
                {
                    if (GalmeVik.Common.CommonFunctions.ForceConvertToInt32(InputModulo_TextBox.Text, 0) < 1 || GalmeVik.Common.CommonFunctions.ForceConvertToInt32(InputModulo_TextBox.Text, 0) > 36)
                    {
                        MessageBox.Show("The modulo must be between 1 and 36. Clearing the value.");
                        InputModulo_TextBox.Text = "";
                    }
                }
                // The combo's SelectedIndex is cast straight to the enum, so the item order must
                // match the enum's values. With nothing selected the index is -1, which becomes
                // enum value -1.
                CurrentField.ChecksumValidation = (ChecksumValidationTypes)InputChecksumValidationType_ComboBox.SelectedIndex;
                CurrentField.ModuloValue = InputModulo_TextBox.Text;
                CurrentField.ModuloWeightingMask = InputWeightingMask_TextBox.Text;
                CurrentField.EraseValueIfLengthLessThan = int.Parse(EraseFieldValueLength_TextBox.Text);
                CurrentField.EraseValueIfConfidenceLessThan = int.Parse(EraseFieldValueConfidence_TextBox.Text);
                CurrentField.ExpectedFieldAnswer = ExpectedAnswer_TextBox.Text;
                CurrentField.DefaultCursorLocation = CursorLocationFromName(DefaultCursorLocation_ComboBox.Text);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Output settings go straight from checkboxes and text into CurrentField. Only the
        /// truncate length is parsed, after defaulting to "0".
        /// </summary>
        private bool SaveOutputSettings()
        {
            try
            {
                CurrentField.EnableOutputOdbcStatement = ExecuteSQLStatement_CheckBox.Checked;
                CurrentField.OutputSQLOnFirstSinglePageOnly = ExecuteForFirstPageOnly_CheckBox.Checked;
                CurrentField.UseFieldAsSubdirectoryName = AsSubfolderName_CheckBox.Checked;
                FormUtil.SetTextBoxIfBlank(TruncateLength_TextBox, "0");
                CurrentField.TruncateDirectoryNameAfter = int.Parse(TruncateLength_TextBox.Text);
                // The folder range entries are stored as one string joined with semicolons. An
                // empty list stores "".
                CurrentField.SubDirectoryRange = string.Join(";", FolderRange_ListView.Values());
                CurrentField.UseFieldAsFilename = AsPartOfOutputFileName_CheckBox.Checked;
                CurrentField.UseFieldAsExceptionFilename = AsPartOfExceptionFileName_CheckBox.Checked;
                CurrentField.UseFieldAsPageNumberOffset = AsPageNumberOffset_CheckBox.Checked;
                CurrentField.UseFieldAsRoutingText = AsRoutingRuleText_CheckBox.Checked;
                // The PDF targets form a flag set that starts from NoPropertyTarget. Each checked
                // box ORs in one flag, so several targets are kept in one value.
                KfiPdfPropertyTargets propertyTargets = KfiPdfPropertyTargets.NoPropertyTarget;
                if (AsPartOfPDFKeyword_CheckBox.Checked)
                {
                    propertyTargets |= KfiPdfPropertyTargets.Keyword;
                }
                if (AsPartOfPDFBookmarkTitle_CheckBox.Checked)
                {
                    propertyTargets |= KfiPdfPropertyTargets.Title;
                }
                if (AsPartOfPDFAuthor_CheckBox.Checked)
                {
                    propertyTargets |= KfiPdfPropertyTargets.Author;
                }
                if (AsPartOfPDFTitle_CheckBox.Checked)
                {
                    propertyTargets |= KfiPdfPropertyTargets.Subject;
                }
                if (AsPartOfPDFSubject_CheckBox.Checked)
                {
                    propertyTargets |= KfiPdfPropertyTargets.Creator;
                }
                CurrentField.UseAsPartOfPdfProperty = propertyTargets;
                CurrentField.UseAsMarkup = AsMarkupValue_CheckBox.Checked;
                CurrentField.PrefixCharacters = OutputAddPrefix_TextBox.Text.ConvertKFIToShortFormat(_kfi);
                CurrentField.SuffixCharacters = OutputAddSuffix_TextBox.Text.ConvertKFIToShortFormat(_kfi);
                CurrentField.ReplaceOutputStringFrom = OutputReplaceTextMatching_TextBox.Text;
                CurrentField.ReplaceOutputStringTo = OutputReplaceWith_TextBox.Text;
                CurrentField.CharactersToRemove = OutputRemoveCharacters_TextBox.Text;
                // As with the input regex, commas separate several patterns, and an empty box
                // stores an empty list.
                if (!string.IsNullOrEmpty(OutputReplaceTextRegex_TextBox.Text))
                {
                    CurrentField.OutputReplaceRegex = OutputReplaceTextRegex_TextBox.Text.SplitExtended(",").ToList();
                }
                else
                {
                    CurrentField.OutputReplaceRegex = new List<string>();
                }
                CurrentField.OutputFieldFormat = UseOutputFieldFormFilter_ComboBox.Text;
                // Both combos are stored by position. The variable type is cast to the enum, and
                // the global variable is kept as a plain index.
                CurrentField.WriteVariableType = (FieldVariableTypes)WriteVariableType_ComboBox.SelectedIndex;
                CurrentField.WriteToGlobalVariable = WriteGlobalVariable_ComboBox.SelectedIndex;
                // The +1 shifts combo index 0 to enum value 1. For example, index 2 stores
                // (FieldConditions)3. With the checkbox clear, NoCondition is stored whatever the
                // combo shows.
                if (EnableOutputOriginalFile_CheckBox.Checked)
                {
                    CurrentField.OutputOriginalFileCondition = (FieldConditions)(OutputOriginalFileCondition_ComboBox.SelectedIndex + 1);
                }
                else
                {
                    CurrentField.OutputOriginalFileCondition = FieldConditions.NoCondition;
                }
                CurrentField.OutputOriginalFileComparisonValue = OutputOriginalFileComparisonValue_TextBox.Text.ConvertKFIToShortFormat(_kfi);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Automation settings are mostly direct checkbox copies. The action grids and display
        /// counts need more work.
        /// </summary>
        private bool SaveAutomationSettings()
        {
            try
            {
                CurrentField.AutoMoveToNextField = AutoMoveToNextField_CheckBox.Checked;
                CurrentField.AutoSubmitDocument = AutoSubmitDocument_CheckBox.Checked;
                CurrentField.AutoPressF3 = AutoShowBrowseForm_CheckBox.Checked;
                CurrentField.AllowFieldValidationOverride = AllowFieldValidationOverride_CheckBox.Checked;
                CurrentField.ActivateAddZonePen = ActivateAddZonePen_CheckBox.Checked;
                CurrentField.ErrorSubstitutionText = IgnoreErrors_TextBox.Text;
                CurrentField.ProcessZoneOnBatchHeaderPageOnly = FieldAppearsOnBatchHeader_CheckBox.Checked;
                CurrentField.DictionaryName = SpellCheckDictionary_ComboBox.Text;
                CurrentField.IgnoreValidationError = IgnoreFieldValidationErrors_CheckBox.Checked;
                CurrentField.AutoCompleteDate = AutoCompleteDate_CheckBox.Checked;
                CurrentField.EnableConditionalProcessing = EnableConditionalProcessing_CheckBox.Checked;
                // Index 0 selects Process. Any other index, including -1 when nothing is selected,
                // selects Skip.
                FieldActionTypes actionTypes = FieldProcessAction_ComboBox.SelectedIndex == 0 ? FieldActionTypes.Process : FieldActionTypes.Skip;
                // Rows from the process/skip grid are read with the chosen action type and rows
                // from the hide grid with Hide. They are joined into one list with the
                // process/skip rows first.
                var processSkipActions = ProcessOrSkipActions_GridView.GetRows(actionTypes);
                var mustHavePValues = HideAndSkipActions_GridView.GetRows(FieldActionTypes.Hide);
                CurrentField.ProcessActions = processSkipActions.Concat(mustHavePValues).ToList();
                CurrentField.IgnoreFieldIfPageIsMissing = IgnoreIfPageIsMissing_CheckBox.Checked;
                CurrentField.HideFieldFromOperator = HideField_CheckBox.Checked;
                CurrentField.DisplayAllowWrapping = DisplayAllowWrapping_CheckBox.Checked;
                // Non-numeric row and indent counts are stored as 0 instead of failing the save.
                CurrentField.DisplayTextRowCount = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DisplayTextRowCount_TextBox.Text, 0);
                CurrentField.DisplayIndentCount = GalmeVik.Common.CommonFunctions.ForceConvertToInt32(DisplayIndentCount_TextBox.Text, 0);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The exception output choice is cast from the combo position, so the item order must
        /// match KfiExceptionFiles.
        /// </summary>
        private bool SaveExceptionSettings()
        {
            try
            {
                CurrentField.SendToExceptions = SendToExceptions_CheckBox.Checked;
                CurrentField.ExceptionFolder = ExceptionFolder_TextBox.Text;
                CurrentField.ExceptionOutputFiles = (KfiExceptionFiles)ExceptionOutputFiles_ComboBox.SelectedIndex;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Every check after the first also requires rtn, so at most one warning is shown per call.
        /// The output-file-name checks run before the exception-file-name checks, and in each group
        /// the prefix comes first, then the suffix, then the custom extract.
        /// </summary>
        private bool ValidateFileNameFields()
        {
            var rtn = true;
            try
            {
                if (OutputAddPrefix_TextBox.Text.Contains(@"\") && AsPartOfOutputFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The field prefix cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Output File Name' option");
                    rtn = false;
                }
                if (rtn && OutputAddSuffix_TextBox.Text.Contains(@"\") && AsPartOfOutputFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The field suffix cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Output File Name' option");
                    rtn = false;
                }
                if (rtn && CustomExtract_TextBox.Text.Contains(@"\") && AsPartOfOutputFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The Custom Extract value cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Output File Name' option");
                    rtn = false;
                }
                if (rtn && OutputAddPrefix_TextBox.Text.Contains(@"\") && AsPartOfExceptionFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The field prefix cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Exception File Name' option");
                    rtn = false;
                }
                if (rtn && OutputAddSuffix_TextBox.Text.Contains(@"\") && AsPartOfExceptionFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The field suffix cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Exception File Name' option");
                    rtn = false;
                }
                if (rtn && CustomExtract_TextBox.Text.Contains(@"\") && AsPartOfExceptionFileName_CheckBox.Checked)
                {
                    MireTo.LogWarningAndShowUser("The Custom Extract value cannot contain '\\' when used in conjunction with the\n'Use Field Output Value In Exception File Name' option");
                    rtn = false;
                }
                return rtn;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the outer test is true when sub-directory
        /// browsing is checked, or when ODBC population is checked and the stored lookup type is
        /// Browse.
        /// </summary>
        private bool ValidateBrowsing()
        {
            var rtn = true;
            try
            {
                if (UseSubfolderName_CheckBox.Checked || DisplayPopulateUsingODBC_CheckBox.Checked && CurrentField.RebuildOdbcLookupList == OdbcLookupTypes.Browse)
                {
                    // The conflicts matter only when EDRMS browsing is on. The sub-directory
                    // conflict is reported first. The ODBC conflict is tested against the stored
                    // CurrentField.EnableOdbcValidation value.
                    if (EDRMSBrowseIsEnabled())
                    {
                        if (UseSubfolderName_CheckBox.Checked)
                        {
                            MireTo.LogWarningAndShowUser("'Use Sub Directory Browsing' may not be selected with EDRMS browsing. Please disable one of these selections.");
                            rtn = false;
                        }
                        if (rtn && CurrentField.EnableOdbcValidation)
                        {
                            MireTo.LogWarningAndShowUser("'Populate Using ODBC' may not be selected with EDRMS browsing. Please disable one of these selections.");
                            rtn = false;
                        }
                    }
                }
                return rtn;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// EDRMS browsing counts as enabled only when the plugin tab is present and the browse
        /// category exists. The category's Enabled property gives the result.
        /// </summary>
        private bool EDRMSBrowseIsEnabled()
        {
            bool rtn = false;
            // The && short-circuits, so the grid indexer is only reached after Contains has found
            // the category.
            if (Main_TabControl.TabPages.Contains(Plugin_TabPage) && Plugin_PropertyGrid.Contains(BROWSE_CATEGORY_ID))
            {
                rtn = Plugin_PropertyGrid[BROWSE_CATEGORY_ID].Enabled;
            }
            return rtn;
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure stops the rest. Browsing
        /// conflicts come first, then the barcode length boxes, then the data range.
        /// </summary>
        private bool ValidateRangeValues()
        {
            var rtn = true;
            try
            {
                rtn = ValidateBrowsing();
                // The two blank checks apply only to the barcode recognition type. They warn
                // without switching tabs.
                if (rtn && RecognitionType_ComboBox.Text == BCR_TAB_NAME && MinimumLength_TextBox.Text.Trim() == "")
                {
                    MireTo.LogWarningAndShowUser("Minimum Length must not be blank.");
                    rtn = false;
                }
                if (rtn && RecognitionType_ComboBox.Text == BCR_TAB_NAME && MaximumLength_TextBox.Text.Trim() == "")
                {
                    MireTo.LogWarningAndShowUser("Maximum Length must not be blank.");
                    rtn = false;
                }
                // Both lengths are parsed with int.Parse, so non-numeric text ends in the catch
                // with no warning. For example, minimum 5 and maximum 3 warn, switch to the Format
                // tab and focus the maximum box.
                if (rtn && RecognitionType_ComboBox.Text == BCR_TAB_NAME && int.Parse(MinimumLength_TextBox.Text) > int.Parse(MaximumLength_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Minimum length cannot exceed maximum length.");
                    Main_TabControl.SelectedTab = Format_TabPage;
                    MaximumLength_TextBox.Focus();
                    rtn = false;
                }
                if (rtn)
                {
                    // Range checks apply only when at least one end is filled in, and then both
                    // ends are required. A blank or non-numeric minimum length box counts as 0. The
                    // maximum length box is parsed whatever the recognition type is, so a blank one
                    // throws into the catch.
                    if (DataRangeFrom_TextBox.Text != "" || DataRangeTo_TextBox.Text != "")
                    {
                        if (DataRangeFrom_TextBox.Text == "")
                        {
                            MireTo.LogWarningAndShowUser("Both range values must be specified.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeFrom_TextBox.Focus();
                            rtn = false;
                        }
                        if (rtn && DataRangeTo_TextBox.Text == "")
                        {
                            MireTo.LogWarningAndShowUser("Both range values must be specified.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeTo_TextBox.Focus();
                            rtn = false;
                        }
                        // The length of the text is compared, not its numeric value. For example,
                        // with minimum length 4, a From value of "12" (length 2) fails.
                        if (rtn && DataRangeFrom_TextBox.Text.Length < GalmeVik.Common.CommonFunctions.ForceConvertToInt32(MinimumLength_TextBox.Text, 0))
                        {
                            MireTo.LogWarningAndShowUser("'From' Fange value is less than the minimum allowed length.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeFrom_TextBox.Focus();
                            rtn = false;
                        }
                        if (rtn && DataRangeTo_TextBox.Text.Length < GalmeVik.Common.CommonFunctions.ForceConvertToInt32(MinimumLength_TextBox.Text, 0))
                        {
                            MireTo.LogWarningAndShowUser("'To' Range value is less than the minimum allowed length.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeTo_TextBox.Focus();
                            rtn = false;
                        }
                        // For example, with maximum length 6, a From value of "1234567" (length 7)
                        // fails.
                        if (rtn && DataRangeFrom_TextBox.Text.Length > int.Parse(MaximumLength_TextBox.Text))
                        {
                            MireTo.LogWarningAndShowUser("'From' Fange value is greater than the maximum allowed length.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeFrom_TextBox.Focus();
                            rtn = false;
                        }
                        if (rtn && DataRangeTo_TextBox.Text.Length > int.Parse(MaximumLength_TextBox.Text))
                        {
                            MireTo.LogWarningAndShowUser("'To' Range value is greater than the maximum allowed length.");
                            Main_TabControl.SelectedTab = Format_TabPage;
                            DataRangeTo_TextBox.Focus();
                            rtn = false;
                        }
                    }
                }
                return rtn;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The zone counts as defined when the four coordinates add up to more than zero, with
        /// non-numeric boxes counted as 0. For example, all zeros give false. Left -5 and right 5
        /// with the rest 0 also sum to 0 and give false.
        /// </summary>
        private bool ZoneAreaDefined()
        {
            return (GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Left_TextBox.Text, 0) + GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Top_TextBox.Text, 0) + GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Right_TextBox.Text, 0) + GalmeVik.Common.CommonFunctions.ForceConvertToInt32(Bottom_TextBox.Text, 0)) > 0;
        }

        /// <summary>
        /// Only the discovery recognition type is checked, and every other type passes. Discovery
        /// passes if a zone area is defined, or if no profile searches by selected field position
        /// or the full page. There is no try block here, so a null SelectedItem throws to the
        /// caller.
        /// </summary>
        private bool DiscoveryEnabledCorrectly()
        {
            if (RecognitionType_ComboBox.SelectedItem.ToString() == DISCOVERY_TAB_NAME)
            {
                return (ZoneAreaDefined() || !CurrentField.DiscoveryProfiles.NonNull().Any(profile => profile.DiscoverySearchArea == DiscoveryAreas.SelectFieldPosition || profile.DiscoverySearchArea == DiscoveryAreas.FullPage));
            }
            return true;
        }

        private bool FieldNameIsValid()
        {
            // A blank or whitespace-only name is accepted only when _currentFieldIndex is -1.
            return (FieldName_TextBox.Text.Trim() != "") || _currentFieldIndex == -1;
        }

        /// <summary>
        /// The load steps run one after another in this order: format first, exception settings
        /// last.
        /// </summary>
        private void LoadSettings()
        {
            LoadFormatSettings();
            LoadValueSettings();
            LoadZoneSettings();
            LoadRecognitionSettings();
            LoadEnhancementSettings();
            LoadProcessingSettings();
            LoadOutputSettings();
            LoadAutomationSettings();
            LoadEDRMSSettings();
            LoadGridSettings();
            LoadExceptionSettings();
        }
    }
}
