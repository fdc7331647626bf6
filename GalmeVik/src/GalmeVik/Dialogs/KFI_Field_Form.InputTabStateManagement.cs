/*
 * Shows the input-processing options of CurrentField. These cover row splitting, character removal
 * and replacement, regex replacements, validation masks and strings, checksum settings, erase
 * thresholds, the expected answer and the default cursor location. Afterwards,
 * EnableDisableProcessingOptions sets control enablement from the loaded values. An exception
 * stops loading and is logged.
 */
using System;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.Recognition;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		private void LoadProcessingSettings()
		{
			try
			{
				InputNumberOfRows_TextBox.Text = CurrentField.RowsInZone.ToString();
				InputRowTextDelimiter_TextBox.Text = CurrentField.RowsInZoneDelimiter.NonNull();
				InputRemoveCharacters_TextBox.Text = CurrentField.InputCharactersToRemove.NonNull();
				InputReplaceMatching_TextBox.Text = CurrentField.ReplaceInputStringFrom.NonNull();
				InputReplaceWith_TextBox.Text = CurrentField.ReplaceInputStringTo.NonNull();

				if (CurrentField.InputReplaceRegex.NonNull().Count == 1)
				{
					CurrentField.InputReplaceRegex = new System.Collections.Generic.List<string>();
				}

				// The regex entries are quoted and joined with commas into one line of text, so
				// two patterns a and b are shown as "a","b".
				InputReplaceTextUsingRegex_TextBox.Text = string.Join(",", CurrentField.InputReplaceRegex.NonNull().ReplaceNullsWithEmpty().SurroundWithQuotes("\""));
				InputValidationMask_TextBox.Text = CurrentField.InputValidationMask.NonNull();
				InputValidationString_TextBox.Text = CurrentField.KfiFieldValidationString.NonNull();
				// The tooltip is converted to KFI long format against _kfi before it is displayed.
				TooltipMessage_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(CurrentField.TooltipMessage.NonNull(), _kfi);
				SetErrorWhenTextEquals_TextBox.Text = CurrentField.SetErrorWhenInputStringEquals.NonNull();
				SetErrorWhenTextDoesNotEqual_TextBox.Text = CurrentField.SetErrorWhenInputStringNotEquals.NonNull();
				// The enum is cast straight to an index, so ChecksumValidation's order must match
				// the combo's items. An out-of-range value throws into the catch.
				InputChecksumValidationType_ComboBox.SelectedIndex = (int)CurrentField.ChecksumValidation;
				InputModulo_TextBox.Text = CurrentField.ModuloValue.NonNull();
				InputWeightingMask_TextBox.Text = CurrentField.ModuloWeightingMask.NonNull();
				EraseFieldValueLength_TextBox.Text = CurrentField.EraseValueIfLengthLessThan.ToString();
				EraseFieldValueConfidence_TextBox.Text = CurrentField.EraseValueIfConfidenceLessThan.ToString();
				ExpectedAnswer_TextBox.Text = CurrentField.ExpectedFieldAnswer;
				var cursor_locations = Enum.GetValues(typeof(CursorLocations)) as CursorLocations[];
				// Every CursorLocations value is listed by the name CursorLocationToName gives it,
				// and the current value is selected by that same name.
				DefaultCursorLocation_ComboBox.FillComboBox(System.Array.ConvertAll(cursor_locations, CursorLocationToName), true);
				DefaultCursorLocation_ComboBox.SafeComboBoxTextSelect(CursorLocationToName(CurrentField.DefaultCursorLocation));

				EnableDisableProcessingOptions();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
	}
}
