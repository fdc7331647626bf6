/*
 * Loads the output options of CurrentField into the dialog. These cover SQL execution, use of the
 * field value in folder and file names, page offsets, routing text, PDF properties and markup.
 * They also cover prefix and suffix text, removal and replacement rules, output format, variable
 * writing and the original-file output condition. Prefix, suffix and comparison values are
 * converted to KFI long format for display. EnableDisableOutputSettings runs last, and it can also
 * be called on its own to tie the condition controls to their check box.
 */
using System;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		private void LoadOutputSettings()
		{
			try
			{
				ExecuteSQLStatement_CheckBox.Checked = CurrentField.EnableOutputOdbcStatement;
				ExecuteForFirstPageOnly_CheckBox.Checked = CurrentField.OutputSQLOnFirstSinglePageOnly;
				AsSubfolderName_CheckBox.Checked = CurrentField.UseFieldAsSubdirectoryName;
				TruncateLength_TextBox.Text = CurrentField.TruncateDirectoryNameAfter.ToString();
				AsPartOfOutputFileName_CheckBox.Checked = CurrentField.UseFieldAsFilename;
				AsPartOfExceptionFileName_CheckBox.Checked = CurrentField.UseFieldAsExceptionFilename;
				AsPageNumberOffset_CheckBox.Checked = CurrentField.UseFieldAsPageNumberOffset;
				AsRoutingRuleText_CheckBox.Checked = CurrentField.UseFieldAsRoutingText;

				// UseAsPartOfPdfProperty is a flag set and each box tests one bit. A value of
				// Keywords | Title checks exactly those two boxes.
				AsPartOfPDFKeyword_CheckBox.Checked = (CurrentField.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Keywords) == KfiPdfPropertyTargets.Keywords;
				AsPartOfPDFBookmarkTitle_CheckBox.Checked = (CurrentField.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.BookmarkTitle) == KfiPdfPropertyTargets.BookmarkTitle;
				AsPartOfPDFAuthor_CheckBox.Checked = (CurrentField.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Author) == KfiPdfPropertyTargets.Author;
				AsPartOfPDFTitle_CheckBox.Checked = (CurrentField.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Title) == KfiPdfPropertyTargets.Title;
				AsPartOfPDFSubject_CheckBox.Checked = (CurrentField.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Subject) == KfiPdfPropertyTargets.Subject;

				AsMarkupValue_CheckBox.Checked = CurrentField.UseAsMarkup;

				// The sub-directory range is stored as one semicolon-separated string, so "A;B"
				// lists two entries.
				var folder_range = CurrentField.SubDirectoryRange.NonNull().Split(';');
				FolderRange_ListView.Fill(folder_range, true);
				// The prefix and suffix combos offer the system placeholder descriptions and the
				// names of earlier numbered fields.
				OutputAddPrefix_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(CurrentField.PrefixCharacters, _kfi);
				OutputAddPrefix_ComboBox.FillComboBox(_systemPlaceholders.Descriptions.ToArray(), true);
				OutputAddPrefix_ComboBox.FillComboBox(_previousNumberedFieldNames);
				OutputAddSuffix_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(CurrentField.SuffixCharacters, _kfi);
				OutputAddSuffix_ComboBox.FillComboBox(_systemPlaceholders.Descriptions.ToArray(), true);
				OutputAddSuffix_ComboBox.FillComboBox(_previousNumberedFieldNames);
				OutputRemoveCharacters_TextBox.Text = CurrentField.CharactersToRemove.NonNull();
				OutputReplaceTextMatching_TextBox.Text = CurrentField.ReplaceOutputStringFrom.NonNull();
				OutputReplaceWith_TextBox.Text = CurrentField.ReplaceOutputStringTo.NonNull();

				if (CurrentField.OutputReplaceRegex != null && CurrentField.OutputReplaceRegex.Count == 1)
				{
					CurrentField.OutputReplaceRegex = new System.Collections.Generic.List<string>();
				}

				OutputReplaceTextRegex_TextBox.Text = string.Join(",", CurrentField.OutputReplaceRegex.NonNull().SurroundWithQuotes("\""));

				FillUseOutputFieldFormFilterComboBox();
				UseOutputFieldFormFilter_ComboBox.SafeComboBoxTextSelect(CurrentField.OutputFieldFormat);
				// This cast and the next assignment use the stored numbers directly as item
				// positions, so the numbers must match each combo's item order.
				WriteVariableType_ComboBox.SelectedIndex = (int)CurrentField.WriteVariableType;
				WriteGlobalVariable_ComboBox.SelectedIndex = CurrentField.WriteToGlobalVariable;

				// The box is checked for any condition other than NoCondition.
				EnableOutputOriginalFile_CheckBox.Checked = CurrentField.OutputOriginalFileCondition != FieldConditions.NoCondition;
				// The condition combo is indexed one below the enum value and clamped at 0. A
				// value of 3 selects index 2, while 0 and 1 both select index 0.
				OutputOriginalFileCondition_ComboBox.SelectedIndex = Math.Max(0, (int)CurrentField.OutputOriginalFileCondition - 1);
				OutputOriginalFileComparisonValue_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(CurrentField.OutputOriginalFileComparisonValue, _kfi);
				EnableDisableOutputSettings();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Enables the condition combo and the comparison value only while the output-original-file
		/// box is checked.
		/// </summary>
		private void EnableDisableOutputSettings()
		{
			OutputOriginalFileCondition_ComboBox.Enabled = EnableOutputOriginalFile_CheckBox.Checked;
			OutputOriginalFileComparisonValue_TextBox.Enabled = EnableOutputOriginalFile_CheckBox.Checked;
		}
	}
}
