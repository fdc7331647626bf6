/*
 * Edits a working copy of a KFI, held in _kfiCopy, and keeps the form's controls in step with it:
 * the OMR group list, the field grid and the template page combo box are each rebuilt from that
 * copy. Button handlers create, copy, rename and delete KFIs in UserSettings.Kfis and commit the
 * copy through SaveAll, SaveKFI or ApplyAndSaveCurrentKfi. A click on a field row first lines up
 * _kfiCopy.Fields with the grid rows, then opens KFI_Field_Form on a deep clone, which is adopted
 * only when that dialog returns OK. Choosing a template image takes the file through a temporary
 * TIF, checks its page count and resolution, copies it into the template folder, resizes the
 * TemplatePages list to match and asks about zones that fall outside the image. The
 * _resettingFields and _addingNewKFI flags are held true only while this code changes the grid or
 * the KFI combo box itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Settings.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.Native;
using PriraTor.Windows.WinForms.Controls;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Models;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Rendering;
using PriraTor.Settings.Models.Extensions;
using Point = PriraTor.Models.KfiPoint;

namespace GalmeVik.Dialogs
{
    #region KFI_Form

    /// <summary>
    ///     The form for the editing of KFI settings
    /// </summary>
    public partial class KFI_Form : OIForm
    {
        /// <summary>
        /// Clears the list view and adds one item per entry of _kfiCopy.OmrGroups, in list order.
        /// The text is the group name, " - ", then the formatted members joined by ", ". An
        /// exception is logged and swallowed, which can leave the list partly filled and skip
        /// EnableGroupTabControls.
        /// </summary>
        private void RefreshOmrGrid()
        {
            try
            {
                OMRGroups_ListView.Items.Clear();
                for (int i = 0; i < _kfiCopy.OmrGroups.Count; i++)
                {
                    KfiOmrGroup group = _kfiCopy.OmrGroups[i];
                    // FormattedMembers can return null. That case takes the else branch below,
                    // which logs the problem and shows the name alone.
                    var members = group.FormattedMembers(_kfiCopy);
                    if (members != null)
                    {
                        OMRGroups_ListView.Items.Add(group.GetNameOrDefault(i, _kfiCopy) + " - " +
                                                     string.Join(", ", members));
                    }
                    else
                    {
                        // The message shows i + 1, so the first group is reported as group 1.
                        MireTo.DebugMessage($"No Group Members Detected for Group {i+1}", MessageSeverity.ErrorSevere);
                        // The null-coalescing fallback stops a null name from reaching Items.Add;
                        // the row is then blank.
                        OMRGroups_ListView.Items.Add(group.GetNameOrDefault(i, _kfiCopy) ?? "");
                    }
                }

                // Runs only when the whole loop finished without throwing.
                EnableGroupTabControls();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// After an edit to a field this is called to refresh the field grid and retain the scroll position
        /// </summary>
        private void RefreshFieldsGridMaintainingScroll()
        {
            // FirstDisplayedScrollingRowIndex is read only when the grid has rows, because an
            // empty grid has no displayed row; otherwise the saved position is 0.
            int scrollIndex = Fields_DataGridView.RowCount > 0 ? Fields_DataGridView.FirstDisplayedScrollingRowIndex : 0;
            // Rebuilding clears every row, and that resets the scroll position, which is why it
            // was captured first.
            RefreshFieldsGrid();
            try
            {
                // The clamp keeps the old position valid when the rebuilt grid is shorter. For
                // example, a saved index of 12 with 10 rows scrolls to row 9.
                if (Fields_DataGridView.RowCount > 0)
                {
                    Fields_DataGridView.FirstDisplayedScrollingRowIndex =
                        Math.Min(scrollIndex, Fields_DataGridView.RowCount - 1);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the field grid from _kfiCopy.Fields, one row per non-null field, in list order.
        /// Null entries get no row. Name and default value pass through NonNull before being shown.
        /// </summary>
        private void RefreshFieldsGrid()
        {
            // Held true for the whole rebuild and cleared at the end.
            _resettingFields = true;
            // Drawing and layout stay suspended while rows are added, so the grid repaints once at
            // the end rather than once per row.
            Fields_DataGridView.SuspendDrawing();
            Fields_DataGridView.SuspendLayout();
            Fields_DataGridView.Rows.Clear();
            for (int i = 0; i < _kfiCopy.Fields.Count; i++)
            {
                KfiField f = _kfiCopy.Fields[i];
                if (f != null)
                {
                    AddRow(f.Name.NonNull(), f.DefaultValue.NonNull(), f.IsMandatory);
                }
            }

            Fields_DataGridView.ResumeLayout();
            Fields_DataGridView.ResumeDrawing();
            // Ends any pending edit and clears CurrentCell, so after the rebuild no cell is left
            // selected or in edit mode.
            Fields_DataGridView.EndEdit();
            Fields_DataGridView.CurrentCell = null;
            _resettingFields = false;
        }

        /// <summary>
        /// Appends one row and fills four cells by their column-index constants. The mandatory flag
        /// is stored as the text "Yes" or "No", which is what CellContentClick later compares
        /// against "Yes".
        /// </summary>
        private void AddRow(string field_name, string field_default, bool is_mandatory)
        {
            int rowIndex = Fields_DataGridView.Rows.Add();
            DataGridViewRow row = Fields_DataGridView.Rows[rowIndex];
            row.Cells[FIELD_NAME_COLUMN_INDEX].Value = field_name;
            row.Cells[DEFAULT_VALUE_COLUMN_INDEX].Value = field_default;
            row.Cells[MANDATORY_COLUMN_INDEX].Value = is_mandatory ? "Yes" : "No";
            row.Cells[PROPERTIES_COLUMN_INDEX].Value = "Edit";
        }


        /// <summary>
        /// Handles clicks on cell content. Only column 3, on a row above the grid's final row,
        /// opens the field dialog.
        /// </summary>
        private void Fields_DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The grid's last row is treated as the trailing empty row, so its index is also
                // the number of real rows. For example, with 6 grid rows this is 5, rows 0 to 4
                // respond, and _kfiCopy.Fields is made exactly 5 long below.
                int lastEmptyRow = Fields_DataGridView.RowCount - 1;
                // Set before the column check, so even a click that opens nothing, such as one on
                // a header with row -1, changes _currentField.
                _currentField = e.RowIndex;
                int col = e.ColumnIndex;
                // A header click (row -1) or a click on the trailing row is ignored.
                if (col == 3 && e.RowIndex > -1 && e.RowIndex < lastEmptyRow)
                {
                    while (_kfiCopy.Fields.Count > lastEmptyRow)
                    {
                        // Remove fields from the end until the captured fields != to the previous amount
                        _kfiCopy.Fields.RemoveAt(_kfiCopy.Fields.Count - 1);
                    }

                    // Indexes are refreshed only when fields were appended; trimming from the end
                    // leaves the remaining indexes unchanged.
                    bool needs_reindex = false;
                    while (_kfiCopy.Fields.Count < lastEmptyRow)
                    {
                        // Add fields to the end until the captured fields != to the previous amount
                        _kfiCopy.AddNewField();
                        needs_reindex = true;
                    }

                    if (needs_reindex) _kfiCopy.Fields.RefreshIndexes();

                    // At this point the _kfiCopy.Fields list is exactly aligned with the data grid.
                    // Selected field is the same index as the grid row, that's super handy.
                    _currentField = e.RowIndex;
                    // The grid cells are copied into the model before saving, so a default value
                    // or mandatory flag typed into the grid and not yet stored is not lost when
                    // the dialog opens on the saved data.
                    _kfiCopy.Fields[e.RowIndex].DefaultValue =
                        Fields_DataGridView.Rows[e.RowIndex].Cells[DEFAULT_VALUE_COLUMN_INDEX].FormattedValue
                            .ToString();
                    _kfiCopy.Fields[e.RowIndex].IsMandatory =
                        Fields_DataGridView.Rows[e.RowIndex].Cells[MANDATORY_COLUMN_INDEX].FormattedValue.ToString() ==
                        "Yes";
                    // Saves the aligned and updated KFI first, then opens the field dialog on that
                    // state.
                    SaveAll(false, false);
                    ShowKFIFieldForm();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Opens the field editor for _currentField on a deep clone of _kfiCopy, so a cancelled
        /// dialog leaves the working copy untouched. SaveKFI(false) runs before the clone is taken.
        /// </summary>
        internal void ShowKFIFieldForm()
        {
            bool new_debug_image = false;
            SaveKFI(false);

            // The TransparentWindowEffect is scoped by the using block, so it is disposed when the
            // dialog closes, including on the early return.
            using (new TransparentWindowEffect(Handle))
            {
                using (var KFI_Field_Form = new KFI_Field_Form())
                {
                    // The dialog receives this clone together with the placeholder settings that
                    // ReplaceSettings builds from it. It also gets _debugImageFilePath and
                    // new_debug_image by reference and may change both.
                    Kfi temp = _kfiCopy.DeepClone();
                    ReplacePlaceholderSettings placeholder_settings = ReplaceSettings(temp);
                    var dialog_result = KFI_Field_Form.ShowDialog(this, false, temp, _currentField, ref _debugImageFilePath, ref new_debug_image, placeholder_settings, _context, _kfiProcessingInfo, _progressManager);
                    if (dialog_result == DialogResult.OK)
                    {
                        // On OK, _kfiCopy becomes a second clone of the edited copy. Both grids
                        // are then rebuilt from it and the current row is selected again.
                        _kfiCopy = temp.DeepClone();
                        RefreshFieldsGridMaintainingScroll();
                        RefreshOmrGridMaintainingScroll();
                        SelectCurrentRow();
                    }
                    else
                    {
                        // On cancel the method returns before _kfiChanged is touched. Any new
                        // value the dialog wrote into _debugImageFilePath through the ref argument
                        // is not put back.
                        new_debug_image = false;
                        return;
                    }
                }
            }

            // Uses OR, so a true _kfiChanged from earlier is never cleared here.
            _kfiChanged |= new_debug_image;
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// New passes an empty source name, while Copy passes the current KFI's name; both go
        /// through AddKFI.
        /// </summary>
        private void New_Button_Click(object sender, EventArgs e)
        {
            AddKFI("");
        }

        /// <summary>
        /// Creates a KFI under a name the user enters and makes it current. Nothing happens unless
        /// SavedKFIChanges returns true and the name prompt is accepted.
        /// </summary>
        private void AddKFI(string copy_from_name)
        {
            string kfiName = "";
            try
            {
                if (SavedKFIChanges())
                {
                    {
                        // The existing KFI names are passed as taken names, so the prompt rejects
                        // duplicates. The entered name comes back through kfiName.
                        if (CommonFunctions.PromptForNewName("Enter a KFI name for these settings", "Save KFI As",
                            "The KFI name '{0}' is already in use. Please try another name.", copy_from_name, ref kfiName,
                            UserSettings.Kfis.Names, false))
                        {
                            Cursor = Cursors.WaitCursor;
                            // When no KFI matches copy_from_name, Kfi.Default() is used as the
                            // source.
                            Kfi kfiToCopy = UserSettings.Kfis.ItemOrNullByName(copy_from_name) ??
                                            Kfi.Default();
                            Kfi newKfi = kfiToCopy.CloneAsNew(kfiName);
                            UserSettings.Kfis.Add(newKfi);
                            KFI_ComboBox.Items.Add(kfiName);
                            // Changing KFI_ComboBox.Text by code is bracketed by _addingNewKFI, so
                            // the flag is true only while the new name is being set.
                            _addingNewKFI = true;
                            KFI_ComboBox.Text = kfiName;
                            _addingNewKFI = false;

                            // The template path is updated only when CopyTemplateImage succeeds
                            // and the new KFI has a template path. The new file name is kfiName
                            // plus the old extension; for example, the name "Invoice" with a
                            // ".tif" template gives "Invoice.tif".
                            if (KfiUtil.CopyTemplateImage(_context, newKfi, kfiName))
                            {
                                if (!string.IsNullOrEmpty(KfiExtensions.GetTemplatePath(newKfi, _context)))
                                {
                                    _kfiCopy.TemplatePath = kfiName + Path.GetExtension(KfiExtensions.GetTemplatePath(newKfi, _context));
                                    TemplateName_TextBox.Text = Path.Combine(AppFolderPaths.KfiTemplates(_context),
                                        KfiExtensions.GetTemplatePath(_kfiCopy, _context));
                                    ImagePath_Label.Text = Path.GetFileName(TemplateName_TextBox.Text);
                                }
                                
                            }

                            // The save runs only on the accepted-name branch.
                            SaveKFI(true);
                        }
                    }


                    return;


                }




            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // The finally block restores the cursor after every exit, including the return
                // inside the try and a logged exception.
                Cursor = Cursors.Default;
            }
        }

        private void Copy_Button_Click(object sender, EventArgs e)
        {
            AddKFI(_kfiCopy.Name.NonNull());
        }

        /// <summary>
        /// The default entry is matched by its combo text and refused before any prompt is shown.
        /// </summary>
        private void Rename_Button_Click(object sender, EventArgs e)
        {
            string current_name = KFI_ComboBox.Text;
            if (current_name == ApplicationConstants.DEFAULT_ITEM)
            {
                MireTo.LogWarningAndShowUser(
                    "You are not allowed to rename the default entry from the list.", "", MessageSeverity.ErrorSevere);
                return;
            }

            RenameKFI(current_name);
        }

        /// <summary>
        /// Renames the current KFI, updates settings that refer to it, renames its template file
        /// when there is one, then writes and saves _kfiCopy and refills the combo box.
        /// </summary>
        private void RenameKFI(string current_name)
        {
            string new_name;
            string strName = "";
            try
            {
                // Despite its name, new_name holds the template file's name taken from
                // TemplateName_TextBox, read before anything is renamed.
                new_name = Path.GetFileName(TemplateName_TextBox.Text);
                if (CommonFunctions.PromptForNewName("Enter a KFI name for these settings", "Rename KFI as",
                    "The KFI name '{0}' is already in use. Please try another name.", current_name, ref strName,
                    UserSettings.Kfis.Names, true))
                {
                    
                    Cursor = Cursors.WaitCursor;
                    // The stored KFI is located by Uid rather than by name, so the lookup still
                    // works while the name is changing.
                    string uid = _kfiCopy.Meta.Uid;
                    UserSettings.Kfis.UpdateName(UserSettings.Kfis.ItemByUid(uid), strName);
                    UserSettings.CurrentKfiName = strName;
                    // References to the old name in the app settings are renamed using both names
                    // and the Uid.
                    SettingsUtil.RenameKfiReferences(_context.Settings, current_name, strName, uid);


                    if (!string.IsNullOrEmpty(new_name))
                    {
                        // TemplatePath changes only when the file rename succeeds, keeping the old
                        // extension. For example, "Old.tif" renamed to "New" gives "New.tif".
                        if (KfiUtil.RenameTemplateImage(AppFolderPaths.KfiTemplates(_context), new_name, strName))
                        {
                            _kfiCopy.TemplatePath = strName + Path.GetExtension(new_name);
                            TemplateName_TextBox.Text = KfiExtensions.GetTemplatePath(_kfiCopy, _context);
                        }
                    }

                    // The copy's Name is set before ApplyAndSaveCurrentKfi, so the copy written
                    // back into UserSettings.Kfis carries the new name.
                    _kfiCopy.Name = strName;
                    ApplyAndSaveCurrentKfi();
                    // The combo box is refilled from the naturally sorted names, and the new name
                    // is then selected under the _addingNewKFI guard.
                    FormUtil.FillComboBox(KFI_ComboBox, UserSettings.Kfis.Names.NaturalSort(), true, false);
                    _addingNewKFI = true;
                    KFI_ComboBox.Text = strName;
                    _addingNewKFI = false;
                }


                return;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
 

        /// <summary>
        /// Writes _kfiCopy back into UserSettings.Kfis through ReplaceWithClone, then serialises
        /// and saves the app settings.
        /// </summary>
        private void ApplyAndSaveCurrentKfi()
        {
            MireTo.DebugMessage("Committing KFI changes");
            UserSettings.Kfis.ReplaceWithClone(_kfiCopy);
            SettingsUtil.SerialiseAndSaveAppSettings(_context);
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            DeleteCurrentKFI();
        }

        /// <summary>
        /// Deletes the KFI shown in the combo box after confirmation, optionally deleting its
        /// template file, then selects a neighbouring entry.
        /// </summary>
        private void DeleteCurrentKFI()
        {
            try
            {
                String current_name = KFI_ComboBox.Text;
                if (current_name == ApplicationConstants.DEFAULT_ITEM)
                {
                    MireTo.LogWarningAndShowUser(
                        "You are not allowed to delete the default entry from the list", "",
                        MessageSeverity.ErrorSevere);
                }
                else
                {
                    if (MessageBox.Show(string.Format("Are you sure you want to delete KFI {0}?", current_name), "",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        // The template file is whatever path TemplateName_TextBox shows. It is
                        // offered for deletion only if that file exists, and only after a second
                        // Yes.
                        string file = TemplateName_TextBox.Text;
                        if (File.Exists(file))
                        {
                            if (MessageBox.Show(
                                "A template file is associated with this KFI.\n\nWould you like to delete it?",
                                "Delete Template File?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                File.Delete(file);
                            }
                        }

                        // The KFI is removed from settings by the Uid of _kfiCopy, not by the
                        // combo text.
                        UserSettings.Kfis.Remove(UserSettings.Kfis.ItemByUid(_kfiCopy.Meta.Uid));
                        int currentIndex = KFI_ComboBox.SelectedIndex;
                        KFI_ComboBox.Items.RemoveAt(currentIndex);

                        // Selects the previous entry. For example, deleting index 3 selects 2,
                        // while deleting index 0 selects 0, the entry that moved into that slot.
                        KFI_ComboBox.SelectedIndex = Math.Max(0, currentIndex-1);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when SaveAll reports success; otherwise it stays
            // open.
            if (SaveAll(false, true))
            {
                ShowFieldMappingWarning();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Apply_Button_Click(object sender, EventArgs e)
        {
            // Same save as OK, but the form stays open.
            if (SaveAll(false, true))
            {
                ShowFieldMappingWarning();
            }
        }

        // Browse for a new template image 
        private void ChooseTemplateBrowse_Button_Click(object sender, EventArgs e)
        {
            try
            {
                using (var OpenFileDialog = new OpenFileDialog())
                {
                    OpenFileDialog.Title = "Browse and select the KFI Master Form";
                    OpenFileDialog.DefaultExt = ".tif";
                    OpenFileDialog.Filter =
                        "All Documents|*.tif;*.pdf;*.bmp;*.gif;*.jpg;*.jp2;*.png" +
                        "|TIFF Images|*.tif|PDF Images|*.pdf|BMP Images|*.bmp|GIF Images|*.gif|JPEG Images|*.jpg" +
                        "|JPEG 2000 Images|*.jp2|PNG Images|*.png";
                    OpenFileDialog.FilterIndex = 0;
                    OpenFileDialog.RestoreDirectory = true;
                    OpenFileDialog.Multiselect = false;
                    OpenFileDialog.CheckFileExists = true;
                    OpenFileDialog.InitialDirectory = AppFolderPaths.KfiTemplates(_context).NonNull();
                    if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;
                        string newName = _kfiCopy.Name + ".tif";
                        // The destination is always the KFI name plus ".tif" in the template
                        // folder, whatever type the chosen file is, because a non-TIF source is
                        // converted first.
                        string destFileName =Path.Combine(AppFolderPaths.KfiTemplates(_context).NonNull(), newName);
                        if (File.Exists(destFileName))
                        {
                            if (MessageBox.Show(
                                    "The template file already exists, do you want to replace the file with this new image?",
                                    "Overwrite Existing Template",
                                    MessageBoxButtons.YesNo) !=
                                DialogResult.Yes)
                            {
                                // Declining the overwrite returns before any temporary file is
                                // made.
                                return;
                            }
                        }

                        // All checks run on a temporary TIF, so the template file is replaced only
                        // after the page-count and resolution checks pass.
                        string strTempFile = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        if (!OpenFileDialog.FileName.FileHasExtension(".tif"))
                        {
                            if (
                                !Rendering_Code.ConvertToTif(OpenFileDialog.FileName, strTempFile, _progressManager,
                                    this, Rendering_Code.CreateTiffConverterInitialisation(_context.License)))
                            {
                                MireTo.LogWarningAndShowUser(
                                    "Failed to convert the template image to TIF format. Please try a TIF file instead.",
                                    "", MessageSeverity.WarnNormal);
                                return;
                            }


                        }
                        else
                        {
                            // The old temp file is removed first, because File.Copy without the
                            // overwrite flag throws when the target exists.
                            FileUtil.SafeDelete(strTempFile);
                            File.Copy(OpenFileDialog.FileName, strTempFile);

                        }
                        // Page count of the new image. It is compared with the pages the KFI
                        // already has, so that removing pages happens only with the user's
                        // consent.
                        int nPageCount = ImageX.NumPages(this.ImagXpress_Control, strTempFile);
                        if (nPageCount < _kfiCopy.TemplatePages.Count)
                        {
                            if (
                                MessageBox.Show(
                                        "The selected template has less pages than the previous template.\nContinuing will remove the extra page settings and cause fields located on these pages to be permanently deleted.\nContinue?",
                                        "",
                                        MessageBoxButtons.YesNo) !=
                                DialogResult.Yes)
                            {
                                FileUtil.SafeDelete(strTempFile);
                                return;
                            }
                        }
                        // MatchTemplateResolution may rewrite the temp file at the template's
                        // resolution. A false result means the user stopped the import.
                        if (!MatchTemplateResolution(strTempFile, nPageCount))
                        {
                            FileUtil.SafeDelete(strTempFile);
                            return;
                        }
                        // Checked before the copy. It records whether an existing template was
                        // replaced, which decides the save at the end.
                        bool overwritten = File.Exists(destFileName);
                        File.Copy(strTempFile, destFileName, true);
                        FileUtil.SafeDelete(strTempFile);
                        MireTo.LogWarningAndShowUser("The file has been copied to " + destFileName);
                        _kfiCopy.SetTemplatePath(_context, destFileName);
                        TemplateName_TextBox.Text = destFileName;
                        ResetTemplate_Button.Enabled = true;

                        bool changessaved = false;

                        // The page list is padded with default pages when the new image has more
                        // pages.
                        while (_kfiCopy.TemplatePages.Count < nPageCount)
                        {
                            _kfiCopy.TemplatePages.Add(KfiTemplatePage.Default());
                        }

                        // When the new image has fewer pages, pages are dropped from the end. The
                        // zones on each dropped page are cleared first, using the 1-based number
                        // of the last page. For example, going from 5 pages to 3 clears and
                        // removes page 5, then page 4.
                        while (_kfiCopy.TemplatePages.Count > nPageCount)
                        {
                            if (DeleteAllZonesOnPage(_kfiCopy.TemplatePages.Count))
                            {
                                changessaved = true;
                            }

                            _kfiCopy.TemplatePages.RemoveAt(_kfiCopy.TemplatePages.Count - 1);
                        }


                        // remove Omit Zones and Registration points outside the template images boundaries
                        for (int i = _kfiCopy.TemplatePages.Count - 1; i >= 0; i--)
                        {
                            // Each remaining page is loaded from the copied template by its
                            // 1-based page number, and its pixel size bounds the zone check.
                            using (ImageX ximg = ImageX.FromFile(ImagXpress_Control, destFileName, i + 1))
                            {
                                if (RemoveInvalidZones(new Rectangle(0, 0, ximg.ImageXData.Width, ximg.ImageXData.Height), i))
                                {
                                    changessaved = true;
                                }
                            }
                        }


                        RefreshFieldsGridMaintainingScroll();
                        RefreshOmrGridMaintainingScroll();
                        ImagePath_Label.Text = destFileName;
                        // With remember_selected false, the first page is selected, so the parsed
                        // index is 0 whenever the KFI has at least one page.
                        FillTemplatePageNumberComboBox(false);
                        int index = int.Parse(TemplatePageNumber_ComboBox.Text) - 1;
                        HR_TextBox.Text = _kfiCopy.TemplatePages[index].HorizontalResolution.ToString();
                        VR_TextBox.Text = _kfiCopy.TemplatePages[index].VerticalResolution.ToString();
                        PageAlignmentOptions_GroupBox.Visible = true;
                        

                        // Saves at once only when an existing template was overwritten and zones
                        // were removed; otherwise changes stay in _kfiCopy until a later save.
                        if (overwritten && changessaved)
                        {
                            ApplyAndSaveCurrentKfi();
                        }
                        

                    }

                }

                return;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks every zone on one page (0-based page_index) against the image rectangle, and
        /// removes the ones the user chooses not to keep. Only field deletions set the return
        /// value; removed omit zones, registration points and groups leave it false.
        /// </summary>
        private bool RemoveInvalidZones(Rectangle image_boundaries, int page_index)
        {
 
            int i;
            Rectangle zone;
            // The shared prompt text. It receives the item kind, its number or name, the zone's
            // four edges and the image size.
            string high_info =
                "{0} '{1}' is outside the image boundaries:\n\nZone:\n\tLeft: {2}\n\tTop: {3}\n\tRight: {4}\n\tBottom: {5}\n\nImage:\n\tWidth: {6}\n\tHeight: {7}\n\nDo you want to keep it?";
            bool changessaved = false;
            try
            {
                // remove Omit Zones and Registration points outside the template images boundaries
                i = _kfiCopy.TemplatePages[page_index].OmitZones.Count - 1;

                for (; i >= 0; i--)
                {
                    var OmitZone = _kfiCopy.TemplatePages[page_index].OmitZones[i];
                    // Zones are stored as edges and converted to position plus size.
                    // Rectangle.Contains(Rectangle) is true only when the zone lies wholly inside
                    // the image. For example, with an image 2480 wide, Left 2400 and Right 2500
                    // gives a right edge of 2500, so the user is asked.
                    zone = new Rectangle(OmitZone.Left, OmitZone.Top, OmitZone.Right - OmitZone.Left,
                        OmitZone.Bottom - OmitZone.Top);
                    if (!image_boundaries.Contains(zone))
                    {
                        // The prompt asks whether to keep the zone, so only a No answer removes
                        // it.
                        if (
                            MessageBox.Show(
                                    string.Format(high_info, "Omit Zone", i + 1, zone.Left, zone.Top, zone.Right,
                                        zone.Bottom, image_boundaries.Width, image_boundaries.Height),
                                    "Invalid Zone Location",
                                    MessageBoxButtons.YesNo) ==
                            DialogResult.No)
                        {
                            _kfiCopy.TemplatePages[page_index].OmitZones.RemoveAt(i);
                        }
                    }
                }

                i = _kfiCopy.TemplatePages[page_index].RegistrationPoints.Count - 1;

                for (; i >= 0; i--)
                {
                    Point rego_point = _kfiCopy.TemplatePages[page_index].RegistrationPoints[i];
                    zone = new Rectangle(rego_point.Left, rego_point.Top, rego_point.Right - rego_point.Left,
                        rego_point.Bottom - rego_point.Top);
                    if (!image_boundaries.Contains(zone))
                    {
                        if (
                            MessageBox.Show(
                                    string.Format(high_info, "Rego Point", i + 1, zone.Left, zone.Top, zone.Right,
                                        zone.Bottom, image_boundaries.Width, image_boundaries.Height),
                                    "Invalid Zone Location",
                                    MessageBoxButtons.YesNo) ==
                            DialogResult.No)
                        {
                            _kfiCopy.TemplatePages[page_index].RegistrationPoints.RemoveAt(i);
                        }
                    }
                }


                i = _kfiCopy.OmrGroups.Count - 1;

                for (; i >= 0; i--)
                {
                    var group = _kfiCopy.OmrGroups[i];
                    // Groups and fields store 1-based page numbers, hence the page_index + 1
                    // comparison.
                    if (group.GroupZonePageNumber == page_index + 1)
                    {
                        zone = new Rectangle(group.GroupZoneLeft, group.GroupZoneTop,
                            group.GroupZoneRight - group.GroupZoneLeft, group.GroupZoneBottom - group.GroupZoneTop);
                        if (!image_boundaries.Contains(zone))
                        {
                            if (
                                MessageBox.Show(
                                        string.Format(high_info, "Group Zone", group.GetNameOrDefault(i, _kfiCopy),
                                            zone.Left, zone.Top,
                                            zone.Right, zone.Bottom, image_boundaries.Width, image_boundaries.Height),
                                        "Invalid Zone Location",
                                        MessageBoxButtons.YesNo) ==
                                DialogResult.No)
                            {
                                // The member fields are deleted before the group, and only after a
                                // second Yes; otherwise the group goes and its fields stay.
                                if (MessageBox.Show("Delete group members as well?","", MessageBoxButtons.YesNo) ==
                                    DialogResult.Yes)
                                {
                                    // Members are 1-based field numbers, deleted from the
                                    // highest down so the lower ones stay valid.
                                    foreach (var member in (group.Members ?? new List<int>()).OrderByDescending(m => m).ToList())
                                    {
                                        // Members are 1-based field numbers, so the field index is
                                        // member - 1.
                                        _kfiCopy.DeleteField(member - 1, false);
                                    }
                                }
                                _kfiCopy.DeleteGroup(i);
                            }
                        }
                    }
                }

                i = _kfiCopy.Fields.Count - 1;

                for (; i >= 0; i--)
                {
                    var Field = _kfiCopy.Fields[i];
                    if (Field.ZonePageNumber == page_index + 1)
                    {
                        zone = new Rectangle(Field.ZoneLeft, Field.ZoneTop, Field.ZoneRight - Field.ZoneLeft,
                            Field.ZoneBottom - Field.ZoneTop);
                        if (!image_boundaries.Contains(zone))
                        {
                            if (
                                MessageBox.Show(
                                        string.Format(high_info, "Field", Field.Name, zone.Left, zone.Top, zone.Right,
                                            zone.Bottom, image_boundaries.Width, image_boundaries.Height),
                                        "Invalid Zone Location",
                                        MessageBoxButtons.YesNo) ==
                                DialogResult.No)
                            {
                                _kfiCopy.DeleteField(i, false);
                                changessaved = true;
                            }
                        }
                    }
                }

                return changessaved;
            }
            catch (Exception ex)
            {
                // Any exception returns false, even when some deletions already happened.
                MireTo.DebugError(ex);
                return false;
            }
        }

        // This function is used when a new template image has less pages than the currently used one
        // to delete the fields and omit zones on the last pages
        private bool DeleteAllZonesOnPage(int page_number)
        {
            bool result = false;
            try
            {
                int c = _kfiCopy.TemplatePages[page_number - 1].OmitZones.Count;
                if (c > 0)
                {
                    for (int i = c - 1; i >= 0; i--)
                    {
                        _kfiCopy.TemplatePages[page_number - 1].OmitZones.RemoveAt(i);
                    }

                    result = true;
                }

                c = _kfiCopy.TemplatePages[page_number - 1].RegistrationPoints.Count;
                if (c > 0)
                {
                    for (int i = c - 1; i >= 0; i--)
                    {
                        _kfiCopy.TemplatePages[page_number - 1].RegistrationPoints.RemoveAt(i);
                    }

                    result = true;
                }

                c = _kfiCopy.OmrGroups.Count;
                if (c > 0)
                {
                    // Walked backwards so DeleteGroup does not shift groups still to be checked.
                    for (int i = c - 1; i >= 0; i--)
                    {
                        if (_kfiCopy.OmrGroups[i].GroupZonePageNumber == page_number)
                        {
                            _kfiCopy.DeleteGroup(i);
                            result = true;
                        }
                    }
                }

                c = _kfiCopy.Fields.Count;
                if (c > 0)
                {
                    // Walked backwards for the same reason, because DeleteField removes entries
                    // from Fields.
                    for (int i = c - 1; i >= 0; i--)
                    {
                        if (_kfiCopy.Fields[i].ZonePageNumber == page_number)
                        {
                            _kfiCopy.DeleteField(i, false);
                            result = true;
                        }
                    }
                }


                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false only when the user refuses to convert a resolution mismatch, or on an
        /// exception. Otherwise returns true, after resampling the file in place if the user agreed
        /// or was not asked. The check runs only when a template is shown, the KFI has pages, the
        /// file exists and at least one field is defined; if any of these is missing, it returns
        /// true without looking at the file.
        /// </summary>
        private bool MatchTemplateResolution(string imported_file_path, int page_count, bool is_debug_image = false)
        {
            // check if the resolution of the imported image is the same for all pages
            bool mismatch = false;
            int i;
            float hr;
            float vr;
            KfiTemplatePage page;
            bool result = true;
            try
            {
                if (Template_ImageXView.Image != null && _kfiCopy.TemplatePages.Count > 0 &&
                    File.Exists(imported_file_path) && _kfiCopy.Fields.Count > 0)
                {
                    // first check if the resolution of the imported image is the same for all pages
                    using (ImageX ximg = ImageX.FromFile(this.ImagXpress_Control, imported_file_path))
                    {
                        // DPI is read in inches and rounded to whole numbers, so 299.7 dpi
                        // compares as 300.
                        ximg.Resolution.Units = GraphicsUnit.Inch;
                        for (i = 1; i <= page_count; i++)
                        {
                            ximg.Page = i;
                            hr = (int) Math.Round(ximg.Resolution.Dimensions.Width);
                            vr = (int) Math.Round(ximg.Resolution.Dimensions.Height);
                            // New pages beyond the current template pages have nothing to compare
                            // with and are skipped. A template page whose stored resolution is 0
                            // in either direction is also skipped.
                            if (i <= _kfiCopy.TemplatePages.Count)
                            {
                                page = _kfiCopy.TemplatePages[i - 1];
                                if (page.HorizontalResolution != 0 && page.VerticalResolution != 0)
                                {
                                    if (hr != page.HorizontalResolution || vr != page.VerticalResolution)
                                    {
                                        // With an empty template path, a mismatch is treated as
                                        // accepted and the user is not asked. With a path, the
                                        // prompt decides: Yes goes on to convert, while No stops
                                        // the import and makes the result false. For example, a
                                        // 200x200 dpi page against a 300x300 template asks to
                                        // convert to 300x300.
                                        if (TemplateName_TextBox.Text != "")
                                        {
                                            if (
                                                MessageBox.Show(
                                                        string.Format(
                                                            "{0} image cannot be loaded as is. Its resolution ({1}x{2} dpi) is different to the existing template image resolution ({3}x{4} dpi).\n\nIf you want to convert the new template image resolution during the import process to match the existing template image ({5}x{6} dpi) then click YES.\n\nOtherwise press NO to stop the import of the new template image. You could then use the Resize button on the KFI admin form, Template tab to resize the existing template resolution to {7}x{8} dpi, and then try re-importing the new template image again.",
                                                            is_debug_image ? "The Debug" : "The new Template", hr, vr,
                                                            page.HorizontalResolution,
                                                            page.VerticalResolution, page.HorizontalResolution,
                                                            page.VerticalResolution, hr, vr), "",
                                                        MessageBoxButtons.YesNo) ==
                                                DialogResult.Yes)
                                            {
                                                mismatch = true;
                                            }
                                            else
                                            {
                                                mismatch = false;
                                                result = false;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            mismatch = true;
                                        }
                                    }
                                }
                            }

                            // The scan stops at the first mismatching page; one mismatch is enough
                            // to resample the whole file.
                            if (mismatch)
                            {
                                break;
                            }
                        }
                    }

                    if (mismatch)
                    {
                        string tempFile = PathUtil.GenerateTempFilePathInTempFolder("tif");
                        FileUtil.SafeDelete(tempFile);

                        // unload the image first
                        ImageUtil.CloseCurrentImage(Template_ImageXView);

                        // Temporarily load the template image
                        var loadOptions = new LoadOptions();
                        using (ImageX ximg = ImageX.FromFile(ImagXpress_Control, imported_file_path, loadOptions))
                        {
                            ximg.Resolution.Units = GraphicsUnit.Inch;
                            using (var processor = new Processor(ImagXpress_Control, ximg))
                            {
                                // resample each page of the imported image using the resolution of the matching KFI template page
                                for (int pageNumber = 1; pageNumber <= page_count; pageNumber++)
                                {
                                    int pageIndex = pageNumber - 1;
                                    ximg.Page = pageNumber;


                                    // Only pages with a matching template page are resampled,
                                    // using that page's stored DPI; further pages are saved as
                                    // loaded.
                                    if (pageNumber <= _kfiCopy.TemplatePages.Count)
                                    {
                                        page = _kfiCopy.TemplatePages[pageIndex];
                                        Dpi currentResolution = new Dpi()
                                        {
                                            Horizontal = page.HorizontalResolution,
                                            Vertical = page.VerticalResolution
                                        };

                                        Dpi newResolution;
                                        bool resizeNeeded;


                                        ImageUtil.ChangeImageResolution(
                                            processor,
                                            currentResolution,
                                            currentResolution,
                                            null,
                                            out newResolution,
                                            out resizeNeeded);
                                    }

                                    // Set up a new saveoptions structure to write the current page to file
                                    SaveOptions options =
                                        ImageUtil.CreateImagXpressTiffSaveOptions(ximg, multipage: false);

                                    // Save the current page in the image
                                    ximg.Save(tempFile, options);

                                }
                            }
                        }

                        // move the temp file over to the template image file path
                        if (File.Exists(tempFile))
                        {
                            File.Delete(imported_file_path);
                            System.IO.File.Move(tempFile, imported_file_path);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Refills the page combo box with "1" to "N", one entry per template page. With
        /// remember_selected true and a non-negative CurrentPageIndex, that page stays selected,
        /// clamped to the last page. For example, index 4 with 3 pages selects index 2. With no
        /// pages, the selection becomes -1.
        /// </summary>
        private void FillTemplatePageNumberComboBox(bool remember_selected)
        {
            int currentPageNumber = CurrentPageIndex;
            if (currentPageNumber < 0 || !remember_selected)
            {
                currentPageNumber = 0;
            }

            TemplatePageNumber_ComboBox.Items.Clear();
            while (TemplatePageNumber_ComboBox.Items.Count < _kfiCopy.TemplatePages.Count)
            {
                TemplatePageNumber_ComboBox.Items.Add((TemplatePageNumber_ComboBox.Items.Count + 1).ToString());
            }

            if (currentPageNumber >= TemplatePageNumber_ComboBox.Items.Count)
            {
                currentPageNumber = TemplatePageNumber_ComboBox.Items.Count - 1;
            }

            TemplatePageNumber_ComboBox.SelectedIndex = currentPageNumber;
        }
    }

    #endregion
}
