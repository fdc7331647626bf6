/*
 * Moves one upload's configuration between the stored settings and this dialog, and builds the
 * field grid's columns. LoadSettings reads the current upload, clears the cached integration
 * state, resolves the integration and its action provider, fills the property grid through
 * LoadProperties, and then loads the document path, the upload fields and the index file.
 * SaveSettings goes the other way: SaveCommonProperties reads grid values through GetPropertyValue
 * and GetPropertyChecked, then SaveOutputProperties and SaveUploadFields run, and the app settings
 * are serialised. The save path reads _currentInputSource, _isValidUploadTarget,
 * _currentIntegration and _uploadActionProvider, so LoadSettings must run first.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Settings;
using GalmeVik.Uploads;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aspose.Cells;
using CommonFunctions = GalmeVik.Common.CommonFunctions;
using Timer = System.Windows.Forms.Timer;

namespace GalmeVik.Dialogs
{
	using Upload = PriraTor.Models.Upload;
	public partial class Upload_Form : OIForm, IUploadProcessing
	{
            /// <summary>
            /// Always returns true. It builds the unbound field grid from eight hand-made columns
            /// and picks a folder for browsing to fall back on.
            /// </summary>
            private bool SetupForm()
            {
                   // The upload combo starts disabled, and nothing in this method enables it
                   // again.
                   Upload_ComboBox.Enabled = false;
                // Evaluation mode is set before the splitter distances and column layout are
                // applied.
                if (_context.License.IsProEvaluation)
                       SetEvaluationMode();

                    SetSplitterDistances();

                    // The current job decides the fallback browse folder below.
                    Job currentJob = SettingsUtil.CurrentJob(_context);

                    // The job's output folder has its placeholders resolved twice, once for the
                    // check and once for the value. If that folder is missing on disk, the
                    // fallback is CommonDataFolder\Output.
                    if (Directory.Exists(JobUtil.CurrentOutputFolder(currentJob, new ReplacePlaceholderSettings(_context, currentJob, null))))
                        _fallBackBrowsePath = JobUtil.CurrentOutputFolder(currentJob, new ReplacePlaceholderSettings(_context, currentJob, null));
                    else
                        _fallBackBrowsePath = Path.Combine(_context.CommonDataFolder, "Output");

                    // Only the display and value members are set here. The combo's list stays
                    // unbound until a data source is assigned to it.
                    DocumentPathSource_ComboBox.DisplayMember = "DisplayName";
                    DocumentPathSource_ComboBox.ValueMember = "Index";
                    DocumentPathSource_ComboBox.DataSource = null;

                    // AutoGenerateColumns is off, so the grid shows only the columns added by hand
                    // below. Users cannot add rows, reorder columns or resize rows.
                    Field_GridView.DataSource = null;
                    Field_GridView.AutoGenerateColumns = false;
                    Field_GridView.AllowUserToOrderColumns = false;
                    Field_GridView.AllowUserToResizeRows = false;
                    Field_GridView.AllowUserToAddRows = false;

                    // A combo column bound to _sourceFieldRows. It shows each row's DisplayName
                    // and writes the chosen Index into UploadFieldRow.SourceField.
                    _sourceFieldColumn = new DataGridViewComboBoxColumn();

                    _sourceFieldColumn.Name = SOURCE_FIELD_COLUMN_NAME;
                    _sourceFieldColumn.HeaderText = SOURCE_FIELD_COLUMN_NAME;
                    _sourceFieldColumn.DataPropertyName = nameof(UploadFieldRow.SourceField);
                    _sourceFieldColumn.DataSource = _sourceFieldRows;
                    _sourceFieldColumn.DisplayMember = "DisplayName";
                    _sourceFieldColumn.ValueMember = "Index";
                    _sourceFieldColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    _sourceFieldColumn.MinimumWidth = 60;
                    _sourceFieldColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                    // An editable text column bound to UploadFieldRow.FieldValue.
                    _staticValueColumn = new DataGridViewTextBoxColumn();

                    _staticValueColumn.Name = STATIC_VALUE_COLUMN_NAME;
                    _staticValueColumn.HeaderText = STATIC_VALUE_COLUMN_NAME;
                    _staticValueColumn.DataPropertyName = nameof(UploadFieldRow.FieldValue);
                    _staticValueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    _staticValueColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _staticValueColumn.MinimumWidth = 60;

                    // Has no data property, is read-only and starts hidden, so any value it shows
                    // must be set directly on its cells.
                    _inputMappingColumn = new DataGridViewTextBoxColumn();

                    _inputMappingColumn.Name = INPUT_MAPPING_COLUMN_NAME;
                    _inputMappingColumn.HeaderText = INPUT_MAPPING_COLUMN_NAME;
                   _inputMappingColumn.DataPropertyName = null;
                    _inputMappingColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    _inputMappingColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _inputMappingColumn.MinimumWidth = 60;
                    _inputMappingColumn.ReadOnly = true;
                    _inputMappingColumn.Visible = false;

                    // Bound to UploadFieldRow.TargetField. It is the only text column here that is
                    // explicitly resizable.
                    _targetFieldColumn = new DataGridViewTextBoxColumn();

                    _targetFieldColumn.Name = TARGET_FIELD_COLUMN_NAME;
                    _targetFieldColumn.HeaderText = TARGET_FIELD_COLUMN_NAME;
                    _targetFieldColumn.DataPropertyName = nameof(UploadFieldRow.TargetField);
                    _targetFieldColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    _targetFieldColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _targetFieldColumn.Resizable = DataGridViewTriState.True;
                    _targetFieldColumn.MinimumWidth = 60;

                    // DataPropertyName uses the column-name constant, so a bound row needs a
                    // property with exactly that name.
                    _fieldTypeColumn = new DataGridViewComboBoxColumn();

                    _fieldTypeColumn.Name = FIELD_TYPE_COLUMN_NAME;
                    _fieldTypeColumn.HeaderText = FIELD_TYPE_COLUMN_NAME;
                    _fieldTypeColumn.DataPropertyName = FIELD_TYPE_COLUMN_NAME;
                    _fieldTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    _fieldTypeColumn.MinimumWidth = 60;
                    _fieldTypeColumn.Resizable = DataGridViewTriState.False;
                    _fieldTypeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                    // Also bound by its column-name constant, and sized to its header.
                    _mandatoryColumn = new DataGridViewCheckBoxColumn();

                   _mandatoryColumn.Name = MANDATORY_COLUMN_NAME;
                    _mandatoryColumn.HeaderText = MANDATORY_COLUMN_NAME;
                    _mandatoryColumn.DataPropertyName = MANDATORY_COLUMN_NAME;
                    _mandatoryColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    _mandatoryColumn.Resizable = DataGridViewTriState.False;

                    // Starts and stays at least 50 wide, and grows to fit all its cells. Bound to
                    // UploadFieldRow.MaximumLength.
                    _maximumLengthColumn = new DataGridViewTextBoxColumn();

                    _maximumLengthColumn.Name = MAXIMUM_LENGTH_COLUMN_NAME;
                    _maximumLengthColumn.HeaderText = MAXIMUM_LENGTH_COLUMN_NAME;
                    _maximumLengthColumn.DataPropertyName = nameof(UploadFieldRow.MaximumLength);
                    _maximumLengthColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    _maximumLengthColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _maximumLengthColumn.Resizable = DataGridViewTriState.False;
                    _maximumLengthColumn.MinimumWidth = 50;
                    _maximumLengthColumn.Width = 50;

                    // An unbound, read-only column with an empty header, sized to the cells
                    // currently displayed.
                    _viewGroupColumn = new DataGridViewTextBoxColumn();

                    _viewGroupColumn.Name = "ViewGroup_Column";
                    _viewGroupColumn.HeaderText = "";
                    _viewGroupColumn.DataPropertyName = "";
                    _viewGroupColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    _viewGroupColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _viewGroupColumn.Resizable = DataGridViewTriState.False;
                    _viewGroupColumn.MinimumWidth = 50;
                    _viewGroupColumn.ReadOnly = true;

                    // The columns are cleared first so that a second call does not duplicate them.
                    // The order of the adds is the display order.
                    Field_GridView.Columns.Clear();
                    Field_GridView.Columns.Add(_sourceFieldColumn);
                    Field_GridView.Columns.Add(_staticValueColumn);
                    Field_GridView.Columns.Add(_inputMappingColumn);
                    Field_GridView.Columns.Add(_targetFieldColumn);
                    Field_GridView.Columns.Add(_fieldTypeColumn);
                    Field_GridView.Columns.Add(_mandatoryColumn);
                    Field_GridView.Columns.Add(_maximumLengthColumn);
                    Field_GridView.Columns.Add(_viewGroupColumn);

                    // Widths are applied only after every column exists.
                    SetColumnWidths();
                    FillColumnWidths(-1);

                    // The breadcrumbs stay hidden when the form opens.
                    FieldNavigation_BreadcrumbsControl.Visible = false;

                    return true;
                }

		/// <summary>
		/// Writes the dialog state into the current upload and saves app settings. Returns false
		/// when a field mapping is invalid, output settings fail to save or any exception is thrown; in the exception case
		/// nothing is reported to the user beyond the debug log.
		/// </summary>
		private bool SaveSettings()
		{
			try
			{
				// The same current upload that LoadSettings filled; every value below is written
				// into it.
				var currentUpload = SettingsUtil.CurrentUpload(_context);

				MireTo.DebugMessage($@"Saving changes to Upload '{currentUpload.Name}' Uid={currentUpload.Meta.Uid}");

				currentUpload.InputTextFile = IndexFilePath;

				// If neither sort item is checked, the upload keeps its previous sort method.
				if(SortByDefault_ToolStripMenuItem.Checked)
					currentUpload.UploadFieldSortMethod = UploadFieldSortMethods.None;
				else if(SortByTargetField_ToolStripMenuItem.Checked)
					currentUpload.UploadFieldSortMethod = UploadFieldSortMethods.AlphaByTargetFieldNumeric;

				// Common properties are written first. The output and field saves both run even if
				// one fails, and their results are combined at the end.
				SaveCommonProperties(currentUpload);

				bool output_saved = SaveOutputProperties(currentUpload);

				bool success = SaveUploadFields(currentUpload);

				// Stores a copy of the dialog's working condition, so later edits in the dialog do
				// not change the saved upload.
				currentUpload.Condition = _uploadCondition.DeepClone();

				// Runs even when the output or field save failed, so whatever was written to the
				// upload up to this point is persisted.
				SettingsUtil.SerialiseAndSaveAppSettings(_context);

				// If it was requested to email error reports and SMTP is not configured, show a warning once
				if(currentUpload.EmailErrorReport && !UserSettings.SmtpConfigured() && !_configureSmtpWarningShown)
				{
					MireTo.LogWarningAndShowUser("Email Error Report functionality requires SMTP settings to be configured in the Workstation Options");
					// The flag lives on this form, so the SMTP warning appears at most once for
					// each dialog instance.
					_configureSmtpWarningShown = true;
				}

				// Both the output and the field saves must succeed.
				return success && output_saved;
			}
			catch(Exception ex)
			{
				// Only the debug log records the exception; the caller just sees false.
				MireTo.DebugError(ex);
				return false;
			}
		}

		private bool SaveUploadFields(Upload upload)
		{
			bool success = true;

			// Save document path field
			var document_path_source = DocumentPathSource_ComboBox.SelectedItem as SourceFieldRow;

			// A new mapping replaces any existing one on each save. This code expects the combo's
			// selected item to be a SourceFieldRow; otherwise reading its ValueType throws and
			// SaveSettings returns false.
			var doc_path_mapping = new UploadDocumentPathMapping();

			doc_path_mapping.ValueSource = document_path_source.ValueType;

			// Static values keep the text as-is. The three XML kinds put the same text into
			// XmlMapping, and ColumnData keeps the column index. For any other source, only
			// ValueSource is set.
			switch(document_path_source.ValueType)
			{
				case UploadFieldSources.StaticValue: doc_path_mapping.StaticValue = DocumentPathStaticValue; break;
				case UploadFieldSources.XmlRelativePath: case UploadFieldSources.XmlAbsolutePath: case UploadFieldSources.XmlPathAndName: doc_path_mapping.XmlMapping = DocumentPathStaticValue; break;
				case UploadFieldSources.ColumnData: doc_path_mapping.CsvColumnIndex = document_path_source.CsvColumnIndex; break;
			}

			// The mapping is stored before validation, so an invalid mapping is still saved and
			// reported.
			upload.DocumentPathMapping = doc_path_mapping;

			// Validate document path and warn user if it is invalid
			string document_path_error;
			// Errors are gathered so that one message can list both path and field problems.
			bool error_in_saving_fields = false;
			var error_list = new List<string>();

			if(!ValidateDocumentPathMapping(doc_path_mapping, out document_path_error))
			{
				error_in_saving_fields = true;
				error_list.Add(document_path_error);
			}

			// Odbc doesn't support Upload Fields, so clear them
			if(GetCurrentIntegrationId() == "ODBC" && _rootFieldRow.ChildRows != null && _rootFieldRow.ChildRows.Count > 0)
			{
				// Clearing the in-memory child rows means the conversion below produces an empty
				// field list for ODBC.
				MireTo.DebugMessage(@"Discarding upload fields as they are not supported by the ODBC integration");

				_rootFieldRow.ChildRows.Clear();
			}

			// Validate Upload Fields and warn user if there is an API issue with saving a field
			if(ConvertUploadFieldsToSettings(_rootFieldRow, out UploadField[] upload_fields, out string[] field_error_list))
			{
				// Fields are replaced only when the conversion succeeds; on failure the upload
				// keeps its previous field list.
				upload.Fields = upload_fields.ToList();
			}
			else
			{
				// The field errors are added after any document path error.
				error_list.AddRange(field_error_list);
				error_in_saving_fields = true;
			}

			// Warn user that an error occured in setting Document Path or Upload Fields
			if(error_in_saving_fields)
			{
				// For example, two errors give one severe message whose lines both begin with "*
				// ".
				success = false;

				MireTo.LogWarningAndShowUser($"The following errors occurred whilst saving the '{upload.Name}' Upload:\n\n* {string.Join("\n* ", error_list)}", "", MessageSeverity.ErrorSevere);
			}

			return success;
		}

		private void SaveCommonProperties(Upload upload)
		{
			// EdrmsTab holds the current integration id.
			upload.EdrmsTab = GetCurrentIntegrationId();
			// The action id is read by grid index rather than by category lookup.
			upload.ConnectorActionId = Upload_PropertyGrid[ACTION_TYPE_PROPERTY_ID].Value;

			// 'Run Command After Upload' section
			upload.PreUploadRunCommand = UploadUtil.ConvertToShortUploadFormat(GetPropertyValue("Run Pre Upload Application", RUN_COMMAND_SECTION), UploadUtil.GetODBCSourceFieldNames(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber, _currentInputSource.CsvOverrideFieldCount));
			// Pre and post commands are both converted to the short upload format using source
			// field names from the current input source. They therefore need _currentInputSource
			// to have been set by LoadSettings.
			upload.PostUploadRunCommand = UploadUtil.ConvertToShortUploadFormat(GetPropertyValue("Run Post Upload Application", RUN_COMMAND_SECTION), UploadUtil.GetODBCSourceFieldNames(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber, _currentInputSource.CsvOverrideFieldCount));

			// The state text is matched case-insensitively against WINDOW_STATE_NAMES. Text that
			// is not found gives index -1 before conversion.
			upload.RunCommandApplicationState = (int)UploadUtil.WindowStateIndexToValue(ArrayUtil.IndexOf(WINDOW_STATE_NAMES, GetPropertyValue("Application State", RUN_COMMAND_SECTION), StringComparison.CurrentCultureIgnoreCase, -1));

			// 'Index File Parameters' section
			// Pass to Upload
			var chain_upload = UserSettings.Uploads.ItemOrNullByName(GetPropertyValue("Pass to Upload", INDEX_PARAMS_SECTION));

			// The upload is looked up by name. An unknown or empty name gives null for both the
			// name and the uid, which clears the chain.
			upload.ChainToUpload = chain_upload?.Name;
			upload.ChainToUploadUid = chain_upload?.Meta.Uid;

			// Column Names From
			var column_names = UserSettings.Kfis.ItemOrNullByName(GetPropertyValue("Column names from", INDEX_PARAMS_SECTION));

			// The KFI is looked up by name the same way, so an unknown name clears both the KFI
			// name and uid. Below that, "Index File Number" is shown 1-based and stored 0-based:
			// "1" becomes 0, and blank text becomes -1.
			upload.SourceKfiName = column_names?.Name;

			upload.SourceKfiUid = column_names?.Meta.Uid;

			// File Number of KFI template
			upload.KfiFileIndex = CommonFunctions.ForceConvertToInt32(GetPropertyValue("Index File Number", INDEX_PARAMS_SECTION), 0) - 1;

			// Index File Type
			upload.SourceFileType = IndexFileTypeFromName(GetPropertyValue(INDEX_FILE_TYPE_PROPERTY_ID, INDEX_PARAMS_SECTION));

			// XML Mapping
			upload.DocumentXmlMapping = GetPropertyValue(XML_RECORD_MAPPING_PROPERTY_ID, INDEX_PARAMS_SECTION);

			// Field Delimiter
			upload.FieldDelimiter = GetPropertyValue("Field Delimiter", INDEX_PARAMS_SECTION);

			// Keep Index File
			upload.KeepIndexFile = GetPropertyValue("KeepIndexFile", INDEX_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			// Process File Backwards
			upload.ReverseFile = GetPropertyChecked("Process backwards", INDEX_PARAMS_SECTION);

			// Override Field Count
			upload.InputFieldCountOverride = CommonFunctions.ForceConvertToInt32(GetPropertyValue("Field Count Override", INDEX_PARAMS_SECTION), 0);

			// Source Type
			var source_type = (UploadSources)ArrayUtil.IndexOf(SOURCE_TYPES, GetPropertyValue("Source Type", INDEX_PARAMS_SECTION), StringComparison.CurrentCultureIgnoreCase, 0);

			// The source type is the position of the chosen text in SOURCE_TYPES, with 0 when not
			// found, so the enum order must match the array order.
			upload.SourceType = source_type;

			upload.SourceFolder = GetPropertyValue("Source Folder", INDEX_PARAMS_SECTION);

			upload.SourceFilter = GetPropertyValue("Source Filter", INDEX_PARAMS_SECTION);

			// 'Uploaded Documents' section
			upload.DelayInterval = CommonFunctions.ForceConvertToInt32(GetPropertyValue("Delay", DOCUMENT_PARAMS_SECTION), 0);

			// Check-box properties come back as text, so a box counts as checked only when its
			// value equals CHECKED_PROPERTY_TEXT.
			upload.KeepUploadFile = GetPropertyValue("KeepDocument", DOCUMENT_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			upload.ConvertFileFormatTo = GetPropertyValue("Convert File Format To", DOCUMENT_PARAMS_SECTION);

			upload.OcrEngine = GetPropertyValue("OCR Engine", DOCUMENT_PARAMS_SECTION);

			upload.OcrLanguage = GetPropertyValue("OCR Language", DOCUMENT_PARAMS_SECTION);

			// A checked box maps to ExtractToIndex; anything else maps to None.
			upload.ExtractPdfText = GetPropertyValue("ExtractPdfText", DOCUMENT_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT ? ExtractPdfTextModes.ExtractToIndex : ExtractPdfTextModes.None;

			// Text that does not parse falls back to 300 for both the minimum and the maximum
			// resolution. Nothing here checks that the minimum is not above the maximum.
			upload.PdfImportResolutionMin = CommonFunctions.ForceConvertToInt32(GetPropertyValue("PDF Import Resolution Min", DOCUMENT_PARAMS_SECTION), 300);

			upload.PdfImportResolutionMax = CommonFunctions.ForceConvertToInt32(GetPropertyValue("PDF Import Resolution Max", DOCUMENT_PARAMS_SECTION), 300);

			upload.PdfSpecificationVersion = CommonFunctions.PdfSpecVersionFromName(GetPropertyValue("PDF Specification Version", DOCUMENT_PARAMS_SECTION));

			// Text that does not parse gives 75, and the result is limited to 0–100. For example,
			// "150" becomes 100.
			upload.PdfJpegQuality = CommonFunctions.ForceConvertToInt32(GetPropertyValue("PDF JPEG Quality", DOCUMENT_PARAMS_SECTION), 75).Clamp(0, 100);

			upload.PdfUseJbig2 = GetPropertyValue("PDF Use JBIG2", DOCUMENT_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			upload.UsePdfA = GetPropertyValue("Use PDF/A", DOCUMENT_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			upload.FastOpenPdf = GetPropertyValue("Fast Open PDF", DOCUMENT_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			// 'Logging' section
			upload.HaltOnError = GetPropertyValue("Halt on error", LOG_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			// The logging values are read from the log section.
			upload.SingleLogFile = GetPropertyValue("Log to a single file", LOG_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			upload.LogFolder = GetPropertyValue("Log Folder", LOG_PARAMS_SECTION);

			upload.EmailErrorReport = GetPropertyValue("Email Error Report", LOG_PARAMS_SECTION) == CHECKED_PROPERTY_TEXT;

			upload.ErrorEmailAddress = GetPropertyValue("Email Address", LOG_PARAMS_SECTION);

			// The markup settings are read by property id index, not through the category search
			// used above.
			upload.UseMarkup = Upload_PropertyGrid[USE_MARKUP_PROPERTY_ID].Checked;

			upload.MarkupText = Upload_PropertyGrid[MARKUP_TEXT_PROPERTY_ID].Value;

			upload.MarkupFontName = Upload_PropertyGrid[FONT_NAME_PROPERTY_ID].Value;

			// A font size that does not parse becomes 0.
			upload.MarkupFontSize = CommonFunctions.ForceConvertToDecimal(Upload_PropertyGrid[FONT_SIZE_PROPERTY_ID].Value, 0);

			upload.MarkupFontStyle = MarkupUtil.FontStyleFromName(Upload_PropertyGrid[FONT_STYLE_PROPERTY_ID].Value);

			upload.MarkupBackColour = MarkupUtil.BackColourFromName(Upload_PropertyGrid[MARKUP_BACK_COLOUR_ID].Value);

			// A page that does not parse becomes 0.
			upload.MarkupPage = CommonFunctions.ForceConvertToInt32(Upload_PropertyGrid[MARKUP_PAGE_PROPERTY_ID].Value, 0);

			// The horizontal and vertical positions are combined with a bitwise OR into one
			// justification value.
			upload.MarkupJustification = MarkupUtil.JustificationPositionFromName(JustificationTypes.HorizontalJustification, Upload_PropertyGrid[HORIZONTAL_ALIGN_PROPERTY_ID].Value) |
										 MarkupUtil.JustificationPositionFromName(JustificationTypes.VerticalJustification, Upload_PropertyGrid[VERTICAL_ALIGN_PROPERTY_ID].Value);
		}

		private void LoadProperties(Upload upload, string integration_id, string upload_action_id)
		{
			try
			{
				// The flag lets other handlers tell that the grid is being filled. It is reset in
				// finally even if loading throws.
				_isLoadingProperties = true;

				// Drawing stays suspended while the grid is rebuilt and is resumed in finally.
				SuspendDrawing(Upload_PropertyGrid);

				// Common properties must exist before the output ones. The steps that follow read
				// "Source Type" and the markup check box from the grid they fill.
				Upload_PropertyGrid.Clear();

				LoadCommonProperties(upload, integration_id, upload_action_id);

				LoadOutputProperties(upload);

				EnableIndexFileGroupBox(Upload_PropertyGrid["Source Type"].Value);

				UpdateIndexProperties();

				SetMarkupPropertiesEnabled(Upload_PropertyGrid[USE_MARKUP_PROPERTY_ID].Checked);
			}
			catch(Exception ex)
			{
				// Errors are only logged, so the grid may be left partly filled.
				MireTo.DebugError(ex);
			}
			finally
			{
				_isLoadingProperties = false;

				ResumeDrawing(Upload_PropertyGrid);
			}
		}

		private void LoadSettings()
		{
			try
			{
				// The second argument is true for the duration of the load and set back to false
				// in finally.
				SetButtonsStatus(!_uploadIsRunning, true);

				var upload = SettingsUtil.CurrentUpload(_context);

				MireTo.DebugMessage($@"Loading settings for Upload '{upload.Name}' Uid={upload.Meta.Uid}");

				// Load integration
				string integration_id = GetSavedIntegrationId(upload);
				// A missing action id becomes "", which is passed on to the provider lookup.
				string upload_action_id = upload.ConnectorActionId ?? "";

				// Check license for currently-selected integration
				_isLicensed = IsLicensedForUploadType(integration_id);

				// Create a copy of the current upload condition
				_uploadCondition = upload.Condition.DeepClone();

				// Cached state from any previously loaded upload is reset. The target stays
				// invalid unless an integration and action provider are found below.
				_isValidUploadTarget = false;
				_currentInputSource = null;
				_rootIndexRecord = null;
				_currentIntegration = null;
				_uploadActionProvider = null;
				_currentConnectionSettings = null;
				_globalConnectionSettings = null;
				_uploadConnectionSettings = null; 
				_uploadOutputSettings = null;

				// Only integrations that support uploading documents are considered; otherwise
				// every cached value stays null.
				if(_context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsUploadDocument))
				{
					var int_context = new IntegrationContext(_context, this, UploadReplaceSettings());

					MireTo.DebugMessage($"Loading integration by id: {integration_id}");

					_currentIntegration = _context.Integrations.GetIntegration(_context, integration_id, int_context, IntegrationFilters.SupportsUploadDocument);

					if(_currentIntegration != null)
					{
						// upload_action_id is passed by ref, so the value later given to
						// LoadProperties is whatever this lookup leaves in it.
						_uploadActionProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.UploadProviders, ref upload_action_id);
						
						_isValidUploadTarget = _uploadActionProvider != null;
					}
				}

				// Set default sort method
				var sort_method = upload.UploadFieldSortMethod;

				// Exactly one sort item is checked for the two known methods; for any other
				// method, neither is checked.
				SortByDefault_ToolStripMenuItem.Checked = sort_method == UploadFieldSortMethods.None;
				SortByTargetField_ToolStripMenuItem.Checked = sort_method == UploadFieldSortMethods.AlphaByTargetFieldNumeric;

				// Store Index File input settings
				_currentInputSource = new InputSourceParams(upload.SourceKfiName, upload.SourceFileType, Math.Max(-1, upload.KfiFileIndex) + 1, upload.FieldDelimiter.NonNull(), upload.InputFieldCountOverride, upload.DocumentXmlMapping, upload.ReverseFile);

				// Copy saved properties to grid
				LoadProperties(upload, integration_id, upload_action_id);

				// Populate source fields from Index File or KFI
				SetSourceFieldNames(_currentInputSource);

				// Load Document Path mapping
				var doc_path_mapping = upload.DocumentPathMapping;

				// Each mapping is turned into a combo index. None is 0 and a static value is 1;
				// the XML kinds use 2 to 4, and a column uses its index plus 2. For example,
				// column 3 selects entry 5. An unknown source throws, and the catch below stops
				// the rest of the load.
				switch(doc_path_mapping.ValueSource)
				{
					case UploadFieldSources.None: DocumentPathSource = 0; break;
					case UploadFieldSources.StaticValue: DocumentPathSource = 1; DocumentPathStaticValue = doc_path_mapping.StaticValue; break;
					case UploadFieldSources.ColumnData: DocumentPathSource = doc_path_mapping.CsvColumnIndex + 2; break;
					case UploadFieldSources.XmlRelativePath: DocumentPathSource = 2; DocumentPathStaticValue = doc_path_mapping.XmlMapping; break;
					case UploadFieldSources.XmlAbsolutePath: DocumentPathSource = 3; DocumentPathStaticValue = doc_path_mapping.XmlMapping; break;
					case UploadFieldSources.XmlPathAndName: DocumentPathSource = 4; DocumentPathStaticValue = doc_path_mapping.XmlMapping; break;
					default: throw new NotSupportedException($@"Upload document path value source {doc_path_mapping.ValueSource} is not supported");
				}

				// Upload fields load only when an action provider was found; otherwise the user
				// gets a warning instead.
				if(_isValidUploadTarget)
				{
					// Set Upload Fields
					var loaded_fields = LoadUploadFieldSet(upload, true);

					SetUploadFields(loaded_fields);
				}
				else
				{
					DisplayInvalidTargetWarning(integration_id);
				}

				// Load parameters last as they will refresh form state
				SelectIndexFile(upload.InputTextFile);
			}
			catch(Exception ex)
			{
				// Exceptions are only logged, and the buttons are restored in finally.
				MireTo.DebugError(ex);
			}
			finally
			{
				// Restores the buttons with the busy flag cleared, whether or not the load
				// succeeded.
				SetButtonsStatus(!_uploadIsRunning, false);
			}
		}

		/// <summary>
		/// A linear scan that returns the first property whose id and parent category both match,
		/// ignoring case. If nothing matches it returns "", so callers then fall back to their
		/// parse defaults or unchecked.
		/// </summary>
		private string GetPropertyValue(string property_id, string property_category)
		{
			for(int i = 0; i < Upload_PropertyGrid.PropertyCount; ++i)
			{
				IPropertyAndCategory property = Upload_PropertyGrid[i];

				if(string.Equals(property.Id, property_id, StringComparison.CurrentCultureIgnoreCase) && string.Equals(property.ParentId, property_category, StringComparison.CurrentCultureIgnoreCase))
					return property.Value;
			}

			return "";
		}

		/// <summary>
		/// Uses the same matching as GetPropertyValue, but returns the property's Checked state, or
		/// false when no property matches.
		/// </summary>
		private bool GetPropertyChecked(string property_id, string property_category)
		{
			for(int i = 0; i < Upload_PropertyGrid.PropertyCount; ++i)
			{
				IPropertyAndCategory property = Upload_PropertyGrid[i];

				if(string.Equals(property.Id, property_id, StringComparison.CurrentCultureIgnoreCase) && string.Equals(property.ParentId, property_category, StringComparison.CurrentCultureIgnoreCase))
					return property.Checked;
			}

			return false;
		}

		/// <summary>
		/// Passes connection and action settings to the integration only when the target is valid;
		/// otherwise nothing is written and true is still returned. A failure here is logged and
		/// makes the caller report the save as failed.
		/// </summary>
		private bool SaveOutputProperties(Upload upload)
		{
			try
			{
				if(_isValidUploadTarget)
				{
					// _currentInputSource.FileNumber is one-based: LoadSettings builds it as
					// Math.Max(-1, KfiFileIndex) + 1, so a stored -1 or 0 gives 0 or 1.
					// Subtracting 1 returns to the stored zero-based index.
					var source_fields = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1, _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);

					// Both settings objects are taken from the grid before the integration is
					// called.
					IIntegrationSettings int_conn_settings = ExtractConnectionSettingsFromGrid();
					IIntegrationSettings int_upload_settings = ExtractUploadSettingsFromGrid();

					// The global-connection choice is kept only when the integration offers one;
					// otherwise it is forced to false.
					if(_currentIntegration.GlobalConnectionAvailable(UserSettings))
						upload.PluginUseGlobalConnection = Upload_PropertyGrid[GLOBAL_CONNECTION_PROPERTY_ID].Checked;
					else
						upload.PluginUseGlobalConnection = false;

					// Create function parameters and call integration plugin functions
					IntegrationContext int_context = CreateIntegrationContext();

					// Both stores wrap the upload, so the integration and provider write their
					// settings into it.
					var store = new UploadConnectionSettingsStore(upload);
					var action_store = ActionSettingsStore.ForUpload(upload);

					// Connection settings are saved before the action settings.
					_currentIntegration.SaveConnectionSettings(int_context, store, int_conn_settings);

					_uploadActionProvider.SaveSettings(int_context, action_store, int_upload_settings, source_fields);
				}

				// Also reached when the target is invalid and nothing was written.
				return true;
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}

			// Reached only after an exception.
			return false;
		}
	}
}
