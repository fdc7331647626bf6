/*
 * Lets the job dialog edit a job's integration settings in Plugin_PropertyGrid, and adds, copies,
 * renames and deletes jobs and scan profiles. LoadIntegrationSettings fills the grid from the job,
 * global and action-provider stores and remembers the loaded setting sets and providers in fields.
 * SaveIntegrationSettings and IntegrationSettingsHaveChanged read those same fields back, so they
 * depend on a prior load for the same job and integration. The job buttons share the
 * _processingEvent flag, which turns nested control events into no-ops. Each handler, except
 * delete, saves and folder-checks the current job before changing the job list, then rebuilds or
 * patches JobName_Combo and calls SelectJob itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Environment;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Settings;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        #region Plugin connection functions

        /// <summary>
        /// Rebuilds the plugin grid for _currentIntegration and _currentJob. It adds up to four
        /// groups: the action-type lookup, the connection category, the output-document category
        /// and, for legacy EDRMS import, the import category. Any exception goes to
        /// MireTo.DebugError and is not rethrown, so the grid can be left partly filled.
        /// </summary>
        private void LoadIntegrationSettings()
        {
            try
            {
                // The grid and every cached setting set are cleared first. A throw partway through
                // then leaves nothing from a previous plugin or job behind for Save or HaveChanged
                // to use.
                Plugin_PropertyGrid.Clear();
                _currentConnectionSettings = null;
                _integrationConnectionSettings = null;
                _integrationGlobalConnectionSettings = null;
                _integrationImportDocumentSettings = null;
                _integrationOutputDocumentSettings = null;

                // One context is built here and reused for every load below.
                var integrationContext = CreateIntegrationContext();

                // Load the connection settings for the currently selected plugin
                _integrationConnectionSettings =
                    _currentIntegration.LoadConnectionSettings(
                        integrationContext,
                        new OutputConnectionSettingsStore(_currentJob),
                        true);
                // The job-specific set is current by default. It is swapped for the global set
                // further down when the job uses the global connection.
                _currentConnectionSettings = _integrationConnectionSettings;

                // outputActionName is passed by ref, so the provider lookup can replace it. The
                // resolved name is then used as the lookup's selected value and written back to
                // the job, which keeps the job and the grid in agreement.
                string outputActionName = _currentJob.ConnectorOutputActionId;
                _outputProvider =
                    IntegrationManager.GetActionProviderByName<IIntegrationJobOutputProvider>(
                        _currentIntegration.JobOutputProviders, ref outputActionName);

                var outputActionTypes =
                    IntegrationManager.GetActionTypesComboBoxItems<IIntegrationJobOutputProvider>(
                        _currentIntegration.JobOutputProviders, outputActionName);
                _currentJob.ConnectorOutputActionId = outputActionName;

                Plugin_PropertyGrid.Properties.AddLookupProperty(CONNECTOR_ACTION_PROPERTY_ID, "", "Select the type of output action to perform",
                    outputActionTypes.NonNull(), "Name", "Value", _currentJob.ConnectorOutputActionId, "", true, "Action Type", true, true);
                // The ?. makes a null list compare as false. The selector is therefore hidden when
                // there is no list, an empty one, or a single action type, for example Count 1,
                // when there is nothing to choose.
                Plugin_PropertyGrid.Properties[CONNECTOR_ACTION_PROPERTY_ID].Visible = outputActionTypes?.Count > 1;

                // The connection category and the global option appear only when the integration
                // has at least one connection setting.
                if (_integrationConnectionSettings != null && _integrationConnectionSettings.Count > 0)
                {
                    if (_currentIntegration.GlobalConnectionAvailable(this.UserSettings))
                    {
                        // The checkbox stores its state as the strings from true.ToString() and
                        // false.ToString(). GetPluginUseGlobalConnection parses them back with
                        // CommonFunctions.ToBoolean.
                        Plugin_PropertyGrid.AddCheckBoxProperty(GLOBAL_CONNECTION_PROPERTY_ID, "",
                            "Use the global " + _currentIntegration.Name +
                            " connection settings set on the Workstation Options form",
                            _currentJob.PluginUseGlobalConnection,
                            false, true.ToString(), false.ToString(), "Use Global Connection Settings");

                        _integrationGlobalConnectionSettings =
                            _currentIntegration.LoadConnectionSettings(
                                integrationContext,
                                new GlobalConnectionSettingsStore(this.UserSettings),
                                true);
                        // Each global setting is set Enabled = false. It is loaded into the grid
                        // below only when the job uses the global connection.
                        _integrationGlobalConnectionSettings.ToList().ForEach(setting => setting.Enabled = false);

                        // When the global connection is current, grid edits are extracted into
                        // this disabled global copy. SaveIntegrationSettings still writes the
                        // untouched job-specific set to the job store.
                        if (_currentJob.PluginUseGlobalConnection)
                        {
                            // If selected and available, the global connection settings will be used for the output action instead of the job-specific settings
                            _currentConnectionSettings = _integrationGlobalConnectionSettings;
                        }
                    }

                    Plugin_PropertyGrid.AddCategory(CONNECTION_CATEGORY_ID, _currentIntegration.Name + " connection details", "");
                    // Whichever set is current, job-specific or global, is what the grid shows.
                    // Its properties carry CONNECTION_SETTING_PREFIX so extraction can find them
                    // again.
                    IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX, CONNECTION_CATEGORY_ID);
                }

                // With no output provider found, _integrationOutputDocumentSettings stays null.
                // The output category is still added at 91.
                _integrationOutputDocumentSettings =
                    _outputProvider?.LoadSettings(integrationContext,
                    ActionSettingsStore.ForJobOutput(_currentJob),
                    null, raise_initialised_event: true
                    );

                Plugin_PropertyGrid.AddCategory(OUTPUT_DOCUMENT_CATEGORY_ID, _currentIntegration.Name + " output document settings", "");
                IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX, OUTPUT_DOCUMENT_CATEGORY_ID);

                var supportsLegacyEdrmsImport = _currentIntegration.SupportsLegacyImportFromEdrms();
                if (supportsLegacyEdrmsImport)
                {
                    // Only the first import provider is used. If the list is empty, the provider
                    // and its settings stay null.
                    _importFromEdrmsProvider = _currentIntegration.JobImportProviders.FirstOrDefault();
                
                    _integrationImportDocumentSettings =
                        _importFromEdrmsProvider?.LoadSettings(integrationContext,
                            ActionSettingsStore.ForJobLegacyImport(_currentJob),
                            null, raise_initialised_event: true
                        );

                    Plugin_PropertyGrid.AddCategory(IMPORT_DOCUMENT_CATEGORY_ID, _currentIntegration.Name + " import document settings", "");
                    IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _integrationImportDocumentSettings, IMPORT_DOCUMENT_SETTING_PREFIX, IMPORT_DOCUMENT_CATEGORY_ID);

                    // The EDRMS import source is shown and the sources list expanded only for
                    // integrations that support legacy import.
                    _importFileFromEdrmsItem.Visible = true;
                    _importFileSourcesItem.Expand();
                }
                else
                {
                    _importFileFromEdrmsItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Writes grid values back through the same stores LoadIntegrationSettings read from. It
        /// uses the cached sets and providers, so it must follow a load. The order is: global flag,
        /// connection, output document, then legacy import. Exceptions are passed to
        /// MireTo.DebugError and swallowed, so a failed step stops the later ones silently.
        /// </summary>
        private void SaveIntegrationSettings()
        {
            try
            {
                // Read first from the grid, because the checkbox only exists when the global
                // connection was offered. Without it the flag is saved as false.
                _currentJob.PluginUseGlobalConnection = GetPluginUseGlobalConnection();

                var integrationContext = CreateIntegrationContext();

                // Grid values go into _currentConnectionSettings, but the job store receives
                // _integrationConnectionSettings. The two are the same object unless the global
                // connection is in use.
                IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid,
                    _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                _currentIntegration.SaveConnectionSettings(integrationContext,
                    new OutputConnectionSettingsStore(_currentJob), _integrationConnectionSettings);

                if (_outputProvider != null)
                {
                    IntegrationManager.ExtractSettingsFromPropertyGrid(
                        Plugin_PropertyGrid,
                        _integrationOutputDocumentSettings,
                        OUTPUT_DOCUMENT_SETTING_PREFIX);
                    _outputProvider.SaveSettings(
                        integrationContext,
                        ActionSettingsStore.ForJobOutput(_currentJob),
                        _integrationOutputDocumentSettings, null);
                }

                // Both checks are needed. The integration may support legacy import while having
                // no import provider, in which case the load left the settings null.
                if (_currentIntegration.SupportsLegacyImportFromEdrms() && _importFromEdrmsProvider != null)
                {
                    IntegrationManager.ExtractSettingsFromPropertyGrid(
                        Plugin_PropertyGrid,
                        _integrationImportDocumentSettings,
                        IMPORT_DOCUMENT_SETTING_PREFIX);
                    _importFromEdrmsProvider.SaveSettings(
                        integrationContext,
                        ActionSettingsStore.ForJobLegacyImport(_currentJob),
                        _integrationImportDocumentSettings, null);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reports unsaved grid edits for the current integration. For each setting group it
        /// re-reads the stored values, pulls the grid values into the cached sets, and compares the
        /// two. It returns on the first difference found. Extracting into the cached sets changes
        /// them just as a save would, so a later SaveIntegrationSettings writes the same values.
        /// </summary>
        private bool IntegrationSettingsHaveChanged()
        {
            try
            {
                if (_currentIntegration != null)
                {
                    var integrationContext = CreateIntegrationContext();

                    // A fresh load from the job store gives the saved values. The cached sets
                    // cannot serve as the baseline because they are overwritten by the extraction
                    // on the next line.
                    var connectionSettings =
                        _currentIntegration.LoadConnectionSettings(integrationContext,
                            new OutputConnectionSettingsStore(_currentJob), true);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid,
                        _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    if (IntegrationManager.SettingsHaveChanged(
                        connectionSettings,
                        _currentConnectionSettings))
                    {
                        return true;
                    }

                    if (_outputProvider != null)
                    {
                        IntegrationManager.ExtractSettingsFromPropertyGrid(
                            Plugin_PropertyGrid,
                            _integrationOutputDocumentSettings,
                            OUTPUT_DOCUMENT_SETTING_PREFIX);

                        // The stored output settings are reloaded the same way, for comparison
                        // with the just-extracted grid values.
                        var newIntegrationOutputDocumentSettings = _outputProvider.LoadSettings(
                            integrationContext,
                            ActionSettingsStore.ForJobOutput(_currentJob),
                            null, raise_initialised_event: true);
                        if (IntegrationManager.SettingsHaveChanged(newIntegrationOutputDocumentSettings, _integrationOutputDocumentSettings))
                        {
                            return true;
                        }
                    }

                    // This uses the same condition as SaveIntegrationSettings, so only the groups
                    // that would be saved are compared.
                    if (_currentIntegration.SupportsLegacyImportFromEdrms() && _importFromEdrmsProvider != null)
                    {
                        IntegrationManager.ExtractSettingsFromPropertyGrid(
                            Plugin_PropertyGrid,
                            _integrationImportDocumentSettings,
                            IMPORT_DOCUMENT_SETTING_PREFIX);

                        var newIntegrationImportDocumentSettings = _importFromEdrmsProvider.LoadSettings(
                            integrationContext,
                            ActionSettingsStore.ForJobLegacyImport(_currentJob),
                            null, raise_initialised_event: true);
                        if ( IntegrationManager.SettingsHaveChanged(newIntegrationImportDocumentSettings, _integrationImportDocumentSettings))
                        {
                            return true;
                        }
                    }
                }
                // Reached with no integration selected, or when no group differs.
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // A failure counts as a change, so callers treat the settings as unsaved and do
                // not skip saving or prompting.
                return true;
            }
        }

        /// <summary>
        /// The result is true only when the global checkbox was added to the grid and its value
        /// parses as true. A missing property or an unparseable value gives false through
        /// ToBoolean's default.
        /// </summary>
        private bool GetPluginUseGlobalConnection()
        {
            return (Plugin_PropertyGrid.Contains(GLOBAL_CONNECTION_PROPERTY_ID) &&
                    CommonFunctions.ToBoolean(Plugin_PropertyGrid[GLOBAL_CONNECTION_PROPERTY_ID].Value, false));
        }

        #endregion

        #region Control events

        /// <summary>
        /// The _processingEvent guard makes this handler do nothing while a button handler is
        /// changing the combo. Those handlers call SelectJob themselves afterwards.
        /// </summary>
        private void JobName_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent = true;

                // A blank or non-string selection is ignored. The job is then chosen by the
                // combo's Text.
                if (!string.IsNullOrEmpty(JobName_Combo.SelectedItem as string))
                {
                    SelectJob(JobName_Combo.Text);
                }

                _processingEvent = false;
            }
        }

        private void JobName_Combo_TextChanged(object sender, EventArgs e)
        {
            // @JobName_Combo is only the verbatim-identifier form of JobName_Combo; the @ does not
            // change the text.
            Main_ToolTip.SetToolTip(JobName_Combo,
                @JobName_Combo.Text +
                "\n\nSelect from the list of available jobs");
        }

        private void IntegrationType_Combo_TextChanged(object sender, EventArgs e)
        {
            Main_ToolTip.SetToolTip(IntegrationType_Combo,
                @IntegrationType_Combo.Text +
                "\n\nSelect the output destination to use with this job");
        }

        private void KFI_Combo_TextChanged(object sender, EventArgs e)
        {
            Main_ToolTip.SetToolTip(KFI_Combo,
                KFI_Combo.Text +
                "\n\nSelect the KFI to use with this job");
        }

        private void Upload_Combo_TextChanged(object sender, EventArgs e)
        {
            Main_ToolTip.SetToolTip(Upload_Combo,
                Upload_Combo.Text +
                "\n\nSelect the upload type to use with this KFI");
        }

        /// <summary>
        /// Creates a job with default settings and selects it. It then offers to create a KFI, and
        /// after that an upload, with the same name, and links them to the new job. The whole
        /// sequence runs under _processingEvent, so combo events raised on the way are ignored.
        /// </summary>
        private void NewJob_Button_Click(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent = true;

                // The current job's edits are saved before anything else, so they are not lost
                // when the selection moves to the new job.
                SaveCurrentJobSettings(false);

                // The folder check runs on the job being left, not the new one. Input folders are
                // only required when import file processing or input queue polling is on. If the
                // check fails, no job is added.
                if (ScanImportUtil.JobFoldersAreValid(_context, _currentJob.GetDefInputDirectoryOrDefault(_context),
                    JobUtil.CurrentInputFolder(_currentJob,new ReplacePlaceholderSettings(_context, _currentJob)), 
                    _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                    _currentJob.GetDefOutputDirectoryOrDefault(_context), 
                    JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    string new_job_name = "";

                    // AddJob with an empty copy-from name makes a default job. It returns false on
                    // cancel, on reaching the LITE limit, or on an empty name.
                    if (AddJob("", ref new_job_name))
                    {
                        JobName_Combo.Items.Clear();
                        JobName_Combo.Items.AddRange(UserSettings.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
                        MireTo.DebugMessage("Selecting new job " + new_job_name, MessageSeverity.InfoDetail);
                        // Setting SelectedItem raises SelectedIndexChanged, which the guard turns
                        // into a no-op. That is why SelectJob is called explicitly on the next
                        // line.
                        JobName_Combo.SelectedItem = new_job_name;

                        SelectJob(new_job_name);

                        // The matching KFI and upload prompts only appear when the user setting
                        // asks for them and the licence covers KFI.
                        if (UserSettings.PromptToCreateKfiAndUpload && _context.License.LicensedForKfi)
                        {
                            if (MessageBox.Show(
                                "Do you also want to create and connect a new KFI called '" + new_job_name + "'?",
                                "Create matching KFI?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            {
                                IntegrationType_Combo.SelectedItem = "KFI";

                                // An existing KFI of the same name is left alone with a warning.
                                // The job is then not linked to it, and no upload is offered.
                                if (!UserSettings.Kfis.ContainsName(new_job_name))
                                {
                                    var new_kfi = Kfi.Default();
                                    new_kfi.Name = new_job_name;
                                    new_kfi.Meta = PrimaryMetaSettings.Now();
                                    UserSettings.Kfis.Add(new_kfi);

                                    KFI_Combo.Items.Clear();
                                    KFI_Combo.Items.AddRange(UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
                                    KFI_Combo.SelectedItem = new_job_name;
                                    _currentJob.KfiName = new_job_name;

                                    if (_context.License.LicensedForUpload)
                                    {
                                        if (MessageBox.Show(
                                            "Do you also want to create and connect a new UPLOAD called '" +
                                            new_job_name + "'?", "Create matching Upload?",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            if (!UserSettings.Uploads.ContainsName(new_job_name))
                                            {
                                                var new_upload = Upload.Default();
                                                new_upload.Name = new_job_name;
                                                new_upload.Meta = PrimaryMetaSettings.Now();
                                                UserSettings.Uploads.Add(new_upload);
                                                // The upload is tied to the new KFI by name, with
                                                // KfiFileIndex 0.
                                                UserSettings.Uploads[new_job_name].SourceKfiName = new_job_name;
                                                UserSettings.Uploads[new_job_name].KfiFileIndex = 0;

                                                Upload_Combo.Items.Clear();
                                                // An empty first entry is kept in the upload list so
                                                // "no upload" stays selectable.
                                                Upload_Combo.Items.Add("");
                                                Upload_Combo.Items.AddRange(UploadNames());
                                                Upload_Combo.SelectedItem = new_job_name;
                                                _currentJob.UploadName = new_job_name;
                                            }
                                            else
                                            {
                                                MessageBox.Show("The upload named '" + new_job_name +
                                                                "' already exists, leaving as-is.", "Upload already exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("The KFI named '" + new_job_name + "' already exists, leaving as-is.", "KFI already exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }

                        // These resets go through _currentJob after SelectJob has run. The second
                        // save stores them together with any KFI and upload names set above.
                        _currentJob.PreviousADFPagesToScan = "";
                        _currentJob.CurrentScanProfile().AdfHasBeenInitialised = false;
                        SaveCurrentJobSettings(false);
                    }
                }

                _processingEvent = false;
            }
        }

        /// <summary>
        /// Copies the current job through CopyJob_Dialog, then lists and selects the copy. It
        /// follows the same guard, save and folder-check steps as the new-job handler.
        /// </summary>
        private void CopyJob_Button_Click(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent = true;

                SaveCurrentJobSettings(false);

                if (ScanImportUtil.JobFoldersAreValid(_context, _currentJob.GetDefInputDirectoryOrDefault(_context),
                    JobUtil.CurrentInputFolder(_currentJob,new ReplacePlaceholderSettings(_context, _currentJob)), 
                    _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                    _currentJob.GetDefOutputDirectoryOrDefault(_context), 
                    JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
	                var old_job_name = JobName_Combo.Text;
	                
	                // The previous cursor is kept so the one set for the copy can be swapped back
	                // once it finishes.
	                var cursor = this.Cursor;
	                this.Cursor = Cursors.WaitCursor;
	                if (CopyJob(out var new_job_name))
	                {
		                MireTo.DebugMessage($"Copied job {old_job_name} to {new_job_name}.", MessageSeverity.InfoDetail);

		                JobName_Combo.Items.Clear();
		                JobName_Combo.Items.AddRange(UserSettings.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
		                // The combo's own event is suppressed by _processingEvent, so the copy is
		                // selected by the explicit SelectJob call.
		                JobName_Combo.SelectedItem = new_job_name;

		                SelectJob(new_job_name);
	                }

	                this.Cursor = cursor;
                }

                _processingEvent = false;
            }
        }

        /// <summary>
        /// Renames the selected job. The combo entry is replaced at the same index instead of
        /// rebuilding the list, so the list is not re-sorted until its next rebuild.
        /// </summary>
        private void RenameJob_Button_Click(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent = true;

                SaveCurrentJobSettings(false);

                if (ScanImportUtil.JobFoldersAreValid(_context, _currentJob.GetDefInputDirectoryOrDefault(_context),
                    JobUtil.CurrentInputFolder(_currentJob,new ReplacePlaceholderSettings(_context, _currentJob)), 
                    _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                    _currentJob.GetDefOutputDirectoryOrDefault(_context), 
                    JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    string old_job_name = JobName_Combo.Text;
                    string new_job_name = "";

                    // The default entry cannot be renamed; only a warning is shown.
                    if (old_job_name.Equals(ApplicationConstants.DEFAULT_ITEM))
                    {
                        MessageBox.Show("You are not allowed to rename the default entry.",
                            "Can't rename default entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        var cursor = this.Cursor;
                        this.Cursor = Cursors.WaitCursor;

                        if (RenameJob(old_job_name, ref new_job_name))
                        {
                            // The old position is looked up before removal so the new name can be
                            // inserted in the same place and selected there.
                            int index = JobName_Combo.Items.IndexOf(old_job_name);
                            JobName_Combo.Items.RemoveAt(index);
                            JobName_Combo.Items.Insert(index, new_job_name);
                            JobName_Combo.SelectedIndex = index;

                            SelectJob(new_job_name);
                        }

                        this.Cursor = cursor;
                    }
                }

                _processingEvent = false;
            }
        }

        /// <summary>
        /// Deletes the selected job after confirmation and selects the entry above it. Unlike the
        /// other handlers, it neither saves the current job nor checks folders first.
        /// </summary>
        private void DeleteJob_Button_Click(object sender, EventArgs e)
        {
            if (!_processingEvent)
            {
                _processingEvent = true;

                string job_name = JobName_Combo.Text;

                if (job_name.Equals(ApplicationConstants.DEFAULT_ITEM))
                {
                    MessageBox.Show("You are not allowed to delete the default entry from the list.", "Can't delete default entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    var cursor = this.Cursor;
                    this.Cursor = Cursors.WaitCursor;

                    if (DeleteJob(job_name))
                    {
                        int index = JobName_Combo.Items.IndexOf(job_name);
                        JobName_Combo.Items.Remove(job_name);
                        // The entry above the deleted one is selected, clamped to 0. For example,
                        // deleting index 3 selects index 2, and deleting index 0 selects the entry
                        // that moved up to index 0.
                        JobName_Combo.SelectedIndex = Math.Max(index - 1, 0);

                        SelectJob(JobName_Combo.Text);
                    }

                    this.Cursor = cursor;
                }

                _processingEvent = false;
            }
        }

        #endregion

        #region Job add/rename/copy/delete functions

        /// <summary>
        /// Prompts for a unique job name and adds either a clone of copy_from_name or a default job
        /// to UserSettings.Jobs. It returns true only when a job was added, with the accepted name
        /// left in new_job_name.
        /// </summary>
        private bool AddJob(string copy_from_name, ref string new_job_name)
        {
            // The LITE limit is checked before any prompt, so no name is asked for once the limit
            // is reached.
            if (WarnIfOverLiteLicenseJobLimit(true))
            {
                MessageBox.Show(
                    "PriraTor LITE supports a maximum of 14 user-defined jobs.",
                    "Job limit reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (CommonFunctions.PromptForNewName("Enter a name for the new job", "Enter new job name",
                "The job name '{0}' is already in use. Please try another name.", copy_from_name, ref new_job_name,
                UserSettings.Jobs.Names, false))
            {
                MireTo.DebugMessage("New job name: " + new_job_name, MessageSeverity.InfoNormal);

                // An accepted but empty name adds nothing and falls through to the failure
                // message.
                if (!String.IsNullOrEmpty(new_job_name))
                {
                    Job new_job = null;

                    if (!string.IsNullOrEmpty(copy_from_name))
                    {
                        // Copy settings from another job
                        new_job = UserSettings.Jobs[copy_from_name].CloneAsNew(new_job_name);
                    }
                    else
                    {
                        // Apply default settings to the new job
                        new_job = Job.Default();
                        new_job.Name = new_job_name;
                        new_job.Meta = PrimaryMetaSettings.Now();
                    }

                    UserSettings.Jobs.Add(new_job);

                    //If Email and Office Licensed, Add the additional file types to the new job
                    if (string.IsNullOrEmpty(copy_from_name) && !_context.License.IsLite)
                    {
                        if (_context.License.LicensedForEmailCapture)
                            new_job.FilesToImport += "|*.eml|*.msg";
                        if (_context.License.LicensedForOfficeCapture)
                            new_job.FilesToImport += "|*.doc|*.docx|*.ppt|*.pptx|*.xls|*.xlsx";
                    }

                    return true;
                }

                MireTo.DebugMessage(string.Format("Adding the new job '{0}' failed.", new_job_name), MessageSeverity.ErrorSevere);
            }

            return false;
        }

        /// <summary>
        /// CopyJob_Dialog does the copying and returns the new name. new_job_name is only
        /// meaningful when the method returns true.
        /// </summary>
        private bool CopyJob(out string new_job_name)
        {
            using( var copyJob_Dialog = new CopyJob_Dialog() )
            {
                if( copyJob_Dialog.ShowCopyJobDialog( _currentJob, _context, this, out new_job_name ) == DialogResult.OK )
                {
                    // The KFI and upload lists are reloaded from UserSettings after an OK copy,
                    // but only when the current job's integration type is KFI (any case).
                    if( string.Equals( _currentJob.IntegrationType, "KFI", StringComparison.CurrentCultureIgnoreCase ) )
                    {
                        KFI_Combo.Items.Clear();
                        KFI_Combo.Items.AddRange( UserSettings.Kfis.Names.NaturalSort( StringComparison.CurrentCultureIgnoreCase ).ToArray() );
                        Upload_Combo.Items.Clear();
                        Upload_Combo.Items.Add( "" );
                        Upload_Combo.Items.AddRange( UploadNames() );
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Renames _currentJob, expected to be the job named job_name. It also renames its custom
        /// separator folder, updates references in the workstation settings, and saves app
        /// settings. It returns false when the prompt is cancelled or any step throws.
        /// </summary>
        private bool RenameJob(string job_name, ref string new_job_name)
        {
            try
            {
                if (CommonFunctions.PromptForNewName("Enter a new name for this job", "Rename job as", "The job name '{0}' is already in use. Please try another name.", job_name, ref new_job_name, UserSettings.Jobs.Names, true))
                {
                    using( new ShowWaitCursor( this ) )
                    {
                        // A change of case alone does not move the separator folder; only a
                        // different name does.
                        if (!string.Equals(job_name, new_job_name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Update custom separator directory, if one exists
                            var custom_separator_directory = Path.Combine(
                                Path.Combine(_context.CommonDataFolder, "Separator_Pages"), job_name);
                            if (Directory.Exists(custom_separator_directory))
                            {
                                MireTo.DebugMessage(
                                    $"Renaming custom separator directory {custom_separator_directory}.",
                                    MessageSeverity.InfoNormal);
                                // Throws if a folder with the new name already exists. The catch
                                // then returns false before the job name is updated below.
                                Directory.Move(custom_separator_directory,
                                    Path.Combine(
                                        Path.Combine(_context.CommonDataFolder, "Separator_Pages"),
                                        new_job_name)
                                    );
                            }
                        }

                        // The rename acts on _currentJob itself, not on a lookup by job_name.
                        UserSettings.Jobs.UpdateName(_currentJob, new_job_name);

                        // UserSettings.CurrentJobName is kept equal to the renamed job's name.
                        UserSettings.CurrentJobName = _currentJob.Name;

                        // Check any references to the new job name that might be in the workstation options settings
                        SettingsUtil.RenameJobReferences(_context.Settings, job_name, new_job_name, _currentJob.Meta.Uid);
                        // App settings are saved straight away, so the renamed references are
                        // stored even if the dialog is later cancelled.
                        SettingsUtil.SerialiseAndSaveAppSettings(_context);

                        MireTo.DebugMessage($"Replaced job {job_name} with {new_job_name}", MessageSeverity.InfoDetail);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation, with No as the default button. It then removes the job's
        /// separator folder and the job, and returns true only when both succeed.
        /// </summary>
        private bool DeleteJob(string job_name)
        {
            var deleted = false;

            try
            {
                if (MessageBox.Show(
                        $"Are you sure you want to delete the job named '{job_name}'?",
                        "Really delete this job?", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes)
                {
                    MireTo.DebugMessage($"Deleting job '{job_name}'.", MessageSeverity.InfoNormal);

                    var custom_separator_directory = Path.Combine(Path.Combine(_context.CommonDataFolder, "Separator_Pages"), job_name);
                    if (Directory.Exists(custom_separator_directory))
                    {
                        MireTo.DebugMessage($"Deleting custom separator pages from {custom_separator_directory}.",
                            MessageSeverity.InfoNormal);
                        // The folder is deleted recursively before the job is removed. If the
                        // delete throws, the catch leaves the job in place and false is returned.
                        Directory.Delete(custom_separator_directory, true);
                    }

                    Job job = UserSettings.Jobs[job_name];
                    UserSettings.Jobs.Remove(job);

                    MireTo.DebugMessage($"Deleted job '{job_name}'.", MessageSeverity.InfoDetail);
                    deleted = true;
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return deleted;
        }

        /// <summary>
        /// Adds a default scan profile to the current job under a prompted name. The prompt rejects
        /// any name already used by that job's profiles. It returns false when the prompt is not
        /// accepted.
        /// </summary>
        private bool AddScanProfile(string current_profile_name, ref string new_profile_name)
        {
            Job job = _currentJob;

            if (CommonFunctions.PromptForNewName("Enter a name for the new scan profile", "Enter new profile name",
                "This job already has a scan profile named '{0}'. Please try another name.", current_profile_name,
                ref new_profile_name, job.ScanProfiles.Names(), false))
            {
                MireTo.DebugMessage(
                    string.Format("Adding new scan profile '{0}' to job '{1}'", new_profile_name,
                        job.Name), MessageSeverity.InfoDetail);

                ScanProfile scanProfile = ScanProfile.Default();
                scanProfile.Name = new_profile_name;
                job.ScanProfiles.Add(scanProfile);

                MireTo.DebugMessage(
                    string.Format("Added new scan profile '{0}' to job '{1}'", new_profile_name,
                        job.Name), MessageSeverity.InfoDetail);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds to the current job a DeepClone of the profile copy_from_name, under a prompted name
        /// that must differ from all of that job's profile names.
        /// </summary>
        private bool CopyScanProfile(string copy_from_name, ref string new_profile_name)
        {
            Job job = _currentJob;

            if (CommonFunctions.PromptForNewName("Enter a name for the scan profile to copy to",
                "Enter new profile name",
                "This job already has a scan profile named '{0}'. Please try another name.", copy_from_name,
                ref new_profile_name, job.ScanProfiles.Names(), false))
            {
                MireTo.DebugMessage(
                    $"Copying scan profile '{copy_from_name}' to '{new_profile_name}' in job '{job.Name}'",
                    MessageSeverity.InfoDetail);

                // The clone is renamed before it is added, so the job never holds two profiles
                // with the same name.
                var scanProfile = job.ScanProfiles.ItemByName(copy_from_name).DeepClone();
                scanProfile.Name = new_profile_name;
                job.ScanProfiles.Add(scanProfile);

                MireTo.DebugMessage(
                    $"Added new scan profile '{new_profile_name}' to job '{job.Name}'",
                    MessageSeverity.InfoDetail);
                return true;
            }

            return false;
        }

        #endregion
    }
}
