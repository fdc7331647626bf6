/*
 * Prepares the grid columns dialog before it shows. It fills the choice lists, then copies the
 * field's grid settings into the controls. SaveAllSettings later reads the same controls back, so
 * each control here pairs with a field it writes on save. Numeric values are clamped before they
 * are assigned. The method ends by building the column grids, loading the input and output
 * documents and refreshing both document lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections;
using PriraTor.Models;
using GalmeVik.Common;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form
    {
        /// <summary>
        /// Runs before the dialog shows: fills the choice lists, loads the field's grid settings
        /// into the controls (the inverse of SaveAllSettings) and the profile's documents.
        /// </summary>
        private bool SetupForm()
        {
            // The same mapper turns the combo text back into a mode in SaveAllSettings, so each
            // display text must be distinct.
            _dataInclusionMapper = new ValueMapper<GridDataInclusionModes, string>()
                .Add(GridDataInclusionModes.AlwaysInclude, "Always include")
                .Add(GridDataInclusionModes.ExcludeByDefault, "Exclude by default")
                .Add(GridDataInclusionModes.IncludeByDefault, "Include by default");
            // DropDownList stops free typing, so the text read back on save is always one of the
            // listed names.
            DataRowInclusion_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DataRowInclusion_ComboBox.Items.AddRange(_dataInclusionMapper.Lookup(GridDataInclusionModes.AlwaysInclude, GridDataInclusionModes.ExcludeByDefault, GridDataInclusionModes.IncludeByDefault).Cast<object>().ToArray());
            InputSource_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Distinct keeps one entry where several GridTypes values share a display name.
            InputSource_ComboBox.Items.AddRange(Enum.GetValues(typeof(GridTypes)).Cast<GridTypes>().Select(GridTypeToName).Distinct().Cast<object>().ToArray());
            GridOutputFormat_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GridOutputFormat_ComboBox.Items.AddRange(new object[] { CSV_FILE, XML_FILE });
            TemplateFilter_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TemplateFilter_ComboBox.Items.AddRange(new object[] { "No filter", "Name filter", "Tag filter" });

            // NumericUpDown throws when Value falls outside Minimum to Maximum, so the stored
            // value is clamped to the control's own range first.
            Whitespace_UpDown.Value = Math.Min(Whitespace_UpDown.Maximum, Math.Max(Whitespace_UpDown.Minimum, _kfiField.GridBottomWhitespace));
            SearchPage_CheckBox.Checked = _kfiField.GridSearchArea == DiscoveryAreas.Document;
            AutoMerge_CheckBox.Checked = _kfiField.AutoMergeOrphans;
            AllowIgnore_CheckBox.Checked = !_kfiField.GridForceValidationFixes;
            // The maximum is raised before the values are set, or a stored value above the
            // designer maximum would be rejected.
            MinPageCount_UpDown.Maximum = MaxPageCount_UpDown.Maximum = 9999;
            // A stored count of 12000 shows as 9999, and -3 shows as 0.
            MinPageCount_UpDown.Value = Math.Min(9999, Math.Max(0, _kfiField.GridMinPageCount));
            MaxPageCount_UpDown.Value = Math.Min(9999, Math.Max(0, _kfiField.GridMaxPageCount));
            AutoProcessing_CheckBox.Checked = _kfiField.GridAutoProcess;
            PerformAutoEnhancement_CheckBox.Checked = _kfiField.GridPerformAutoEnhancement;
            // The keywords are joined with '|', the separator SaveAllSettings splits on. A null
            // list shows as empty text.
            GridHeaderKeywords_TextBox.Text = String.Join("|", _kfiField.GridHeaderKeywords ?? new System.Collections.Generic.List<string>());
            ShowNewMapPrompt_CheckBox.Checked = _kfiField.GridShowNewMapPrompt;
            DefaultInputName_TextBox.Text = _kfiField.GridInputDefaultName;
            DefaultFilterTag_TextBox.Text = _kfiField.GridDefaultFilterTag;
            // The stored mode is clamped to a valid index. For example, mode 5 with three items
            // selects index 2. On save the index is cast back to GridFilterSources.
            TemplateFilter_ComboBox.SelectedIndex = Math.Max(0, Math.Min(TemplateFilter_ComboBox.Items.Count - 1, (int)_kfiField.GridFilterMode));
            DataRowInclusion_ComboBox.Text = _dataInclusionMapper[_kfiField.GridDataRowsInclusionMode];
            // Only the FlagForReview bit is shown. SaveAllSettings rebuilds the flags from None
            // using this checkbox alone.
            SecondaryOcr_CheckBox.Checked = (_kfiField.GridSecondaryOcrFlags & SecondaryOcrFlags.FlagForReview) != 0;

            UseIntegerRegex_CheckBox.Checked = _kfiField.UseGridIntegerCleanUp;
            // The pairs are shown as text and parsed back with RegexPairsFromString on save.
            IntegerReplaceRegexes_TextBox.Text = RegexUtil.RegexPairsToString(_kfiField.GridIntegerReplaceRegexes);
            UseDecimalRegex_CheckBox.Checked = _kfiField.UseGridDecimalCleanUp;
            DecimalReplaceRegexes_TextBox.Text = RegexUtil.RegexPairsToString(_kfiField.GridDecimalReplaceRegexes);
            UseCurrencyRegex_CheckBox.Checked = _kfiField.UseGridCurrencyCleanUp;
            CurrencyReplaceRegexes_TextBox.Text = RegexUtil.RegexPairsToString(_kfiField.GridCurrencyReplaceRegexes);
            UseDateRegex_CheckBox.Checked = _kfiField.UseGridDateCleanUp;
            DateReplaceRegexes_TextBox.Text = RegexUtil.RegexPairsToString(_kfiField.GridDateReplaceRegexes);

            // As with the page counts, the maximums are raised before the clamped values are
            // assigned.
            DataFont_ScaleUpDown.Maximum = MaxColumnChars_UpDown.Maximum = 9999;
            DataFont_ScaleUpDown.Value = Math.Min(9999, Math.Max(0, _kfiField.GridDataFontScale));
            MaxColumnChars_UpDown.Value = Math.Min(9999, Math.Max(0, _kfiField.GridMaxColumnCharacters));
            WrapLongColumnText_CheckBox.Checked = _kfiField.GridWrapLongText;
            // Each summary row flag has one checkbox. SaveAllSettings rebuilds the value bit by
            // bit from all four.
            ShowTotals_CheckBox.Checked = (_kfiField.GridVisibleSummaryRows & GridSummaryRowFlags.Validation) != 0;
            ShowChecks_CheckBox.Checked = (_kfiField.GridVisibleSummaryRows & GridSummaryRowFlags.Check) != 0;
            ShowDifferences_CheckBox.Checked = (_kfiField.GridVisibleSummaryRows & GridSummaryRowFlags.Difference) != 0;
            ShowOutputTo_CheckBox.Checked = (_kfiField.GridVisibleSummaryRows & GridSummaryRowFlags.OutputTo) != 0;
            HighlightHighConfOcr_CheckBox.Checked = _kfiField.GridHighlightHighConfOcr;
            GridColumnDelimiter_TextBox.Text = _kfiField.GridOutputColumnDelimiter;
            GridRowDelimiter_TextBox.Text = _kfiField.GridOutputRowDelimiter;
            GridOutputHeaders_CheckBox.Checked = _kfiField.GridOutputHeaderNames;
            GridToSeparateOutputFile_CheckBox.Checked = _kfiField.GridOutputToSeparateFile;
            // The format is shown by its name, and GridFileFormatFromName turns it back into a
            // format on save.
            GridOutputFormat_ComboBox.Text = GridFileFormatToName(_kfiField.GridOutputFormat);
            GridFileName_TextBox.Text = _kfiField.GridOutputSeparateFileName;
            GridSeparateOutputPath_TextBox.Text = _kfiField.GridOutputSeparateFilePath;
            GridRowsOnNewLine_CheckBox.Checked = _kfiField.GridOutputRowsOnNewLine;
            GridRemoveOutputRowDelimiters_CheckBox.Checked = _kfiField.GridOutputRemoveRowDelimiters;
            QuoteOutput_CheckBox.Checked = _kfiField.GridQuoteOutput;
            // CheckedChanged fires only when the value changes, so the handler is called directly
            // to bring the dependent controls in line with the loaded setting.
            GridToSeparateOutputFile_CheckBox_CheckedChanged(this, EventArgs.Empty);

            // Outputs first: each input links to an output document by its position.
            SetupInputColumnsGrid();
            SetupOutputColumnsGrid();
            LoadAllOutputDocumentSettings();
            LoadAllInputDocumentSettings();
            // Both lists are rebuilt from the loaded documents. The input list is refreshed with
            // _initialInputDocument, so that entry is selected.
            RefreshOutputDocumentList();
            RefreshInputDocumentList(_initialInputDocument);
            // Always reports success. No step here returns false.
            return true;
        }
    }
}
