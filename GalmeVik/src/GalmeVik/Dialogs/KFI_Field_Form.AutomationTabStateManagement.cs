/*
 * Copies the automation, conditional-processing and display options of CurrentField into the
 * dialog's controls, plus the template path from _kfi. After every value is set, it calls the two
 * enable/disable helpers so that control states match the check boxes just loaded. Any exception
 * is logged and the remaining assignments are skipped, which leaves the tab partly filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Recognition;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		private void LoadAutomationSettings()
		{
			try
			{
				HideField_CheckBox.Checked = CurrentField.HideFieldFromOperator;
				ActivateAddZonePen_CheckBox.Checked = CurrentField.ActivateAddZonePen;
				IgnoreFieldValidationErrors_CheckBox.Checked = CurrentField.IgnoreValidationError;
				AutoCompleteDate_CheckBox.Checked = CurrentField.AutoCompleteDate;
				TemplateName_Label.Text = _kfi.GetTemplatePath(_context) ?? "";
				AutoMoveToNextField_CheckBox.Checked = CurrentField.AutoMoveToNextField;
				AutoSubmitDocument_CheckBox.Checked = CurrentField.AutoSubmitDocument;
				AutoShowBrowseForm_CheckBox.Checked = CurrentField.AutoPressF3;
				AllowFieldValidationOverride_CheckBox.Checked = CurrentField.AllowFieldValidationOverride;
				FieldAppearsOnBatchHeader_CheckBox.Checked = CurrentField.ProcessZoneOnBatchHeaderPageOnly;
				SpellCheckDictionary_ComboBox.FillComboBox(Ocr.OCR_DICTIONARY_NAMES, true);
				SpellCheckDictionary_ComboBox.SafeComboBoxTextSelect(CurrentField.DictionaryName);
				IgnoreErrors_TextBox.Text = CurrentField.ErrorSubstitutionText.NonNull();
				IgnoreIfPageIsMissing_CheckBox.Checked = CurrentField.IgnoreFieldIfPageIsMissing;
				HideField_CheckBox.Checked = CurrentField.HideFieldFromOperator;

				// Where is deferred, so this sequence is evaluated against ProcessActions again by
				// both SetRows and the Any check below.
				var process_or_skip_actions = CurrentField.ProcessActions.Where(action => action.ActionType == FieldActionTypes.ProcessOnlyIfConditionSucceeds || action.ActionType == FieldActionTypes.SkipFieldIfConditionSucceeds);
				ProcessOrSkipActions_GridView.SetRows(_kfi, process_or_skip_actions, CurrentField.Index + 1);
				// Index 1 is chosen when at least one action is process-only-if, and 0 otherwise,
				// including when the field has no such actions. For example, one skip action plus
				// one process action selects 1.
				FieldProcessAction_ComboBox.SelectedIndex = process_or_skip_actions.Any(item => item.ActionType == FieldActionTypes.ProcessOnlyIfConditionSucceeds) ? 1 : 0;

				// Hide-and-skip actions get their own grid, kept apart from the process-or-skip
				// grid above.
				var hide_and_skip_actions = CurrentField.ProcessActions.Where(action => action.ActionType == FieldActionTypes.HideAndSkipField);
				HideAndSkipActions_GridView.SetRows(_kfi, hide_and_skip_actions, CurrentField.Index + 1);
				EnableConditionalProcessing_CheckBox.Checked = CurrentField.EnableConditionalProcessing;

				DisplayAllowWrapping_CheckBox.Checked = CurrentField.DisplayAllowWrapping;
				DisplayTextRowCount_TextBox.Text = CurrentField.DisplayTextRowCount.ToString();
				DisplayIndentCount_TextBox.Text = CurrentField.DisplayIndentCount.ToString();

				// These run last because the enabled state of the controls depends on the check
				// boxes assigned above.
				EnableDisableActionTabControls();
				EnableDisableAdvancedRecognitionOptions();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
	}
}
