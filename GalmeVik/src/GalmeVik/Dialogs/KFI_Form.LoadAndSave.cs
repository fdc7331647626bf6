/*
 * Loads the KFI chosen in the combo box into the dialog's controls, detects unsaved edits and
 * writes the controls back into that KFI. A combo box change runs LoadSettings. It may ask
 * SavedKFIChanges whether to keep edits to the previous KFI, which relies on KFIHasChanges and
 * SaveAll, and then it deep-clones the chosen KFI into _kfiCopy. SaveAll commits grid edits, then
 * SaveKFI copies every control into _kfiCopy and, when asked to commit, applies and stores it. The
 * shared state is _kfiCopy, the _kfiSettingsChanged and _ignoreKFIChange flags, and an
 * index-for-index link between grid rows and _kfiCopy.Fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Licensing.Models;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.Routing;
using GalmeVik.Settings;
using FontStyle = System.Drawing.FontStyle;


using PriraTor.Collections.Extensions;
using PriraTor.Drawing;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {
        /// <summary>
        /// Builds the four field grid columns from scratch, so calling it again does not duplicate
        /// them. Each column's Name is one of the *_COLUMN_INDEX constants, and ApplyRowData and
        /// DeleteBlankRows find cells by those names.
        /// </summary>
        private void SetupFieldsGrid()
        {
            Fields_DataGridView.Columns.Clear();

            _fieldNameColumn = new DataGridViewTextBoxColumn();
            _fieldNameColumn.HeaderText = "Field Name";
            _fieldNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // The name column gets a fixed width taken once from the grid's current width. For
            // example, a 500 pixel grid gives 100 pixels, and the value is not recomputed when the
            // grid is resized.
            _fieldNameColumn.Width = (int)(Fields_DataGridView.Width * 0.2);
            _fieldNameColumn.Name = FIELD_NAME_COLUMN_INDEX;
            // Sorting is turned off on every column because rows are matched to _kfiCopy.Fields by
            // position; a reordered grid would write values into the wrong fields.
            _fieldNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            Fields_DataGridView.Columns.Add(_fieldNameColumn);

            var default_value_column = new DataGridViewTextBoxColumn();
            default_value_column.HeaderText = "Default Value (or list of values)";
            // Fill mode lets this column take whatever width the fixed name column and the
            // header-sized columns leave over.
            default_value_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            default_value_column.Name = DEFAULT_VALUE_COLUMN_INDEX;
            default_value_column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Fields_DataGridView.Columns.Add(default_value_column);

            var is_mandatory_column = new DataGridViewComboBoxColumn();
            is_mandatory_column.HeaderText = "Mandatory";
            is_mandatory_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            is_mandatory_column.Name = MANDATORY_COLUMN_INDEX;
            // ApplyRowData treats only the exact text "Yes" as mandatory, so any other value,
            // including an empty cell, saves as not mandatory.
            is_mandatory_column.Items.Add("Yes");
            is_mandatory_column.Items.Add("No");
            is_mandatory_column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Fields_DataGridView.Columns.Add(is_mandatory_column);

            var properties_column = new DataGridViewLinkColumn();
            properties_column.HeaderText = "Properties";
            properties_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            properties_column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            properties_column.Name = PROPERTIES_COLUMN_INDEX;
            properties_column.Text = "Edit"; 
            // With UseColumnTextForLinkValue, every row shows the column's "Edit" text instead of
            // a cell value.
            properties_column.UseColumnTextForLinkValue = true;
            properties_column.LinkColor = System.Drawing.Color.Blue;
            properties_column.TrackVisitedState = false;
            properties_column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Fields_DataGridView.Columns.Add(properties_column);
        }

        private void ApplyRestrictions()
        {
            // Only three restriction values are handled; any other value leaves all controls as
            // they are.
            switch (_restrictionType)
            {
                case RestrictionTypes.DisableSwitchingKfi:
                    // When the current KFI is not the default item, the user is locked to it. When
                    // it is the default item, switching stays allowed and only Delete is hidden.
                    if (UserSettings.CurrentKfiName != ApplicationConstants.DEFAULT_ITEM)
                    {
                        KFI_ComboBox.Enabled = false;
                        New_Button.Enabled = false;
                        Copy_Button.Enabled = false;
                        Rename_Button.Enabled = false;
                        Delete_Button.Enabled = false;
                    }
                    else
                    {
                        Delete_Button.Visible = false;
                    }
                    break;
                case RestrictionTypes.DisableAllSettings:
                    // This case also disables OK and the whole tab control, so the dialog becomes
                    // view-only. The switching-only case leaves OK and the tabs usable.
                    KFI_ComboBox.Enabled = false;
                    New_Button.Enabled = false;
                    Copy_Button.Enabled = false;
                    Rename_Button.Enabled = false;
                    Delete_Button.Enabled = false;
                    OK_Button.Enabled = false;
                    Main_TabControl.Enabled = false;
                    break;
                case RestrictionTypes.None:
                    break;
            }
        }

        private void FillComboBoxes()
        {
            FillKFIComboBox();
            FillDefaultViewerImagePositionComboBox();
            // Both font size lists get the same 10 to 48 range.
            FillFontSizeComboBox(LabelFontSize_ComboBox);
            FillFontSizeComboBox(FontSize_ComboBox);

            // These lists are read back by casting SelectedIndex to an enum in SaveKFI. The order
            // of PROCESSING_METHODS and SUMMARY_FRAME_LOCATIONS must therefore follow the enum
            // order.
            FormUtil.FillComboBox(ProcessingMode_ComboBox, PROCESSING_METHODS, true);
            FormUtil.FillComboBox(SummaryFrameLocation_ComboBox, SUMMARY_FRAME_LOCATIONS, true);
        }

        private void FillFontSizeComboBox(ComboBox combobox)
        {
            // Clears the list first, so refilling does not duplicate entries. The loop adds 39
            // entries, from "10" through "48" inclusive.
            combobox.Items.Clear();
            for (int i = 10; i <= 48; i++)
                combobox.Items.Add(i.ToString());
        }

        private void FillDefaultViewerImagePositionComboBox()
        {
            // SaveKFI saves this list's SelectedIndex cast to WindowPositions, and KFIHasChanges
            // compares the two as integers. The order of these strings is therefore tied to the
            // enum values.
            var controlStrings = new[]{"Workstation Default",
                                    "Fit To Window",
                                    "Fit To Width",
                                    "Top Left Corner",
                                    "Top Right Corner",
                                    "Bottom Left Corner",
                                    "Bottom Right Corner",
                                    "Fit To Width Top",
                                    "Fit To Width Bottom",
                                    "Zoom to 25%",
                                    "Zoom to 50%",
                                    "Zoom to 66%",
                                    "Zoom to 100%",
                                    "Zoom to 200%"};

            FormUtil.FillComboBox(DefaultViewerImagePosition_ComboBox, controlStrings, true);
        }

        private void FillKFIComboBox()
        {
            // Includes a blank entry ahead of the stored KFI names.
            FormUtil.FillComboBox(KFI_ComboBox, UserSettings.Kfis.Names, includeBlankEntry: true);
        }

        /// <summary>
        /// Turns every KFI settings group on or off from the single licence flag and returns that
        /// flag to the caller.
        /// </summary>
        private bool ApplyLicenseSettings()
        {
            var kfiAllowed = _context.License.LicensedForKfi;
            TemplateSettings_GroupBox.Enabled = kfiAllowed;
            EDRMSSettings_GroupBox.Enabled = kfiAllowed;
            Fields_GroupBox.Enabled = kfiAllowed;
            FieldGroupsSettings_GroupBox.Enabled = kfiAllowed;
            OutputSettings_GroupBox.Enabled = kfiAllowed;
            ViewerSettings_GroupBox.Enabled = kfiAllowed;
            ExceptionSettings_GroupBox.Enabled = kfiAllowed;

            // An unlicensed module sets the label text. A pro evaluation only shows the label and
            // keeps whatever text it already has.
            if (!kfiAllowed)
            {
                LicenseStatus_Label.Text = "* Module not available with your current license *";
                LicenseStatus_Label.Visible = true;
            }
            else if (_context.License.IsProEvaluation)
            {
                LicenseStatus_Label.Visible = true;
            }

            return kfiAllowed;
        }

        private void KFI_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change goes through LoadSettings, including the change raised when
            // LoadSettings restores the previous name.
            LoadSettings();
        }

        private void LoadSettings()
        {
            // The name captured here is the KFI still loaded in _kfiCopy; it changes only after a
            // new KFI is cloned below.
            var previous_kfi = UserSettings.CurrentKfiName.NonNull();
            if (!_ignoreKFIChange)
            {
                // The prompt runs only when a different KFI was picked, the previous name still
                // exists in the settings and no new KFI is being added. A deleted or renamed
                // previous KFI therefore skips the prompt.
                if (previous_kfi != KFI_ComboBox.Text
                    && UserSettings.Kfis.Names.Contains(previous_kfi)
                    && !_addingNewKFI)
                {
                    // Changes to the previous KFI will be discarded if not saved, so warn on unsaved changes!
                    _ignoreKFIChange = !SavedKFIChanges();
                }

                // A cancelled or failed save puts the previous name back in the combo box and
                // leaves _kfiCopy untouched. The flag stays set, so if restoring the name raises
                // this handler again, the else branch clears the flag instead of loading.
                if (_ignoreKFIChange)
                {
                    FormUtil.SafeComboBoxTextSelect(KFI_ComboBox, UserSettings.CurrentKfiName.NonNull());
                    return;
                }

                try
                {
                    // Drawing and the cursor are changed only while the form is visible; the
                    // finally block checks the same condition to undo them.
                    if (Visible)
                    {
                        FormUtil.SetWaitCursor(this);
                        this.SuspendDrawing();
                    }

                    // Edits are made on a deep clone, so the stored KFI changes only when SaveKFI
                    // commits. Switching away without saving throws the clone's edits away.
                    _kfiCopy = UserSettings.Kfis[KFI_ComboBox.Text].DeepClone();
                    SettingsUtil.ValidateNameReferencesOnKfi(_context.Settings.UserSettings, _kfiCopy);

                    // The current name is stored before LoadKFI runs. The app settings are saved
                    // after loading, so the selection is kept even if no KFI edit is ever saved.
                    UserSettings.CurrentKfiName = KFI_ComboBox.Text;
                    // Debug image state belongs to one KFI, so it is reset on every switch.
                    _debugImageFilePath = "";
                    LoadDebug_Button.Text = @"&Load Debug";

                    LoadKFI();
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);
                }
                finally
                {
                    if (Visible)
                    {
                        this.ResumeDrawing();
                        FormUtil.SetDefaultCursor(this);
                    }
                }
            }
            else
            {
                // Uses up the one-shot flag set above, so the next real selection change loads
                // normally.
                _ignoreKFIChange = false;
            }
        }

        /// <summary>
        /// Returns true when it is fine to leave the current KFI: there were no changes, the user
        /// chose No, or the user chose Yes and SaveAll succeeded. It returns false on Cancel or on
        /// a failed save.
        /// </summary>
        private bool SavedKFIChanges()
        {
            var save_changes = true;
            if (KFIHasChanges())
            {
                //Do you want to save the new changes made to this KFI template, no / yes / cancel
                var result = MessageBox.Show($"{_kfiCopy.Name} has changed. Save Changes?", @"Save KFI Changes?",
                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (result)
                {
                    // No leaves save_changes true, so the caller goes on and the unsaved edits are
                    // lost with the old clone.
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        save_changes = SaveAll();
                        break;
                    case DialogResult.Cancel:
                        save_changes = false;
                        break;
                }
            }

            // Runs after every branch, including Cancel, so a mapping warning set by SaveAll is
            // shown right away.
            ShowFieldMappingWarning();

            return save_changes;
        }


        /// <summary>
        /// Commits the grid, removes blank rows, saves the KFI and remembers the tab. It returns
        /// false if anything in that chain throws. ignore_warnings skips the unnamed-field warning,
        /// and commit_changes is passed on to SaveKFI.
        /// </summary>
        private bool SaveAll(bool ignore_warnings = false, bool commit_changes = true)
        {
            try
            {
                UseWaitCursor = true;
                // Cancel is disabled during the save and re-enabled in finally, so it comes back
                // even when the save fails.
                Cancel_Button.Enabled = false;

                // Ends any cell edit still in progress so its value reaches the cell before rows
                // are read.
                Fields_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
                // Blank rows are removed before CopyFieldData, so grid rows and _kfiCopy.Fields
                // still line up by index when values are copied.
                DeleteBlankRows();

                CopyFieldData();

                if (_kfiCopy.Fields.HasInvalidFieldName() && ignore_warnings == false)
                {
                    MireTo.LogWarningAndShowUser(@"All fields must be named before this KFI can be saved");
                }
                else if (_kfiFieldPositionsAltered)
                {
                    _kfiFieldPositionsAltered = false;
                    _warnAboutChangedMapping = true;
                }

                SaveKFI(commit_changes);
                SaveCurrentTab();

                return true;
            }
            catch (Exception error)
            {
                // Errors are logged and turned into false. SaveKFI rethrows, so its failures also
                // end up here.
                MireTo.DebugError(error);
                return false;
            }
            finally
            {
                Cancel_Button.Enabled = true;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Copies every control on every tab into _kfiCopy, then removes empty zones. Only when
        /// commit_changes is true does it apply and store the copy and clear _kfiSettingsChanged.
        /// </summary>
        private void SaveKFI(bool commit_changes)
        {
            try
            {
                CopyFieldData();

                _kfiCopy.SetTemplatePath(_context, TemplateName_TextBox.Text);
                // For example, a zero-based CurrentPageIndex of 2 is stored as page number 3.
                _kfiCopy.TemplatePageNumber = CurrentPageIndex + 1; //Current page starts at zero, page number starts at 1

                SaveTemplatePage();
                SaveTemplatePageResolutionValues();

                _kfiCopy.EdrmsIntegrationType = (string)EDRMS_ComboBox.SelectedValue;
                // Connection settings are read from the property grid into
                // _currentConnectionSettings and stored on _kfiCopy through the settings store
                // before the global-connection choice is read.
                if (_currentIntegration != null)
                {
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "");

                    _currentIntegration.SaveConnectionSettings(CreateIntegrationContext(),
                                                               new BrowseConnectionSettingsStore(_kfiCopy),
                                                               _currentConnectionSettings);

                    // The global-connection checkbox is honoured only when the integration reports
                    // that a global connection exists; otherwise the KFI is forced onto its own
                    // connection.
                    if (_currentIntegration.GlobalConnectionAvailable(UserSettings))
                        _kfiCopy.PluginUseGlobalConnection =
                            Plugins_PropertyGrid[GLOBAL_CONNECTION_PROPERTY_ID].Checked;
                    else
                        _kfiCopy.PluginUseGlobalConnection = false;
                }

                _kfiCopy.DiscardKfiOutputFile = Output_PropertyGrid[DISCARD_INDEX_FILE_ID].Checked;
                _kfiCopy.DiscardKfiOutputimage = Output_PropertyGrid[DISCARD_DOCUMENT_ID].Checked;
                _kfiCopy.SuppressKfiMessages = Output_PropertyGrid[SUPPRESS_MESSAGES_ID].Checked;
                _kfiCopy.ReplaceSystemDateTimeWithFileDateTimeValues = Output_PropertyGrid[REPLACE_DATETIME_ID].Checked;
                _kfiCopy.RunFieldValidationFirst = Output_PropertyGrid[RUN_VALIDATION_FIRST_ID].Checked;
                _kfiCopy.RetainDeletedImages = Output_PropertyGrid[BACKUP_DELETED_DOCUMENT_ID].Checked;
                _kfiCopy.OutputBothTifFormats = Output_PropertyGrid[DUAL_FORMAT_DOCUMENT_ID].Checked;

                SetDefaultCombinedIndexNameSource(Output_PropertyGrid[DEFAULT_COMBINED_INDEX_ID].Value);

                _kfiCopy.UploadName = Output_PropertyGrid[UPLOAD_ID].Value;
                // Each reference is stored both by name and by the uid of the item with that name.
                // An unknown name keeps the name but gets a null uid.
                _kfiCopy.UploadUid = UserSettings.Uploads.ItemOrNullByName(Output_PropertyGrid[UPLOAD_ID].Value)?.Meta.Uid;
                _kfiCopy.Kfi2Name = Output_PropertyGrid[SECONDARY_KFI_ID].Value;
                _kfiCopy.Kfi2Uid = UserSettings.Kfis.ItemOrNullByName(Output_PropertyGrid[SECONDARY_KFI_ID].Value)?.Meta.Uid;

                _kfiCopy.OutputFileNameFieldDelimiter = Output_PropertyGrid[FILENAME_FIELD_DELIMITER_ID].Value.NonNull();

                // The index file properties are extracted only while the Output tab is selected.
                if (Main_TabControl.SelectedTab == Output_TapPage)
                {
                    ExtractCurrentIndexFileProperties();
                }

                _kfiCopy.EnableGroupZoneOmrNAValues = EnableGroupZoneOmrNAValues_CheckBox.Checked;
                // KFIHasChanges converts these two boxes with the same 12 argument, so a saved
                // value and a later comparison read the text the same way.
                _kfiCopy.LabelFontSize = LabelFontSize_ComboBox.Text.ForceConvertToInt32(12);
                _kfiCopy.FontSize = FontSize_ComboBox.Text.ForceConvertToInt32(12);
                _kfiCopy.DisplayGroupNames = DisplayGroupNames_CheckBox.Checked;
                _kfiCopy.MaintainViewedPage = MaintainViewedPage_CheckBox.Checked;
                _kfiCopy.HighlightQuestionableValues = HighlightQuestionableValues_CheckBox.Checked;
                _kfiCopy.ShowHiddenFieldsFirstDocumentOnly = ShowHiddenFields_CheckBox.Checked;
                // The combo box text must equal one of the three clear-reuse constants. Any other
                // text throws, which makes SaveAll return false.
                _kfiCopy.ClearReuseValues = ClearReuseFieldEnumFromName(ClearReuseFields_ComboBox.Text);
                _kfiCopy.DisableKfiPrint = DisablePrint_CheckBox.Checked;
                // These casts depend on each list's order matching its enum's values, as noted
                // where the lists are filled.
                _kfiCopy.KfiProcessingMode = (KfiProcessingModes)ProcessingMode_ComboBox.SelectedIndex;
                _kfiCopy.SummaryFrameLocation = (SummaryFrameLocations)SummaryFrameLocation_ComboBox.SelectedIndex;
                _kfiCopy.DisplayKfiSummary = DisplaySummaryFrame_CheckBox.Checked;
                _kfiCopy.DisableKfiEmail = DisableEmail_CheckBox.Checked;
                _kfiCopy.DisableKfiDelete = DisableDelete_CheckBox.Checked;
                _kfiCopy.DisableKfiRoute = DisableRoute_CheckBox.Checked;
                _kfiCopy.DisableGalvelorOcrButton = HideAddZonesButton_CheckBox.Checked;
                _kfiCopy.DisableRecognitionButton = HidePerformRecognitionButton_CheckBox.Checked;
                _kfiCopy.DisableShowButton = DisableShowButton_CheckBox.Checked;
                _kfiCopy.SkipMarkupWhenRouting = SkipMarkupWhenRouting_CheckBox.Checked;
                _kfiCopy.IgnoreKfiSubmitUntilLastField = IgnoreSubmitUntilLastField_CheckBox.Checked;
                _kfiCopy.DefaultViewerImagePosition = (WindowPositions)DefaultViewerImagePosition_ComboBox.SelectedIndex;
                _kfiCopy.JobsToRerouteDataExceptions = DataExceptions_ListView.Values().NonNull().ToList();
                // Every job name yields an entry, even one that matches no job, so the uid list
                // keeps the same length and order as the name list.
                var exception_job_uids = DataExceptions_ListView.Values().Select(n => (UserSettings.Jobs[n]?.Meta.Uid).NonNull()).ToList();
                _kfiCopy.DataExceptionJobUids = exception_job_uids;
                _kfiCopy.AutoRerouteExceptions = AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked;
                _kfiCopy.AutoRerouteExceptionsOnSubmit = AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked;
                _kfiCopy.ExceptionOutputFiles = (KfiExceptionFiles)ExceptionOutputFiles_ComboBox.SelectedIndex;
                _kfiCopy.HideKfiZonesDuringProcessing = HideZones_CheckBox.Checked;
                _kfiCopy.JobsToRerouteRegoExceptions = RegoExceptions_ListView.Values().ToList();
                var regoJobUids =
                    RegoExceptions_ListView.Values().Select(n => (UserSettings.Jobs[n]?.Meta.Uid).NonNull()).ToList();
                _kfiCopy.RegoExceptionJobUids = regoJobUids;
                _kfiCopy.AutoRouteOnPointFailure = AutoRerouteRegoExceptionsOnFirstError_CheckBox.Checked;
                _kfiCopy.ValidationBeep = AudibleAlert_CheckBox.Checked;
                _kfiCopy.EmailExceptionMessages = EmailExceptionMessages_CheckBox.Checked;
                _kfiCopy.EmailExceptionAddresses = EmailExceptionAddresses_TextBox.Text;

                // Removes empty zones only after all values are copied, and before the KFI is
                // committed.
                DeleteUnusedZones();

                if (commit_changes)
                {
                    ApplyAndSaveCurrentKfi();
                    // Clearing the flag only on commit means a save without commit still counts as
                    // unsaved for KFIHasChanges.
                    _kfiSettingsChanged = false;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                // Rethrows after logging so SaveAll's catch can report failure to its caller.
                throw;
            }
        }


        /// <summary>
        /// Maps each of the three JobEvents values to its display constant and throws for any other
        /// value. ClearReuseFieldEnumFromName does the reverse.
        /// </summary>
        private string ClearReuseFieldEnumToName(JobEvents input_value)
        {
            switch (input_value)
            {
                case JobEvents.DontClear:
                    return DONT_CLEAR;
                case JobEvents.ClearValuesOnBatchStart:
                    return CLEAR_ON_BATCH_START;
                case JobEvents.ClearValuesOnJobStart:
                    return CLEAR_ON_JOB_START;
            }

            // Reached only for a JobEvents value outside the three handled cases.
            throw new Exception($@"No name found for enum value: {input_value}");
        }

        /// <summary>
        /// Matches the combo box text exactly, so spacing and letter case must match the constants.
        /// </summary>
        private JobEvents ClearReuseFieldEnumFromName(string input_value)
        {
            switch (input_value)
            {
                case DONT_CLEAR:
                    return JobEvents.DontClear;
                case CLEAR_ON_BATCH_START:
                    return JobEvents.ClearValuesOnBatchStart;
                case CLEAR_ON_JOB_START:
                    return JobEvents.ClearValuesOnJobStart;
            }

            throw new Exception($@"No enum value found for name: {input_value}");
        }

        /// <summary>
        /// Deletes omit zones and registration points whose four edges add up to zero, on every
        /// template page. Null entries are kept.
        /// </summary>
        private void DeleteUnusedZones()
        {
            for (var i = 0; i < _kfiCopy.TemplatePages.Count; i++)
            {
                var page = _kfiCopy.TemplatePages[i];

                for (var j = 0; j < page.OmitZones.Count; j++)
                {
                    var omit_zone = page.OmitZones[j];
                    if (omit_zone != null && omit_zone.Left + omit_zone.Top + omit_zone.Right + omit_zone.Bottom == 0)
                    {
                        // Going back one step after RemoveAt makes the loop look again at the item
                        // that moved into the freed slot. Without it, the item just after a
                        // removed one would be skipped.
                        page.OmitZones.RemoveAt(j);
                        j--;
                    }
                }

                for (var j = 0; j < page.RegistrationPoints.Count; j++)
                {
                    var p = page.RegistrationPoints[j];
                    if (p != null && p.Left + p.Top + p.Right + p.Bottom == 0)
                    {
                        page.RegistrationPoints.RemoveAt(j);
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the template image's DPI onto the template pages. Every page gets the same
        /// resolution because the image is read as a whole.
        /// </summary>
        private void SaveTemplatePageResolutionValues()
        {
            if (Template_ImageXView.Image != null)
            {
                var template_image_pages = Template_ImageXView.Image.PageCount;

                var number_of_template_pages = _kfiCopy.TemplatePages.Count;
                // Only pages present in both lists are updated. For example, a 3-page image with 5
                // template pages updates pages 0 to 2, and pages 3 and 4 keep their old values.
                var limit = Math.Min(template_image_pages, number_of_template_pages);

                // Sets the resolution unit to inches before reading, so the stored numbers are
                // per-inch values.
                Template_ImageXView.Image.Resolution.Units = System.Drawing.GraphicsUnit.Inch;

                for (var i = 0; i < limit; i++)
                {
                    // Rounds rather than truncates, so a reading of 299.7 is stored as 300.
                    _kfiCopy.TemplatePages[i].HorizontalResolution =
                        (int)Math.Round(Template_ImageXView.Image.HorizontalResolution);
                    _kfiCopy.TemplatePages[i].VerticalResolution =
                        (int)Math.Round(Template_ImageXView.Image.VerticalResolution);
                }
            }
            else
            {
                // A missing image is logged only when a template name has been entered; with no
                // template, it is expected.
                if (TemplateName_TextBox.Text != "")
                {
                    MireTo.DebugMessage("Template image unavailable");
                }
            }
        }

        private void SaveCurrentTab()
        {
            // Saves the tab position so the dialog can reopen on the same tab.
            UserSettings.LastKfiTab = Main_TabControl.SelectedIndex;
        }

        /// <summary>
        /// Removes grid rows that have no header text and no field name, together with the field at
        /// the same index in _kfiCopy, so grid and list stay aligned.
        /// </summary>
        private void DeleteBlankRows()
        {
            // Starts at the second-to-last row because the last grid row is never treated as a
            // field. It walks backwards so removing a row does not shift rows not yet checked.
            for (int i = Fields_DataGridView.RowCount - 2; i >= 0; i--)
            {
                if (Fields_DataGridView.Rows[i].HeaderCell.Value == null ||
                    Fields_DataGridView.Rows[i].HeaderCell.Value.ToString() == "")
                {
                    if (Fields_DataGridView.Rows[i].Cells[FIELD_NAME_COLUMN_INDEX].Value == null ||
                        Fields_DataGridView.Rows[i].Cells[FIELD_NAME_COLUMN_INDEX].Value.ToString() == "")
                    {
                        MireTo.DebugMessage($"Deleting blank row at index {i}", MessageSeverity.InfoNormal);
                        Fields_DataGridView.Rows.RemoveAt(i);
                        _kfiCopy.DeleteField(i, false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the dialog differs from _kfiCopy. The local variable is true while
        /// everything still matches, and the method returns its negation at the end.
        /// </summary>
        private bool KFIHasChanges()
        {
            // Saves the current template page into _kfiCopy first, so page data is up to date
            // before the comparisons below.
            SaveTemplatePage();

            bool changesMade = _kfiSettingsChanged == false;
            // If the changed flag is already set, or the field count differs from the number of
            // grid rows minus the last one, the method reports changes without checking further.
            changesMade = changesMade && _kfiCopy.Fields.Count == this.Fields_DataGridView.RowCount - 1;
            CopyFieldData();

            if (!changesMade)
                return true;

            // An empty stored template path counts as unchanged only when the text box is also
            // empty; otherwise the resolved path must equal the text box exactly.
            if (String.IsNullOrEmpty(_kfiCopy.TemplatePath))
                changesMade = changesMade && String.IsNullOrEmpty(TemplateName_TextBox.Text);
            else
                changesMade = changesMade && TemplateName_TextBox.Text == _kfiCopy.GetTemplatePath(_context);

            string selectedEdrms = (string)EDRMS_ComboBox.SelectedValue;
            // The integration type is compared ignoring case, and a null stored value counts as
            // empty.
            changesMade &= string.Equals(_kfiCopy.EdrmsIntegrationType.NonNull(), selectedEdrms, StringComparison.InvariantCultureIgnoreCase);
            changesMade = changesMade && (_kfiCopy.SuppressKfiMessages == Output_PropertyGrid[SUPPRESS_MESSAGES_ID].Checked);
            changesMade = changesMade && (_kfiCopy.ReplaceSystemDateTimeWithFileDateTimeValues ==
                                          Output_PropertyGrid[REPLACE_DATETIME_ID].Checked);
            changesMade = changesMade && (_kfiCopy.RunFieldValidationFirst == Output_PropertyGrid[RUN_VALIDATION_FIRST_ID].Checked);

            changesMade = changesMade && (GetDefaultCombinedIndexNameSource() ==
                Output_PropertyGrid[DEFAULT_COMBINED_INDEX_ID].Value);

            changesMade = changesMade && (_kfiCopy.UploadName.NonNull() == Output_PropertyGrid[UPLOAD_ID].Value);
            changesMade = changesMade && (_kfiCopy.Kfi2Name.NonNull() == Output_PropertyGrid[SECONDARY_KFI_ID].Value);
            changesMade = changesMade && (_kfiCopy.RetainDeletedImages == Output_PropertyGrid[BACKUP_DELETED_DOCUMENT_ID].Checked);
            changesMade = changesMade && (_kfiCopy.DiscardKfiOutputFile == Output_PropertyGrid[DISCARD_INDEX_FILE_ID].Checked);
            changesMade = changesMade && (_kfiCopy.DiscardKfiOutputimage == Output_PropertyGrid[DISCARD_DOCUMENT_ID].Checked);
            changesMade = changesMade && (_kfiCopy.DisableKfiDelete == DisableDelete_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisplayKfiSummary == DisplaySummaryFrame_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableKfiPrint == DisablePrint_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableKfiRoute == DisableRoute_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableGalvelorOcrButton == HideAddZonesButton_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableRecognitionButton == HidePerformRecognitionButton_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableShowButton == DisableShowButton_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.SkipMarkupWhenRouting == SkipMarkupWhenRouting_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.DisableKfiEmail == DisableEmail_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.IgnoreKfiSubmitUntilLastField == IgnoreSubmitUntilLastField_CheckBox.Checked);
            changesMade = changesMade && ((_kfiCopy.OutputBothTifFormats ==
                                           Output_PropertyGrid[DUAL_FORMAT_DOCUMENT_ID].Checked));

            changesMade = changesMade && (_kfiCopy.OutputFileNameFieldDelimiter.NonNull() ==
                                          Output_PropertyGrid[FILENAME_FIELD_DELIMITER_ID].Value.NonNull());

            // ContainsSameValues is used for the two job lists, whereas every other setting is
            // compared value for value.
            changesMade = changesMade && (_kfiCopy.JobsToRerouteDataExceptions.ContainsSameValues(DataExceptions_ListView.Values()));
            changesMade = changesMade && (_kfiCopy.AutoRouteOnPointFailure ==
                                          AutoRerouteRegoExceptionsOnFirstError_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.ValidationBeep == AudibleAlert_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.AutoRerouteExceptions == AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.HideKfiZonesDuringProcessing == HideZones_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.JobsToRerouteRegoExceptions.ContainsSameValues(RegoExceptions_ListView.Values()));
            changesMade = changesMade && (_kfiCopy.AutoRerouteExceptionsOnSubmit ==
                                          AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.LabelFontSize ==
                                        LabelFontSize_ComboBox.Text.ForceConvertToInt32(12));
            changesMade = changesMade && (_kfiCopy.FontSize ==
                                         FontSize_ComboBox.Text.ForceConvertToInt32(12));
            changesMade = changesMade && (_kfiCopy.DisplayGroupNames == DisplayGroupNames_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.MaintainViewedPage == MaintainViewedPage_CheckBox.Checked);
            changesMade = changesMade && (_kfiCopy.ShowHiddenFieldsFirstDocumentOnly == ShowHiddenFields_CheckBox.Checked);
            // The stored enum is compared as an integer with the combo box index, matching the
            // cast used when saving.
            changesMade = changesMade && ((int)_kfiCopy.DefaultViewerImagePosition == DefaultViewerImagePosition_ComboBox.SelectedIndex);
            // The integration check runs last and only if everything before it matched, so it is
            // skipped once any difference is found.
            changesMade = changesMade && !IntegrationConnectionSettingsHaveChanged();

            return !changesMade;
        }

        /// <summary>
        /// Compares the connection settings stored on _kfiCopy with the values now in the plugin
        /// property grid. It returns false when no integration is selected and true when the check
        /// throws.
        /// </summary>
        private bool IntegrationConnectionSettingsHaveChanged()
        {
            try
            {
                if (_currentIntegration != null)
                {
                    var currentsettings = _currentIntegration.LoadConnectionSettings(CreateIntegrationContext(),
                        new BrowseConnectionSettingsStore(_kfiCopy), true);
                    // This overwrites the shared _currentConnectionSettings with the grid's
                    // values, the same step SaveKFI takes before storing them.
                    IntegrationManager.ExtractSettingsFromPropertyGrid(this.Plugins_PropertyGrid,
                                                                       _currentConnectionSettings, "");

                    return IntegrationManager.SettingsHaveChanged(currentsettings, _currentConnectionSettings);
                }
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // A failed comparison is treated as a change, so the user is still asked to save
                // rather than losing edits silently.
                return true;
            }
        }

        /// <summary>
        /// Transfer all field data from the datagridview into the kfi object 
        /// </summary>
        private void CopyFieldData()
        {
            // Stops before the last grid row, matching the row count used by DeleteBlankRows and
            // KFIHasChanges.
            for (int i = 0; i < Fields_DataGridView.RowCount - 1; i++)
            {
                ApplyRowData(i);
            }
        }
        /// <summary>
        /// Copies one grid row into the field at the same index and sets _kfiSettingsChanged only
        /// when the name, default value or mandatory flag actually differs. A row with no matching
        /// field is ignored.
        /// </summary>
        private void ApplyRowData(int field_index)
        {
            try
            {
                // Rows past the end of _kfiCopy.Fields have no field to update, so they are
                // skipped here.
                if (field_index < _kfiCopy.Fields.Count)
                {
                    var field = _kfiCopy.Fields[field_index];

                    // Stored values are compared against the trimmed cell text and saved
                    // trimmed, so surrounding spaces alone do not flag a change.
                    if (field.Name != Fields_DataGridView.Rows[field_index].Cells[FIELD_NAME_COLUMN_INDEX].FormattedValue.ToString().Trim()
                        || field.DefaultValue.NonNull() != Fields_DataGridView.Rows[field_index].Cells[DEFAULT_VALUE_COLUMN_INDEX].FormattedValue.ToString().Trim()
                        || field.IsMandatory != (Fields_DataGridView.Rows[field_index].Cells[MANDATORY_COLUMN_INDEX].FormattedValue.ToString().Trim() == "Yes"))
                    {
                        field.Name = Fields_DataGridView.Rows[field_index].Cells[FIELD_NAME_COLUMN_INDEX].FormattedValue.ToString().Trim();
                        field.DefaultValue = Fields_DataGridView.Rows[field_index].Cells[DEFAULT_VALUE_COLUMN_INDEX].FormattedValue.ToString().Trim();
                        // Any mandatory text other than exactly "Yes" after trimming is saved as
                        // false.
                        field.IsMandatory = Fields_DataGridView.Rows[field_index].Cells[MANDATORY_COLUMN_INDEX].FormattedValue.ToString().Trim() == "Yes";
                        _kfiSettingsChanged = true;
                    }
                }
            }
            catch (Exception error)
            {
                // Errors are logged and swallowed per row, so one bad row does not stop
                // CopyFieldData from copying the rest.
                MireTo.DebugError(error);
            }
        }
    }
}
