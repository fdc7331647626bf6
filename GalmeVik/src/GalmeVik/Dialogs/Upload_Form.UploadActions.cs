/*
 * Manages the upload dialog's saved upload definitions and their field mappings. Users can create,
 * copy, rename, delete and list definitions. The dialog previews an index file's records, turns
 * the field grid's row tree into validated UploadField settings, and runs the selected upload with
 * progress reporting. Preview values come from shared state: SetCurrentRecord stores
 * _rootIndexRecord, SetIndexRecordForCurrentFieldView derives _parentIndexRecord from it by
 * following _parentFieldRow's ancestors, and the row and document-path mappings then read that
 * parent record, so the three must run in that order. _uploadIsRunning keeps a second upload from
 * starting while one is in progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Settings;
using GalmeVik.Uploads;

namespace GalmeVik.Dialogs
{
    public partial class Upload_Form : OIForm, IUploadProcessing
    {

        /// <summary>
        /// Rebuilds the template choices so that "(none)" is always entry 0 and selected. Template
        /// field names from _parentFieldRow are added only when that row allows arbitrary field
        /// names. The label and list are shown only when at least one real template exists: two
        /// templates give Count 3 and both become visible, while none gives Count 1 and both are
        /// hidden.
        /// </summary>
        private void RefreshFieldTemplatesComboBox()
        {
            FieldTemplates_ComboBox.Items.Clear();
            FieldTemplates_ComboBox.Items.Add("(none)");
            FieldTemplates_ComboBox.SelectedIndex = 0;

            if (_parentFieldRow != null && _parentFieldRow.Templates != null && _parentFieldRow.AllowArbitraryFieldNameEntry)
            {
                FieldTemplates_ComboBox.Items.AddRange(_parentFieldRow.Templates.Select(template => template.FieldName).ToArray());
            }

            FieldTemplates_Label.Visible = FieldTemplates_ComboBox.Items.Count > 1;
            FieldTemplates_ComboBox.Visible = FieldTemplates_ComboBox.Items.Count > 1;
        }

        /// <summary>
        /// Reads the whole file as text into memory and treats any NUL character as proof of binary
        /// content. A missing file, or any exception while reading, which is logged, gives false.
        /// </summary>
        private Boolean IsBinaryFile(String file_path)
        {
            try
            {
                if (File.Exists(file_path))
                {
                    using (StreamReader sw = new StreamReader(file_path))
                    {

                        return sw.ReadToEnd().IndexOf('\0') > -1; // this is char not String

                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }

            return false;
        }

        /// <summary>
        /// Shows every record's Description in the contents box. Trailing CR and LF are trimmed
        /// from each record, and the records are joined with a delimiter chosen by file type: CSV
        /// and unknown types get one record per line, while XML records are separated by a blank
        /// line and a marker line. With no file or no records, the reverse button is disabled and
        /// the current record is cleared, which hides the preview column.
        /// </summary>
        private void ViewIndexFile()
        {
            try
            {
                FileContents_TextBox.Clear();
                // The file is opened from the path text box using the current input source, so the
                // file type used in the switch below matches the one the file was opened with.
                var index_file = OpenIndexFileReadOnly(FilePath_TextBox.Text, _currentInputSource);
                if (index_file != null && index_file.HasRecords)
                {

                    ReverseFile_Button.Enabled = true;

                    string file_delimiter;

                    switch (_currentInputSource.FileType)
                    {
                        case UploadSourceFileTypes.Csv:
                            file_delimiter = "\r\n";
                            break;
                        case UploadSourceFileTypes.Xml:
                            file_delimiter = "\r\n\r\n**** Next Record *****\r\n";
                            break;
                        default:
                            file_delimiter = "\r\n";
                            break;
                    }

                    var file_contents = new List<string>();
                    // This loop consumes the file's records until HasRecords is false, which is
                    // why the file must be reopened before a record can be handed to the preview.
                    while (index_file.HasRecords)
                    {
                        var record_text = index_file.CurrentRecord.Description.NonNull();
                        file_contents.Add(record_text.TrimEnd('\r', '\n'));

                        index_file.ReadNextRecord();
                    }

                    FileContents_TextBox.Text = string.Join(file_delimiter, file_contents);

                    // Putting the caret at position 0 and scrolling to it makes the view start at
                    // the first record instead of wherever setting Text left it.
                    FileContents_TextBox.SelectionStart = 0;
                    FileContents_TextBox.SelectionLength = 0;
                    FileContents_TextBox.ScrollToCaret();

                    index_file.OpenFile(); // need to reopen, because we did our initial data read for view

                    // Passes the reopened file's current record rather than the position left
                    // after the reading loop, so the field grid previews come from a real record.
                    SetCurrentRecord(index_file.CurrentRecord);
                }
                else
                {
                    ReverseFile_Button.Enabled = false;

                    SetCurrentRecord(null);
                }



                // The icon is refreshed on both branches because the reverse button's enabled
                // state was just changed either way.
                UpdateReverseFileIcon();
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Builds one UploadField per child row of the given row, recursing into field sets that
        /// have children, and validates each one. It returns true only when the input is non-null
        /// and no field or nested set failed. Failing fields are still included in the settings
        /// array, and errors from every level gather in one list. A null input logs an error and
        /// leaves both outputs null. An exception is logged, returns false and also leaves both
        /// outputs null, because they are assigned only after the loop.
        /// </summary>
        private Boolean ConvertUploadFieldsToSettings(UploadFieldRow upload_field_set, out UploadField[] field_settings_out, out string[] field_errors_out)
        {
            field_settings_out = null;
            field_errors_out = null;

            Boolean result = true;
            Boolean fail = false;

            try
            {
                if (upload_field_set != null)
                {
                    var field_settings = new List<UploadField>();
                    var field_errors = new List<string>();

                    foreach (UploadFieldRow upload_field in upload_field_set.ChildRows)
                    {
                        MireTo.DebugMessage("Field: " + upload_field.TargetField + " - Type: " + upload_field.Type);

                        UploadField field_settings_child = new UploadField();
                        field_settings_child.FieldName = upload_field.TargetField;
                        field_settings_child.ObjectType = upload_field.ObjectType;
                        field_settings_child.TemplateName = upload_field.TemplateName;
                        field_settings_child.FieldType = upload_field.Type;

                        // The source row, looked up by the field's SourceField, decides where the
                        // value comes from. Only the matching property is filled: Static copies
                        // FieldValue as the static value, CsvColumn takes the column index from
                        // the source row rather than the field row, and the three XML kinds copy
                        // FieldValue as the XML mapping. Any other source, such as Ignore, sets
                        // nothing beyond ValueSource.
                        SourceFieldRow source_field_row = _sourceFieldRows[upload_field.SourceField];

                        field_settings_child.ValueSource = source_field_row.ValueType;

                        switch (source_field_row.ValueType)
                        {
                            case UploadFieldSources.Static:
                                field_settings_child.StaticValue = upload_field.FieldValue;
                                break;
                            case UploadFieldSources.CsvColumn:
                                field_settings_child.CsvColumnIndex = source_field_row.CsvColumnIndex;
                                break;
                            case UploadFieldSources.XmlAttribute:
                            case UploadFieldSources.XmlDescendantAttribute:
                            case UploadFieldSources.XmlSelfAttribute:
                                field_settings_child.XmlMapping = upload_field.FieldValue;
                                break;
                        }

                        field_settings_child.MaxLength = upload_field.MaximumLength;

                        // A field counts as mandatory when either the user or the system marked
                        // it, so the mandatory checks in ValidateFieldSettings apply in both
                        // cases.
                        field_settings_child.Mandatory = upload_field.Mandatory || upload_field.SystemMandatory;

                        field_settings_child.CustomField = upload_field.UserCustom;

                        // The static-value browse flag and the list of allowed types are copied
                        // only for user custom fields. Other fields keep whatever defaults
                        // UploadField has.
                        if (upload_field.UserCustom)
                        {
                            field_settings_child.SupportsStaticValueBrowse = upload_field.StaticLookup;
                            field_settings_child.FieldTypes = upload_field.AvailableTypes.ToList();
                        }

                        // Only field sets with at least one child row are converted recursively.
                        // On success the child settings become this field's Fields. On failure the
                        // nested errors are added after any earlier ones and this level is marked
                        // failed.
                        if (upload_field.ObjectType == UploadFieldObjectTypes.FieldSet && upload_field.ChildRows != null && upload_field.ChildRows.Count > 0)
                        {
                            UploadField[] child_field_settings;
                            string[] child_field_errors;

                            if (ConvertUploadFieldsToSettings(upload_field, out child_field_settings, out child_field_errors))
                            {
                                field_settings_child.Fields = child_field_settings != null ? child_field_settings.ToList() : null;
                            }
                            else
                            {
                                fail = true;
                                field_errors.AddRange(child_field_errors);
                            }
                        }

                        string error_message;
                        // Every field is validated even after an earlier failure, so errors from
                        // all fields and child sets keep accumulating.
                        if (!ValidateFieldSettings(field_settings_child, out error_message))
                        {
                            fail = true;
                            field_errors.Add(error_message);
                        }

                        // Each field is added whether or not it passed validation, so callers get
                        // the full structure together with the error list.
                        field_settings.Add(field_settings_child);

                    }

                    field_settings_out = field_settings.ToArray();
                    field_errors_out = field_errors.ToArray();
                }
                else
                {
                    MireTo.DebugError("Unable to convert Upload fields to settings: No fields found");
                    result = false;
                }

                // For example, with three fields where the second has a blank Target Name, result
                // stays true but fail becomes true. The method returns false, with three settings
                // and one error.
                return (result && !fail);

            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        /// <summary>
        /// Treats the document path as always mandatory. Ignore is rejected outright, Static needs
        /// a non-empty static value, and the XML kinds need a non-empty mapping. CsvColumn and any
        /// other source pass with no check. On success error_message is an empty string.
        /// </summary>
        private bool ValidateDocumentPathMapping(UploadDocumentPathMapping document_path_mapping, out string error_message)
        {
            error_message = "";

            switch (document_path_mapping.ValueSource)
            {
                case UploadFieldSources.Ignore:
                    error_message = "'Document Path' cannot have its Source Field set to (ignore) as it is a Mandatory field";
                    return false;
                case UploadFieldSources.Static:
                    if (string.IsNullOrEmpty(document_path_mapping.StaticValue))
                    {
                        error_message = "'Document Path' cannot have a blank (static value) as it is a Mandatory field";
                        return false;
                    }
                    break;
                case UploadFieldSources.XmlAttribute:
                case UploadFieldSources.XmlDescendantAttribute:
                case UploadFieldSources.XmlSelfAttribute:
                    if (string.IsNullOrEmpty(document_path_mapping.XmlMapping))
                    {
                        error_message = "'Document Path' cannot have a blank XML mapping as it is a Mandatory field";
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// A blank or whitespace-only field name fails for every field, mandatory or not. Apart
        /// from that, non-mandatory fields always pass, and only the first problem found is
        /// reported.
        /// </summary>
        private bool ValidateFieldSettings(UploadField field_settings, out string error_message)
        {
            error_message = "";

            if (string.IsNullOrWhiteSpace(field_settings.FieldName))
            {
                error_message = "One of the upload fields has no Target Name";
                return false;
            }

            if (field_settings.Mandatory)
            {
                switch (field_settings.ObjectType)
                {
                    // Plain mandatory fields follow the same rules as the document path: Ignore
                    // fails, Static needs a value, the XML kinds need a mapping, and CsvColumn
                    // passes. The message names the field.
                    case UploadFieldObjectTypes.Field:
                        switch (field_settings.ValueSource)
                        {
                            case UploadFieldSources.Ignore:
                                error_message = "'" + field_settings.FieldName + "' cannot have its Source Field set to (ignore) as it is a Mandatory field";
                                return false;
                            case UploadFieldSources.Static:
                                if (string.IsNullOrEmpty(field_settings.StaticValue))
                                {
                                    error_message = "'" + field_settings.FieldName + "' cannot have a blank (static value) as it is a Mandatory field";
                                    return false;
                                }
                                break;
                            case UploadFieldSources.XmlAttribute:
                            case UploadFieldSources.XmlDescendantAttribute:
                            case UploadFieldSources.XmlSelfAttribute:
                                if (string.IsNullOrEmpty(field_settings.XmlMapping))
                                {
                                    error_message = "'" + field_settings.FieldName + "' cannot have a blank XML mapping as it is a Mandatory field";
                                    return false;
                                }
                                break;
                        }
                        break;
                    // Mandatory field sets have no Static case, so a blank static value is not
                    // checked here. Ignore and a blank XML mapping fail, as they do for fields.
                    case UploadFieldObjectTypes.FieldSet:
                        switch (field_settings.ValueSource)
                        {
                            case UploadFieldSources.Ignore:
                                error_message = "'" + field_settings.FieldName + "' cannot have its Source Field set to (ignore) as it is a Mandatory field set";
                                return false;
                            case UploadFieldSources.XmlAttribute:
                            case UploadFieldSources.XmlDescendantAttribute:
                            case UploadFieldSources.XmlSelfAttribute:
                                if (string.IsNullOrEmpty(field_settings.XmlMapping))
                                {
                                    error_message = "'" + field_settings.FieldName + "' cannot have a blank XML mapping as it is a Mandatory field set";
                                    return false;
                                }
                                break;
                        }

                        var child_fields = field_settings.Fields;

                        // All returns true for an empty list, so a set with no children fails just
                        // like one with null children or only ignored children. For example,
                        // children [Ignore, Static] pass, while [] or [Ignore, Ignore] fail.
                        if (child_fields == null || child_fields.All(child => child.ValueSource == UploadFieldSources.Ignore))
                        {
                            error_message = "'" + field_settings.FieldName + "' requires one or more child fields to be populated as it is a Mandatory field set";
                            return false;
                        }

                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a container field set named "Root" and has the upload action provider fill its
        /// Fields from the connection and upload settings currently in the property grid. When
        /// apply_field_settings is true and the upload has saved fields, those saved settings are
        /// applied on top of the loaded field set.
        /// </summary>
        private UploadFieldInternal LoadUploadFieldSet(PriraTor.Models.Upload upload, bool apply_field_settings)
        {
            var index_file_settings = ExtractConnectionSettingsFromGrid();
            var upload_settings = ExtractUploadSettingsFromGrid();

            var field_set = new UploadFieldInternal();
            field_set.FieldName = "Root";
            field_set.ObjectType = UploadFieldObjectTypes.FieldSet;
            field_set.Fields = new List<UploadFieldInternal>();

            var context = CreateIntegrationContext();
            _uploadActionProvider.LoadUploadFields(context, index_file_settings, upload_settings, field_set);

            if (apply_field_settings)
            {
                var fields_from_settings = upload.Fields;

                if (fields_from_settings != null)
                {
                    UploadUtil.ApplySettingsToUploadFieldSet(fields_from_settings, field_set);
                }
            }

            return field_set;
        }

        /// <summary>
        /// Walks the property grid from the highest index downward so that deleting an entry does
        /// not shift the indices of entries not yet visited. It deletes only top-level entries,
        /// meaning ParentId is empty, whose Id starts with id_prefix and which are not categories.
        /// Any exception is logged and stops the walk.
        /// </summary>
        private void RemoveOutputProperties(string id_prefix)
        {
            try
            {
                for (int sub_setting_index = Upload_PropertyGrid.PropertyCount;
                    sub_setting_index > 0;
                    sub_setting_index--)
                {
                    var setting = Upload_PropertyGrid[sub_setting_index];

                    if (
                        string.Equals(setting.ParentId, "",
                            StringComparison
                                .CurrentCultureIgnoreCase) &&
                        setting.Id.StartsWith(id_prefix) &&
                        !setting.IsCategory)
                    {
                        Upload_PropertyGrid.DeleteProperty(sub_setting_index);
                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// "ODBC", compared without regard to case, is checked against the license flag. Every
        /// other id is allowed only if a matching integration exists under the
        /// SupportsUploadDocument filter.
        /// </summary>
        private bool IsLicensedForUploadType(string integration_id)
        {
            if (string.Equals(integration_id, "ODBC", StringComparison.CurrentCultureIgnoreCase))
            {
                return _context.License.LicensedForOdbcUpload;
            }

            return _context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsUploadDocument, true);
        }

        /// <summary>
        /// Returns a new settings object on every call, with AutoSetMissingJob turned off. The
        /// upload run and both preview methods use it, so the previews are computed with the same
        /// placeholder settings as the real upload.
        /// </summary>
        private ReplacePlaceholderSettings UploadReplaceSettings()
        {
            return new ReplacePlaceholderSettings(_context)
            {
                AutoSetMissingJob = false
            };
        }

        /// <summary>
        /// The _uploadIsRunning guard makes a second call return at once while an upload is
        /// running. Settings are saved first so that the upload read back through CurrentUpload
        /// includes the dialog's unsaved edits. A selected index file takes priority over a source
        /// folder. If neither is selected, the progress item completes as "Upload Failed".
        /// </summary>
        private void RunCurrentUpload()
        {
            if (_uploadIsRunning)
            {
                return;
            }

            try
            {
                _uploadIsRunning = true;

                // Clears any halt request left from an earlier run before this run starts.
                _haltUpload = false;

                // The buttons are switched off here and are switched back on in the outer finally,
                // even if the upload throws.
                SetButtonsStatus(false, false);

                this.SaveSettings();

                PriraTor.Models.Upload upload = SettingsUtil.CurrentUpload(_context);

                try
                {
                    var replace_settings = UploadReplaceSettings();

                    //Store For Indexing
                    List<IntegrationDocumentReferences> upload_references = new List<IntegrationDocumentReferences>();
                    // Any Errors storage out of processes
                    List<string> upload_errors = new List<string>();

                    var progress_manager = new UploadProgressManager(this);
                    
                    string import_filename = null;
                    using (var progress = progress_manager.Attach(new ItemProgress("Preparing Upload", "Preparing Upload...", 100, this)))
                    {
                        bool success = false;
                        if (UploadUtil.IsFileSelected(upload, IndexFilePath.Trim(), this))
                        {
                            SetStatus("Initialising data...");
                            Upload_ToolStripProgressBar.Visible = true;

                            // _uploadLogPath is passed by ref on the file path only, so a file
                            // upload can replace the stored log path. The folder branch below
                            // passes it by value. The form itself is passed for several callback
                            // parameters.
                            success = UploadUtil.UploadFiles(upload, UploadUtil.ConvertToLegacyKfiPaths(IndexFilePath), import_filename, false, true, false, false, replace_settings, _context, upload.LogFolder, ref _uploadLogPath, upload_references, progress_manager, this, progress, this, upload_errors);
                        }
                        else if (UploadUtil.IsFolderSelected(upload, GetPropertyValue("Source Folder", INDEX_PARAMS_SECTION).Trim(), this))
                        {
                            SetStatus("Initialising data...");
                            Upload_ToolStripProgressBar.Visible = true;

                            success = UploadUtil.UploadFolder(upload, GetPropertyValue("Source Folder", INDEX_PARAMS_SECTION).Trim(), import_filename, false, true, false, replace_settings, _context, upload.LogFolder, _uploadLogPath, upload_references, this, progress_manager, this, progress, upload_errors);
                        }

                        progress.Complete(success ? "Upload Successful" : "Upload Failed");
                    }
                }
                finally
                {
                    // Selections are compared by Uid rather than name. If a different upload
                    // became current during the run, the original upload's name is restored and
                    // settings are reloaded, so the dialog shows the upload that actually ran.
                    if (!SettingsUtil.CurrentUpload(_context).Meta.Uid.Equals(upload.Meta.Uid))
                    {
                        MireTo.DebugMessage("Current upload selection was changed during file upload, restoring original selection: " + upload.Name);

                        UserSettings.CurrentUploadName = upload.Name;
                        SettingsUtil.ValidateNameReferencesOnUpload(UserSettings, upload);

                        this.LoadSettings();
                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
            finally
            {
                SetButtonsStatus(true, false);

                _uploadIsRunning = false;
            }
        }

        private void StartUploadStatus(bool interface_is_visible, string dialog_caption, bool dialog_auto_close, string initial_status_caption, bool enable_cancel, int status_max, bool be_pessimistic, int close_delay, bool show_close_checkbox)
        {
            MireTo.DebugMessage("TODO: Add progress bar", MessageSeverity.InfoNormal);
        }

        /// <summary>
        /// The default entry, compared without regard to case, can never be deleted. After
        /// confirmation, the new current name is taken from the combo before the list is rebuilt,
        /// using the entry just above the deleted one. For example, deleting the item at index 3
        /// makes index 2 current. When the deleted item is first, index 0 is used.
        /// </summary>
        private void DeleteCurrentUpload()
        {
            try
            {
                if (Upload_ComboBox.Text.Equals(ApplicationConstants.DEFAULT_ITEM, StringComparison.InvariantCultureIgnoreCase))
                {
                    MessageBox.Show(
                        "You are not allowed to delete the default entry from the list",
                        "Unable to delete Default Upload",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (MessageBox.Show(
                        "Are you sure you want to delete upload type " + Upload_ComboBox.Text + "?",
                        "Delete Upload",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        PriraTor.Models.Upload currentUpload = SettingsUtil.CurrentUpload(_context);
                        
                        int current_item_index = Math.Max(Upload_ComboBox.SelectedIndex - 1, 0);
                        string current_item = Upload_ComboBox.Items[current_item_index].ToString();

                        UserSettings.Uploads.Remove(currentUpload);
                        UserSettings.CurrentUploadName = current_item;

                        // The settings are saved before SetUploads rebuilds the combo from them,
                        // so the list shown matches what was stored.
                        SettingsUtil.SerialiseAndSaveAppSettings(_context);

                        SetUploads();
                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Refills the combo with the saved upload names and selects CurrentUploadName. It returns
        /// true only when that name is in the list. With no saved uploads the combo is left
        /// untouched and false is returned. When the name is missing, the list is refilled but
        /// nothing is selected by this method.
        /// </summary>
        public bool SetUploads()
        {
            var upload_names = UserSettings.Uploads.Names;
            string current_upload_name = UserSettings.CurrentUploadName;
            
            if (upload_names.Any())
            {

                Upload_ComboBox.Items.Clear();
                Upload_ComboBox.Items.AddRange(upload_names.ToArray());

                if (Upload_ComboBox.Items.Contains(current_upload_name))
                {
                    Upload_ComboBox.SelectedIndex = Upload_ComboBox.Items.IndexOf(current_upload_name);
                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// The default entry can never be renamed. Every current name is passed as an exclusion, so
        /// the prompt rejects duplicates. Pending edits are saved under the old name first, and the
        /// rename runs only if that save succeeds.
        /// </summary>
        private void RenameUpload()
        {
            if (Upload_ComboBox.Text.Equals(ApplicationConstants.DEFAULT_ITEM, StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show(
                    "You are not allowed to rename the default entry.",
                    "Can't rename default entry",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                string old_name = Upload_ComboBox.Text;
                string new_name = old_name;
                string[] exclusions = new string[Upload_ComboBox.Items.Count];
                Upload_ComboBox.Items.CopyTo(exclusions, 0);

                if (CommonFunctions.PromptForNewName("Enter a new name for the new Upload", "New Upload Name", "The Upload name '{0}' is already in use. Please try another name.", old_name, ref new_name, exclusions, true))
                {
                    using (new ShowWaitCursor(this))
                    {
                        if (SaveSettings())
                        {
                            RenameCurrentUpload(new_name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames the upload in the collection and moves the current-name pointer to it. It then
        /// updates every other setting that refers to the old name, matched together with the
        /// upload's Uid, before saving once and refreshing the list. Any exception is logged, and
        /// whatever changes were already made stay in memory.
        /// </summary>
        private void RenameCurrentUpload(string new_name)
        {
            try
            {
                PriraTor.Models.Upload currentUpload = SettingsUtil.CurrentUpload(_context);

                string old_name = currentUpload.Name;

                UserSettings.Uploads.UpdateName(currentUpload, new_name);
                UserSettings.CurrentUploadName = new_name;

                SettingsUtil.RenameUploadReferences(_context.Settings, old_name, new_name, currentUpload.Meta.Uid);

                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                SetUploads();
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Makes the new upload either as a named clone of the current upload or of
        /// Upload.Default(). Either way, existing names are excluded so the new name is unique, and
        /// the new upload becomes current before settings are saved.
        /// </summary>
        private void CreateUpload(bool copy_existing)
        {
            string current_name;

            if (copy_existing)
            {
                current_name = Upload_ComboBox.Text;
            }
            else
            {
                current_name = "New Upload Name";
            }

            string new_name = "";
            string[] exclusions = new string[Upload_ComboBox.Items.Count];
            Upload_ComboBox.Items.CopyTo(exclusions, 0);

            if (CommonFunctions.PromptForNewName("Enter a name for the new Upload", "New Upload Name", "The Upload name '{0}' is already in use. Please try another name.", current_name, ref new_name, exclusions, false))
            {
                var new_upload = (copy_existing ? SettingsUtil.CurrentUpload(_context) : PriraTor.Models.Upload.Default()).CloneAsNew(new_name);

                UserSettings.Uploads.Add(new_upload);
                UserSettings.CurrentUploadName = new_upload.Name;

                // Only uploads built from the defaults get KfiFileIndex set to 0 here, and this
                // happens before the settings are saved.
                if (!copy_existing)
                {
                    new_upload.KfiFileIndex = 0;
                }

                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                using (new ShowWaitCursor(this))
                {
                    SetUploads();
                }
            }
        }

        /// <summary>
        /// The explicit interface implementation lets upload processing update the preview through
        /// IUploadProcessing by forwarding to the private method.
        /// </summary>
        bool IUploadProcessing.SetCurrentRecord(IUploadIndexRecord current_record)
        {
            return SetCurrentRecord(current_record);
        }

        /// <summary>
        /// Stores the root record, derives the parent record for the field set being viewed, and
        /// then recomputes every grid row and the document path preview from it. The preview column
        /// and the document path preview are visible only while a record is set. The method returns
        /// false only when an exception was caught and logged.
        /// </summary>
        private bool SetCurrentRecord(IUploadIndexRecord current_record)
        {
            try
            {
                _rootIndexRecord = current_record;

                SetIndexRecordForCurrentFieldView();

                foreach (DataGridViewRow row in (IEnumerable) Field_GridView.Rows)
                {
                    UpdateFieldRowInputMapping(row);
                }

                UpdateDocumentPathInputMapping();

                if (_rootIndexRecord != null)
                {
                    _inputMappingColumn.Visible = true;

                    DocumentPathInputValue_Label.Visible = true;
                    DocumentPathInputValue_TextBox.Visible = true;
                }
                else
                {
                    _inputMappingColumn.Visible = false;

                    DocumentPathInputValue_Label.Visible = false;
                    DocumentPathInputValue_TextBox.Visible = false;
                }

                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        private void UpdateDocumentPathInputMapping()
        {
            try
            {
                // With no source selected the value source falls back to Ignore. The same text box
                // holds the static value or the XML mapping, depending on the source. For example,
                // a CsvColumn source with index 2 calls GetValue with column 2 and empty strings
                // for the other two values.
                var source_row = DocumentPathSource_ComboBox.SelectedItem as SourceFieldRow;

                UploadFieldSources value_source = source_row?.ValueType ?? UploadFieldSources.Ignore;

                var value_static = "";
                var value_csv_index = 0;
                var value_xml = "";

                switch (value_source)
                {
                    case UploadFieldSources.Static:
                        value_static = DocumentPathStaticValue_TextBox.Text;
                        break;
                    case UploadFieldSources.CsvColumn:
                        value_csv_index = source_row.CsvColumnIndex;
                        break;
                    case UploadFieldSources.XmlAttribute:
                    case UploadFieldSources.XmlDescendantAttribute:
                    case UploadFieldSources.XmlSelfAttribute:
                        value_xml = DocumentPathStaticValue_TextBox.Text;
                        break;
                }

                // The document path is read from the root record, not the parent record, so it
                // does not depend on which field set is being viewed.
                if (_rootIndexRecord != null)
                {
                    var input_mapping_value = _rootIndexRecord.GetValue(value_source, value_static, value_csv_index, value_xml, UploadReplaceSettings());
                    DocumentPathInputValue_TextBox.Text = input_mapping_value.NonNull();
                }
                else
                {
                    DocumentPathInputValue_TextBox.Text = "";
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Sets _parentIndexRecord to the XML record that matches the field-set level of
        /// _parentFieldRow. It reverses AncestorsAndSelf and skips its first element, then descends
        /// once for each remaining ancestor whose source is one of the XML kinds. Ancestors with
        /// other sources leave the record unchanged. With no root record or no parent row, the
        /// parent record is simply the root record.
        /// </summary>
        private void SetIndexRecordForCurrentFieldView()
        {
            _parentIndexRecord = _rootIndexRecord;

            if (_rootIndexRecord == null || _parentFieldRow == null)
            {
                return;
            }

            try
            {
                var ancestors = _parentFieldRow.AncestorsAndSelf().Reverse().Skip(1);

                _parentIndexRecord = _rootIndexRecord;

                foreach (var ancestor in ancestors)
                {
                    var source_field = _sourceFieldRows[ancestor.SourceField];

                    switch (source_field.ValueType)
                    {
                        case UploadFieldSources.XmlAttribute:
                        case UploadFieldSources.XmlDescendantAttribute:
                        case UploadFieldSources.XmlSelfAttribute:
                            var xml_records = _parentIndexRecord.GetXmlRecords(source_field.ValueType, ancestor.FieldValue);

                            // Only the first matching XML record is used. With five matches, the
                            // preview shows values from record 1 of 5. With no matches, the parent
                            // record becomes null and the rows show empty values.
                            if (xml_records != null && xml_records.Count() > 0)
                            {
                                MireTo.DebugMessage($"Selecting record 1 of {xml_records.Count()} for parent field set");
                                _parentIndexRecord = xml_records.FirstOrDefault();
                            }
                            else
                            {
                                MireTo.DebugMessage("No index record found for parent field set");
                                _parentIndexRecord = null;
                            }
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Fills the row's preview cell from _parentIndexRecord. Plain fields show their mapped
        /// value, picked the same way as in ConvertUploadFieldsToSettings. XML-sourced field sets
        /// show a match count, such as "3 records found", and field sets with other sources leave
        /// the cell unchanged. Without a parent record the cell is emptied. Any exception is logged
        /// and leaves the cell as it was.
        /// </summary>
        private void UpdateFieldRowInputMapping(DataGridViewRow row)
        {
            try
            {
                var field_row = row.DataBoundItem as UploadFieldRow;

                var source_row = _sourceFieldRows[field_row.SourceField];

                var value_static = "";
                var value_csv_index = 0;
                var value_xml = "";

                switch (source_row.ValueType)
                {
                    case UploadFieldSources.Static:
                        value_static = field_row.FieldValue;
                        break;
                    case UploadFieldSources.CsvColumn:
                        value_csv_index = source_row.CsvColumnIndex;
                        break;
                    case UploadFieldSources.XmlAttribute:
                    case UploadFieldSources.XmlDescendantAttribute:
                    case UploadFieldSources.XmlSelfAttribute:
                        value_xml = field_row.FieldValue;
                        break;
                }

                switch (field_row.ObjectType)
                {
                    case UploadFieldObjectTypes.Field:
                        if (_parentIndexRecord != null)
                        {
                            var input_mapping_value = _parentIndexRecord.GetValue(source_row.ValueType, value_static, value_csv_index, value_xml, UploadReplaceSettings());
                            row.Cells[_inputMappingColumn.Index].Value = input_mapping_value.NonNull();
                        }
                        else
                        {
                            row.Cells[_inputMappingColumn.Index].Value = "";
                        }
                        break;

                    case UploadFieldObjectTypes.FieldSet:
                        if (_parentIndexRecord != null)
                        {
                            switch (source_row.ValueType)
                            {
                                case UploadFieldSources.XmlAttribute:
                                case UploadFieldSources.XmlDescendantAttribute:
                                case UploadFieldSources.XmlSelfAttribute:
                                    var xml_records = _parentIndexRecord.GetXmlRecords(source_row.ValueType, field_row.FieldValue);

                                    if (xml_records != null && xml_records.Count() > 0)
                                    {
                                        row.Cells[_inputMappingColumn.Index].Value = $@"{xml_records.NonNull().Count()} records found";
                                    }
                                    else
                                    {
                                        row.Cells[_inputMappingColumn.Index].Value = @"No records found";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            row.Cells[_inputMappingColumn.Index].Value = "";
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }
    }
}
