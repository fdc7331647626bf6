/*
 * Files a job's output document in the records manager, either by creating a new record straight
 * from stored defaults or by showing a profile form where the user chooses or builds the record.
 * OutputDocument opens a connection through the connector, joins any OCR text, reads an
 * OCR-performed flag from the document properties, and then branches on the ForceNewRecord
 * setting. On the direct path, GetCreateRecordOptions copies the output settings into creation
 * options. On the form path, LoadProfileFormSettings fills the form's settings, and
 * SaveProfileFormSettings writes the user's choices back into the same output settings after OK.
 * SettingDefinitions registers every key these methods read and attaches the browse handler for
 * the default record type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Forms;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// Exposes the class as the "OutputDocument" action. An instance keeps only the connector, and
    /// opens and releases a connection on each call that needs the client.
    /// </summary>
    [ActionDescriptor("OutputDocument", "Output Document",
        Description = "Output a Document without Upload mapping.")]
    internal class JobOutputDocumentProvider : IJobOutputDocument
    {
        /// <summary>
        /// Setting keys. The same constant both registers a setting in SettingDefinitions and
        /// indexes output_settings in the other methods, so registration and lookups stay in step.
        /// </summary>
        private const string FORCE_NEW_RECORD = "ForceNewRecord";
        private const string SHOW_REPLACE_RECORD_BUTTON = "ShowReplaceRecordButton";

        private const string DEFAULT_CONTAINER = "DefaultContainer";
        private const string DEFAULT_RECORD_TYPE = "DefaultRecordType";
        private const string DEFAULT_TITLE = "DefaultTitle";
        private const string DEFAULT_TITLE_TO_FILENAME = "DefaultTitleToFileName";
        private const string MAKE_RECORD = "MakeRecord";
        private const string NOTES_FIELD_MESSAGE = "NotesFieldMessage";
        private const string OCR_TEXT_FIELD_NAME = "OcrTextFieldName";
        private const string SAVE_OCR_TEXT_AS_SEPARATE_FILE = "SaveOcrTextAsSeparateFile";
        private const string OVERWRITE_EXISTING_OCR_TEXT = "OverwriteExistingOcrText";
        private const string REMOVE_CRLF_CHARACTERS = "RemoveCRLFCharacters";
        private const string USER_FIELD_NAME = "UserFieldName";
        private const string USER_FIELD_VALUE = "UserFieldValue";
        private const string INHERIT_SDF_VALUES = "InheritSDFValues";
        private const string INHERIT_UDF_VALUES = "InheritUDFValues";

        /// <summary>
        /// Settings that carry state between runs. The position setting object itself is handed to
        /// the profile form, while the previously selected record numbers are stored as one
        /// comma-joined string by SaveProfileFormSettings.
        /// </summary>
        private const string PROFILE_FORM_POSITION = "ProfileFormPosition";
        private const string PREVIOUS_RECORD_NUMBERS = "PreviousRecordNumbers";

        // ReSharper disable once InconsistentNaming
        private readonly Connector _connector;

        /// <summary>
        /// A null connector is rejected here because every method later dereferences _connector to
        /// get and release connections.
        /// </summary>
        public JobOutputDocumentProvider(Connector connector)
        {
            // ReSharper disable once UseNullPropagation
            if (connector == null)
                throw new ArgumentNullException(nameof(connector));

            _connector = connector;
        }

        /// <summary>
        /// Returns Failure when connecting fails, when CreateRecord reports an error or when
        /// anything throws. Returns Cancel when the user backs out of the record type browse, the
        /// create step or the form. Returns Success only after document_references has been filled
        /// from the created or profiled record.
        /// </summary>
        public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings,
          string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            // The connection attempt sits outside the try, so the finally below never releases a
            // connection that was not obtained.
            if (!_connector.GetConnection(context, connection_settings, out var connection, out var reason))
            {
                context.LogUserErrorMessage("Connect failed - " + reason);
                return ActionResult.Failure;
            }

            try
            {
                IRecordsManagerClient client = connection.ClientProxy;

                // OCR lines are joined with the platform newline, so lines "A" and "B" become
                // "A\r\nB" on Windows. A null document_info or a null OcrText list yields an empty
                // string.
                string galvelorOcrText = string.Join(Environment.NewLine, document_info?.OcrText ?? new List<string>());
                bool galvelorOcrWasPerformed = false;
                // document_info is dereferenced here without the null check used for the OCR text
                // above, so a null document_info reaches the catch block and the action fails. A
                // missing or unparsable "GalvelorOcrWasPerformed" property leaves the flag false.
                if (document_info.DocumentProperties.Contains("GalvelorOcrWasPerformed"))
                    bool.TryParse(Convert.ToString(document_info.DocumentProperties["GalvelorOcrWasPerformed"].Value), out galvelorOcrWasPerformed);

                // With ForceNewRecord checked, no profile form is shown and the record is built
                // from stored settings alone. Otherwise the user profiles the document
                // interactively.
                if (output_settings[FORCE_NEW_RECORD].Checked)
                {
                    CreateRecordOptions options = GetCreateRecordOptions(output_settings, galvelorOcrWasPerformed, galvelorOcrText);

                    // An empty default record type forces a prompt on each run. The chosen name
                    // goes into options only and is never saved back to output_settings.
                    if (string.IsNullOrEmpty(options.RecordType))
                    {
                        // The client window is pushed to the foreground so the browse dialog,
                        // parented to the owner window handle, is visible rather than hidden
                        // behind other windows.
                        ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                        context.LogDebugMessage(LogLevel.Info, @"Prompting user for record type");
                        IRecordTypeInfo recordType = client.BrowseRecordTypes(RecordTypeFilters.None, context.OwnerWindow.Handle);
                        if (recordType == null)
                        {
                            context.LogDebugMessage(LogLevel.Warning, @"User cancelled browse record types");
                            return ActionResult.Cancel;
                        }
                        context.LogDebugMessage(LogLevel.Info, $"User select record type: {recordType.Name}");
                        options.RecordType = recordType.Name;
                    }

                    // Placeholders in the title are expanded only after the record type is final,
                    // because the record type, container and current user id are inputs to
                    // ReplacePlaceholders.
                    options.DefaultTitle = SettingsUtil.ReplacePlaceholders(context, options.DefaultTitle, options.DefaultContainer, options.RecordType, client.CurrentUserID);

                    IRecordInfo recordInfo = null;
                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                    context.LogDebugMessage(LogLevel.Info, $"Force new record is enabled, executing CreateRecord");
                    // reason is passed by ref, so the client can set its own failure text, which
                    // the Error case then logs and shows to the user.
                    TrimActionResult createRecordResult = client.CreateRecord(context.OwnerWindow.Handle, document_path, options, true, ref reason, out recordInfo);
                    context.LogDebugMessage(LogLevel.Info, $"CreateRecord returned code: {createRecordResult}");
                    // Any result other than these three leaves the switch and reaches the final
                    // Cancel return below.
                    switch (createRecordResult)
                    {
                        case TrimActionResult.Error:
                            context.LogDebugMessage(LogLevel.Warning, $"Create record failed - {reason}");
                            context.LogUserErrorMessage("Create record failed - " + reason);
                            return ActionResult.Failure;
                        case TrimActionResult.Cancel:
                            context.LogDebugMessage(LogLevel.Info, $"Create record cancelled");
                            return ActionResult.Cancel;
                        case TrimActionResult.Success:
                            context.LogDebugMessage(LogLevel.Info, $"Create record completed");
                            // The created record's number and URI become document references for
                            // the caller. recordInfo is read on this branch only.
                            SettingsUtil.PopulateDocumentReferences(recordInfo.Number, recordInfo.Uri, client, document_references);
                            return ActionResult.Success;
                    }
                }
                else
                {
                    // The using block disposes the form however the dialog ends, including when
                    // ShowDialog throws.
                    using (Profile_Form form = new Profile_Form())
                    {
                        ProfileFormSettings formSettings = LoadProfileFormSettings(output_settings);

                        // Only DialogResult.OK counts as success. Any other result falls through
                        // to the Cancel return after the block.
                        if (form.ShowDialog(context, client, formSettings, document_path, galvelorOcrWasPerformed, galvelorOcrText, context.OwnerWindow) == DialogResult.OK)
                        {
                            SettingsUtil.PopulateDocumentReferences(form.ProfiledRecordId, form.ProfiledRecordUri, client, document_references);
                            // Writing the form's values back lets defaults and previously used
                            // record numbers carry into the next run. SaveProfileFormSettings is
                            // not called when the dialog is not confirmed.
                            SaveProfileFormSettings(formSettings, output_settings);
                            return ActionResult.Success;
                        }
                    }
                }

                // Reached when the profile form is not confirmed or when CreateRecord returns a
                // code that none of the switch cases handles.
                return ActionResult.Cancel;
            }
            catch (Exception err)
            {
                // The full exception goes to the log for diagnosis, while the user sees only its
                // message prefixed with the action context.
                context.LogException(LogLevel.Error, err, false);
                context.LogUserErrorMessage("Output document exception - " + err.Message);
                return ActionResult.Failure;
            }
            finally
            {
                // Runs after every return inside the try, including Success and Cancel, so each
                // obtained connection is released exactly once per call.
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Registers every setting the action reads. The title-to-filename checkbox starts checked,
        /// the notes field name defaults to Notes, and all other checkboxes start unchecked.
        /// Returns true in every case.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings output_settings)
        {
            output_settings.AddCheckBoxSetting(FORCE_NEW_RECORD, "Forcesave as a new record", "Check to force the creation of new records only", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(SHOW_REPLACE_RECORD_BUTTON, "Show the 'Replace Record' button", "Check to show the Record Replace button (default is unchecked, with the button hidden)", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddTextSetting(DEFAULT_CONTAINER, "Default Container", "Enter the default container for new records", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddBrowseSetting(DEFAULT_RECORD_TYPE, "Default record type", "Enter the default record type name (e.g. Document) or leave blank to select from the available record types", ConnectorBrowseButtons.None, ConnectorEditModes.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(DEFAULT_TITLE_TO_FILENAME, "Use Job Output File Name", "Check to use the output file name as the record title (uncheck to leave it blank)", bool.TrueString, bool.FalseString, true, string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(MAKE_RECORD, "Make Record", "Persists the Make Record checkbox state for the profile form", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddTextSetting(DEFAULT_TITLE, "Default Title", "Enter the default title for new records", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddTextSetting(USER_FIELD_NAME, "User Field Name", "Enter the name of the user field to populate, or leave blank", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddTextSetting(USER_FIELD_VALUE, "User Field Value", "Enter the value to apply to the user field", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddTextSetting(INHERIT_SDF_VALUES, "Inherit SDF Values", "Enter the name of the system fields to inherit values from", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddTextSetting(INHERIT_UDF_VALUES, "Inherit UDF Values", "Enter the name of the user fields to inherit values from", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(SAVE_OCR_TEXT_AS_SEPARATE_FILE, "Save OCR text as a separate file", "Check to save the OCR text as a separate file in Micro Focus Content Manager", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddTextSetting(OCR_TEXT_FIELD_NAME, "Notes field name", "Enter the attribute name that will display the OCR text (this is usually the Notes field)", ConnectorTextBoxValidations.None, @"Notes", string.Empty, string.Empty);
            output_settings.AddTextSetting(NOTES_FIELD_MESSAGE, "Notes field message", "Enter an optional Notes field message", ConnectorTextBoxValidations.None, @"''Document_Profiled_By_PriraTor", string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(OVERWRITE_EXISTING_OCR_TEXT, "Overwrite existing OCR text field content", "Check to overwrite the existing OCR text field with the latest OCR results.\n\n(WARNING: Don't tick this unless you have set up your own user-defined field)", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddCheckBoxSetting(REMOVE_CRLF_CHARACTERS, "Remove CR/LF characters from OCR text", "Check to remove line breaks from the OCR text", bool.TrueString, bool.FalseString, false, string.Empty, string.Empty);
            output_settings.AddTextSetting(PROFILE_FORM_POSITION, "Profile Form Position", "Stores the profile form location and size", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            output_settings.AddTextSetting(PREVIOUS_RECORD_NUMBERS, "Previous Record Numbers", "Stores record numbers of records previously selected on the profile form", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);

            // Hidden settings still store values. The profile form path writes them back after OK,
            // and the force-new-record path reads them as defaults, so they are edited through the
            // form rather than the settings screen.
            output_settings[DEFAULT_CONTAINER].Visible = false;
            output_settings[DEFAULT_TITLE].Visible = false;
            output_settings[MAKE_RECORD].Visible = false;
            output_settings[USER_FIELD_NAME].Visible = false;
            output_settings[USER_FIELD_VALUE].Visible = false;
            output_settings[INHERIT_SDF_VALUES].Visible = false;
            output_settings[INHERIT_UDF_VALUES].Visible = false;
            output_settings[PROFILE_FORM_POSITION].Visible = false;

            // Browse requests for any setting reach BrowsingOutputSettings, which acts only on the
            // default record type.
            output_settings.SettingBrowsing += BrowsingOutputSettings;

            return true;
        }

        /// <summary>
        /// Opens its own connection for the browse and sets e.NewValue to the chosen record type
        /// name. Sets e.Cancel when connecting fails, the user cancels the browse or an exception
        /// is thrown. For any other setting id it only connects and releases.
        /// </summary>
        private void BrowsingOutputSettings(object sender, SettingBrowsingEventArgs e)
        {
            if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out var connection, out var reason))
            {
                e.Context.LogUserErrorMessage("Connect failed - " + reason);
                // Returns before the try, so the outer finally never releases a connection that
                // was not obtained.
                e.Cancel = true;
                return;
            }

            try
            {
                IRecordsManagerClient client = connection.ClientProxy;

                if (e.CurrentSetting.Id == DEFAULT_RECORD_TYPE)
                {
                    try
                    {
                        ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                        IRecordTypeInfo recordType = client.BrowseRecordTypes(RecordTypeFilters.None, e.Context.OwnerWindow.Handle);
                        if (recordType != null)
                            e.NewValue = recordType.Name;
                        else
                            e.Cancel = true;
                    }
                    finally
                    {
                        // The inner finally restores focus to the owner window and moves the
                        // client's pending log messages into the context even when the browse
                        // throws. The exception then reaches the outer catch, which cancels the
                        // browse.
                        FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                        ProxyUtil.ProcessLogMessages(e.Context, client);
                    }
                }
            }
            catch (Exception err)
            {
                e.Context.LogException(LogLevel.Error, err, false);
                e.Context.LogUserErrorMessage("Show browse dialog exception - " + err.Message);
                e.Cancel = true;
            }
            finally
            {
                _connector.ReleaseConnection(e.Context, connection);
            }
        }

        /// <summary>
        /// Builds creation options for the force-new-record path only from stored settings and the
        /// OCR values passed in, with parent URI 0 and relationship None. RecordType may come back
        /// empty, which OutputDocument handles by prompting the user.
        /// </summary>
        private static CreateRecordOptions GetCreateRecordOptions(ISettings output_settings, bool galvelor_ocr_was_performed, string galvelor_ocr_text)
        {
            CreateRecordOptions options = new CreateRecordOptions();
            options.ParentRecordUri = 0;
            options.ParentRelationship = RelationshipType.None;
            options.DefaultContainer = output_settings[DEFAULT_CONTAINER].Value;
            options.DefaultTitle = output_settings[DEFAULT_TITLE].Value;
            options.DefaultTitleToFileName = output_settings[DEFAULT_TITLE_TO_FILENAME].Checked;
            options.InField = output_settings[USER_FIELD_NAME].Value;
            options.UseValue = output_settings[USER_FIELD_VALUE].Value;
            options.InheritSDFValues = output_settings[INHERIT_SDF_VALUES].Value;
            options.InheritUDFValues = output_settings[INHERIT_UDF_VALUES].Value;
            options.MakeRecord = output_settings[MAKE_RECORD].Checked;
            options.RecordType = output_settings[DEFAULT_RECORD_TYPE].Value;
            // The OCR text and flag are carried to the client inside the notes options, together
            // with the settings that control the notes attribute, its message, overwriting,
            // line-break removal and saving as a separate file.
            options.RecordNotesOptions = new ApplyRecordNotesOptions();
            options.RecordNotesOptions.GalvelorOcrText = galvelor_ocr_text;
            options.RecordNotesOptions.GalvelorOcrWasPerformed = galvelor_ocr_was_performed;
            options.RecordNotesOptions.NotesAttribute = output_settings[OCR_TEXT_FIELD_NAME].Value;
            options.RecordNotesOptions.NotesMessage = output_settings[NOTES_FIELD_MESSAGE].Value;
            options.RecordNotesOptions.OverWriteOcrText = output_settings[OVERWRITE_EXISTING_OCR_TEXT].Checked;
            options.RecordNotesOptions.RemoveCRLF = output_settings[REMOVE_CRLF_CHARACTERS].Checked;
            options.RecordNotesOptions.UseOcrFile = output_settings[SAVE_OCR_TEXT_AS_SEPARATE_FILE].Checked;
            return options;
        }

        /// <summary>
        /// Copies stored settings into the object the profile form edits. The position is passed as
        /// the setting object rather than its value, so the form works on that setting directly.
        /// </summary>
        private static ProfileFormSettings LoadProfileFormSettings(ISettings output_settings)
        {
            ProfileFormSettings formSettings = new ProfileFormSettings();
            formSettings.PositionSetting = output_settings[PROFILE_FORM_POSITION];
            formSettings.ShowReplaceRecordButton = output_settings[SHOW_REPLACE_RECORD_BUTTON].Checked;
            formSettings.DefaultContainer = output_settings[DEFAULT_CONTAINER].Value;
            formSettings.DefaultRecordType = output_settings[DEFAULT_RECORD_TYPE].Value;
            formSettings.DefaultTitle = output_settings[DEFAULT_TITLE].Value;
            formSettings.DefaultTitleToFileName = output_settings[DEFAULT_TITLE_TO_FILENAME].Checked;
            formSettings.MakeRecord = output_settings[MAKE_RECORD].Checked;
            formSettings.UserFieldName = output_settings[USER_FIELD_NAME].Value;
            formSettings.UserFieldValue = output_settings[USER_FIELD_VALUE].Value;
            formSettings.InheritSdfValues = output_settings[INHERIT_SDF_VALUES].Value;
            formSettings.InheritUdfValues = output_settings[INHERIT_UDF_VALUES].Value;
            formSettings.SaveOcrTextAsSeparateFile = output_settings[SAVE_OCR_TEXT_AS_SEPARATE_FILE].Checked;
            formSettings.NotesFieldName = output_settings[OCR_TEXT_FIELD_NAME].Value;
            formSettings.NotesFieldMessage = output_settings[NOTES_FIELD_MESSAGE].Value;
            formSettings.OverwriteExistingOcrText = output_settings[OVERWRITE_EXISTING_OCR_TEXT].Checked;
            formSettings.RemoveCrLfCharacters = output_settings[REMOVE_CRLF_CHARACTERS].Checked;
            // Turns the stored comma-joined record numbers back into a collection for the form.
            // This reverses the quoting join done in SaveProfileFormSettings.
            formSettings.PreviousRecordNumbers = ArrayUtil.SplitExtended(output_settings[PREVIOUS_RECORD_NUMBERS].Value, ",", true, -1, StringComparison.CurrentCultureIgnoreCase);
            return formSettings;
        }

        /// <summary>
        /// Writes the form's edited values back into output_settings after OK. FORCE_NEW_RECORD and
        /// PROFILE_FORM_POSITION are not assigned here, because the form works on the position
        /// setting object directly.
        /// </summary>
        private static void SaveProfileFormSettings(ProfileFormSettings form_settings, ISettings output_settings)
        {
            output_settings[SHOW_REPLACE_RECORD_BUTTON].Checked = form_settings.ShowReplaceRecordButton;
            output_settings[DEFAULT_CONTAINER].Value = form_settings.DefaultContainer;
            output_settings[DEFAULT_RECORD_TYPE].Value = form_settings.DefaultRecordType;
            output_settings[DEFAULT_TITLE].Value = form_settings.DefaultTitle;
            output_settings[DEFAULT_TITLE_TO_FILENAME].Checked = form_settings.DefaultTitleToFileName;
            output_settings[MAKE_RECORD].Checked = form_settings.MakeRecord;
            output_settings[USER_FIELD_NAME].Value = form_settings.UserFieldName;
         
            output_settings[USER_FIELD_VALUE].Value = form_settings.UserFieldValue;
            output_settings[INHERIT_SDF_VALUES].Value = form_settings.InheritSdfValues;
            output_settings[INHERIT_UDF_VALUES].Value = form_settings.InheritUdfValues;
            output_settings[SAVE_OCR_TEXT_AS_SEPARATE_FILE].Checked = form_settings.SaveOcrTextAsSeparateFile;
            output_settings[OCR_TEXT_FIELD_NAME].Value = form_settings.NotesFieldName;
            output_settings[NOTES_FIELD_MESSAGE].Value = form_settings.NotesFieldMessage;
            output_settings[OVERWRITE_EXISTING_OCR_TEXT].Checked = form_settings.OverwriteExistingOcrText;
            output_settings[REMOVE_CRLF_CHARACTERS].Checked = form_settings.RemoveCrLfCharacters;
            // Each record number is passed through QuoteValues with a double-quote character and
            // then comma-joined, so that LoadProfileFormSettings can split the string back into
            // the same list on the next run.
            output_settings[PREVIOUS_RECORD_NUMBERS].Value = string.Join(",", ArrayUtil.QuoteValues(form_settings.PreviousRecordNumbers, "\""));
        }
    }
}
