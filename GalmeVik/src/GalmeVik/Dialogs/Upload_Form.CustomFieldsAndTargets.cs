/*
 * Reacts to the upload dialog's user actions: choosing an upload target and action, changing
 * index-source parameters, browsing or editing property-grid values, merging custom fields from
 * the action provider into the field tree, and switching between uploads. OnUploadTargetChanged
 * picks _currentIntegration and its first upload provider, and OnActionTypeChanged may swap that
 * provider; the browsing, changing and custom-field handlers then call into whichever integration
 * and provider are current. _refreshingSettings stops target and action reloads from re-entering
 * themselves, and _updatingProperties guards some writes of integration settings back into the
 * grid. _currentInputSource holds the active index-source parameters and is replaced only in
 * ChangeSourceFields, after the old values have been used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using Drarivan.ScanFixXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.UI.Wpf;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.Presenters;
using PriraTor.UI.Wpf.Views;
using PriraTor.Windows;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Properties;
using GalmeVik.Settings;
using GalmeVik.Uploads;

namespace GalmeVik.Dialogs
{
    using Upload = PriraTor.Models.Upload;
    public partial class Upload_Form : OIForm, IUploadProcessing
    {
        #region "Methods"

        /// <summary>
        /// Asks the current action provider for extra fields under the parent field now on view.
        /// Only fields flagged UserCustom are merged into _parentFieldRow's children: one whose
        /// name matches an existing child has its system properties refreshed, and any other is
        /// converted to a row and appended.
        /// </summary>
        private void PopulateCustomFields()
        {
            // The wait cursor stays up during the provider call; the outer finally restores it on
            // every exit, including the early return when an ancestor cannot be found.
            FormUtil.SetWaitCursor(this);
            try
            {
                // FileNumber is one-based and SourceFields takes a zero-based index, so file
                // number 1 becomes index 0; each SourceFields built in this file does the same
                // subtraction.
                var src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();
                IIntegrationSettings upload_settings = ExtractUploadSettingsFromGrid();

                // The whole field tree is converted from its root so the provider can see every
                // field, not only the current level.
                UploadFieldInternal root_field = ConvertUploadFieldRowToUploadFieldSet(_rootFieldRow, true);

                var custom_fields = new List<UploadFieldInternal>();
                UploadFieldInternal parent_field = root_field;

                // Need to walk the tree from root to our current parent field so that
                // the connector has correct context for each field.
                foreach (UploadFieldRow ancestor in _parentFieldRow.AncestorsAndSelf().Reverse().Skip(1))
                {
                    // AncestorsAndSelf reversed puts the root first, and Skip(1) drops it because
                    // parent_field already starts at the root. For a path root > Folder > Sub, the
                    // loop finds Folder among root's Fields, then Sub among Folder's Fields,
                    // ending on the internal field that matches _parentFieldRow.
                    parent_field = parent_field.Fields.FirstOrDefault(field => string.Equals(field.FieldName, ancestor.TargetField, StringComparison.CurrentCultureIgnoreCase));
                    // If any level of the path has no matching internal field, a warning is logged
                    // and the provider is never called.
                    if (parent_field == null)
                    {
                        MireTo.DebugMessage("Could not find ancestor field '" + ancestor.TargetField + "'", MessageSeverity.WarnNormal);
                        return;
                    }
                }

                string error;
                // The provider fills custom_fields in place and reports an outcome; error is read
                // only when the outcome is Error, and any other outcome besides UserAccepted does
                // nothing.
                IntegrationActionResult result = _uploadActionProvider.GetCustomUploadFields(CreateIntegrationContext(), connection_settings, upload_settings, src, root_field, parent_field, custom_fields, out error);
                if(result == IntegrationActionResult.UserAccepted)
                {
                    // An empty list leaves the rows alone and skips the view refresh.
                    if (custom_fields.Count > 0)
                    {
                        try
                        {
                            MireTo.DebugMessage("There are custom fields to add to the upload connector", MessageSeverity.InfoDetail);
                            foreach (UploadFieldInternal custom_field in custom_fields)
                            {
                                // Fields not flagged UserCustom are ignored here, even if the
                                // provider returned them.
                                if (custom_field.UserCustom)
                                {
                                    MireTo.DebugMessage("Processing custom field " + custom_field.FieldName, MessageSeverity.InfoDetail);
                                    // The match uses a case-insensitive current-culture
                                    // comparison, so a returned "TITLE" updates an existing
                                    // "Title" row instead of adding a duplicate.
                                    UploadFieldRow existing_field = _parentFieldRow.ChildRows.FirstOrDefault(field => string.Equals(field.TargetField, custom_field.FieldName, StringComparison.CurrentCultureIgnoreCase));
                                    if (existing_field != null)
                                    {
                                        MireTo.DebugMessage("Field already exists, refreshing system defined properties", MessageSeverity.InfoDetail);

                                        // Field already exists
                                        UploadFieldInternal existing_internal = existing_field.GetUploadField();
                                        // Only the system-defined properties are overwritten; the
                                        // user's own choices are kept unless they clash with the
                                        // new system limits below.
                                        existing_internal.StaticLookup = custom_field.StaticLookup;
                                        existing_internal.SystemMandatory = custom_field.SystemMandatory;
                                        existing_internal.SystemMaxLength = custom_field.SystemMaxLength;
                                        existing_internal.AvailableTypes = custom_field.AvailableTypes;
                                        // When the user's selected type is no longer offered, the
                                        // provider's selected type is taken if it is in the list,
                                        // else the first available type. Example: available {Text,
                                        // Number}, user had Date, provider selects Number, so the
                                        // row becomes Number.
                                        if (!existing_internal.AvailableTypes.Contains(existing_internal.SelectedType))
                                        {
                                            if (custom_field.AvailableTypes.Contains(custom_field.SelectedType))
                                                existing_internal.SelectedType = custom_field.SelectedType;
                                            else
                                                existing_internal.SelectedType = existing_internal.AvailableTypes.FirstOrDefault();
                                        }
                                        // A SystemMaxLength of zero or less means no clamp.
                                        // Example: system 50 and user 100 gives a user length of
                                        // 50; system 0 leaves the user's 100 unchanged.
                                        if (existing_internal.SystemMaxLength > 0 && existing_internal.UserMaxLength > existing_internal.SystemMaxLength)
                                            existing_internal.UserMaxLength = existing_internal.SystemMaxLength;
                                        // A system-mandatory field forces the user flag on; when
                                        // the system flag is off the user's setting is left as it
                                        // was.
                                        if (existing_internal.SystemMandatory)
                                            existing_internal.UserMandatory = true;
                                    }
                                    else
                                    {
                                        MireTo.DebugMessage("It does not exist in the upload connector, adding it", MessageSeverity.InfoDetail);

                                        // Doesn't already exist
                                        UploadFieldRow row = UploadUtil.ConvertUploadFieldToUploadFieldRow(custom_field);
                                        // New custom rows are appended after the existing children
                                        // of the current parent.
                                        _parentFieldRow.ChildRows.Add(row);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Refreshing in finally shows the rows already updated or added even
                            // if a later field throws part way through.
                            RefreshFieldView();
                        }
                    }
                }
                else if(result == IntegrationActionResult.Error)
                {
                    // The provider's error text is shown directly to the user.
                    MessageBox.Show(error, "Failed to get custom upload fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the dialog stays open with whatever rows
                // were merged before the failure.
                MireTo.DebugError(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Removes every UserCustom child of the current parent. ToList takes a snapshot first so
        /// the removals do not change the sequence being enumerated, and each removal goes through
        /// the grid's IBindingList so the grid sees it.
        /// </summary>
        private void RemoveCustomFields()
        {
            try
            {
                var biding_list = Field_GridView.DataSource as IBindingList;

                _parentFieldRow.ChildRows.Where(field => field.UserCustom).ToList().ForEach(field => biding_list.Remove(field));
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Breadcrumb visibility is updated even when the removal fails.
                UpdateFieldBreadcrumbsVisibility();
            }
        }
        /// <summary>
        /// Lets the user pick a log file, starting in _uploadLogPath with .log files as the default
        /// filter and .txt error files as the second choice, and opens the chosen file in Notepad.
        /// </summary>
        private void ShowLog()
        {
            try
            {
                using (var o = new OpenFileDialog())
                {
                    o.InitialDirectory = _uploadLogPath;
                    o.Title = "Browse";
                    o.DefaultExt = "log";
                    o.Filter = "Log Files|*.log|Error Files|*.txt";
                    o.FilterIndex = 1;
                    o.Multiselect = false;

                    // Cancelling the dialog starts nothing.
                    if (o.ShowDialog(this) == DialogResult.OK) Process.Start("notepad.exe", o.FileName);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Runs after the file dialog or Notepad launch, even on failure, to bring the
                // upload form back to the front.
                BringToFront();
            }
        }

        /// <summary>
        /// Runs when the upload target changes. Grid updates made here can raise further change
        /// events, and _refreshingSettings makes those nested calls return at once. The integration
        /// state is cleared before any work, so if loading fails the target stays invalid with no
        /// provider.
        /// </summary>
        private void OnUploadTargetChanged(string integration_id)
        {
            if (_refreshingSettings) return;

            _refreshingSettings = true;
            _isValidUploadTarget = false;
            _currentIntegration = null;
            _uploadActionProvider = null;

            try
            {
                // SetButtonsStatus is called with true here and with false in finally, bracketing
                // the whole reload.
                SetButtonsStatus(!_uploadIsRunning, true);

                Upload upload = SettingsUtil.CurrentUpload(_context);
                // The previously selected integration id is kept on the upload as EdrmsTab.
                string previous_id = upload.EdrmsTab;

                // Extra settings are reset only when the target really changes; the comparison
                // ignores case, so "ODBC" and "odbc" count as the same target and keep their
                // settings.
                bool reset_extra_settings = !string.Equals(integration_id, previous_id, StringComparison.InvariantCultureIgnoreCase);

                // The run-command section is hidden for the ODBC target, whatever the casing of
                // its id.
                Upload_PropertyGrid[RUN_COMMAND_SECTION].Visible = integration_id.ToUpper() != "ODBC";

                _isLicensed = IsLicensedForUploadType(integration_id);

                // Only integrations that support document upload are loaded; any other id leaves
                // the target invalid, and a warning is shown further down.
                if (_context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsUploadDocument, false))
                {
                    var integration_context = new IntegrationContext(_context, this, UploadReplaceSettings(), false);

                    MireTo.DebugMessage("Loading integration by id: " + integration_id, MessageSeverity.InfoDetail);
                    
                    _currentIntegration = _context.Integrations.GetIntegration(_context, integration_id, integration_context, IntegrationFilters.SupportsUploadDocument);

                    if (_currentIntegration != null && _currentIntegration.UploadProviders.Any())
                    {
                        // just use the first action
                        _uploadActionProvider = _currentIntegration.UploadProviders.First();
                        // Only the first upload provider is taken here; the action-type combo
                        // built below lets the user pick another through OnActionTypeChanged.
                        MireTo.DebugMessage("Selecting first upload action provider '" + _uploadActionProvider.Id + "'", MessageSeverity.InfoDetail);

                        _isValidUploadTarget = true;
                    }
                }

                // The action-type combo is refilled for the new integration, set to the chosen
                // provider's id or to an empty string when there is none, and shown only when it
                // offers more than one entry.
                var action_types = GenerateActionTypesComboBoxItemList("");

                PropertyGridComboBoxProperty action_type = Upload_PropertyGrid.Properties[ACTION_TYPE_PROPERTY_ID] as PropertyGridComboBoxProperty;
                action_type.DataSource = action_types;
                action_type.Value = _uploadActionProvider?.Id ?? "";
                action_type.Visible = action_types.Count > 1;

                LoadOutputProperties(upload);

                // Grid drawing is resumed once the properties are rebuilt and before the field set
                // is loaded.
                ResumeDrawing(Upload_PropertyGrid);

                if (_isValidUploadTarget)
                {
                    // reset_extra_settings carries the earlier comparison, so reselecting the same
                    // target keeps extra settings while a real switch drops them.
                    UploadFieldInternal root_field = LoadUploadFieldSet(upload, reset_extra_settings);
                    SetUploadFields(root_field);
                }
                else
                {
                    DisplayInvalidTargetWarning(integration_id);
                }

                // The index-file group box is enabled according to the current Source Type value,
                // whether or not the target is valid.
                EnableIndexFileGroupBox(Upload_PropertyGrid["Source Type"].Value);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // The guard is cleared in finally so later change events are handled again even
                // after an exception.
                _refreshingSettings = false;
                SetButtonsStatus(!_uploadIsRunning, false);
            }
        }

        /// <summary>
        /// Runs when the user picks a different action of the current integration and uses the same
        /// re-entry guard as a target change. With no current integration the target stays invalid,
        /// the field set is not reloaded and no warning is shown.
        /// </summary>
        private void OnActionTypeChanged(string upload_action_id)
        {
            if (_refreshingSettings) { return; }

            _isValidUploadTarget = false;
            _uploadActionProvider = null;

            _refreshingSettings = true;

            try
            {
                SetButtonsStatus(!_uploadIsRunning, true);

                if (_currentIntegration != null)
                {
                    // The provider is looked up by name among the current integration's upload
                    // providers; upload_action_id is passed by reference and the call may change
                    // it.
                    _uploadActionProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.UploadProviders, ref upload_action_id);
                    _isValidUploadTarget = _uploadActionProvider != null;
                }

                Upload upload = SettingsUtil.CurrentUpload(_context);

                LoadOutputProperties(upload);

                if (_isValidUploadTarget)
                {
                    // An action change always resets extra settings, unlike a target change, which
                    // resets them only when the target id differs.
                    UploadFieldInternal root_field = LoadUploadFieldSet(upload, true);
                    SetUploadFields(root_field);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                _refreshingSettings = false;
                SetButtonsStatus(!_uploadIsRunning, false);
            }
        }

        /// <summary>
        /// Applies new index-source parameters. While the target is valid, it rewrites the pre- and
        /// post-upload commands for the new source, lets the action provider adjust its settings,
        /// and writes those back to the grid. The finally block then records the new parameters.
        /// </summary>
        private void ChangeSourceFields(InputSourceParams new_source_params)
        {
            try
            {
                if (_isValidUploadTarget)
                {
                    // Both SourceFields are built without an index record, so only their field
                    // names and formats are used here.
                    var old_src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, null);
                    var new_src = new SourceFields(UserSettings, new_source_params.ColumnNamesFrom, new_source_params.FileNumber - 1, new_source_params.CsvOverrideFieldCount, null);

                    if (!string.Equals(GetCurrentIntegrationId(), "ODBC", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Each command is first put into the old source's short format and then
                        // into the new source's long format, so field references written against
                        // the old columns are expressed against the new ones. ODBC targets skip
                        // this because their run-command section is hidden.
                        Upload_PropertyGrid["Run Pre Upload Application"].Value = new_src.ConvertToLongUploadFormat(old_src.ConvertToShortUploadFormat(GetPropertyValue("Run Pre Upload Application", RUN_COMMAND_SECTION)));
                        Upload_PropertyGrid["Run Post Upload Application"].Value = new_src.ConvertToLongUploadFormat(old_src.ConvertToShortUploadFormat(GetPropertyValue("Run Post Upload Application", RUN_COMMAND_SECTION)));
                    }

                    IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();
                    IIntegrationSettings upload_settings = ExtractUploadSettingsFromGrid();

                    // The provider sees the old and new sources together and may change
                    // upload_settings, which are then pushed back into the grid under
                    // UPLOAD_PREFIX.
                    _uploadActionProvider.SourceIndexChanged(CreateIntegrationContext(), connection_settings, upload_settings, old_src, new_src);

                    // _updatingProperties stops a nested call from writing the same settings into
                    // the grid while a write is already running.
                    if (!_updatingProperties)
                    {
                        _updatingProperties = true;
                        IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, upload_settings, UPLOAD_PREFIX);
                        _updatingProperties = false;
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
                // The new parameters are recorded, and the field names refreshed, on every path:
                // valid or invalid target, normal return or exception. old_src above was built
                // from the previous values, which is why this step comes last.
                _currentInputSource = new_source_params;
                SetSourceFieldNames(new_source_params);
            }
        }

        /// <summary>
        /// When the index file type switches between STD_Xml and CSV in either direction, a
        /// document-path selection above index 1 is reset to 1, and each top-level field row whose
        /// SourceField is above 1 is reset to 1. Example: a SourceField of 3 becomes 1, while 0 and
        /// 1 are left alone. Same-type changes and other types do nothing.
        /// </summary>
        private void ChangeIndexFileType(UploadSourceFileTypes current_file_type, UploadSourceFileTypes new_file_type)
        {
            try
            {
                switch (current_file_type)
                {
                    case UploadSourceFileTypes.STD_Xml:
                        switch (new_file_type)
                        {
                            case UploadSourceFileTypes.STD_Xml:
                                break;

                            case UploadSourceFileTypes.CSV:
                                if (DocumentPathSource_ComboBox.SelectedIndex > 1)
                                {
                                    DocumentPathSource_ComboBox.SelectedIndex = 1;
                                }
                                foreach (UploadFieldRow field_row in _rootFieldRow.ChildRows.NonNull())
                                {
                                    if (field_row.SourceField > 1)
                                    {
                                        field_row.SourceField = 1;
                                    }
                                }
                                break;
                        }
                        break;

                    case UploadSourceFileTypes.CSV:
                        switch (new_file_type)
                        {
                            case UploadSourceFileTypes.CSV:
                                break;

                            case UploadSourceFileTypes.STD_Xml:
                                if (DocumentPathSource_ComboBox.SelectedIndex > 1)
                                {
                                    DocumentPathSource_ComboBox.SelectedIndex = 1;
                                }
                                foreach (UploadFieldRow field_row in _rootFieldRow.ChildRows.NonNull())
                                {
                                    if (field_row.SourceField > 1)
                                    {
                                        field_row.SourceField = 1;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Handles the browse button of a grid property, dispatching on category and then on name.
        /// property_value and cancel_change are by reference, so each branch hands the chosen
        /// value, or a cancel, back to the grid.
        /// </summary>
        private void PropertyBrowsing(string property_name, string property_category, ref string property_value, ref bool cancel_change)
        {
            try
            {
                MireTo.DebugMessage("Browsing property: Id=" + property_name + " Category=" + property_category + " Value=" + property_value, MessageSeverity.InfoDetail);
                
                switch (property_category)
                {
                    case INDEX_PARAMS_SECTION:
                        switch (property_name)
                        {
                            case UPLOAD_CONDITION_PROPERTY_ID:
                                // The condition is edited on a deep clone and kept only when the
                                // dialog returns true; false or null leaves the original
                                // untouched.
                                UploadCondition new_condition = _uploadCondition.DeepClone();
                                var presenter = new UploadConditionPresenter(_context, new_condition, _sourceFieldRows, _rootIndexRecord);

                                bool? result = WindowManager.PositionAndShowDialog<UploadConditionView>(_context.ConfigFile, presenter, "Upload Condition Settings", this);

                                if (result == true)
                                    _uploadCondition = new_condition;
                                break;
                        }
                        break;
                    case RUN_COMMAND_SECTION:
                        switch (property_name)
                        {
                            case "Run Pre Upload Application":
                            case "Run Post Upload Application":
                                string desc = Upload_PropertyGrid[property_name].Description;

                                SourceFields src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                                // The command editor gets the current source's field names and the
                                // values from the root index record, and its result replaces the
                                // property value.
                                property_value = ODBC_Dialog.ShowODBCDialog(property_value, property_name, property_name, desc, src.FieldNames.ToArray(), src.FieldValues.ToArray(), _context, this);
                                break;
                        }
                        break;
                    case MARKUP_PARAMS_SECTION:
                        switch (property_name)
                        {
                            case FONT_NAME_PROPERTY_ID:
                            case FONT_SIZE_PROPERTY_ID:
                            case FONT_STYLE_PROPERTY_ID:
                                string font_name = GetPropertyValue(FONT_NAME_PROPERTY_ID, MARKUP_PARAMS_SECTION);
                                var font_size = (float)CommonFunctions.ForceConvertToDecimal(GetPropertyValue(FONT_SIZE_PROPERTY_ID, MARKUP_PARAMS_SECTION), 10);
                                FontStyles font_style = MarkupUtil.FontStyleFromName(GetPropertyValue(FONT_STYLE_PROPERTY_ID, MARKUP_PARAMS_SECTION));

                                using (var font_dialog = new FontDialog())
                                {
                                    // The font dialog is preset only when a name is known and the
                                    // size is positive; otherwise it opens with its own default
                                    // font.
                                    if (!string.IsNullOrEmpty(font_name) && font_size > 0) 
                                        font_dialog.Font = new Font(font_name, font_size, MarkupUtil.ConvertEnumToFontStyle(font_style));

                                    if (font_dialog.ShowDialog(this) == DialogResult.OK)
                                    {
                                        font_style = MarkupUtil.ConvertFontStyleToEnum(font_dialog.Font.Style);
                                        // All three font properties are written together,
                                        // whichever one was browsed, and property_value takes the
                                        // browsed property's new value so the grid's own write
                                        // agrees with it.
                                        Upload_PropertyGrid[FONT_NAME_PROPERTY_ID].Value = font_dialog.Font.Name;
                                        Upload_PropertyGrid[FONT_SIZE_PROPERTY_ID].Value = font_dialog.Font.SizeInPoints.ToString();
                                        Upload_PropertyGrid[FONT_STYLE_PROPERTY_ID].Value = MarkupUtil.FontStyleToName(font_style);
                                        property_value = Upload_PropertyGrid[property_name].Value;
                                    }
                                }
                                break;
                        }
                        break;
                    case "":
                        switch (property_name)
                        {
                            case UPLOAD_TO_PROPERTY_ID:
                                // The upload-to property has no browse action in this handler.
                                break;
                            default:
                                {
                                    if (property_name.StartsWith(CONNECTION_PREFIX))
                                    {
                                        // Is a Connector setting
                                        var src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                                        IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();

                                        // Stripping the prefix gives the integration's own setting
                                        // name, for example CONNECTION_PREFIX followed by "Server"
                                        // becomes "Server".
                                        string prop_name = property_name.Substring(CONNECTION_PREFIX.Length);

                                        _currentIntegration.ConnectionSettingBrowsing(CreateIntegrationContext(), UserSettings, connection_settings, prop_name, ref property_value, ref cancel_change);

                                        if (!_updatingProperties)
                                        {
                                            _updatingProperties = true;
                                            // After the integration has handled the browse, the
                                            // grid is refreshed from connection_settings, starting
                                            // at the browsed setting's index.
                                            IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, connection_settings, CONNECTION_PREFIX, connection_settings.IndexOf(prop_name));
                                            _updatingProperties = false;
                                        }
                                    }
                                    else if (property_name.StartsWith(UPLOAD_PREFIX))
                                    {
                                        // Is an Action setting
                                        var src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                                        IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();
                                        IIntegrationSettings upload_settings = ExtractUploadSettingsFromGrid();

                                        string prop_name = property_name.Substring(UPLOAD_PREFIX.Length);

                                        // Action settings are browsed through the current
                                        // provider, which also receives the current source fields.
                                        _uploadActionProvider.OnSettingBrowsing(CreateIntegrationContext(), UserSettings, connection_settings, upload_settings, src, prop_name, ref property_value, ref cancel_change);

                                        if (!_updatingProperties)
                                        {
                                            _updatingProperties = true;
                                            IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, upload_settings, UPLOAD_PREFIX, upload_settings.IndexOf(prop_name));
                                            _updatingProperties = false;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    default:
                        // Categories with no handler are logged as warnings and the value is left
                        // as it was.
                        MireTo.DebugMessage("Unhandled custom property: " + property_category + "." + property_name, MessageSeverity.WarnNormal);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Validates and applies a grid edit before it is committed. new_value and cancel_change
        /// are by reference, so integration handlers may rewrite the value or cancel the edit. For
        /// index parameters, each case copies _currentInputSource with one value replaced and
        /// passes the result to ChangeSourceFields.
        /// </summary>
        private void PropertyChanging(string property_name, string property_category, string previous_value, ref string new_value, ref bool cancel_change)
        {
            try
            {
                switch (property_category)
                {
                    case INDEX_PARAMS_SECTION:
                        // An index-parameter edit that leaves the value unchanged does nothing.
                        if (new_value == previous_value)
                            return;

                        switch (property_name)
                        {
                            case "Column names from":
                                InputSourceParams old_params1 = new InputSourceParams(new_value, _currentInputSource.FileType, _currentInputSource.FileNumber, _currentInputSource.CsvFieldDelimiter, _currentInputSource.CsvOverrideFieldCount, _currentInputSource.XmlRecordMapping, _currentInputSource.ReadBackwards);
                                ChangeSourceFields(old_params1);
                                break;

                            case "Index File Number":
                                // The entered text is converted to a one-based file number, which
                                // ChangeSourceFields turns into a zero-based index.
                                int file_number = CommonFunctions.ForceConvertToInt32(new_value);
                                InputSourceParams old_params2 = new InputSourceParams(_currentInputSource.ColumnNamesFrom, _currentInputSource.FileType, file_number, _currentInputSource.CsvFieldDelimiter, _currentInputSource.CsvOverrideFieldCount, _currentInputSource.XmlRecordMapping, _currentInputSource.ReadBackwards);
                                ChangeSourceFields(old_params2);
                                break;

                            case INDEX_FILE_TYPE_PROPERTY_ID:
                                UploadSourceFileTypes file_type = IndexFileTypeFromName(new_value);

                                InputSourceParams old_params3 = new InputSourceParams(_currentInputSource.ColumnNamesFrom, file_type, _currentInputSource.FileNumber, _currentInputSource.CsvFieldDelimiter, _currentInputSource.CsvOverrideFieldCount, _currentInputSource.XmlRecordMapping, _currentInputSource.ReadBackwards);
                                // The file-type change must run before ChangeSourceFields, because
                                // it reads the old type from _currentInputSource, which
                                // ChangeSourceFields then replaces.
                                ChangeIndexFileType(_currentInputSource.FileType, file_type);

                                ChangeSourceFields(old_params3);
                                UpdateIndexProperties();
                                ViewIndexFile();
                                break;

                            case XML_RECORD_MAPPING_PROPERTY_ID:
                                InputSourceParams old_params4 = new InputSourceParams(_currentInputSource.ColumnNamesFrom, _currentInputSource.FileType, _currentInputSource.FileNumber, _currentInputSource.CsvFieldDelimiter, _currentInputSource.CsvOverrideFieldCount, new_value, _currentInputSource.ReadBackwards);

                                ChangeSourceFields(old_params4);
                                UpdateIndexProperties();
                                ViewIndexFile();
                                break;

                            case "Field Count Override":
                                int override_count = CommonFunctions.ForceConvertToInt32(new_value, 0);

                                InputSourceParams old_params5 = new InputSourceParams(_currentInputSource.ColumnNamesFrom, _currentInputSource.FileType, _currentInputSource.FileNumber, _currentInputSource.CsvFieldDelimiter, override_count, _currentInputSource.XmlRecordMapping, _currentInputSource.ReadBackwards);

                                ChangeSourceFields(old_params5);
                                break;

                            case "Process backwards":
                                // Backwards processing is on only when the new text equals
                                // CHECKED_PROPERTY_TEXT, ignoring case.
                                bool reverse = string.Equals(new_value, CHECKED_PROPERTY_TEXT, StringComparison.CurrentCultureIgnoreCase);

                                InputSourceParams old_params6 = new InputSourceParams(_currentInputSource.ColumnNamesFrom, _currentInputSource.FileType, _currentInputSource.FileNumber, _currentInputSource.CsvFieldDelimiter, _currentInputSource.CsvOverrideFieldCount, _currentInputSource.XmlRecordMapping, reverse);

                                ChangeSourceFields(old_params6);
                                break;
                        }
                        break;
                    case "":
                        switch (property_name)
                        {
                            case GLOBAL_CONNECTION_PROPERTY_ID:
                                // Store any changes to the connection settings in case the user switches back to them
                                IntegrationManager.ExtractSettingsFromPropertyGrid(Upload_PropertyGrid, _currentConnectionSettings);

                                // Only the exact string "true" selects the global settings; any
                                // other value selects the per-upload set. The grid is then filled
                                // from the newly active set.
                                _currentConnectionSettings = new_value == "true" ? _globalConnectionSettings : _uploadConnectionSettings;
                                IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, _currentConnectionSettings, CONNECTION_PREFIX);
                                break;

                            default:
                                {
                                    if (property_name.StartsWith(CONNECTION_PREFIX))
                                    {
                                        // Is a Connector setting
                                        var src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                                        IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();

                                        string prop_name = property_name.Substring(CONNECTION_PREFIX.Length);

                                        // The integration may rewrite new_value or cancel the
                                        // edit, after which the grid is refreshed from the changed
                                        // setting's index. Unlike the browse path, no
                                        // _updatingProperties guard is used here.
                                        _currentIntegration.ConnectionSettingChanging(CreateIntegrationContext(), UserSettings, connection_settings, prop_name, previous_value, ref new_value, ref cancel_change);
                                        IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, connection_settings, CONNECTION_PREFIX, connection_settings.IndexOf(prop_name));
                                    }
                                    else if (property_name.StartsWith(UPLOAD_PREFIX))
                                    {
                                        // Is an Action setting
                                        var src = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

                                        IIntegrationSettings connection_settings = ExtractConnectionSettingsFromGrid();
                                        IIntegrationSettings upload_settings = ExtractUploadSettingsFromGrid();

                                        string prop_name = property_name.Substring(UPLOAD_PREFIX.Length);

                                        // Action settings get the same treatment through the
                                        // current provider, which also receives the current source
                                        // fields.
                                        _uploadActionProvider.OnSettingChanging(CreateIntegrationContext(), UserSettings, connection_settings, upload_settings, src, prop_name, previous_value, ref new_value, ref cancel_change);
                                        IntegrationManager.UpdateSettingsInPropertyGrid(Upload_PropertyGrid, upload_settings, UPLOAD_PREFIX, upload_settings.IndexOf(prop_name));
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// splitter_index must be a valid index into the stored list, or the List indexer throws.
        /// The list is assigned back so the property setter sees the change.
        /// </summary>
        private void SplitterDistanceChanged(int splitter_index, int distance_moved)
        {
            List<int> distances = UserSettings.UploadSplitterDistances;
            distances[splitter_index] = distance_moved;
            UserSettings.UploadSplitterDistances = distances;
        }

        /// <summary>
        /// Makes the named upload current, checks its name references against the user settings and
        /// reloads the dialog from it.
        /// </summary>
        private void UploadChanged(string upload_name)
        {
            UserSettings.CurrentUploadName = upload_name;

            Upload upload = SettingsUtil.CurrentUpload(_context);
            SettingsUtil.ValidateNameReferencesOnUpload(UserSettings, upload);

            LoadSettings();

            // A startup request to run the upload is cleared to None before the run, so it fires
            // only once and later upload changes do not start another run.
            if (_context.Startup.AutoStart.Action == AutoStartActions.RunUpload)
            {
                _context.Startup.AutoStart.Action = AutoStartActions.None;
                RunCurrentUpload();

                if (_closeOnCompletion)
                {
                    // When the dialog is set to close on completion, settings are saved before the
                    // form closes.
                    SaveSettings();
                    Close();
                }
            }
        }

        #endregion
    }
}
