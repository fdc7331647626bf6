using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using LoadOptions = Drarivan.ImagXpressSdk.LoadOptions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using MessageSeverity = PriraTor.Models.MessageSeverity;
using Enum = System.Enum;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {

        private void EditExceptionRouting(ExceptionTypes_Enum exception_type)
        {
            try
            {
                // Exception rerouting is possible only when there are other jobs to route to. If
                // there are none, the user is told to create another job.
                var jobNames = UserSettings.Jobs.RouteToNames().NaturalSort().NonNull();
                if (jobNames.Any())
                {
                    using (ChooseFromList_Form ChooseFromListForm = new ChooseFromList_Form())
                    {
                        ListView lv;
                        string title;
                        if (exception_type == ExceptionTypes_Enum.DataExceptions)
                        {
                            lv = DataExceptions_ListView;
                            title = "Job types to reroute data exceptions to";
                        }
                        else
                        {
                            lv = RegoExceptions_ListView;
                            title = "Job types to reroute rego exceptions to";
                        }
                        var items = lv.Values();
                        IEnumerable<string> new_items;
                        if (ChooseFromListForm.ShowChooseFromListForm(_context, title, "", jobNames, items, true, "", out new_items, this, ApplicationInstance.ApplicationName) == DialogResult.OK)
                        {
                            lv.Fill(new_items);
                        }
                    }
                    // This runs after the dialog whether it was confirmed or cancelled, so the
                    // dependent checkboxes always match the destination list.
                    EnableExceptionControls();
                }
                else
                {
                    MireTo.LogWarningAndShowUser("There are no other jobs available. Please create another job", "No Jobs Found", MessageSeverity.InfoNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        
        #region Event Handlers : - Exception Handling

        private void EnableExceptionControls()
        {
            // Data exceptions
            AutoRerouteDataExceptionsOnFirstError_CheckBox.Enabled = (DataExceptions_ListView.Items.Count == 1);
            AutoRerouteDataExceptionsOnSubmit_CheckBox.Enabled = (DataExceptions_ListView.Items.Count == 1);
            HideZones_CheckBox.Enabled = (DataExceptions_ListView.Items.Count == 1);
            // uncheck the box, if the user has unchecked the export reroute destination (which is required for this option)
            if (DataExceptions_ListView.Items.Count != 1)
            {
                AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked = false;
                AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked = false;
                HideZones_CheckBox.Checked = false;
            }

            // Rego exceptions
            AutoRerouteRegoExceptionsOnFirstError_CheckBox.Enabled = (RegoExceptions_ListView.Items.Count == 1);

            // uncheck the box, if the user has unchecked the export reroute destination (which is required for this option)
            if (RegoExceptions_ListView.Items.Count != 1)
            {
                AutoRerouteRegoExceptionsOnFirstError_CheckBox.Checked = false;
            }
        }

        private void EditJobExceptionRego_Button_Click(object sender, EventArgs e)
        {
            EditExceptionRouting(ExceptionTypes_Enum.RegoPointExceptions);
        }

        #endregion

        #region Event Handlers : - Exception Handling

        private void AlignmentNone_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableTemplateControls();
        }

        private void AlignmentUsePageMargins_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableTemplateControls();
        }

        private void AlignmentUseRegoPoints_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableTemplateControls();
        }

        private void EnableDisableTemplateControls()
        {
            Margins_GroupBox.Enabled = AlignmentUsePageMargins_RadioButton.Checked;
            RegoPoints_FlowLayoutPanel.Enabled = AlignmentUseRegoPoints_RadioButton.Checked;
            JobTypesToRerouteData_Label.Enabled = AlignmentUseRegoPoints_RadioButton.Checked;
            RegoExceptions_ListView.Enabled = AlignmentUseRegoPoints_RadioButton.Checked;
            EditJobExceptionRego_Button.Enabled = AlignmentUseRegoPoints_RadioButton.Checked;
            AutoRerouteRegoExceptionsOnFirstError_CheckBox.Enabled = AlignmentUseRegoPoints_RadioButton.Checked;
            // clear the rego reroute jobs
            if (!AlignmentUseRegoPoints_RadioButton.Checked)
            {
                RegoExceptions_ListView.Items.Clear();
            }
        }

        private void AutoRerouteDataExceptionsOnFirstError_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked)
            {
                AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked = false;
            }
        }

        private void AutoRerouteDataExceptionsOnSubmit_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Cannot have these two handlers at the same time
            if (AutoRerouteDataExceptionsOnSubmit_CheckBox.Checked)
            {
                AutoRerouteDataExceptionsOnFirstError_CheckBox.Checked = false;
                AutoRerouteRegoExceptionsOnFirstError_CheckBox.Enabled = true;
            }
            else
            {
                AutoRerouteRegoExceptionsOnFirstError_CheckBox.Enabled = false;
                AutoRerouteRegoExceptionsOnFirstError_CheckBox.Checked = false;
            }
        }

        private void EmailExceptionMessages_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // enable or disable email forwarding fields
            EmailExceptionAddresses_TextBox.Enabled = EmailExceptionMessages_CheckBox.Checked;
        }
        #endregion

        #region Event Handlers : - Template Tab

        private void LoadDebug_Button_Click(object sender, EventArgs e)
        {
            const string title = "Browse and select the Debug Image";
            const string default_ext = ".tif";
            const string filter = "TIFF Images|*.tif";
            const int filter_index = 0;
            const bool restore_directory = true;
            const bool multi_select = false;
            const bool check_file_exists = true;

            var success = true;

            try
            {
                // The button caption also serves as the mode flag. The text has to match the
                // captions set below exactly, including the '&' mnemonic.
                if (string.IsNullOrEmpty(_debugImageFilePath) && LoadDebug_Button.Text == @"&Load Debug")
                {
                    var debug_folder = PathUtil.Combine(AppFolderPaths.Debug(_context), _kfiCopy.Name);
                    // The debug folder is created if it is missing, so the dialog can open there.
                    Directory.CreateDirectory(debug_folder);
                    using (var browse_debug_image = new OpenFileDialog())
                    {
                        browse_debug_image.Title = title;
                        browse_debug_image.DefaultExt = default_ext;
                        browse_debug_image.Filter = filter;
                        browse_debug_image.FilterIndex = filter_index;
                        browse_debug_image.RestoreDirectory = restore_directory;
                        browse_debug_image.Multiselect = multi_select;
                        browse_debug_image.CheckFileExists = check_file_exists;
                        browse_debug_image.InitialDirectory = debug_folder;
                        if (browse_debug_image.ShowDialog() == DialogResult.OK)
                        {
                            var debug_image_filepath = browse_debug_image.FileName;
                            if (!File.Exists(debug_image_filepath))
                            {
                                MireTo.LogWarningAndShowUser(string.Format("Unable to display image, missing file {0}", debug_image_filepath), "", MessageSeverity.ErrorSevere);
                                success = false;
                            }
                            // ensure that the correct debug_image file is being loaded by checking the page count equals the template
                            if (success && (Template_ImageXView.Image.PageCount != ImageX.NumPages(ImagXpress_Control, debug_image_filepath)))
                            {
                                MireTo.LogWarningAndShowUser(string.Format(
                                    "The number of pages in the debug image does not match the number of pages ({0}) in the template." +
                                    "\nPlease load the correct debug image", Template_ImageXView.Image.PageCount), "", MessageSeverity.ErrorSevere);
                                success = false;
                            }
                            if (success)
                            {
                                Cursor = Cursors.WaitCursor;
                                if (!MatchTemplateResolution(debug_image_filepath, ImageX.NumPages(ImagXpress_Control, debug_image_filepath), true))
                                {
                                    success = false;
                                }
                            }
                            if (success)
                            {
                                // Page 1 is set before the image is replaced. If a field is
                                // selected, its zone page is used instead.
                                Template_ImageXView.Image.Page = 1;
                                if (_kfiCopy.Fields.Count > 0 && _currentField > 0)
                                {
                                    var currentFieldSettings = _currentField - 1;
                                    Template_ImageXView.Image.Page = _kfiCopy.Fields[currentFieldSettings].ZonePageNumber;
                                }
                                var load_options = new LoadOptions();
                                load_options.MaintainAspectRatio = true;
                                load_options.LoadResizeAntiAlias = true;
                                // The image is loaded at 8 times the viewer size, with the aspect
                                // ratio kept, so it can be zoomed.
                                load_options.Resize = new System.Drawing.Size(Template_ImageXView.Width * 8, Template_ImageXView.Height * 8);
                                Template_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, debug_image_filepath, load_options);
                                Template_ImageXView.Image.Resolution.Units = System.Drawing.GraphicsUnit.Inch;
                                TemplateImage_Label.Text = @"Debug Image";
                                ImagePath_Label.Text = debug_image_filepath;
                                LoadDebug_Button.Text = @"&Reload Template";
                                _debugImageFilePath = debug_image_filepath;
                            }
                        }
                    }
                }
                else
                {
                    if (LoadDebug_Button.Text == @"&Reload Template")
                    {
                        Cursor = Cursors.WaitCursor;
                        if (_kfiCopy.Fields.Count > 0 && _currentField > 0)
                        {
                            var currentFieldSettings = _currentField - 1;
                            Template_ImageXView.Image.Page = _kfiCopy.Fields[currentFieldSettings].ZonePageNumber;
                        }
                        var load_options = new LoadOptions();
                        load_options.MaintainAspectRatio = true;
                        load_options.LoadResizeAntiAlias = true;
                        load_options.Resize = new System.Drawing.Size(Template_ImageXView.Width * 8, Template_ImageXView.Height * 8);
                        Template_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, TemplateName_TextBox.Text, load_options);
                        TemplateImage_Label.Text = @"Template Image";
                        ImagePath_Label.Text = TemplateName_TextBox.Text;
                        LoadDebug_Button.Text = @"&Load Debug";
                        // Clearing the path together with the caption puts the button back into
                        // load mode.
                        _debugImageFilePath = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // The cursor is reset in finally, so it returns to normal even when the load fails
                // or throws an error.
                Cursor = Cursors.Default;
            }
        }

        private void HR_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e);
        }

        private void VR_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e);
        }

        private void LeftMargin_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These calls pass false as the third argument, which the digits-only filter calls for
            // the margin boxes do not do.
            FormUtil.AllowDigitsOnly(sender, e, false);
        }

        private void TopMargin_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, false);
        }

        private void MinimumPointsRequired_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e);
        }

        #endregion

        #region Event Handlers

        #region Event Handlers : - Zone Grid Menu

        /// <summary>
        /// inserts a new field
        /// Scenarios:
        /// - no row currently selected (or no selected rows at all) - must append a new row 
        /// - row/field currently selected - insert a new field
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void insertANewFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var index = GetFirstSelectedRowIndex();
            // make sure we keep our changes before we insert the new field (so that KFI changes are not lost)
            SaveAll(false);
            // Scenario: the first selected row is the last row of the grid
            //           when the last row of the grid is exported into the zones tab
            //           the blank title will be exported as title?
            //           for this reason, the new zone must be appended to the end of the field collection
            if (index >= Fields_DataGridView.RowCount)
            {
                index = -1;
            }
            var newKfiField = _kfiCopy.AddNewField(index);
            newKfiField.Name = DEFAULT_FIELD_NAME;
            newKfiField.IsMandatory = false;
            _kfiCopy.Fields.RefreshIndexes();
            _kfiFieldPositionsAltered = true;
            RefreshFieldsGridMaintainingScroll();
            RefreshOmrGridMaintainingScroll();
            SelectCurrentRow();
        }

        /// <summary>
        /// determines the first selected row, returning the current field if more than 1 row is not selected
        /// </summary>
        /// <returns></returns>
        private int GetFirstSelectedRowIndex()
        {
            // This fallback to the last row is used only when more than one row is selected and
            // none of them is found in the loop. Otherwise the current field is returned.
            var index = Fields_DataGridView.RowCount - 1;
            // if the user has a bunch of rows selected, we need to find the first row that is selected
            // and start inserting from this row
            if (Fields_DataGridView.SelectedRows.Count > 1)
            {
                // start from the top
                for (var counter = 0; counter < Fields_DataGridView.Rows.Count; counter++)
                {
                    // when we find the selected row, take the index and break
                    if (Fields_DataGridView.Rows[counter].Selected)
                    {
                        index = counter;
                        break;
                    }
                }
            }
            else
            {
                index = _currentField;
            }

            return index;
        }

        /// <summary>
        /// selects or de-selects rows based on whether they match the current field
        /// </summary>
        private void SelectCurrentRow()
        {
            for (var counter = 0; counter < Fields_DataGridView.Rows.Count; counter++)
            {
                // Exactly one row, the current field, ends up selected. If _currentField is out of
                // range, the first row is selected as a fallback.
                Fields_DataGridView.Rows[counter].Selected = (counter == _currentField);
            }
            if (Fields_DataGridView.SelectedRows.Count == 0)
            {
                if (Fields_DataGridView.Rows.Count > 0)
                {
                    Fields_DataGridView.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// duplicates the current field
        /// * The field is duplicated and inserted after the curren field
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void duplicateFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAll(false);
            if (_currentField >= 0 && _currentField < _kfiCopy.Fields.Count)
            {
                DuplicateField(_currentField);
            }
            RefreshFieldsGridMaintainingScroll();
            SelectCurrentRow();
        }

        /// <summary>
        /// Duplicates a KFI Field. If partner exists, they are duplicated as well in order of 
        /// Desc -> Other
        /// Other -> Some
        /// and just duplicates the entries if no partners exist
        /// </summary>
        /// <param name="fieldIndex">Index of the field that is to be duplicated</param>
        private void DuplicateField(int fieldIndex)
        {
            var kfiField = _kfiCopy.Fields[fieldIndex];
            // PartnerIndex is read even when the field has no partner. In that case the else
            // branch below clones partnerKfiField on its own.
            var partnerKfiField = _kfiCopy.Fields[kfiField.PartnerIndex()];
            // A positive offset means this field comes first in its pair, so it is cloned before
            // its partner. A negative offset clones the partner first. Either way the pair keeps
            // its order.
            if (kfiField.PartnerOffset > 0)
            {
                _kfiCopy.AddField(kfiField.DeepClone());
                _kfiCopy.AddField(partnerKfiField.DeepClone());
            }
            else
            if (kfiField.PartnerOffset < 0)
            {
                _kfiCopy.AddField(partnerKfiField.DeepClone());
                _kfiCopy.AddField(kfiField.DeepClone());
            }
            else
            {
                _kfiCopy.AddField(partnerKfiField.DeepClone());
            }
            _kfiCopy.Fields.RefreshIndexes();
        }

        private void DuplicateFields()
        {
            // get the current field
            var fieldIndex = _currentField;
            var numberOfFields = "1";
            try
            {
                // if more than 1 row is selected we want to copy the selected rows
                if (Fields_DataGridView.SelectedRows.Count > 1)
                {
                    // The blank last grid row is left out of the count. Each selected row is
                    // copied with DuplicateField, which also brings along its partner.
                    var allRows = Fields_DataGridView.Rows.Count - 1;
                    SaveAll(false);
                    for (int counter = 0; counter < allRows; counter++)
                    {
                        // if cell is selected then duplicate it's row
                        if (Fields_DataGridView.Rows[counter].Selected && !(_kfiCopy.Fields[counter].PartnerOffset < 0 && Fields_DataGridView.Rows[_kfiCopy.Fields[counter].PartnerIndex()].Selected))
                        {
                            // duplicate the field
                            DuplicateField(counter);
                        }
                    }
                    
                    RefreshFieldsGridMaintainingScroll();
                    
                    SelectCurrentRow();
                    
                }
                // if its only the current row we want to duplicate the user specified number of times
                else
                {
                    // get the number of rows to copy, if any
                    InputBox_Dialog.InputBox("Enter the number of fields to copy", "Duplicate Fields", ref numberOfFields);
                    // parse the result
                    if (Common.CommonFunctions.isInt32(numberOfFields))
                    {
                        var numberOfFieldsToDouble = int.Parse(numberOfFields);
                        // test that the request is possible
                        if (numberOfFieldsToDouble > 0 && numberOfFieldsToDouble <= (Fields_DataGridView.Rows.Count - fieldIndex))
                        {
                            SaveAll(false);
                            // when copying a pair, we must copy both
                            if (_kfiCopy.Fields[fieldIndex].PartnerOffset < 0)
                            {
                                // move to the partner first for duplication
                                fieldIndex += _kfiCopy.Fields[fieldIndex].PartnerOffset;
                                // add one, since we now have to copy a pair (2 rows) per iteration instead of 1
                                numberOfFieldsToDouble++;
                            }
                            // find out on which row the last to-be-copied field ends
                            var lastRow = fieldIndex + numberOfFieldsToDouble;
                            // if that row is a masters' slave row,
                            // then add one copy instance each so we copy the pair, instead of just the master field
                            if (lastRow < _kfiCopy.Fields.Count && _kfiCopy.Fields[lastRow].PartnerOffset < 0)
                            {
                                numberOfFieldsToDouble++;
                            }

                            var allRows = _kfiCopy.Fields.Count;
                            // copy all selected fields
                            while (numberOfFieldsToDouble > 0)
                            {
                                // duplicate the field
                                _kfiCopy.AddField(_kfiCopy.Fields[fieldIndex].DeepClone());
                                // move to the next row to be copied
                                fieldIndex++;
                                // decrease the number of fields left to copy
                                numberOfFieldsToDouble--;
                                // increase the all-rows-counter
                                allRows++;
                            }
                            // refresh indexes AFTER all fields are copied
                            _kfiCopy.Fields.RefreshIndexes();
                            RefreshFieldsGridMaintainingScroll();
                            Fields_DataGridView.Rows[fieldIndex].Selected = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("There are not that many fields left to copy");
                        }
                    }
                    else
                    {
                        // An empty reply means cancel.
                        if (numberOfFields != "")
                        {
                            MireTo.LogWarningAndShowUser("Invalid number of fields entered");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void duplicateFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DuplicateFields();
        }

        private void deleteFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteFields();
        }

        /// <summary>
        /// when multiple cells are selected all selected fields must be deleted
        /// when only a single row is selected, only that one field should be deleted
        /// </summary>
        private void DeleteFields()
        {
            var kfi = _kfiCopy;
            var AllFieldsDeletionRequestsHandled = false;
            // if multiple rows are selected, delete all selected fields
            if (Fields_DataGridView.SelectedRows.Count > 1)
            {
                // A one-element loop that writes a single debug message.
                foreach (var comment in new[] { "Deleting Selected Fields" })
                {
                    MireTo.DebugMessage(comment, MessageSeverity.InfoDetail);
                }
                
                // Walks the selected rows from the bottom upwards so that removing a field never
                // shifts the index of a row that is still to be checked. It starts at RowCount - 2
                // because the last grid row is the blank new-entry row, which has no field behind
                // it.
                for (var counter = Fields_DataGridView.RowCount - 2; counter >= 0; counter--)
                {
                    // if cell is selected, it's hiding an existing field, and not a new dummy again
                    if (Fields_DataGridView.Rows[counter].Selected && counter < _kfiCopy.Fields.Count)
                    {
                        // update the field name return to the grid, if the blank default name has not been initialised yet
                        if (Fields_DataGridView.Rows[counter].Cells[FIELD_NAME_COLUMN_INDEX].FormattedValue.ToString() == "")
                        {
                            Fields_DataGridView.Rows[counter].Cells[FIELD_NAME_COLUMN_INDEX].Value = kfi.Fields[counter].Name;
                        }
                        if (kfi.Fields[counter] != null)
                        {
                            var IsRowMaster = kfi.Fields[counter].PartnerOffset < 0;
                            // this function does not actually delete rows from the gui, it merely marks a variable to signal that the underlying data must be deleted
                            if (KfiUtil.DeleteFieldWithPrompting(kfi, counter, AllFieldsDeletionRequestsHandled, AllFieldsDeletionRequestsHandled))
                            {
                                _kfiFieldPositionsAltered = true;
                                AllFieldsDeletionRequestsHandled = true;
                                // A master field has a negative PartnerOffset. Deleting it also
                                // moves its partner, so the counter is stepped back one extra time
                                // and the loop goes on from the new order.
                                if (IsRowMaster) // On deleting master, the slave is push up to its place and hence new order is formed which needs to be handled by the deletion later.
                                    counter--;
                            }
                        }
                        else
                        {
                            Fields_DataGridView.Rows.RemoveAt(counter);
                        }
                    }
                }
            }
            // if only one row is selected, delete the current field
            else
            {
                foreach (var comment in new[] { "Deleting Current Field" })
                {
                    MireTo.DebugMessage(comment, MessageSeverity.InfoDetail);
                }
                // check field index is valid
                if (_currentField >= 0 && _currentField < kfi.Fields.Count)
                {
                    // if no field name is set, write it from the fields into the grid
                    if (Fields_DataGridView.Rows[_currentField].Cells[FIELD_NAME_COLUMN_INDEX].FormattedValue.ToString() == "")
                    {
                        Fields_DataGridView.Rows[_currentField].Cells[FIELD_NAME_COLUMN_INDEX].Value = kfi.Fields[_currentField].Name;
                    }
                    if (Fields_DataGridView.Rows[_currentField].Cells[FIELD_NAME_COLUMN_INDEX].FormattedValue.ToString() == "")
                    {
                        Fields_DataGridView.Rows.RemoveAt(_currentField);
                    }
                    else
                    {
                        // move all field values into fields, and delete the field if no name has been provided
                        SaveAll(true);
                        // delete the field from the KFI
                        if (kfi.Fields[_currentField] != null)
                        {
                            if (KfiUtil.DeleteFieldWithPrompting(kfi, _currentField, AllFieldsDeletionRequestsHandled, AllFieldsDeletionRequestsHandled))
                            {
                                // when user selects a master field, the zone is moved, so recalibrate the OMR
                                _kfiFieldPositionsAltered = true;
                                AllFieldsDeletionRequestsHandled = true;
                            }
                        }
                    }
                }
            }
            // refresh the Zone and OMR Grids
            RefreshFieldsGridMaintainingScroll();
            RefreshOmrGridMaintainingScroll();
            SelectCurrentRow();
        }

        /// <summary>
        /// deletes all fields
        /// </summary>
        private void DeleteAllFields()
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete ALL of the fields?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // move all values into fields
                    SaveAll(true);
                    // delete the KFI fields
                    _kfiCopy.OmrGroups.Clear();
                    _kfiCopy.Fields.Clear();
                    RefreshFieldsGrid();
                    RefreshOmrGrid();

                    if (Fields_DataGridView.Rows.Count > 0)
                    {
                        Fields_DataGridView.Rows[0].Selected = true;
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

        private void deleteAllFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteAllFields();
        }

        private void resetFieldSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The field is reset to defaults, but it keeps its position and name.
            var kfiField = KfiField.Default();
            kfiField.Index = _currentField;
            kfiField.Name = _kfiCopy.Fields[_currentField].Name;
            _kfiCopy.Fields[_currentField] = kfiField;
            SelectCurrentRow();
        }

        private void moveFieldUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveField(_currentField, -1);
        }

        private void moveFieldDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveField(_currentField, +1);
        }

        private void MoveField(int current_index, int position_offset)
        {
            try
            {
                // The flag is cleared before the move and set again only if MoveField succeeds. A
                // move that is refused because it would break zone references leaves the flag
                // cleared.
                _kfiFieldPositionsAltered = false;
                SaveAll(false);
                if (_kfiCopy.Fields.MoveField(_kfiCopy, current_index, position_offset))
                {
                    _kfiFieldPositionsAltered = true;
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Cannot move zone without breaking references.  Please check the previous zone references for these zones", ApplicationInstance.ApplicationName);
                }
                RefreshFieldsGridMaintainingScroll();
                RefreshOmrGridMaintainingScroll();

                // The current field follows the moved row only while the target stays inside the
                // grid. An out-of-range move keeps the old selection.
                if (current_index + position_offset >= 0 && current_index + position_offset < Fields_DataGridView.Rows.Count)
                {
                    _currentField = current_index + position_offset;
                }
                SelectCurrentRow();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void moveFieldToFieldNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var numberOfFields = Fields_DataGridView.Rows.Count;
            var currentFieldNumber = _currentField;
            var fieldNumber = "";

            // The prompt, the checks and the offset below all use 1-based row numbers. Moving
            // field 3 to number 7 gives an offset of 7 - 3 = 4.
            InputBox_Dialog.InputBox("Enter a number between 1 and " + (numberOfFields - 1) + " (excluding field " + (currentFieldNumber + 1) + ")", ApplicationInstance.ApplicationName, ref fieldNumber);
            if (fieldNumber != "")
            {
                if (int.TryParse(fieldNumber, out _))
                {
                    // The upper bound excludes numberOfFields, which counts the blank last row, so it
                    // matches the limit shown in the prompt.
                    if (int.Parse(fieldNumber) >= 1 && int.Parse(fieldNumber) < numberOfFields && int.Parse(fieldNumber) - 1 != currentFieldNumber)
                    {
                        MoveField(currentFieldNumber, int.Parse(fieldNumber) - (currentFieldNumber + 1)); /* refers to the visible row number not the index number */
                    }
                    else if (int.Parse(fieldNumber) - 1 == currentFieldNumber)
                    {
                        MireTo.LogWarningAndShowUser("Ignoring request, can't move field number " + fieldNumber + " to itself", ApplicationInstance.ApplicationName);
                    }
                    else if (int.Parse(fieldNumber) < 1)
                    {
                        MireTo.LogWarningAndShowUser("Please enter a number greater than or equal to 1", ApplicationInstance.ApplicationName);
                    }
                    else if (int.Parse(fieldNumber) >= numberOfFields)
                    {
                        MireTo.LogWarningAndShowUser("Please enter a number less than or equal to " + (numberOfFields - 1), ApplicationInstance.ApplicationName);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Invalid field number '" + fieldNumber + "' entered, must be a number between 1 and " + (numberOfFields - 1) + " (excluding field " + (currentFieldNumber + 1) + ")", ApplicationInstance.ApplicationName);
                }
            }
            RefreshFieldsGridMaintainingScroll();
            RefreshOmrGridMaintainingScroll();
        }

        #endregion
        #region Event Handlers : - Grid

        private void Fields_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _currentField = e.RowIndex;
        }

        private void Fields_DataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            _currentField = e.RowIndex;
            // when right clicking, unless control or shift is noted - deselect other rows, and select row instead
            // used in right click menus off the list
            if (e.RowIndex >= 0 && e.ColumnIndex == -1 && e.Button == MouseButtons.Right && !Fields_DataGridView.Rows[e.RowIndex].Selected)
            {
                if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)
                {
                    Fields_DataGridView.ClearSelection();
                }
                Fields_DataGridView.Rows[e.RowIndex].Selected = true;
            }
        }

        #endregion
        #region Event Handlers : - Setup Tab
        /// <summary>
        /// This handler is called when the users has click the combo box in the grid, and 
        /// has decided to select new setting.
        /// </summary>
        void Plugins_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            try
            {
                if (_currentIntegration != null)
                {
                    
                    // Was the change requested toggling global/kfi connection settings
                    if (property_id == GLOBAL_CONNECTION_PROPERTY_ID)
                    {
                        // extract the current data
                        IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "");
                        // update the settings
                        _currentConnectionSettings = (new_value == "true") ? _globalConnectionSettings : _kfiConnectionSettings;
                        // update the data grid
                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings);
                    }
                    else
                    {
                        // was the change request requested from a custom connection settings (i.e. not KFI or Global connection DB)
                        if (_currentConnectionSettings != _globalConnectionSettings)
                        {
                            IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "");
                            // pass the notification request to this method
                            _currentIntegration.ConnectionSettingChanging(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, property_id, previous_value, ref new_value, ref cancel_change);
                            // The grid is refreshed from the settings after the integration may
                            // have changed them, with the property's index passed along.
                            IntegrationManager.UpdateSettingsInPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "", _currentConnectionSettings.IndexOf(property_id));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Occurs when the user has clicked into a text property of the integration settings and
        /// is about to type a value into the textbox. The current integration is given the chance
        /// to adjust the value or cancel the change.
        /// </summary>
        void Plugins_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            try
            {
                // Only process if not a global setting
                if ((_currentIntegration != null) && (_currentConnectionSettings != _globalConnectionSettings))
                {
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "");
                    _currentIntegration.ConnectionSettingBrowsing(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, property_id, ref current_value, ref cancel_change);
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings, "",_currentConnectionSettings.IndexOf(property_id));
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        #endregion
        #region Event Handlers : - Viewer Tab
        private void EnableViewerTabControls()
        {
            DisplaySummaryFrame_CheckBox.Enabled = (ProcessingMode_ComboBox.SelectedIndex == 0);
            // The summary location stays enabled in mode 1 even though the summary checkbox is
            // disabled there.
            SummaryFrameLocation_TableLayoutPanel.Enabled = (DisplaySummaryFrame_CheckBox.Checked || ProcessingMode_ComboBox.SelectedIndex == 1);
        }

        #endregion

        #region Event Handlers : - Fields Tab

        private void markAllFieldsMandatoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarkUnmarkAllMandatory(true);
        }

        private void markAllFieldsNotMandatoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarkUnmarkAllMandatory(false);
        }

        private void MarkUnmarkAllMandatory(bool mark_as_mandatory, bool only_selected_indexes = false)
        {
            string yes_no, no_yes, val;
            if (mark_as_mandatory)
            {
                yes_no = "Mandatory";
                no_yes = "No";
                val = "Yes";
            }
            else
            {
                yes_no = "Not Mandatory";
                no_yes = "Yes";
                val = "No";
            }
            var continue_loop = true;
            if (!only_selected_indexes)
            {
                continue_loop = (MessageBox.Show(string.Format("Are you sure you want to mark all fields as '{0}'?", yes_no), "", MessageBoxButtons.YesNo) == DialogResult.Yes);
            }
            if (continue_loop)
            {
                for (var counter = 0; counter < Fields_DataGridView.RowCount; counter++)
                {
                    if ((!only_selected_indexes) || Fields_DataGridView.Rows[counter].Selected)
                    {
                        // Only cells whose value is the opposite one are changed. Cells that
                        // already hold the target value are left as they are.
                        if (Fields_DataGridView.Rows[counter].Cells[MANDATORY_COLUMN_INDEX].FormattedValue.ToString() == no_yes)
                        {
                            Fields_DataGridView.Rows[counter].Cells[MANDATORY_COLUMN_INDEX].Value = val;
                        }
                    }
                }
            }
        }


        #endregion

        #region Event Handlers

        private void KFI_ComboBox_TextChanged(object sender, EventArgs e)
        {
            Main_ToolTip.SetToolTip(KFI_ComboBox, string.Format("{0}\n\nSelect an available KFI type from this list", KFI_ComboBox.Text));
        }

        /// <summary>
        /// text box control event handler for "min omr % rates"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinimumFormRecognitionPoints_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e);
        }

        private void DisableRoute_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SkipMarkupWhenRouting_CheckBox.Enabled = !DisableRoute_CheckBox.Checked;
        }

        #endregion

        #endregion
    }
}
