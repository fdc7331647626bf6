/*
 * Copies settings between the KFI_Form controls and the working copy _kfiCopy of a KFI: template
 * page alignment settings, the whole form on load, and the per-index-file rows of the output
 * property grid. LoadKFI fills every tab from _kfiCopy, rebuilds the index file drop-down menu and
 * the output grid rows, then selects the first index file so its values appear in those rows.
 * Switching index files goes through SelectIndexFile, which writes the grid back into the
 * previously shown KfiIndexFile before loading the new one; _selectedIndexFile records which file
 * the grid shows. _isLoading and _isLoadingIndexFile are raised while code fills controls, and
 * _kfiSettingsChanged records a detected change.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {


        /// <summary>
        /// SaveTemplatePage
        /// </summary>
        private void SaveTemplatePage()
        {
            // A CurrentPageIndex of -1 means no template page is selected, so there is nothing to
            // write back.
            if (CurrentPageIndex == -1) return;
            int page_index = CurrentPageIndex;
            // The page object is taken from _kfiCopy, so edits land in the working copy and not in
            // the stored KFI.
            var template_page = _kfiCopy.TemplatePages[page_index];

            try
            {
                // The wait cursor is restored in the finally block, so it resets even when parsing
                // or saving throws.
                Cursor = Cursors.WaitCursor;

                // Only a detected difference writes the page back and raises _kfiSettingsChanged.
                // If the margin text is not a valid integer, the check catches the parse error and
                // returns false, so nothing is saved and no error reaches this method.
                if (TemplatePageSettingsModified(template_page))
                {
                    // The radio buttons are tested in order: rego points first, then page margins,
                    // and None if neither is checked.
                    template_page.TemplateAlignmentType = AlignmentUseRegoPoints_RadioButton.Checked ? TemplateAlignmentTypes.UseRegoPoints :
                                                          (AlignmentUsePageMargins_RadioButton.Checked ? TemplateAlignmentTypes.UseMargins : TemplateAlignmentTypes.None);
                    template_page.LeftMargin = int.Parse(LeftMargin_TextBox.Text);
                    template_page.TopMargin = int.Parse(TopMargin_TextBox.Text);
                    template_page.UsePageMargins = EnablePageMargins_CheckBox.Checked;
                    // The value 1 passed here must match the one TemplatePageSettingsModified
                    // passes, so the comparison and the save convert the text the same way.
                    template_page.MinimumPoints = CommonFunctions.ForceConvertToInt32(MinimumPointsRequired_TextBox.Text, 1);
                    template_page.MinimumFormRecognitionPoints = CommonFunctions.ForceConvertToInt32(MinimumFormRecognitionPoints_TextBox.Text);

                    // This flag marks that the KFI differs from what LoadKFI loaded. LoadKFI
                    // clears it again at the end of a load.
                    _kfiSettingsChanged = true;
                    MireTo.DebugMessage("Page settings saved successfully");
                }
                else
                {
                    MireTo.DebugMessage("No page settings changes detected - skipping save");
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            return;

        }



        /// <summary>
        /// TemplatePageSettingsModified
        /// </summary>
        /// <param name="template_page"></param>
        /// <returns></returns>
        private bool TemplatePageSettingsModified(KfiTemplatePage template_page)
        {
            // Despite their names, each of the flags below is set true when the stored page value
            // matches its control. The result is derived by negating their combined AND.
            bool changed = false;
            bool alignment_options_changed = false;
            bool left_margin_changed = false;
            bool top_margin_changed = false;
            bool use_page_margin_option_changed = false;
            bool min_points_changed = false;
            bool min_form_points_changed = false;

            try
            {
                // With no page or no template image loaded, every flag stays false and the method
                // returns false, so SaveTemplatePage skips the save.
                if (template_page != null && Template_ImageXView.Image != null)
                {
                    // The alignment flag is true only when the page's alignment type and the
                    // checked radio button agree. If no radio button matches the stored type, it
                    // stays false and the page counts as changed.
                    if (template_page.TemplateAlignmentType == TemplateAlignmentTypes.None && AlignmentNone_RadioButton.Checked == true)
                        alignment_options_changed = true;
                    else if (template_page.TemplateAlignmentType == TemplateAlignmentTypes.UseMargins && AlignmentUsePageMargins_RadioButton.Checked == true)
                        alignment_options_changed = true;
                    else if (template_page.TemplateAlignmentType == TemplateAlignmentTypes.UseRegoPoints && AlignmentUseRegoPoints_RadioButton.Checked == true)
                        alignment_options_changed = true;

                    // int.Parse throws on empty or non-numeric text. The catch below then returns
                    // false, so bad input is treated as no change.
                    left_margin_changed = template_page.LeftMargin == int.Parse(LeftMargin_TextBox.Text);
                    top_margin_changed = template_page.TopMargin == int.Parse(TopMargin_TextBox.Text);
                    use_page_margin_option_changed = template_page.UsePageMargins == EnablePageMargins_CheckBox.Checked;
                    min_points_changed = template_page.MinimumPoints == CommonFunctions.ForceConvertToInt32(MinimumPointsRequired_TextBox.Text, 1);
                    min_form_points_changed = template_page.MinimumFormRecognitionPoints == CommonFunctions.ForceConvertToInt32(MinimumFormRecognitionPoints_TextBox.Text);

                    // set template changed if any of the above are different
                    changed = !(alignment_options_changed && left_margin_changed && top_margin_changed && use_page_margin_option_changed && min_points_changed && min_form_points_changed);
                }

                return changed;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                // Any exception makes the page look unchanged, so the caller does not save it.
                return false;
            }

        }



        /// <summary>
        /// LoadKFI
        /// </summary>
        private void LoadKFI()
        {
            // _isLoading is cleared only after the try/catch, so it drops back to false even when
            // part of the load throws.
            _kfiFieldPositionsAltered = false;
            _kfiChanged = true;
            _isLoading = true;

            try
            {
                // A null template path is shown as an empty string, which the branch below treats
                // as no template.
                TemplateName_TextBox.Text = _kfiCopy.GetTemplatePath(_context) ?? "";
                ChooseTemplateBrowse_Button.Enabled = true;
                // Reset is offered only when a template path is set.
                ResetTemplate_Button.Enabled = !string.IsNullOrEmpty(TemplateName_TextBox.Text);

                // Without a template the alignment options are hidden and the page list is
                // emptied, since there are no pages to pick from.
                if (TemplateName_TextBox.Text == "")
                {
                    PageAlignmentOptions_GroupBox.Visible = false;
                    TemplatePageNumber_ComboBox.Items.Clear();
                }
                else
                {
                    // A debug image path, when set, is shown in full. Otherwise only the
                    // template's file name is shown.
                    if (!string.IsNullOrEmpty(_debugImageFilePath))
                        ImagePath_Label.Text = _debugImageFilePath;
                    else
                        ImagePath_Label.Text = System.IO.Path.GetFileName(TemplateName_TextBox.Text);

                    PageAlignmentOptions_GroupBox.Visible = true;
                    // A template always gets at least one page, so selecting index 0 of the page
                    // combo below has an entry to select.
                    if (_kfiCopy.TemplatePages.Count == 0)
                        _kfiCopy.TemplatePages.Add(KfiTemplatePage.Default());

                    FillTemplatePageNumberComboBox(false);
                    TemplatePageNumber_ComboBox.SelectedIndex = 0;
                }

                // A stored "(none)" in any letter case is treated the same as an empty id, so it
                // matches the "(none)" item, whose value is empty.
                var integration_id = _kfiCopy.EdrmsIntegrationType.NonNull();
                if (string.Equals(integration_id, "(none)", StringComparison.CurrentCultureIgnoreCase))
                    integration_id = "";

                var none_kfi_integration_item = new ValueBackedComboBoxItem<string>("(none)", "");
                var integration_items = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations, IntegrationFilters.SupportsKfiBrowsing, integration_id, true, false, none_kfi_integration_item);
                EDRMS_ComboBox.DisplayMember = "Name";
                EDRMS_ComboBox.ValueMember = "Value";
                EDRMS_ComboBox.DataSource = integration_items;
                // The saved integration is matched case-insensitively by value. If it is not among
                // the items returned for KFI browsing, the "(none)" item is selected instead.
                EDRMS_ComboBox.SelectedItem = integration_items.FirstOrDefault(item => string.Equals(item.Value, integration_id, StringComparison.CurrentCultureIgnoreCase)) ?? none_kfi_integration_item;
                LoadEDRMSTab();

                RefreshFieldsGrid();

                RefreshOmrGrid();
                EnableGroupZoneOmrNAValues_CheckBox.Checked = _kfiCopy.EnableGroupZoneOmrNAValues;

                Output_PropertyGrid.Clear();

                if (_context.License.IsLite || _context.License.IsProEvaluation)
                    LicenseStatus_Label.Visible = true;

                // Removes the index-file items that sit between the primary slot 0 and the
                // separator from an earlier load. Example: with items [primary, file 1, file 2,
                // separator, ...], the separator is at 3, so item 1 is removed twice until the
                // separator reaches index 1.
                while (IndexFile_DropDownButton.IndexOf(_indexFileMenuSeparator) > 1)
                    IndexFile_DropDownButton.RemoveItem(1);

                if (_kfiCopy.IndexFiles.Count > 0)
                {
                    // _selectedIndexFile is reset to -1 so the later SelectIndexFile(0) call does
                    // not return early, and so it has no previous file to write back.
                    _selectedIndexFile = -1;
                    Enumerable.Range(0, _kfiCopy.IndexFiles.Count).ToList().ForEach(i => AddIndexFileMenu(i));
                    _indexFileMenuSeparator.Visible = true;
                    _deleteIndexFileMenuItem.Visible = true;
                    // Slot 0 is the primary item. LoadIndexFileProperties relabels it with the
                    // selected file's 1-based number.
                    IndexFile_DropDownButton.PrimaryItem = 0;
                }
                else
                {
                    _indexFileMenuSeparator.Visible = false;
                    _deleteIndexFileMenuItem.Visible = false;
                    // With no index files, the add item becomes the primary action and slot 0 is
                    // hidden.
                    IndexFile_DropDownButton.PrimaryItem = IndexFile_DropDownButton.IndexOf(_addIndexFileMenuItem);
                    IndexFile_DropDownButton.HideItem(0);
                    _selectedIndexFile = -1;
                }

                // The default index file supplies only the grid's default encoding. Every other
                // default is written inline below.
                var default_index_file = KfiIndexFile.Default();

                Output_PropertyGrid.AddCategory(INDEX_FILE_SETTINGS_ID, "", "");

                // The grid rows must exist before SelectIndexFile(0) runs further down, because
                // LoadIndexFileProperties writes into them by id.
                Output_PropertyGrid.AddLookupProperty(FILE_FORMAT_ID, INDEX_FILE_SETTINGS_ID, FILE_FORMAT_DESCRIPTION, INDEX_FILE_FORMATS[0], INDEX_FILE_FORMATS, INDEX_FILE_FORMATS[0], true, FILE_FORMAT_NAME);

                // The encoding lookup offers only the UTF-8 and ANSI names. _encodingMapper
                // converts between those names and IndexFileEncoding values in both directions.
                var encodings = _encodingMapper.Lookup(IndexFileEncoding.Utf8, IndexFileEncoding.Ansi).ToArray();
                var default_encoding = _encodingMapper[default_index_file.TextEncoding];
                Output_PropertyGrid.AddLookupProperty(FILE_ENCODING_ID, INDEX_FILE_SETTINGS_ID, FILE_ENCODING_DESCRIPTION, default_encoding, encodings, default_encoding, true, FILE_ENCODING_NAME);

                Output_PropertyGrid.AddTextProperty(FILE_EXTENSION_ID, INDEX_FILE_SETTINGS_ID, FILE_EXTENSION_DESCRIPTION, "", "txt", TextBoxValidations.NoValidation, FILE_EXTENSION_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(FILE_ENABLED_ID, INDEX_FILE_SETTINGS_ID, FILE_ENABLED_DESCRIPTION, true, true, "true", "false", FILE_ENABLED_NAME);

                Output_PropertyGrid.AddCheckBoxProperty(USE_CUSTOM_FORMAT_ID, INDEX_FILE_SETTINGS_ID, USE_CUSTOM_FORMAT_DESCRIPTION, false, false, "true", "false", USE_CUSTOM_FORMAT_NAME);

                // These CSV rows are added under USE_CUSTOM_FORMAT_ID rather than the category, so
                // they appear nested beneath the custom format checkbox.
                Output_PropertyGrid.AddTextProperty(CSV_SEPARATOR_ID, USE_CUSTOM_FORMAT_ID, CSV_SEPARATOR_DESCRIPTION, "", ",", TextBoxValidations.NoValidation, CSV_SEPARATOR_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(CSV_APPLY_QUOTES_ID, USE_CUSTOM_FORMAT_ID, CSV_APPLY_QUOTES_DESCRIPTION, false, false, "true", "false", CSV_APPLY_QUOTES_NAME);
                Output_PropertyGrid.AddTextProperty(CSV_GROUP_SEPARATOR_ID, USE_CUSTOM_FORMAT_ID, CSV_GROUP_SEPARATOR_DESCRIPTION, "", ",", TextBoxValidations.NoValidation, CSV_GROUP_SEPARATOR_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(CSV_LEGACY_FIXES_ID, USE_CUSTOM_FORMAT_ID, "", false, false, "true", "false", CSV_LEGACY_FIXES_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(CSV_USE_UPLOAD_HEADERS_ID, USE_CUSTOM_FORMAT_ID, CSV_USE_UPLOAD_HEADERS_DESCRIPTION, false, false, "true", "false", CSV_USE_UPLOAD_HEADERS_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(CSV_FIXED_WIDTH_ID, USE_CUSTOM_FORMAT_ID, CSV_FIXED_WIDTH_DESCRIPTION, false, false, "true", "false", CSV_FIXED_WIDTH_NAME);

                Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Expanded = true;

                Output_PropertyGrid.AddCheckBoxProperty(COMBINED_OUTPUT_ID, INDEX_FILE_SETTINGS_ID, COMBINED_OUTPUT_DESCRIPTION, false, false, "true", "false", COMBINED_OUTPUT_NAME);

                Output_PropertyGrid.AddCheckBoxProperty(USE_CUSTOM_NAME_ID, INDEX_FILE_SETTINGS_ID, USE_CUSTOM_NAME_DESCRIPTION, false, false, "true", "false", USE_CUSTOM_NAME_NAME);
                Output_PropertyGrid.AddTextProperty(CUSTOM_NAME_ID, USE_CUSTOM_NAME_ID, CUSTOM_NAME_DESCRIPTION, "", "", TextBoxValidations.NoValidation, CUSTOM_NAME_NAME);

                Output_PropertyGrid[USE_CUSTOM_NAME_ID].Expanded = true;

                Output_PropertyGrid.AddCheckBoxProperty(IGNORE_SUB_FOLDER_ID, INDEX_FILE_SETTINGS_ID, IGNORE_SUB_FOLDER_DESCRIPTION, false, false, "true", "false", IGNORE_SUB_FOLDER_NAME);
                Output_PropertyGrid.AddBrowsableProperty(OUTPUT_FOLDER_ID, INDEX_FILE_SETTINGS_ID, OUTPUT_FOLDER_DESCRIPTION, "", "", PropertyBrowseButtons.FolderBrowseButton, false, OUTPUT_FOLDER_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(BACKUP_ID, INDEX_FILE_SETTINGS_ID, BACKUP_DESCRIPTION, false, false, "true", "false", BACKUP_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(XML_EXCLUDE_BLANKS_ID, INDEX_FILE_SETTINGS_ID, XML_EXCLUDE_BLANKS_DESCRIPTION, false, false, "true", "false", XML_EXCLUDE_BLANKS_NAME);

                // Showing the first index file now fills the rows above with its values. The
                // selection that existed before this load is not kept.
                if (_kfiCopy.IndexFiles.Count > 0)
                    SelectIndexFile(0);

                // The discard row is shown only when discarding is already on.
                Output_PropertyGrid.AddCheckBoxProperty(DISCARD_INDEX_FILE_ID, INDEX_FILE_SETTINGS_ID, DISCARD_INDEX_FILE_DESCRIPTION, _kfiCopy.DiscardKfiOutputFile, false, "true", "false", "Discard");
                Output_PropertyGrid[DISCARD_INDEX_FILE_ID].Visible = _kfiCopy.DiscardKfiOutputFile;

                Output_PropertyGrid.AddCategory(DOCUMENT_SETTINGS_ID, "", "");
                Output_PropertyGrid.AddCheckBoxProperty(DISCARD_DOCUMENT_ID, DOCUMENT_SETTINGS_ID, DISCARD_DOCUMENT_DESCRIPTION, _kfiCopy.DiscardKfiOutputimage, false, "true", "false", "Discard");
                Output_PropertyGrid.AddCheckBoxProperty(BACKUP_DELETED_DOCUMENT_ID, DOCUMENT_SETTINGS_ID, BACKUP_DELETED_DOCUMENT_DESCRIPTION, _kfiCopy.RetainDeletedImages, true, "true", "false", BACKUP_DELETED_DOCUMENT_NAME);
                Output_PropertyGrid.AddCheckBoxProperty(DUAL_FORMAT_DOCUMENT_ID, DOCUMENT_SETTINGS_ID, DUAL_FORMAT_DOCUMENT_DESCRIPTION, _kfiCopy.OutputBothTifFormats, false, "true", "false", DUAL_FORMAT_DOCUMENT_NAME);
                Output_PropertyGrid.AddTextProperty(FILENAME_FIELD_DELIMITER_ID, DOCUMENT_SETTINGS_ID, FILENAME_FIELD_DELIMITER_DESCRIPTION, _kfiCopy.OutputFileNameFieldDelimiter.NonNull(), "_", TextBoxValidations.NoValidation, FILENAME_FIELD_DELIMITER_NAME);

                Output_PropertyGrid.AddCategory(OTHER_SETTINGS_ID, "", "");
                Output_PropertyGrid.AddLookupProperty(DEFAULT_COMBINED_INDEX_ID, OTHER_SETTINGS_ID, DEFAULT_COMBINED_INDEX_DESCRIPTION, GetDefaultCombinedIndexNameSource(), COMBINED_FILENAME_SOURCES, COMBINED_FILENAME_SOURCES[0], true, "");

                Output_PropertyGrid.AddCheckBoxProperty(SUPPRESS_MESSAGES_ID, OTHER_SETTINGS_ID, SUPPRESS_MESSAGES_DESCRIPTION, _kfiCopy.SuppressKfiMessages, true, "true", "false", "");
                Output_PropertyGrid.AddCheckBoxProperty(REPLACE_DATETIME_ID, OTHER_SETTINGS_ID, REPLACE_DATETIME_DESCRIPTION, _kfiCopy.ReplaceSystemDateTimeWithFileDateTimeValues, false, "true", "false", "");

                Output_PropertyGrid.AddCheckBoxProperty(RUN_VALIDATION_FIRST_ID, OTHER_SETTINGS_ID, RUN_VALIDATION_FIRST_DESCRIPTION, _kfiCopy.RunFieldValidationFirst, false, "true", "false", "");

                var upload_name = _kfiCopy.UploadName.NonNull();
                // An upload name that no longer exists in the user settings is cleared, and the
                // user is warned, so the lookup never holds a value missing from its list.
                if (!string.IsNullOrEmpty(upload_name) && !UserSettings.Uploads.ContainsName(upload_name))
                {
                    MireTo.LogWarningAndShowUser($"The upload '{upload_name}' referenced by this KFI no longer exists. To resolve this the upload setting has been cleared", "", MessageSeverity.WarnNormal);
                    upload_name = "";
                }
                // An empty first entry lets the user choose no upload. The remaining names are
                // sorted naturally, ignoring case.
                var uploads = new[] { "", }.Concat(UserSettings.Uploads.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase)).ToArray();
                Output_PropertyGrid.AddLookupProperty(UPLOAD_ID, OTHER_SETTINGS_ID, UPLOAD_DESCRIPTION, upload_name, uploads, "", true, "");

                var kfi2_name = _kfiCopy.Kfi2Name.NonNull();
                // A secondary KFI that has been removed is cleared the same way, with a warning.
                if (!string.IsNullOrEmpty(kfi2_name) && !UserSettings.Kfis.ContainsName(kfi2_name))
                {
                    MireTo.LogWarningAndShowUser($"The KFI '{kfi2_name}' referenced by this KFI no longer exists. To resolve this the secondary KFI setting has been cleared", "", MessageSeverity.WarnNormal);
                    kfi2_name = "";
                }
                var kfis = new[] { "", }.Concat(UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase)).ToArray();
                Output_PropertyGrid.AddLookupProperty(SECONDARY_KFI_ID, OTHER_SETTINGS_ID, SECONDARY_KFI_DESCRIPTION, kfi2_name, kfis, "", true, "");

                DisplayGroupNames_CheckBox.Checked = _kfiCopy.DisplayGroupNames;
                MaintainViewedPage_CheckBox.Checked = _kfiCopy.MaintainViewedPage;
                HighlightQuestionableValues_CheckBox.Checked = _kfiCopy.HighlightQuestionableValues;
                ShowHiddenFields_CheckBox.Checked = _kfiCopy.ShowHiddenFieldsFirstDocumentOnly;

                // LABEL FIELD POINT SIZE
                FormUtil.SafeComboBoxTextSelect(LabelFontSize_ComboBox, _kfiCopy.LabelFontSize.ToString(), 0);

                // FIELD FONT SIZE
                FormUtil.SafeComboBoxTextSelect(FontSize_ComboBox, _kfiCopy.FontSize.ToString(), 0);

                // DEFAULT VIEWER IMAGE POSITION
                DefaultViewerImagePosition_ComboBox.SelectedIndex = (int)_kfiCopy.DefaultViewerImagePosition;

                ProcessingMode_ComboBox.SelectedIndex = (int)_kfiCopy.KfiProcessingMode;
                SummaryFrameLocation_ComboBox.SelectedIndex = (int)_kfiCopy.SummaryFrameLocation;

                DisplaySummaryFrame_CheckBox.Checked = _kfiCopy.DisplayKfiSummary;
                DisablePrint_CheckBox.Checked = _kfiCopy.DisableKfiPrint;
                DisableEmail_CheckBox.Checked = _kfiCopy.DisableKfiEmail;
                DisableDelete_CheckBox.Checked = _kfiCopy.DisableKfiDelete;
                DisableRoute_CheckBox.Checked = _kfiCopy.DisableKfiRoute;
                HideAddZonesButton_CheckBox.Checked = _kfiCopy.DisableGalvelorOcrButton;
                HidePerformRecognitionButton_CheckBox.Checked = _kfiCopy.DisableRecognitionButton;
                DisableShowButton_CheckBox.Checked = _kfiCopy.DisableShowButton;

                SkipMarkupWhenRouting_CheckBox.Checked = _kfiCopy.SkipMarkupWhenRouting;
                IgnoreSubmitUntilLastField_CheckBox.Checked = _kfiCopy.IgnoreKfiSubmitUntilLastField;

                EnableViewerTabControls();

                var reroute_to_job_names = KfiUtil.FilterValidRedirectToJobNames(_context.Settings, _kfiCopy.JobsToRerouteDataExceptions.NonNull().NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                DataExceptions_ListView.Fill(reroute_to_job_names, true, false);

                reroute_to_job_names = KfiUtil.FilterValidRedirectToJobNames(_context.Settings, _kfiCopy.JobsToRerouteRegoExceptions.NonNull().NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                RegoExceptions_ListView.Fill(reroute_to_job_names, true, false);

                ExceptionOutputFiles_ComboBox.Items.Clear();
                // The three items are added in the order of the ExceptionOutputFiles values, since
                // that enum is cast straight to an index on the next line.
                ExceptionOutputFiles_ComboBox.Items.AddRange(new object[] { "None", "Default Index File", "Default Index and Zone Exception Files" });
                ExceptionOutputFiles_ComboBox.SelectedIndex = (int)_kfiCopy.ExceptionOutputFiles;

                AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked = _kfiCopy.AutoRerouteExceptions;
                AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked = _kfiCopy.AutoRerouteExceptionsOnSubmit;
                HideZones_CheckBox.Checked = _kfiCopy.HideKfiZonesDuringProcessing;
                EmailExceptionMessages_CheckBox.Checked = _kfiCopy.EmailExceptionMessages;
                EmailExceptionAddresses_TextBox.Text = _kfiCopy.EmailExceptionAddresses.NonNull();

                FormUtil.FillComboBox(ClearReuseFields_ComboBox, CLEAR_REUSE_VALUE_OPTIONS, true, false);
                // The stored ClearReuseValues enum is turned into its option name and selected by
                // text.
                FormUtil.SafeComboBoxTextSelect(ClearReuseFields_ComboBox, ClearReuseFieldEnumToName(_kfiCopy.ClearReuseValues), 0);

                AutoRerouteRegoExceptionsOnFirstError_CheckBox.Checked = _kfiCopy.AutoRouteOnPointFailure;
                AudibleAlert_CheckBox.Checked = _kfiCopy.ValidationBeep;

                // Reset settings changed here - some of the above controls fire the settings changed event on change which sets the flag to true
                _kfiSettingsChanged = false;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            _isLoading = false;
        }



        private void SelectIndexFile_Click(object sender, EventArgs e)
        {
            // Clicks from anything that is not a ToolStripMenuItem are ignored.
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                // The menu item's Tag is expected to hold the zero-based position of its index
                // file in _kfiCopy.IndexFiles.
                int file_index = (int)item.Tag;
                SelectIndexFile(file_index);
            }
        }

        private void SelectIndexFile(int file_index)
        {
            try
            {
                // Reselecting the shown file does nothing, which keeps unsaved grid edits from
                // being reloaded over.
                if (_selectedIndexFile == file_index)
                    return;

                // The order matters: the grid is written into the old file while
                // _selectedIndexFile still points at it, and only then is the new file loaded.
                ExtractCurrentIndexFileProperties();
                _selectedIndexFile = file_index;
                LoadCurrentIndexFileProperties();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        private void ExtractCurrentIndexFileProperties()
        {
            // The range check makes -1, or an index beyond the list after a deletion, skip the
            // write-back.
            if (_selectedIndexFile > -1 && _selectedIndexFile < _kfiCopy.IndexFiles.Count)
            {
                SaveIndexFileProperties(_kfiCopy.IndexFiles[_selectedIndexFile]);
            }
        }

        private void LoadCurrentIndexFileProperties()
        {
            // Same range check as the extract path: an out-of-range selection loads nothing and
            // leaves the grid as it is.
            if (_selectedIndexFile > -1 && _selectedIndexFile < _kfiCopy.IndexFiles.Count)
            {
                LoadIndexFileProperties(_kfiCopy.IndexFiles[_selectedIndexFile]);
            }
        }

        private void SaveIndexFileProperties(KfiIndexFile index_file)
        {
            index_file.Name = Name_TextBox.Text;

            // The format and encoding rows hold display names, which are mapped back to the
            // model's enum values.
            index_file.FileType = FileTypeFromName(Output_PropertyGrid[FILE_FORMAT_ID].Value);
            
            index_file.TextEncoding = _encodingMapper[Output_PropertyGrid[FILE_ENCODING_ID].Value];
            index_file.FileExtension = Output_PropertyGrid[FILE_EXTENSION_ID].Value;
            index_file.UseCustomFormat = Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Checked;
            index_file.Enabled = Output_PropertyGrid[FILE_ENABLED_ID].Checked;
            index_file.CombinedOutput = Output_PropertyGrid[COMBINED_OUTPUT_ID].Checked;
            index_file.UseCustomName = Output_PropertyGrid[USE_CUSTOM_NAME_ID].Checked;
            index_file.CustomName = Output_PropertyGrid[CUSTOM_NAME_ID].Value;
            index_file.IgnoreSubFolders = Output_PropertyGrid[IGNORE_SUB_FOLDER_ID].Checked;
            index_file.SaveBackup = Output_PropertyGrid[BACKUP_ID].Checked;
            index_file.OutputFolder = Output_PropertyGrid[OUTPUT_FOLDER_ID].Value;
            index_file.CsvFixedWidth = Output_PropertyGrid[CSV_FIXED_WIDTH_ID].Checked;

            index_file.CsvSeparator = Output_PropertyGrid[CSV_SEPARATOR_ID].Value;
            index_file.CsvApplyQuotes = Output_PropertyGrid[CSV_APPLY_QUOTES_ID].Checked;
            index_file.CsvGroupSeparator = Output_PropertyGrid[CSV_GROUP_SEPARATOR_ID].Value;
            index_file.CsvLegacyRuntimeFixes = Output_PropertyGrid[CSV_LEGACY_FIXES_ID].Checked;
            index_file.CsvUseHeaderAsUploadFieldNames = Output_PropertyGrid[CSV_USE_UPLOAD_HEADERS_ID].Checked;
            index_file.XmlExcludeBlankFields = Output_PropertyGrid[XML_EXCLUDE_BLANKS_ID].Checked;

            // The custom output format is read only when custom format is on. Otherwise the file's
            // stored format is left untouched.
            if (index_file.UseCustomFormat)
            {
                ExtractOutputFormat(index_file);
            }
        }

        private void LoadIndexFileProperties(KfiIndexFile index_file)
        {
            // This flag is raised while the grid is filled by code, and the finally block lowers
            // it before the visibility and format updates run.
            _isLoadingIndexFile = true;

            try
            {
                // Slot 0 of the drop-down is relabelled with the selected file's 1-based number,
                // for example "2" for file index 1.
                IndexFile_DropDownButton.ChangeItem(0, (_selectedIndexFile + 1).ToString(), null);
                Name_TextBox.Text = index_file.Name;
                Output_PropertyGrid[FILE_FORMAT_ID].Value = FileTypeToName(index_file.FileType);
                Output_PropertyGrid[FILE_ENCODING_ID].Value = _encodingMapper[index_file.TextEncoding];
                Output_PropertyGrid[FILE_EXTENSION_ID].Value = index_file.FileExtension;
                Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Checked = index_file.UseCustomFormat;
                Output_PropertyGrid[FILE_ENABLED_ID].Checked = index_file.Enabled;
                Output_PropertyGrid[COMBINED_OUTPUT_ID].Checked = index_file.CombinedOutput;

                // The custom XML editor follows the combined-output setting, so it switches to a
                // multi-document structure when output is combined.
                CustomXml_Editor.UseMultiDocumentStructure = index_file.CombinedOutput;

                Output_PropertyGrid[USE_CUSTOM_NAME_ID].Checked = index_file.UseCustomName;
                Output_PropertyGrid[CUSTOM_NAME_ID].Value = index_file.CustomName;
                Output_PropertyGrid[IGNORE_SUB_FOLDER_ID].Checked = index_file.IgnoreSubFolders;
                Output_PropertyGrid[BACKUP_ID].Checked = index_file.SaveBackup;
                Output_PropertyGrid[OUTPUT_FOLDER_ID].Value = index_file.OutputFolder;
                Output_PropertyGrid[CSV_FIXED_WIDTH_ID].Checked = index_file.CsvFixedWidth;

                Output_PropertyGrid[CSV_SEPARATOR_ID].Value = index_file.CsvSeparator;
                Output_PropertyGrid[CSV_APPLY_QUOTES_ID].Checked = index_file.CsvApplyQuotes;
                Output_PropertyGrid[CSV_GROUP_SEPARATOR_ID].Value = index_file.CsvGroupSeparator;
                Output_PropertyGrid[CSV_LEGACY_FIXES_ID].Checked = index_file.CsvLegacyRuntimeFixes;
                Output_PropertyGrid[CSV_USE_UPLOAD_HEADERS_ID].Checked = index_file.CsvUseHeaderAsUploadFieldNames;
                Output_PropertyGrid[XML_EXCLUDE_BLANKS_ID].Checked = index_file.XmlExcludeBlankFields;

            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            finally
            {
                // These steps run even if filling the grid threw part-way, so row visibility and
                // the applied format still follow the file's type.
                _isLoadingIndexFile = false;
                SetIndexFormatPropertiesVisible(index_file.FileType);
                SetOutputControlsVisible(index_file.FileType);
                ApplyOutputFormat(index_file);
            }
        }

        private void SetIndexFileMenuName(int file_index)
        {
            // Menu items for index files start at slot 1, because slot 0 is the primary item, so
            // file index i is shown at i + 1.
            IndexFile_DropDownButton.ChangeItem(file_index + 1, GetNumberedIndexFileName(file_index), null);
        }

        private string GetIndexFileName(int file_index)
        {
            // A file with no name gets a generated label from its custom flag and lower-cased type
            // name. For example, if FileTypeToName gives "CSV" and the custom format is off, the
            // label is "(default csv)".
            return (!string.IsNullOrEmpty(_kfiCopy.IndexFiles[file_index].Name))
                   ? _kfiCopy.IndexFiles[file_index].Name
                   : $"({(_kfiCopy.IndexFiles[file_index].UseCustomFormat ? "custom" : "default")} {FileTypeToName(_kfiCopy.IndexFiles[file_index].FileType).ToLower()})";

        }

        private string GetNumberedIndexFileName(int file_index)
        {
            // Example: file index 1 named "Batch" is shown as "2. Batch".
            return $"{file_index + 1}. {GetIndexFileName(file_index)}";
        }

        private void RefreshOmrGridMaintainingScroll()
        {
            // The index of the first visible row is captured before the refresh rebuilds the list,
            // so the scroll position can be restored afterwards.
            int prev_top_index = OMRGroups_ListView.Items.Count > 0 ? OMRGroups_ListView.TopItem.Index : 0;

            RefreshOmrGrid();

            try
            {
                // The old top index is clamped to the new last row. For example, a previous top of
                // 10 with 6 rows left becomes row 5.
                if (OMRGroups_ListView.Items.Count > 0)
                    OMRGroups_ListView.TopItem = OMRGroups_ListView.Items[Math.Min(prev_top_index, OMRGroups_ListView.Items.Count - 1)];
            }
            catch (Exception e)
            {
                // A failure to restore the scroll position is only logged, and the refreshed grid
                // is kept.
                MireTo.DebugError(e);
            }

        }


    } // class


} // namespace
