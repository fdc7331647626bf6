/*
 * Backs an upload configuration dialog. A grid lists the child rows of `_parentFieldRow`, which is
 * one level of a field tree rooted at `_rootFieldRow`. Clicking View on a node row makes that node
 * the new parent, and `RefreshFieldView` rebinds the grid and the breadcrumbs to it.
 * `SetUploadFields` rebuilds the whole tree from an `UploadFieldInternal` set and resets
 * navigation to the root. Edit handlers come in begin/end pairs that open and restore per-cell
 * state. Static-value browsing copies the tree into a temporary set and hands the current level to
 * `_uploadActionProvider`. `SetProgress` drives the status-bar progress bar during a run.
 */
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Integrations;
using PriraTor.IntegrationServices;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ApplicationInstance = GalmeVik.Common.ApplicationInstance;
using ArrayUtil = GalmeVik.Common.ArrayUtil;
using CommonFunctions = GalmeVik.Common.CommonFunctions;
using Environment = PriraTor.Environment;
using MireTo = GalmeVik.Common.MireTo;
using SettingsUtil = GalmeVik.Settings.SettingsUtil;
using SourceFields = GalmeVik.Uploads.SourceFields;
using SourceFieldRow = GalmeVik.Common.SourceFieldRow;
using UploadFieldInternal = GalmeVik.Uploads.UploadFieldInternal;
using UploadFieldRow = GalmeVik.Uploads.UploadFieldRow;
using UploadFieldRowCollection = GalmeVik.Uploads.UploadFieldRowCollection;
using UploadUtil = GalmeVik.Uploads.UploadUtil;
using WindowsProcessUtil = GalmeVik.Common.WindowsProcessUtil;

namespace GalmeVik.Dialogs
{
    using Upload = PriraTor.Models.Upload;
    public partial class Upload_Form : OIForm, IUploadProcessing
    {

        #region Upload_Form Control Event Handlers

        /// <summary>
        /// Adjusts each newly bound row. For example, `RowIndex` 3 with `RowCount` 2 visits rows 3
        /// and 4. Every row gets its input mapping updated. A `UFNode` row has no type or length of
        /// its own, so it gets a button in the view-group column and blank read-only text cells in
        /// the type and maximum-length columns.
        /// </summary>
        private void Field_GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int i = 0;
            // The loop ends on the counter `i`, not on `row_index`, so exactly `e.RowCount` rows
            // are visited starting from `e.RowIndex`.
            for (int row_index = e.RowIndex; i < e.RowCount; row_index++)
            {
                var row = Field_GridView.Rows[row_index];
                var field_row = row.DataBoundItem as UploadFieldRow;
                UpdateFieldRowInputMapping(row);

                UploadFieldObjectTypes object_type = field_row.ObjectType;

                if (object_type == UploadFieldObjectTypes.UFNode)
                {
                    // The button cell is what `Field_GridView_CellContentClick` tests for, so only
                    // node rows can be drilled into.
                    Field_GridView.ReplaceCell(_viewGroupColumn.Index, row_index, new DataGridViewButtonCell());

                    Field_GridView.ReplaceCell(_fieldTypeColumn.Index, row_index, new DataGridViewTextBoxCell());
                    Field_GridView.ReplaceCell(_maximumLengthColumn.Index, row_index, new DataGridViewTextBoxCell());

                    // Values are cleared and the cells locked so a node row can never hold a field
                    // type or maximum length.
                    Field_GridView[_fieldTypeColumn.Index, row_index].Value = null;
                    Field_GridView[_fieldTypeColumn.Index, row_index].ReadOnly = true;
                    Field_GridView[_maximumLengthColumn.Index, row_index].Value = null;
                    Field_GridView[_maximumLengthColumn.Index, row_index].ReadOnly = true;
                }

                i++;
            }
        }

        /// <summary>
        /// Supplies display text for node rows. It shows "View" as the button caption and an empty
        /// string in the type and length columns. Setting `FormattingApplied` tells the grid the
        /// value needs no further conversion.
        /// </summary>
        private void Field_GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative index is the column header, which has no bound item.
            if (e.RowIndex < 0)
                return;

            var object_type = (Field_GridView.Rows[e.RowIndex].DataBoundItem as UploadFieldRow).ObjectType;

