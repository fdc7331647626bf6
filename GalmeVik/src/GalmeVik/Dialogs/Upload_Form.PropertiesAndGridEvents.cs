/*
 * Fills the upload editor's property grid and keeps the field mapping grid and the form's buttons
 * in step with user edits. LoadCommonProperties adds the editors that do not depend on the
 * integration. LoadOutputProperties clears four shared settings fields, removes the prefixed
 * connection and output editors and, only for a valid target, reloads them from the current
 * integration and action provider. SetButtonsStatus sets the Enabled state of the buttons and
 * grids from whether an upload is stopped or loading, the license, the form mode and target
 * validity. Property grid events reach shared handlers only while the loading flag is clear, and
 * field grid events update row colours, input mappings, validation and saved column widths.
 */
using Aspose.Words;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Recognition;
using GalmeVik.Uploads;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Environment;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Dialogs
{
    public partial class Upload_Form : OIForm, IUploadProcessing
    {
        #region Private Methods

        /// <summary>
        /// Rebuilds the connection and output editors for the selected upload. It runs only when
        /// the target is valid. If anything throws, the error is logged and shown to the user, and
        /// the grid can be left partly rebuilt.
        /// </summary>
        private void LoadOutputProperties(PriraTor.Models.Upload upload)
        {
            // clear stale settings
            _currentConnectionSettings = null;
            // All four settings references are nulled before the try. After an invalid target or a
            // failed load, they hold null rather than the settings of the previously selected
            // upload.
            _uploadConnectionSettings = null;
            _globalConnectionSettings = null;
            _uploadOutputSettings = null;

            try
            {
                // remove global connection editor
                Upload_PropertyGrid.DeleteProperty(GLOBAL_CONNECTION_PROPERTY_ID);

                // remove all existing output property editors
                RemoveOutputProperties(CONNECTION_PREFIX);
                // Editors are removed under the same two prefixes used when they are loaded into
                // the grid at the end. Rebuilding for another upload therefore replaces the old
                // editors instead of adding a second copy.
                RemoveOutputProperties(UPLOAD_PREFIX);

                // With an invalid target no connection or output editors are added, and the four
                // settings fields keep the nulls set above.
                if (_isValidUploadTarget)
                {
                    // One integration context is shared by the connection loads and the output
                    // settings load below.
                    var context = CreateIntegrationContext();

                    // add upload connection settings editors
                    var upload_connection_settings_store = new UploadConnectionSettingsStore(upload);
                    // The upload's own connection settings are always loaded for a valid target.
                    // They start out as the set that is edited, and _uploadConnectionSettings
                    // keeps them even when the global set is swapped in later.
                    _uploadConnectionSettings = _currentIntegration.LoadConnectionSettings(context, upload_connection_settings_store);
                    _currentConnectionSettings = _uploadConnectionSettings;

                    // The global set and its checkbox editor are only added when the integration
                    // reports a global connection for these user settings. Otherwise
                    // _globalConnectionSettings stays null.
                    if (_currentIntegration.GlobalConnectionAvailable(UserSettings))
                    {
                        // add global upload connection settings editors
                        var global_connection_settings_store = new GlobalConnectionSettingsStore(UserSettings);
                        // The global settings come from the workstation's user settings store
                        // rather than from the upload, through the same LoadConnectionSettings
                        // call.
                        _globalConnectionSettings = _currentIntegration.LoadConnectionSettings(context, global_connection_settings_store);

                        // force all global settings to be disabled
                        _globalConnectionSettings?.ToList().ForEach((setting) => setting.Enabled = false);

                        // add use global setting editor
                        Upload_PropertyGrid.AddCheckBoxProperty(GLOBAL_CONNECTION_PROPERTY_ID, "", "Use the global " + _currentIntegration.Name + " connection settings set on the Workstation Options form", upload.PluginUseGlobalConnection, false, "true", "false", GLOBAL_CONNECTION_PROPERTY_ID);

                        // swap out the upload connection settings with the global connection settings for editing, if required
                        if (upload.PluginUseGlobalConnection)
                        {
                            // Only _currentConnectionSettings is loaded into the grid below. With
                            // the flag on, the disabled global settings are shown in place of the
                            // upload's own, which stay untouched in _uploadConnectionSettings.
                            _currentConnectionSettings = _globalConnectionSettings;
                        }
                    }

                    // add upload output settings editors
                    var field_source = new SourceFields(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber - 1,
                        _currentInputSource.CsvOverrideFieldCount, _rootIndexRecord);
                    // The source fields above are given one less than FileNumber, while
                    // LoadCommonProperties passes FileNumber unchanged to GetODBCSourceFieldNames.
                    // For file number 2, SourceFields receives 1.
                    var action_settings_store = ActionSettingsStore.ForUpload(upload);
                    // Output settings come from the action provider and do not depend on which
                    // connection set was chosen above.
                    _uploadOutputSettings = _uploadActionProvider.LoadSettings(context, action_settings_store, field_source);

                    // add and select categories automatically
                    Upload_PropertyGrid.AutoAddMissingCategories = true;

                    // add settings to the editor
                    IntegrationManager.LoadSettingsIntoPropertyGrid(Upload_PropertyGrid, _currentConnectionSettings, CONNECTION_PREFIX);
                    // Categories are switched to auto-add first, so a category named by a setting
                    // is created when needed. Connection editors are then added before output
                    // editors, each under its own prefix so they can be removed separately on the
                    // next reload.
                    IntegrationManager.LoadSettingsIntoPropertyGrid(Upload_PropertyGrid, _uploadOutputSettings, UPLOAD_PREFIX);
                }
            }
            catch (Exception e)
            {
                // Any failure in the removals or loads lands here, logged and then shown in a
                // dialog owned by this form. Some settings fields may already be filled at that
                // point.
                MireTo.DebugError(e);
                MessageBox.Show(this, "The connection and output settings could not be loaded: " + e.Message, "Load Settings Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lists the action types of the current integration's upload providers, marking
        /// selected_action_id. When no integration is current, null is passed in place of the
        /// provider list.
        /// </summary>
        private List<ValueBackedComboBoxItem<string>> GenerateActionTypesComboBoxItemList(string selected_action_id)
        {
            return IntegrationManager.GetActionTypesComboBoxItems(_currentIntegration?.UploadProviders, selected_action_id);
        }

        /// <summary>
        /// Adds every editor that does not depend on the integration: run commands, index file,
        /// document, logging and markup. An exception is only logged, so the editors added before
        /// the failure stay in the grid.
        /// </summary>
        private void LoadCommonProperties(PriraTor.Models.Upload upload, string integration_id, string upload_action_id)
        {
            try
            {
                // Get the KFI names
                var kfi_names = UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();
                // "(none)" is prepended after the natural sort so it stays first whatever the KFI
                // names are. The "Column names from" editor relies on kfi_names[0] being "(none)"
                // for its default.
                kfi_names = new[] { "(none)" }.Concat(kfi_names).ToArray();

                // Get the Language names
                string[] language_names = ApplicationConstants.OCR_LANGUAGE_NAMES;

                //get the upload names
                var upload_names = UserSettings.Uploads.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();
                // As with the KFI names, "(none)" is kept at the top of the upload list, and the
                // "Pass to Upload" editor uses it as its default value.
                upload_names = new[] { "(none)" }.Concat(upload_names).ToArray();

                // The stored engine text is turned into an engine and back into a name, so the
                // editor shows the name EngineName gives for that engine rather than the raw
                // stored text.
                var upload_ocrEngine = Ocr.EngineName(Ocr.EngineFromName(upload.OcrEngine));

                // The Source Type editor picks source_types[(int)upload.SourceType]. The order
                // after this sort therefore has to match the numbering of the SourceType values.
                string[] source_types = SOURCE_TYPES.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();

                // Only integrations that support uploading a document are offered, and the first
                // one in the list becomes the editor's default.
                var supported_upload_to_integrations = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations, IntegrationFilters.SupportsUploadDocument, integration_id, true, true, null);
                // Null when no integration qualifies, in which case the Upload To editor gets no
                // default value.
                var first_integration_id = supported_upload_to_integrations.FirstOrDefault()?.Value;
                // The action type list is built for the current integration, with the given action
                // id selected.
                var action_type_providers = GenerateActionTypesComboBoxItemList(upload_action_id);

                // Categories must be auto-added here because the sections used below are created
                // on first use.
                Upload_PropertyGrid.AutoAddMissingCategories = true;

                Upload_PropertyGrid.Properties.AddLookupProperty(UPLOAD_TO_PROPERTY_ID, "", "Select the output type for this upload", supported_upload_to_integrations, "Name", "Value", integration_id, first_integration_id, true);
                // Action Type is always added, so its value exists in the grid, but the next step
                // hides it when there is at most one choice.
                Upload_PropertyGrid.Properties.AddLookupProperty(ACTION_TYPE_PROPERTY_ID, "", "Select the type of upload action to perform", action_type_providers, "Name", "Value", upload_action_id, "", true, "Action Type");
                // make the action type dropdown editor only be visible when there is more than one action type to select
                Upload_PropertyGrid.Properties[ACTION_TYPE_PROPERTY_ID].Visible = (action_type_providers.Count > 1);

                // add the app editor
                Upload_PropertyGrid.AddBrowsableProperty("Run Pre Upload Application", RUN_COMMAND_SECTION, "The fully qualified path to the application to run before upload (e.g. C:\\bin\\Backup.bat <<(Field 1)>> )",
                    UploadUtil.ConvertToLongUploadFormat(upload.PreUploadRunCommand.NonNull(), UploadUtil.GetODBCSourceFieldNames(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber, _currentInputSource.CsvOverrideFieldCount)),
                    "", PropertyBrowseButtons.CustomBrowseButton);
                // Both run commands are stored in a short format and converted to the long form
                // using the ODBC source field names, so field references show as names in the
                // editor. A null command becomes a non-null string first.
                Upload_PropertyGrid.AddBrowsableProperty("Run Post Upload Application", RUN_COMMAND_SECTION, "The fully qualified path to the application to run after upload (e.g. C:\\bin\\Backup.bat <<(Field 1)>> )",
                    UploadUtil.ConvertToLongUploadFormat(upload.PostUploadRunCommand.NonNull(), UploadUtil.GetODBCSourceFieldNames(UserSettings, _currentInputSource.ColumnNamesFrom, _currentInputSource.FileNumber, _currentInputSource.CsvOverrideFieldCount)),
                    "", PropertyBrowseButtons.CustomBrowseButton);
                // The stored state is cast to WindowStates and mapped to an index into
                // WINDOW_STATE_NAMES, whose first entry is the default.
                Upload_PropertyGrid.AddLookupProperty("Application State", RUN_COMMAND_SECTION, "The initial window state for the application run pre/post upload",
                    WINDOW_STATE_NAMES[FormUtil.WindowStateValueToIndex((WindowStates)upload.RunCommandApplicationState)], WINDOW_STATE_NAMES, WINDOW_STATE_NAMES[0]);
                // The whole run command section is hidden for the ODBC target, compared without
                // regard to case. A null integration_id throws here, and the catch leaves every
                // later editor unadded.
                Upload_PropertyGrid[RUN_COMMAND_SECTION].Visible = (integration_id.ToUpper() != "ODBC");

                // add the upload parameters editors
                string kfi_name = UserSettings.Kfis.ItemOrNullByName(upload.SourceKfiName)?.Name ?? "(none)";
                // A KFI name that no longer exists in the user settings resolves to null and shows
                // as "(none)", the first entry of kfi_names.
                Upload_PropertyGrid.AddLookupProperty("Column names from", INDEX_PARAMS_SECTION, "Select the KFI to use for the index file's column names", kfi_name, kfi_names, kfi_names[0]);
                // The stored index is shown one higher, with anything below -1 clamped first.
                // Stored -1 or -5 shows as 0 (choose automatically), 0 shows as 1, and 2 shows as
                // 3.
                Upload_PropertyGrid.AddTextProperty("Index File Number", INDEX_PARAMS_SECTION, "Select the index file to use (Enter 1, 2 or 3, etc to specify the KFI output file to use - Use 0 to automatically choose a file)",
                    (Math.Max(-1, upload.KfiFileIndex) + 1).ToString(), "1", TextBoxValidations.PositiveIntegerValidation);
                // The stored file type is shown through IndexFileTypeToName, and CSV is the
                // default.
                Upload_PropertyGrid.AddLookupProperty(INDEX_FILE_TYPE_PROPERTY_ID, INDEX_PARAMS_SECTION, "The type of index file (CSV or XML)", IndexFileTypeToName(upload.SourceFileType),
                    INDEX_FILE_TYPES, CSV_INDEX_FILE_TYPE, true, "Index File Type");
                // A blank XPath means a single record per index file, as the editor's description
                // says.
                Upload_PropertyGrid.AddTextProperty(XML_RECORD_MAPPING_PROPERTY_ID, INDEX_PARAMS_SECTION, "The XPath query to use to find record entires, leave blank if expecting only a single record entry per index file",
                    upload.DocumentXmlMapping, "", TextBoxValidations.NoValidation, "Xml Record Mapping");
                Upload_PropertyGrid.AddTextProperty("Field Delimiter", INDEX_PARAMS_SECTION, "The character used to separate fields in the index file", upload.FieldDelimiter, ",", TextBoxValidations.NoValidation);
                Upload_PropertyGrid.AddCheckBoxProperty("KeepIndexFile", INDEX_PARAMS_SECTION, "Keep the index file allowing for further processing", upload.KeepIndexFile, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, "Keep");
                Upload_PropertyGrid.AddCheckBoxProperty("Process backwards", INDEX_PARAMS_SECTION, "Read the index records in reverse order", upload.ReverseFile, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                // The override is shown as text and defaults to "0".
                Upload_PropertyGrid.AddTextProperty("Field Count Override", INDEX_PARAMS_SECTION, "Override the number of Input Fields displayed", upload.InputFieldCountOverride.ToString(), "0", TextBoxValidations.PositiveIntegerValidation);
                // A button editor labelled Edit is added in place of a value field, since the
                // upload condition is edited in its own dialog.
                Upload_PropertyGrid.Properties.AddButtonProperty(UPLOAD_CONDITION_PROPERTY_ID, INDEX_PARAMS_SECTION, "Edit the upload condition settings", "Edit", "Upload Condition");
                string upload_name = "(none)";
                // The chained upload is looked up by name. When the name is not found, "(none)" is
                // shown; otherwise the editor shows the Name held by the stored upload.
                if (UserSettings.Uploads.ContainsName(upload.ChainToUpload))
                {
                    upload_name = UserSettings.Uploads[upload.ChainToUpload].Name;
                }
                Upload_PropertyGrid.AddLookupProperty("Pass to Upload", INDEX_PARAMS_SECTION, "Select the Upload to run after this Upload", upload_name, upload_names, "(none)", true);
                // The enum value indexes the sorted list directly, so a value past the list's end
                // throws and is caught below.
                Upload_PropertyGrid.AddLookupProperty("Source Type", INDEX_PARAMS_SECTION, "Select whether to upload from a single index file or to upload all the index files in a folder", source_types[(int)upload.SourceType], source_types, source_types[0]);
                // Source Folder and Source Filter only apply when the Folder source type is
                // chosen, as their descriptions say.
                Upload_PropertyGrid.AddBrowsableProperty("Source Folder", INDEX_PARAMS_SECTION, "Select the folder containing index files to be used when the Folder source type is selected", upload.SourceFolder, "", PropertyBrowseButtons.FolderBrowseButton);
                Upload_PropertyGrid.AddTextProperty("Source Filter", INDEX_PARAMS_SECTION, "Select the index file name filter (e.g \"*.txt|*.csv\") to be used when the Folder source type is selected", upload.SourceFilter, "*.txt");

                // add the document parameters editors
                Upload_PropertyGrid.AddTextProperty("Delay", DOCUMENT_PARAMS_SECTION, "The seconds to wait before processing the next document", upload.DelayInterval.ToString(), "0", TextBoxValidations.PositiveIntegerValidation);
                Upload_PropertyGrid.AddCheckBoxProperty("KeepDocument", DOCUMENT_PARAMS_SECTION, "Retain the document after processing is complete", upload.KeepUploadFile, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, "Keep");
                // The first entry of FILE_FORMATS is the default choice for conversion.
                Upload_PropertyGrid.AddLookupProperty("Convert File Format To", DOCUMENT_PARAMS_SECTION, "Convert the output file format during upload to", upload.ConvertFileFormatTo, FILE_FORMATS, FILE_FORMATS[0]);
                Upload_PropertyGrid.AddLookupProperty("OCR Engine", DOCUMENT_PARAMS_SECTION, "OCR Engine", upload_ocrEngine, OCR_ENGINES, "PriraTor OCR Advanced");
                Upload_PropertyGrid.AddLookupProperty("OCR Language", DOCUMENT_PARAMS_SECTION, "OCR Language", upload.OcrLanguage, language_names, "English");
                // The box is ticked only when the mode is ExtractPdfTextModes.Original. Every
                // other mode shows as unticked.
                Upload_PropertyGrid.AddCheckBoxProperty("ExtractPdfText", DOCUMENT_PARAMS_SECTION, "Any existing PDF text included with the source document will be used when creating the output document", upload.ExtractPdfText == ExtractPdfTextModes.Original, true, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, "Use existing PDF Text");
                // Min and max both default to "300". This editor does not check that min stays at
                // or below max.
                Upload_PropertyGrid.AddTextProperty("PDF Import Resolution Min", DOCUMENT_PARAMS_SECTION, "PDF Import Resolution Min", upload.PdfImportResolutionMin.ToString(), "300", TextBoxValidations.PositiveIntegerValidation);
                Upload_PropertyGrid.AddTextProperty("PDF Import Resolution Max", DOCUMENT_PARAMS_SECTION, "PDF Import Resolution Max", upload.PdfImportResolutionMax.ToString(), "300", TextBoxValidations.PositiveIntegerValidation);
                // The stored version is turned into its display name, and "1.4" is the default.
                Upload_PropertyGrid.AddLookupProperty("PDF Specification Version", DOCUMENT_PARAMS_SECTION, "Select the PDF specification version to use when outputting to PDF, default is 1.4",
                    upload.PdfSpecificationVersion.PdfSpecVersionToName(), ApplicationConstants.PDF_VERSIONS, "1.4");
                Upload_PropertyGrid.AddTextProperty("PDF JPEG Quality", DOCUMENT_PARAMS_SECTION, "Higher percentages will improve quality but will also result in larger files", upload.PdfJpegQuality.ToString(), "75", TextBoxValidations.PositiveIntegerValidation);
                Upload_PropertyGrid.AddCheckBoxProperty("PDF Use JBIG2", DOCUMENT_PARAMS_SECTION, "Use JBIG2 compression for bitonal images", upload.PdfUseJbig2, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                Upload_PropertyGrid.AddCheckBoxProperty("Use PDF/A", DOCUMENT_PARAMS_SECTION, "Output to PDF/A-1b or PDF/A-1a format", upload.UsePdfA, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                Upload_PropertyGrid.AddCheckBoxProperty("Fast Open PDF", DOCUMENT_PARAMS_SECTION, "Output PDF that can start display pages before the entire document has been downloaded", upload.FastOpenPdf, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);

                // add the log parameters editors
                Upload_PropertyGrid.AddCheckBoxProperty("Halt on error", LOG_PARAMS_SECTION, "Stop processing the upload when an error occurs", upload.HaltOnError, true, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                // The single log file and halt options both default to ticked, unlike the other
                // checkboxes in this section.
                Upload_PropertyGrid.AddCheckBoxProperty("Log to a single file", LOG_PARAMS_SECTION, "Use a single log file (instead of one log file per index file)", upload.SingleLogFile, true, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                Upload_PropertyGrid.AddBrowsableProperty("Log Folder", LOG_PARAMS_SECTION, "Folder to write Log files to (Leave blank to write log files to the index file's folder)", upload.LogFolder, "", PropertyBrowseButtons.FolderBrowseButton);
                Upload_PropertyGrid.AddCheckBoxProperty("Email Error Report", LOG_PARAMS_SECTION, "Email a report of any errors that occur during upload", upload.EmailErrorReport, false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT);
                Upload_PropertyGrid.AddTextProperty("Email Address", LOG_PARAMS_SECTION, "The email address to send the error report to. (SMTP settings are configured via Workstation Options)", upload.ErrorEmailAddress, "");

                // add the mark up parameters options
                Upload_PropertyGrid.AddCheckBoxProperty(USE_MARKUP_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Enable this to apply a text markup to the upload document before it is uploaded", upload.UseMarkup,
                    false, CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, "Use Markup");
                // The markup editors below use explicit property ids and display names so their
                // enabled state can be switched together when Use Markup changes.
                Upload_PropertyGrid.AddTextProperty(MARKUP_TEXT_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Enter the text to be used for the markup", upload.MarkupText, "", TextBoxValidations.NoValidation, "Markup Text");
                Upload_PropertyGrid.AddBrowsableProperty(FONT_NAME_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Select the font name to be used for the markup text", upload.MarkupFontName, "Arial", PropertyBrowseButtons.CustomBrowseButton, true, "Font Name");
                Upload_PropertyGrid.AddBrowsableProperty(FONT_SIZE_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Select the font size to be used for the markup text", upload.MarkupFontSize.ToString(), "11", PropertyBrowseButtons.CustomBrowseButton, true, "Font Size");
                Upload_PropertyGrid.AddBrowsableProperty(FONT_STYLE_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Select the font style to be used for the markup text", MarkupUtil.FontStyleToName(upload.MarkupFontStyle), "Regular", PropertyBrowseButtons.CustomBrowseButton, true, "Font Style");
                // The back colour offers exactly two choices, None and Solid, with None as the
                // default.
                Upload_PropertyGrid.AddLookupProperty(MARKUP_BACK_COLOUR_ID, MARKUP_PARAMS_SECTION, "Select how the background of the markup appears", MarkupUtil.BackColourToName(upload.MarkupBackColour), new[] { MarkupUtil.BackColourToName(MarkupBackColours.None), MarkupUtil.BackColourToName(MarkupBackColours.Solid) }, MarkupUtil.BackColourToName(MarkupBackColours.None), true, "Back Colour");
                // A page of 0 applies the markup to every page, and a value above 0 picks one
                // page. Integer validation is used here instead of the positive-integer check used
                // by other numeric editors.
                Upload_PropertyGrid.AddTextProperty(MARKUP_PAGE_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Specify the page number that the markup will be applied to ( 0 = All Page; >0 = Specific Page)", upload.MarkupPage.ToString(),
                    "0", TextBoxValidations.IntegerValidation, "Page");
                // the markup justification requires 2 entries - top, left, centre and bottom, left, centre, right
                string[] justification_names = MarkupUtil.GetJustificationPositionNames(JustificationTypes.HorizontalJustification);
                // The single stored MarkupJustification value is split into a horizontal name here
                // and a vertical name below, each looked up with its own JustificationTypes value.
                Upload_PropertyGrid.AddLookupProperty(HORIZONTAL_ALIGN_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Select the horizontal justification to be used for the markup", MarkupUtil.JustificationPositionToName(JustificationTypes.HorizontalJustification, upload.MarkupJustification), justification_names, "Left", true, "Horizontal Justification");
                justification_names = MarkupUtil.GetJustificationPositionNames(JustificationTypes.VerticalJustification);
                Upload_PropertyGrid.AddLookupProperty(VERTICAL_ALIGN_PROPERTY_ID, MARKUP_PARAMS_SECTION, "Select the vertical justification to be used for the markup", MarkupUtil.JustificationPositionToName(JustificationTypes.VerticalJustification, upload.MarkupJustification), justification_names, "Top", true, "Vertical Justification");
            }
            catch (Exception e)
            {
                // Unlike LoadOutputProperties, a failure here is only logged with no message to
                // the user. Editors added before the failure remain in the grid.
                MireTo.DebugError(e);
            }
        }

        #endregion

        #region IUploadProcessing Members

        /// <summary>
        /// Sets the Enabled state of the form's controls from the run and loading state. Returns
        /// true when every assignment completes, and false when one throws and is logged.
        /// </summary>
        internal bool SetButtonsStatus(bool upload_is_stopped, bool is_loading_upload)
        {
            try
            {
                // The default mode has all features enabled
                Run_Button.Enabled = _isLicensed & upload_is_stopped & _isValidUploadTarget;
                // Stop is available only while an upload runs, and Run only when stopped with a
                // valid target, so the two are never enabled together.
                Stop_Button.Enabled = _isLicensed & !upload_is_stopped;
                ViewLog_Button.Enabled = _isLicensed & upload_is_stopped;

                // Upload type controls
                UploadType_Label.Enabled = upload_is_stopped & _formMode==UploadFormModes.Default;
                // The upload selector is locked while an upload is loading, and in any mode other
                // than Default.
                Upload_ComboBox.Enabled = !is_loading_upload & upload_is_stopped & _formMode==UploadFormModes.Default;

                // OK, Cancel, Apply buttons
                OK_Button.Enabled = !is_loading_upload & upload_is_stopped & _isValidUploadTarget;
                // OK and Apply need a valid target, but Cancel does not, so an invalid target can
                // still be left.
                Apply_Button.Enabled = !is_loading_upload & upload_is_stopped & _isValidUploadTarget;
                Cancel_Button.Enabled = !is_loading_upload & upload_is_stopped;

                // System change buttons
                New_Button.Enabled = upload_is_stopped;
                Copy_Button.Enabled = upload_is_stopped;
                Rename_Button.Enabled = upload_is_stopped;
                Delete_Button.Enabled = upload_is_stopped;

                // Index file options buttons
                ReverseFile_Button.Enabled = upload_is_stopped;
                Browse_Button.Enabled = upload_is_stopped;
                FilePath_TextBox.Enabled = upload_is_stopped;

                // Document options buttons
                ValueFrom_Label.Enabled = upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);
                // In RunUploadOnly mode the document path source cannot be changed, although its
                // browse button and static text box follow only the stopped state.
                DocumentPathSource_ComboBox.Enabled = upload_is_stopped && !(_formMode == UploadFormModes.RunUploadOnly);
                DocumentBrowse_Button.Enabled = upload_is_stopped;
                DocumentPathStaticValue_TextBox.Enabled = upload_is_stopped;

                // Settings grids
                Upload_PropertyGrid.Enabled = upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);
                // Both grids become read-only in RunUploadOnly mode and while an upload runs.
                Field_GridView.Enabled = upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);

                // Field grid control buttons
                AutoPopulate_Button.Enabled = upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);
                RemoveCustomFields_Button.Enabled = upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);
                // Adding fields also requires _allowCustomFields.
                AddField_Button.Enabled = _allowCustomFields && upload_is_stopped&&!(_formMode==UploadFormModes.RunUploadOnly);
                // RemoveField is only ever disabled here. It is enabled again by the row enter
                // handler, which allows it for user custom rows.
                if (!upload_is_stopped||_formMode==UploadFormModes.RunUploadOnly)
                {
                    RemoveField_Button.Enabled = false;
                }

                // Reached only when every assignment above succeeded.
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            return false;
        }

        /// <summary>
        /// Shows status text in the status bar.
        /// </summary>
        public void SetStatus(string status_text)
        {
            Status_ToolStripStatusLabel.Text = status_text;
            // Processes queued window messages so the new text is painted before the caller
            // carries on with its work.
            Application.DoEvents();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Text files update the path box and the index view. Binary files are rejected with a
        /// warning, which is shown only while the form is visible.
        /// </summary>
        private void SelectIndexFile(string index_file_path)
        {
            if (!this.IsBinaryFile(index_file_path))
            {
                // Update the form
                FilePath_TextBox.Text = index_file_path;
                ViewIndexFile();
            }
            else
            {
                // Tell the user that we cannot select the file
                if (this.Visible == true)
                {
                    MessageBox.Show("Input file must be a text file (e.g .txt, .csv, etc) and not a binary file (e.g .tif, .jpg)", "Invalid Input File Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void Field_GridView_FontChanged(object sender, EventArgs e)
        {
            // Row heights are recalculated from all cells except the headers so rows fit the new
            // font.
            Field_GridView.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders);
        }

        private void Field_GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A bad Max Length value gets a message for the user. Data errors in any other column
            // are only logged with the row, column and exception text.
            if (e.ColumnIndex == _maximumLengthColumn.Index)
            {
                MessageBox.Show(this, "Max Length must be a whole number 0 or greater", "Invalid Length", MessageBoxButtons.OKCancel);
            }
            else
            {
                MireTo.DebugMessage(string.Format("Upload_Form.Field_GridView_DataError - RowIndex:{0} ColumnIndex:{1} - {2}", e.RowIndex, e.ColumnIndex, e.Exception.Message),MessageSeverity.ErrorSevere);
            }
            // Setting this to false stops the grid from throwing the exception after the handler
            // returns.
            e.ThrowException = false;
        }

        private void Field_GridView_Resize(object sender, EventArgs e)
        {
            // Skipped until columns exist, as a resize can happen before the grid is built.
            if (Field_GridView.Columns.Count > 0)
            {
                // Stretch the appropriate columns
                FillColumnWidths(-1);
            }
        }

        private void Upload_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            // Passes the property's category along so the shared handler can tell editors in
            // different sections apart.
            PropertyBrowsing(property_id, Upload_PropertyGrid.GetCategoryForProperty(property_id), ref current_value, ref cancel_change);
        }

        private void Upload_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            // Changes made while properties are being loaded skip validation, so filling the grid
            // with stored values does not trigger change handling.
            if (_isLoadingProperties) return;
            PropertyChanging(property_id, Upload_PropertyGrid.GetCategoryForProperty(property_id), previous_value, ref new_value, ref cancel_change);
        }

        private void Upload_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            if (_isLoadingProperties) return;
            // Only these four properties need follow-up work. Any other id falls through the
            // switch and is ignored. "Source Type" is matched by the literal name it was added
            // under.
            switch (property_id)
            {
                case UPLOAD_TO_PROPERTY_ID:
                    {
                        OnUploadTargetChanged(new_value);
                    }
                    break;
                case ACTION_TYPE_PROPERTY_ID:
                    {
                        OnActionTypeChanged(new_value);
                    }
                    break;
                case "Source Type":
                    {
                        EnableIndexFileGroupBox(new_value);
                    }
                    break;
                case USE_MARKUP_PROPERTY_ID:
                    // The checkbox state is read from the grid editor rather than parsed from
                    // new_value.
                    var items = Upload_PropertyGrid[property_id].Checked; 
                    SetMarkupPropertiesEnabled(items);
                    break;
            }
        }

        private void Field_GridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // FillColumnWidths changes column widths, which raises this event again. The flag
            // stops that recursion, and the finally block clears it even when resizing or saving
            // throws.
            if (!_ignoreColumnWidthChange)
            {
                _ignoreColumnWidthChange = true;
                try
                {
                    // Stretch the appropriate columns
                    FillColumnWidths(e.Column.Index);

                    // Save the widths of the columns
                    for (int count = 0; count < Field_GridView.Columns.Count; count++)
                    {
                        // _columnWidths is written by column position, so it needs at least as
                        // many entries as the grid has columns.
                        _columnWidths[count] = Field_GridView.Columns[count].Width;
                    }
                    // The full width array is written back to the user settings after each user
                    // resize.
                    UserSettings.UploadColumnWidths = _columnWidths;
                }
                finally
                {
                    _ignoreColumnWidthChange = false;
                }
            }
        }

        private void Field_GridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits made while field data is loading are ignored, so only user changes update
            // mappings and colours.
            if (_loadingFieldData) return;
            // A source field change adjusts the value cell first, then recolours the row and
            // updates its mapping from the adjusted row. A static value change only needs the
            // mapping, and a mandatory change only the colour.
            if (e.ColumnIndex == _sourceFieldColumn.Index)
            {
                AdjustFieldValueCell(e.RowIndex);
                ColourGridRow(e.RowIndex);
                UpdateFieldRowInputMapping(Field_GridView.Rows[e.RowIndex]);
            }
            else if (e.ColumnIndex == _staticValueColumn.Index)
            {
                UpdateFieldRowInputMapping(Field_GridView.Rows[e.RowIndex]);
            }
            else if (e.ColumnIndex == _mandatoryColumn.Index)
            {
                ColourGridRow(e.RowIndex);
            }
        }

        private void Field_GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only cells the user has edited are checked, so moving through unchanged cells raises
            // no messages.
            if (Field_GridView.IsCurrentCellDirty)
            {
                if (e.ColumnIndex == _targetFieldColumn.Index)
                {
                    // Names are trimmed before checking, so a name made only of spaces counts as
                    // blank.
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString().Trim()))
                    {
                        MessageBox.Show("Destination Custom Field Name can not be blank", "Enter a name for the Custom Field");
                        e.Cancel = true;
                    }
                    else
                    {
                        // Uniqueness is checked against the other rows' names with Array.IndexOf,
                        // which compares strings exactly. "Ref" and "ref" therefore count as
                        // different names.
                        if (System.Array.IndexOf(OtherFieldNames(e.RowIndex), e.FormattedValue.ToString().Trim()) != -1)
                        {
                            MessageBox.Show(string.Format("Destination Custom Field Name '{0}' is already in use.", e.FormattedValue.ToString().Trim()), "Enter a unique name for the Custom Field");
                            e.Cancel = true;
                        }
                    }
                }
                else if (e.ColumnIndex == _maximumLengthColumn.Index)
                {
                    // Cancelling keeps the cursor in the cell until a value passes the check.
                    if (!e.FormattedValue.ToString().isPositiveInt32())
                    {
                        MessageBox.Show(this, "Max Length must be a whole number 0 or greater", "Invalid Length", MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void Field_GridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows with no bound item, such as the new-row placeholder, give null and leave Remove
            // disabled. Only user custom rows can be removed.
            var field_row = (UploadFieldRow)Field_GridView.Rows[e.RowIndex].DataBoundItem;
            RemoveField_Button.Enabled = field_row != null && field_row.UserCustom;
        }

        #endregion
    }
}