            if (object_type == UploadFieldObjectTypes.UFNode)
            {
                if (e.ColumnIndex == _viewGroupColumn.Index)
                {
                    e.Value = "View";
                    e.FormattingApplied = true;
                }
                else if (e.ColumnIndex == _fieldTypeColumn.Index ||
                         e.ColumnIndex == _maximumLengthColumn.Index)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        ///     Button is only shows if type is UFNode so we only need to check on clicked.
        /// </summary>
        private void Field_GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // Only node rows were given a button cell in this column, so the type test keeps other
            // rows inert.
            if (e.ColumnIndex == _viewGroupColumn.Index &&
                Field_GridView[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)
            {
                // The clicked node becomes the current level. `RefreshFieldView` then binds the
                // grid to its `ChildRows` and updates the breadcrumbs, moving the view one level
                // down.
                _parentFieldRow = Field_GridView.Rows[e.RowIndex].DataBoundItem as UploadFieldRow;

                RefreshFieldView();
            }
        }

        /// <summary>
        /// Decides per column whether an edit may start, and prepares the cell when it may. Setting
        /// `e.Cancel` blocks the edit. Any exception is logged and swallowed, so the edit then goes
        /// ahead unless `Cancel` was already set. Changes made here are undone in
        /// `Field_GridView_CellEndEdit`.
        /// </summary>
        private void Field_GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                var field_row = Field_GridView.Rows[e.RowIndex];
                var upload_field_row = (UploadFieldRow) field_row.DataBoundItem;

                if (e.ColumnIndex == _sourceFieldColumn.Index)
                {
                    // While the source cell is being edited it shows the default colours.
                    // `ColourGridRow` recolours the row at other times.
                    field_row.Cells[_sourceFieldColumn.Index].Style.BackColor =
                        DEFAULT_CELL_STYLE.BackColour;
                    field_row.Cells[_sourceFieldColumn.Index].Style.ForeColor =
                        DEFAULT_CELL_STYLE.ForeColour;
                }

                else if (e.ColumnIndex == _staticValueColumn.Index)
                {
                    // The row's `SourceField` is used as an index into `_sourceFieldRows`. The
                    // end-edit handler instead reads the index from the cell's value.
                    var value_type = _sourceFieldRows[upload_field_row.SourceField].ValueType;

                    switch (value_type)
                    {
                        // A static value can be browsed, so the browse handler is attached for the
                        // length of this edit. `Field_GridView_CellEndEdit` detaches it, which
                        // keeps a cell from collecting several subscriptions across edits.
                        case UploadFieldSources.UFSStaticValue:
                        {
                            var cell = field_row.Cells[_staticValueColumn.Index] as
                                           DataGridViewBrowseCell;
                            if (cell is not null)
                                cell.BrowseHandler += BrowseValue;

                            break;
                        }

                        case UploadFieldSources.UFSStaticBlank:
                        case UploadFieldSources.UFSCsvValue:
                        case UploadFieldSources.UFSXmlValue:
                            field_row.Cells[_staticValueColumn.Index].Style.BackColor =
                                DEFAULT_CELL_STYLE.BackColour;
                            field_row.Cells[_staticValueColumn.Index].Style.ForeColor =
                                DEFAULT_CELL_STYLE.ForeColour;

                            break;

                        // Any other source kind has no editable static value, so the edit is
                        // refused.
                        default:
                            e.Cancel = true;
                            break;
                    }
                }
                else if (e.ColumnIndex == _targetFieldColumn.Index)
                {
                    // Target names can only be typed for user-created fields. System fields keep
                    // their names.
                    if (!upload_field_row.UserCustom)
                        e.Cancel = true;
                }
                else if (e.ColumnIndex == _fieldTypeColumn.Index)
                {
                    // When the row offers its own types, the combo shows only those. Otherwise it
                    // falls back to the column's list. `Field_GridView_CellEndEdit` puts the
                    // column list back after the edit.
                    if (ArrayUtil.Length(upload_field_row.AvailableTypes) > 0)
                    {
                        ((DataGridViewComboBoxCell) field_row.Cells[_fieldTypeColumn.Index]).DataSource =
                            upload_field_row.AvailableTypes;
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell) field_row.Cells[_fieldTypeColumn.Index]).DataSource =
                            _fieldTypeColumn.DataSource;
                    }
                }
                else if (e.ColumnIndex == _mandatoryColumn.Index && upload_field_row.SystemMandatory)
                {
                    // Fields the system marks as mandatory cannot have their mandatory flag
                    // changed.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void Upload_Form_Load(object sender, EventArgs e)
        {
            Vertical_SplitContainer.Panel2MinSize = 400;
            Horizontal_SplitContainer.Panel2MinSize = 200;
            Horizontal_SplitContainer.SplitterWidth = 12;
            Vertical_SplitContainer.SplitterWidth = 12;
        }

        /// <summary>
        /// Rows are coloured here because `RefreshFieldView` colours rows only once the form is
        /// `Visible`. Rows bound before the form first appears would otherwise stay uncoloured.
        /// </summary>
        private void Upload_Form_Shown(object sender, EventArgs e)
        {
            Text = ApplicationInstance.ApplicationName + " - Upload Form";

            if (MaximiseOnShow)
                WindowState = FormWindowState.Maximized;

            for (int i = 0; i < Field_GridView.Rows.Count; i++)
                ColourGridRow(i);

            SetUploads();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the grid only when saving succeeds and the target is valid. `SetUploadFields`
        /// resets navigation to the root level and reapplies the checked sort.
        /// </summary>
        private void Apply_Button_Click(object sender, EventArgs e)
        {
            if (SaveSettings() && _isValidUploadTarget)
            {
                Upload upload = SettingsUtil.CurrentUpload(_context);
                UploadFieldInternal root_field_set = LoadUploadFieldSet(upload, true);
                SetUploadFields(root_field_set);
            }
        }


        /// <summary>
        /// A failed save leaves the dialog open so the user can correct it.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (SaveSettings())
                Close();
        }

        private void New_Button_Click(object sender, EventArgs e)
        {
            CreateUpload(false);
        }

        /// <summary>
        ///     User browses to pick a file to use as Index list.
        ///     Can populate file name box here.
        /// </summary>
        private void Browse_Button_Click(object sender, EventArgs e)
        {
            // The `using` declaration disposes the dialog when the method returns.
            using var open_file_dialog = new OpenFileDialog();

            // Only set folder if file name has been entered.
            if (FilePath_TextBox.Text.Length > 0)
                open_file_dialog.InitialDirectory = Path.GetDirectoryName(FilePath_TextBox.Text);
            else
                open_file_dialog.InitialDirectory = _fallBackBrowsePath;

            // File types other than the two handled here get no filter set.
            switch (_currentInputSource.FileType)
            {
                case UploadSourceFileTypes.UPIndexFile:
                    open_file_dialog.Filter = "Common files (*.txt;*.csv)|*.txt;*.csv|Text files (*.txt)|*.txt|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                    break;
                case UploadSourceFileTypes.UPXmlFile:
                    open_file_dialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    break;
            }

            // `FilterIndex` is one-based, so 1 selects the first filter entry, for example "Common
            // files" for index files.
            open_file_dialog.FilterIndex = 1;
            // Restores the process's current directory after the dialog closes, since browsing may
            // have changed it.
            open_file_dialog.RestoreDirectory = true;

            if (open_file_dialog.ShowDialog(this) == DialogResult.OK)
                SelectIndexFile(open_file_dialog.FileName);
        }

        /// <summary>
        ///     Once all controls are populated clicking Run processes
        ///     the upload
        /// </summary>
        private void Run_Button_Click(object sender, EventArgs e)
        {
            RunCurrentUpload();
        }

        private void Stop_Button_Click(object sender, EventArgs e)
        {
            // Stop does not interrupt anything directly; it only sets `_haltUpload`.
            _haltUpload = true;
        }

        private void Copy_Button_Click(object sender, EventArgs e)
        {
            CreateUpload(true);
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            DeleteCurrentUpload();
        }

        private void Rename_Button_Click(object sender, EventArgs e)
        {
            RenameUpload();
        }

        private void ReverseFile_Button_Click(object sender, EventArgs e)
        {
            // Rebuilds the input-source parameters from the current property-grid values with
            // `ReadBackwards` flipped. Pending grid edits are therefore picked up too. The numeric
            // properties are converted with 0 passed as the fallback. `ViewIndexFile` then
            // redisplays the file in the new direction.
            _currentInputSource = new InputSourceParams
            (
                GetPropertyValue("Column names from", INDEX_PARAMS_SECTION),
                IndexFileTypeFromName(GetPropertyValue(INDEX_FILE_TYPE_PROPERTY_ID, INDEX_PARAMS_SECTION)),
                CommonFunctions.ForceConvertToInt32(GetPropertyValue("Index File Number", INDEX_PARAMS_SECTION), 0),
                GetPropertyValue("Field Delimiter", INDEX_PARAMS_SECTION),
                CommonFunctions.ForceConvertToInt32(GetPropertyValue("Field Count Override",
                                                                     INDEX_PARAMS_SECTION), 0),
                GetPropertyValue(XML_RECORD_MAPPING_PROPERTY_ID, INDEX_PARAMS_SECTION),
                !_currentInputSource.ReadBackwards
            );
            ViewIndexFile();
        }

        private void DocumentBrowse_Button_Click(object sender, EventArgs e)
        {
            using var dialog = new OpenFileDialog();

            // Only set folder if file name has been entered.
            if (DocumentPathStaticValue_TextBox.Text.Length > 0)
                dialog.InitialDirectory = Path.GetDirectoryName(DocumentPathStaticValue_TextBox.Text);
            else
                dialog.InitialDirectory = _fallBackBrowsePath;

            // The verbatim string is an ordinary filter string. The first entry groups the image
            // extensions and the second allows any file.
            dialog.Filter = @"Image Files(*.TIF;*.PDF;*.BMP;*.JPG;*.GIF)|*.TIF;*.PDF;*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog(this) == DialogResult.OK)
                DocumentPathStaticValue_TextBox.Text = dialog.FileName;
        }

        private void AddField_Button_Click(object sender, EventArgs e)
        {
            AddCustomField();
        }

        /// <summary>
        /// Adds a custom field to the current level. A `SelectedIndex` above 0 means a template was
        /// chosen, so index 0 is the no-template entry. The template is found by a case-insensitive
        /// name match, and `First` throws when none matches; that exception is logged by the catch.
        /// The deep clone keeps later edits from changing the template. With no template, a plain
        /// document field is built with no source, copying the parent's available types and
        /// preselecting the first one.
        /// </summary>
        private void AddCustomField()
        {
            try
            {
                UploadFieldInternal field;

                if (FieldTemplates_ComboBox.SelectedIndex > 0)
                {
                    string template_name = FieldTemplates_ComboBox.Text;

                    var template =
                        _parentFieldRow.Templates.First(t =>
                                                            string.Equals(t.FieldName, template_name,
                                                                          StringComparison.CurrentCultureIgnoreCase));

                    MireTo.DebugMessage("Adding custom field using template '" + template_name + "'",
                                       MessageSeverity.InfoDetail);

                    field = template.DeepClone();

                    // For a template "Address", this gives "Address 1", or "Address 2" if "Address
                    // 1" is already used at this level.
                    field.FieldName = NextCustomName(template.FieldName);
                    field.TemplateName = template.FieldName;
                    field.UserCustom = true;
                }
                else
                {
                    field = new UploadFieldInternal
                    {
                        FieldName = NextCustomName("Custom Field"),
                        ObjectType = UploadFieldObjectTypes.UFDocument,
                        SourceField = 0,
                        StaticValue = "",
                        SystemMandatory = false,
                        UserMandatory = false,
                        SystemMaxLength = 0,
                        UserMaxLength = 0,
                        UserCustom = true,
                        AvailableTypes = _parentFieldRow.AvailableTypes?.ToArray(),
                        SelectedType = _parentFieldRow.AvailableTypes?.FirstOrDefault(),
                        StaticLookup = false
                    };
                }

                var row = UploadUtil.ConvertUploadFieldToUploadFieldRow(field);

                // Adding through the grid's `IBindingList` raises the row-added notification, so
                // `Field_GridView_RowsAdded` prepares the new row. The binding list wraps
                // `_parentFieldRow.ChildRows`, so the field also lands in the model.
                var row_index = (Field_GridView.DataSource as IBindingList).Add(row);

                // The follow-up steps run only when the add reports a valid index.
                if (row_index > -1)
                {
                    ScrollGridSoRowVisible(Field_GridView, row_index);
                    Field_GridView.ClearSelection();
                    ColourGridRow(row_index);
                    // Selecting the source cell leaves the user ready to choose where the new
                    // field's value comes from.
                    Field_GridView.Rows[row_index].Cells[_sourceFieldColumn.Index].Selected = true;
                }

                // The new field may be a node, which changes whether the breadcrumbs should be
                // shown.
                UpdateFieldBreadcrumbsVisibility();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void RemoveField_Button_Click(object sender, EventArgs e)
        {
            var root_field = (UploadFieldRow) Field_GridView.CurrentRow?.DataBoundItem;

            // Only user-created fields can be removed; for system fields the click does nothing. A
            // null CurrentRow also does nothing.
            if (root_field?.UserCustom == true)
            {
                (Field_GridView.DataSource as IBindingList).Remove(root_field);
                // Removing a node can hide the breadcrumbs again.
                UpdateFieldBreadcrumbsVisibility();
            }
        }

        private void AutoPopulate_Button_Click(object sender, EventArgs e)
        {
            PopulateCustomFields();
        }

        private void RemoveCustomFields_Button_Click(object sender, EventArgs e)
        {
            RemoveCustomFields();
        }

        private void ViewLog_Button_Click(object sender, EventArgs e)
        {
            ShowLog();
        }

        private void Explorer_Button_Click(object sender, EventArgs e)
        {
            WindowsProcessUtil.LaunchExplorer(null);
        }

        private void Upload_ComboBox_TextChanged(object sender, EventArgs e)
        {
            // The tooltip repeats the current upload name, since a long name may be cut off in the
            // combo.
            Upload_Form_Tooltip.SetToolTip(Upload_ComboBox, Upload_ComboBox.Text + "\n\nChoose an existing upload from this list");
        }

        /// <summary>
        /// Undoes the per-edit setup from `Field_GridView_CellBeginEdit`. The source index is
        /// unboxed from the source cell, so that cell's value must be an `int`. A static-value cell
        /// has its browse handler detached. The other value kinds are recoloured, because
        /// begin-edit painted them in default colours. The type combo gets the column-wide list
        /// back.
        /// </summary>
        private void Field_GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var row = Field_GridView.Rows[e.RowIndex];
            var upload_row = (UploadFieldRow) row.DataBoundItem;

            if (e.ColumnIndex == _staticValueColumn.Index)
            {
                var source_index = (int) row.Cells[_sourceFieldColumn.Index].Value;
                var value_type = _sourceFieldRows[source_index].ValueType;
                switch (value_type)
                {
                    case UploadFieldSources.UFSStaticValue:
                    {
                        if (row.Cells[e.ColumnIndex] is DataGridViewBrowseCell cell)
                            cell.BrowseHandler -= BrowseValue;

                        break;
                    }
                    case UploadFieldSources.UFSStaticBlank:
                    case UploadFieldSources.UFSCsvValue:
                    case UploadFieldSources.UFSXmlValue:
                        ColourGridRow(e.RowIndex);
                        break;
                }
            }
            else if (e.ColumnIndex == _fieldTypeColumn.Index)
            {
                ((DataGridViewComboBoxCell) row.Cells[e.ColumnIndex]).DataSource =
                    _fieldTypeColumn.DataSource;
            }
        }

        /// <summary>
        /// Both splitter handlers report the new distance under their own index so each splitter's
        /// position is kept separately.
        /// </summary>
        private void Vertical_SplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitterDistanceChanged(SplitterIndex.Vertical, Vertical_SplitContainer.SplitterDistance);
        }

        private void Horizontal_SplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitterDistanceChanged(SplitterIndex.Horizontal, Horizontal_SplitContainer.SplitterDistance);
        }

        /// <summary>
        /// Sets up the document path controls for the chosen source kind. No selection counts as
        /// `UFSNone`. None and component values grey out and clear the text box and hide browsing.
        /// A static value allows typing and browsing. Blank, CSV and XML values allow typing only.
        /// Any other kind leaves the controls unchanged. The input mapping is refreshed in every
        /// case.
        /// </summary>
        private void DocumentPathSource_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var source_index = (DocumentPathSource_ComboBox.SelectedItem as SourceFieldRow)?.ValueType ??
                               UploadFieldSources.UFSNone;

            switch (source_index)
            {
                case UploadFieldSources.UFSNone:
                case UploadFieldSources.UFSComponentValue:
                    DocumentPathStaticValue_TextBox.BackColor = IGNORED_CELL_STYLE.BackColour;
                    DocumentPathStaticValue_TextBox.Text = "";
                    DocumentBrowse_Button.Visible = false;
                    break;
                case UploadFieldSources.UFSStaticValue:
                    DocumentPathStaticValue_TextBox.BackColor = DEFAULT_CELL_STYLE.BackColour;
                    DocumentBrowse_Button.Visible = true;
                    break;
                case UploadFieldSources.UFSStaticBlank:
                case UploadFieldSources.UFSCsvValue:
                case UploadFieldSources.UFSXmlValue:
                    DocumentPathStaticValue_TextBox.BackColor = DEFAULT_CELL_STYLE.BackColour;
                    DocumentBrowse_Button.Visible = false;
                    break;
            }

            UpdateDocumentPathInputMapping();
        }

        private void Upload_ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            UploadChanged(Upload_ComboBox.Text);
        }

        /// <summary>
        /// The file view is refreshed once the path text box passes validation, not on every
        /// keystroke.
        /// </summary>
        private void FilePath_TextBox_Validated(object sender, EventArgs e)
        {
            ViewIndexFile();
        }

        private void DocumentPathStaticValue_TextBox_Validated(object sender, EventArgs e)
        {
            UpdateDocumentPathInputMapping();
        }

        /// <summary>
        /// The notes are passed by reference to the editor and written back only on OK. Cancel
        /// leaves `upload.Notes` as it was.
        /// </summary>
        private void EditNotes_Button_Click(object sender, EventArgs e)
        {
            using var editor = new NotesEditor_Dialog();
            var upload = SettingsUtil.CurrentUpload(_context);
            var notes = upload.Notes;
            if (editor.ShowDialog(_context, this, upload.Name, ref notes) == DialogResult.OK)
                upload.Notes = notes;
        }

        /// <summary>
        /// The two sort items behave as a pair, with exactly one checked. Only the current level's
        /// `ChildRows` are sorted. The checked item also picks the sort that `SetUploadFields`
        /// applies on the next reload.
        /// </summary>
        private void SortByDefault_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SortByDefault_ToolStripMenuItem.Checked = true;
                SortByTargetField_ToolStripMenuItem.Checked = false;

                _parentFieldRow.ChildRows.Sort(UploadFieldSortMethods.ByDefault);

                RefreshFieldView();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SortByTargetField_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SortByTargetField_ToolStripMenuItem.Checked = true;
                SortByDefault_ToolStripMenuItem.Checked = false;

                _parentFieldRow.ChildRows.Sort(UploadFieldSortMethods.ByTargetField);

                RefreshFieldView();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///     Returns the maximum number of input fields. Used to set
        ///     the size of a temporary file array whilst setting mappings.
        /// </summary>
        private int GetInputFieldCountMax(int source_fields_count)
        {
            // Works out the size of a temporary field array. When either the source field count or
            // a positive "Field Count Override" is present, the result is the largest of the
            // override, the highest selected field, the source count, and the root record's
            // non-null CSV values. For example, source 5, no override, highest 7 and 6 CSV values
            // give 7. Otherwise, and on any exception, the result is 99.
            try
            {
                int field_count_max = 0;
                int value = HighestSelectedInputField();
                // Override will be set if user has entered something
                if (CommonFunctions.isPositiveInt32(Upload_PropertyGrid["Field Count Override"].Value))
                    field_count_max = int.Parse(Upload_PropertyGrid["Field Count Override"].Value);

                // With no source fields and no override, the highest selected field and the CSV
                // record are ignored and the default is used.
                if (source_fields_count > 0 || field_count_max > 0)
                {
                    field_count_max = Math.Max(field_count_max, value);
                    field_count_max = Math.Max(field_count_max, source_fields_count);
                    if (_rootIndexRecord != null)
                        field_count_max = Math.Max(field_count_max, _rootIndexRecord.CsvValues.NonNull().Count());
                }
                else
                    // Use the default number of fields
                    field_count_max = 99;

                return field_count_max;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return 99;
            }
        }


        /// <summary>
        /// Scans only the root's direct children, not nested levels. Each `SourceField` is shifted
        /// down by one, and the result never drops below 0. For example, `SourceField` values 2 and
        /// 5 give 4.
        /// </summary>
        private int HighestSelectedInputField()
        {
            int max_field = 0;

            if (_rootFieldRow is not null)
            {
                foreach (var row in _rootFieldRow.ChildRows)
                    max_field = Math.Max(max_field, row.SourceField - 1);
            }

            return max_field;
        }

        /// <summary>
        /// Collects the target names of the rows in the grid, which holds only the current level.
        /// Passing -1 excludes no row.
        /// </summary>
        private string[] OtherFieldNames(int exclude_row_index)
        {
            var names = new List<string>();

            for (var row_index = 0; row_index < Field_GridView.RowCount; row_index++)
            {
                if (row_index != exclude_row_index)
                {
                    var field_row = (UploadFieldRow) Field_GridView.Rows[row_index].DataBoundItem;
                    names.Add(field_row.TargetField);
                }
            }

            return names.ToArray();
        }

        /// <summary>
        /// Finds the smallest number from 1 whose name is not taken, giving "Custom Field 1", then
        /// "Custom Field 2", and so on. `Array.IndexOf` compares exactly, so a name that differs
        /// only in case counts as free.
        /// </summary>
        private string NextCustomName(string base_field_name)
        {
            int number = 1;
            var names = OtherFieldNames(-1);

            var field_name = $"{base_field_name} {number}";
            while (Array.IndexOf(names, field_name) != -1)
            {
                number++;
                field_name = $"{base_field_name} {number}";
            }

            return field_name;
        }

        #endregion

        #region Implementation of IUploadProcessing

        /// <summary>
        /// Updates the progress bar and always returns true. A positive limit that differs from the
        /// current maximum resets the range to 0 through that limit. Otherwise the existing maximum
        /// is used. A negative value, or one at or above the limit, fills the bar. For example,
        /// with a limit of 200, a value of 250 shows 200 and a value of 50 shows 50.
        /// </summary>
        public bool SetProgress(int current_progress, int progress_limit)
        {
            if (progress_limit > 0 && Upload_ToolStripProgressBar.Maximum != progress_limit)
            {
                Upload_ToolStripProgressBar.Minimum = 0;
                Upload_ToolStripProgressBar.Maximum = progress_limit;
            }
            else
            {
                progress_limit = Upload_ToolStripProgressBar.Maximum;
            }

            if (current_progress >= progress_limit || current_progress < 0)
            {
                Upload_ToolStripProgressBar.Value = Upload_ToolStripProgressBar.Maximum;
            }
            else
            {
                Upload_ToolStripProgressBar.Value = current_progress;
                if (current_progress > Upload_ToolStripProgressBar.Minimum)
                {
                    // Stepping down one and back up makes the bar draw the new value at once
                    // instead of animating toward it. The minimum is skipped because a value below
                    // it is not allowed.
                    Upload_ToolStripProgressBar.Value = current_progress - 1;
                    Upload_ToolStripProgressBar.Value = current_progress;
                }
            }
            return true;
        }

        /// <summary>
        /// Attached to a static-value cell only while it is being edited. The current row's target
        /// field name is passed on, and failures are logged rather than thrown back into the grid.
        /// </summary>
        void BrowseValue(object sender, ref string current_value, ref bool cancel_browse)
        {
            try
            {
                var field_row = Field_GridView.CurrentRow.DataBoundItem as UploadFieldRow;

                BrowsingStaticField(field_row.TargetField, ref current_value, ref cancel_browse);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Lets the action provider supply or change a static value. When the target is not valid
        /// it returns at once, leaving the value and the cancel flag untouched. The source file
        /// number is passed one lower than the stored `FileNumber`.
        /// </summary>
        private void BrowsingStaticField(string field_name,
                                         ref string field_value,
                                         ref bool cancel_change)
        {
            if (!_isValidUploadTarget)
                return;

            try
            {
                var source_fields = new SourceFields(UserSettings,
                                                     _currentInputSource.ColumnNamesFrom,
                                                     _currentInputSource.FileNumber - 1,
                                                     _currentInputSource.CsvOverrideFieldCount,
                                                     _rootIndexRecord);

                var connection_settings = ExtractConnectionSettingsFromGrid();
                var integration_settings = ExtractUploadSettingsFromGrid();

                // Save upload fields to a temporary data set, so that running an upload doesn't materially affect user input
                var root_field_set = ConvertUploadFieldRowToUploadFieldSet(_rootFieldRow, true);

                //find current position
                var ancestors_and_self = _parentFieldRow.AncestorsAndSelf();
                // The reversed ancestor list is treated as starting at the root. Skipping it
                // leaves only the levels below `root_field_set`, matched by name from the top
                // down. For a path root, Invoice, Lines, this visits Invoice and then Lines.
                var reversed = ancestors_and_self.Reverse().Skip(1);
                var parent = root_field_set;
                foreach (var ancestor in reversed)
                {
                    // A field's name in the copied set is matched to the row's `TargetField`
                    // without regard to case.
                    parent = parent.Fields.FirstOrDefault(field => string.Equals(field.FieldName,
                                                                                           ancestor.TargetField,
                                                                                           StringComparison.CurrentCultureIgnoreCase));

                    // When a level cannot be found the browse is cancelled, so the cell keeps its
                    // value.
                    if (parent is null)
                    {
                        MireTo.DebugMessage($"Could not find ancestor field '{ancestor.TargetField}'", MessageSeverity.ErrorSevere);
                        cancel_change = true;
                        return;
                    }
                }

                _uploadActionProvider.BrowsingStaticField(CreateIntegrationContext(),
                                                                 connection_settings,
                                                                 integration_settings,
                                                                 source_fields,
                                                                 root_field_set,
                                                                 parent,
                                                                 field_name,
                                                                 ref field_value,
                                                                 ref cancel_change);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Replaces the entire field tree and shows its root level. It returns false if the rebuild
        /// throws. The two flags tell other handlers that a load is in progress. They are cleared,
        /// and grid drawing resumed, in the finally block, so an exception cannot leave them set.
        /// The wait cursor lasts for the whole call.
        /// </summary>
        internal bool SetUploadFields(UploadFieldInternal root_field_set)
        {
            using (new ShowWaitCursor(this))
            {
                MireTo.DebugMessage("Setting Upload Fields", MessageSeverity.InfoDetail);

                // The remove button is only disabled here and is never re-enabled by this method.
                if (root_field_set.Fields.Count == 0)
                    RemoveField_Button.Enabled = false;

                _ignoreColumnWidthChange = true;
                _loadingFieldData = true;

                try
                {
                    SuspendDrawing(Field_GridView);

                    // Dropping the binding first detaches the grid from the old tree before
                    // `_rootFieldRow` is replaced.
                    Field_GridView.DataSource = null;

                    MireTo.DebugMessage("Adding field rows", MessageSeverity.InfoDetail);

                    _rootFieldRow = UploadUtil.ConvertUploadFieldToUploadFieldRow(root_field_set);

                    if (SortByDefault_ToolStripMenuItem.Checked)
                    {
                        _rootFieldRow.ChildRows.Sort(UploadFieldSortMethods.ByDefault);
                    }
                    else if (SortByTargetField_ToolStripMenuItem.Checked)
                    {
                        _rootFieldRow.ChildRows.Sort(UploadFieldSortMethods.ByTargetField);
                    }

                    // Navigation always restarts at the root after a reload.
                    _parentFieldRow = _rootFieldRow;
                    RefreshFieldView();

                    // we want to set the column widths to match the previous values reloaded from settings.
                    ApplySavedColumnWidths();

                    // Fills column widths only after the saved widths have been applied, while
                    // `_ignoreColumnWidthChange` still hides these changes from the width
                    // handlers.
                    FillColumnWidths(-1);

                    return true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                    return false;
                }
                finally
                {
                    ResumeDrawing(Field_GridView);
                    _ignoreColumnWidthChange = false;
                    _loadingFieldData = false;
                }
            }
        }

        /// <summary>
        /// Rebinds the grid and breadcrumbs to `_parentFieldRow`. All bindings are cleared first
        /// and custom fields are disallowed. With no parent, the grid stays empty and nothing else
        /// is set up.
        /// </summary>
        void RefreshFieldView()
        {
            _sourceFieldColumn.DataSource = _sourceFieldRows;
            _fieldTypeColumn.DataSource = null;
            Field_GridView.DataSource = null;
            FieldNavigation_BreadcrumbsControl.Items = null;

            _allowCustomFields = false;

            UpdateFieldBreadcrumbsVisibility();

            if (_parentFieldRow != null)
            {
                // A list must exist for the binding list to wrap. Otherwise rows added in the grid
                // would have nowhere to go in the model.
                if (_parentFieldRow.ChildRows is null)
                {
                    _parentFieldRow.ChildRows = new UploadFieldRowCollection();
                }
                SetIndexRecordForCurrentFieldView();

                // Null entries are removed from the level's types before they become the type
                // column's list.
                _fieldTypeColumn.DataSource = _parentFieldRow.AvailableTypes.NonNull().ToList();

                Field_GridView.DataSource = new BindingList<UploadFieldRow>(_parentFieldRow.ChildRows);

                _allowCustomFields = _parentFieldRow.AllowArbitraryFieldNameEntry;
                AddField_Button.Enabled = _parentFieldRow.AllowArbitraryFieldNameEntry;

                RefreshFieldTemplatesComboBox();

                FieldNavigation_BreadcrumbsControl.DisplayMember = "TargetField";
                // The breadcrumbs are shown root first, with the current level last.
                FieldNavigation_BreadcrumbsControl.Items = _parentFieldRow.AncestorsAndSelf().Reverse();


                for (int i = 0; i < Field_GridView.Rows.Count; i++)
                {
                    // Disable, combo, text or browse cells
                    AdjustFieldValueCell(i);

                    // Colouring waits until the form is visible; `Upload_Form_Shown` colours rows
                    // bound earlier.
                    if (Visible)
                        ColourGridRow(i);
                }
            }
        }


        /// <summary>
        /// The breadcrumbs show only while no upload is running and the root level has at least one
        /// node field. The check looks at the root's children, not the current level. The property
        /// is written only when the visibility actually changes.
        /// </summary>
        private void UpdateFieldBreadcrumbsVisibility()
        {
            bool shouldDisplay = false;

            if (_rootFieldRow != null && _rootFieldRow.ChildRows is not null && !_uploadIsRunning)
            {
                shouldDisplay = _rootFieldRow.ChildRows.Any(field => field.ObjectType == UploadFieldObjectTypes.UFNode);
            }

            if (FieldNavigation_BreadcrumbsControl.Visible != shouldDisplay)
            {
                FieldNavigation_BreadcrumbsControl.Visible = shouldDisplay;
            }
        }
        #endregion
    }
}
