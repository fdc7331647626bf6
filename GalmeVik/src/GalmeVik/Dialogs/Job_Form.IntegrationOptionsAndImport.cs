/*
 * Handles the integration and import parts of the job dialog: picking recognition jobs, setting up
 * the output controls for the chosen integration type, the base-filename and OCR option handlers,
 * and the import connector profiles. SetInitialIntegrationOptions sets _currentIntegration and,
 * for a supported integration, loads its settings. The plugin property-grid handlers do nothing
 * while that field is null or while _loadingConnectorProperties is set. Each grid edit copies the
 * grid into a settings set, lets the integration or action provider react, then writes the set
 * back to the grid. For import profiles, a Load...ConnectorSettings method must fill the view
 * model before the matching ...IntoPropertyGrid method reads it.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.UI.WinForms.ViewModels;

namespace GalmeVik.Dialogs {
    public partial class Job_Form : OIForm {
        /// <summary>
        /// Offers only jobs linked to recognition KFIs, with the current _recognitionJobs
        /// pre-selected. If the user cancels the chooser, both the job list and the rotation flag
        /// stay as they were. If no job qualifies, a warning is shown and nothing changes.
        /// </summary>
        private void SelectRecognitionJobs() {
            List<string> availableJobs = UserSettings.Jobs.WithRecognitionKfis(UserSettings).ToList();
            if (availableJobs.Any()) {
                using (ChooseFromList_Form choose_form = new ChooseFromList_Form()) {
                    if(choose_form.ShowChooseFromListForm(
                           _context, 
                           "Select Recognition Jobs", 
                           "Select Recognition Jobs", 
                           availableJobs, 
                           _recognitionJobs, 
                           true, 
                           "Select Recognition Jobs", 
                           out IEnumerable<string> selectedJobs, 
                           this, 
                           ApplicationInstance.ApplicationName) == DialogResult.OK) {

                        // Stores the chooser's result as a new list. A null result leaves
                        // _recognitionJobs null rather than empty.
                        _recognitionJobs = selectedJobs?.ToList();

                        // The question's default button follows the current setting: Yes when
                        // rotation checking is already on, No when it is off. Pressing Enter
                        // therefore keeps the existing choice.
                        MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1;
                        if (!_rotateWhileRecognising) {
                            defaultButton = MessageBoxDefaultButton.Button2;
                        }

                        _rotateWhileRecognising = MessageBox.Show(this, "Check for rotated documents during forms recognition?",
                                                     "Check for Rotated Documents?", MessageBoxButtons.YesNo,
                                                     MessageBoxIcon.Question, defaultButton) == DialogResult.Yes;
                    }
                }
            } else {
                MireTo.LogWarningAndShowUser("There are currently no Jobs which are linked to recognition KFIs.\n" +
                                            "Recognition KFIs can be created by selecting the \"Use as Form ID\" option for rego points", 
                                            "No Recognition Jobs Available");
            }
        }

        /// <summary>
        /// Driven by the text of IntegrationType_Combo. The KFI combo is set up first, then the
        /// switch adjusts the controls that each type needs.
        /// </summary>
        private void SetInitialIntegrationOptions() {
            string job_type = IntegrationType_Combo.Text;
            // Maps the display name to an integration id. Only the default branch of the switch
            // below uses it.
            string integration_id = _context.Integrations.NameToId(IntegrationType.JobIntegrationNameToId(job_type));

            if (job_type.Equals("KFI", StringComparison.OrdinalIgnoreCase)) {
                // Resets the job's KFI before its name is read, so the name checked below is the
                // one left after the reset.
                KFI.KfiUtil.ResetJobToDefaultKfi(_currentJob);
                string kfi = _currentJob.KfiName.NonNull();
                // A job with no KFI name, or one naming a KFI that is not in UserSettings.Kfis,
                // falls back to the current KFI. Only the missing-KFI case warns the user.
                if (!string.IsNullOrEmpty(kfi)) {
                    if (UserSettings.Kfis.ContainsName(kfi)) {
                        KFI_Combo.Text = kfi;
                    } else {
                        MireTo.LogWarningAndShowUser("The KFI '" + kfi + "' used by this job does not exist. Defaulting to the current KFI type '" + UserSettings.CurrentKfiName + "'", "KFI Does Not Exist", MessageSeverity.WarnNormal);
                        KFI_Combo.Text = Settings.SettingsUtil.CurrentKfi(_context).Name;
                    }
                } else {
                    KFI_Combo.Text = Settings.SettingsUtil.CurrentKfi(_context).Name;
                }
                // For KFI jobs the blank entry is removed so the combo cannot show an empty
                // choice. Every other type inserts it at index 0 and selects it.
                if (KFI_Combo.Items.Contains("")) KFI_Combo.Items.Remove("");
            } else {
                if(!KFI_Combo.Items.Contains("")) KFI_Combo.Items.Insert(0, "");
                KFI_Combo.Text = "";
                Upload_Combo.Text = "";
            }

            switch (job_type) {
                case "None":
                    // A SelectedIndex of -1 clears the selection in both combos for jobs with no
                    // integration.
                    KFI_Combo.SelectedIndex = -1;
                    Upload_Combo.SelectedIndex = -1;
                    DeleteAfterSave_CheckBox.Checked = false;
                    break;
                case "Append To Files/Create New Files":
                case "Prepend To Files/Create New Files":
                    UseAutoNaming_CheckBox.Checked = false;
                    DeleteAfterSave_CheckBox.Checked = false;
                    break;
                case "Email":
                case "KFI":
                // These types need no extra control changes beyond the KFI combo handling above.
                case "Forms Recognition": {
                        break;
                    }
                default:
                    // Check if this is an integration type which we support and which is licensed
                    if (_context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsOutputDocument, false)) {
                        // Any other type name is treated as a plugin integration. When it exists
                        // with output-document support, it becomes _currentIntegration, the plugin
                        // tab takes the type's name, and its settings are loaded. Otherwise only a
                        // debug message is written and _currentIntegration is left untouched.
                        MireTo.DebugMessage("Loading integration by id '" + integration_id + "'", MessageSeverity.InfoDetail);
                        _currentIntegration = _context.Integrations.GetIntegration(_context, integration_id, CreateIntegrationContext(), IntegrationFilters.SupportsOutputDocument);
                        Plugin_Tab.Text = job_type;
                        LoadIntegrationSettings();
                    } else {
                        MireTo.DebugMessage("EDRMS type '" + job_type + "' is not supported or is not licensed", MessageSeverity.WarnNormal);
                    }
                    break;
            }
        }

        /// <summary>
        /// This handler and the MD5 and date handlers below share _previousImageBaseFilename.
        /// Checking any of them saves the current base name, and unchecking restores whatever was
        /// last saved. Example: with text "Scan", checking MD5 saves "Scan" and empties the box.
        /// Checking the date box next saves "" and unchecking it then restores "".
        /// </summary>
        private void RetainImportFilename_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox retain = (CheckBox)sender;
            if (retain.Checked)
            {
                _previousImageBaseFilename = ImageBaseFilename_Box.Text;
                ImageBaseFilename_Box.Text = "";
            }
            else
            {
                ImageBaseFilename_Box.Text = _previousImageBaseFilename;
            }

            // Each of these handlers ends by refreshing the output tab, so the new base name is
            // reflected there.
            UpdateOutputTabWhenControlChanged(sender, e);
        }

        private void UseMD5_AsFilename_CheckBox_CheckedChanged(object sender, EventArgs e) {
            CheckBox useMd5 = (CheckBox)sender;
            if (useMd5.Checked) {
                _previousImageBaseFilename = ImageBaseFilename_Box.Text;
                ImageBaseFilename_Box.Text = "";
            } else {
                ImageBaseFilename_Box.Text = _previousImageBaseFilename;
            }

            UpdateOutputTabWhenControlChanged(sender, e);
        }

        private void UseDateAsBaseFileName_CheckBox_CheckedChanged(object sender, EventArgs e) {
            CheckBox useDate = (CheckBox)sender;
            if (useDate.Checked) {
                _previousImageBaseFilename = ImageBaseFilename_Box.Text;
                // The date is taken when the box is checked, formatted yyyyMMdd with a trailing
                // underscore, and is not updated afterwards.
                ImageBaseFilename_Box.Text = $"{DateTime.Now:yyyyMMdd}_";
            } else {
                ImageBaseFilename_Box.Text = _previousImageBaseFilename;
            }

            UpdateOutputTabWhenControlChanged(sender, e);
        }

        private void OCREngine_Combo_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedItem != null) {
                // The combo's index is cast straight to OcrEngines, so the item order must match
                // the enum order. Engines other than the two handled here leave the label and list
                // visibility as they were.
                var ocrEngine = (OcrEngines)combo.SelectedIndex;
                if (ocrEngine == OcrEngines.Tesseract) {
                    //Make Visible Tesseract components
                    OCRLanguage_Label.Text = "Dictionary";
                    OCRDictionary_Combo.Visible = true;
                    OCRLanguages_ListView.Visible = false;
                } else if (ocrEngine == OcrEngines.OmnipageOcr) {
                    OCRLanguage_Label.Text = "Languages";
                    OCRDictionary_Combo.Visible = false;
                    OCRLanguages_ListView.Visible = true;
                }
            }
            // Runs even when nothing is selected, so the OCR tab's enabled state is refreshed on
            // every index change.
            EnableOCRTabControls(true);
        }

        /// <summary>
        /// Runs after a plugin grid value has changed. Only the action-type property is acted on
        /// here; all other properties are handled before the change, in PropertyChanging.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyChanged(string property_id, string new_value) {
            if (_loadingConnectorProperties || _currentIntegration == null) {
                return;
            }

            try {
                if (property_id == CONNECTOR_ACTION_PROPERTY_ID) {
                    // The case-insensitive comparison means re-selecting the same action, in any
                    // letter case, does not reload its settings.
                    if (!string.Equals(_currentJob.ConnectorOutputActionId, new_value, StringComparison.CurrentCultureIgnoreCase)) {
                        // The user selected a different action type so we need to load the settings for the new action type
                        IntegrationContext context = new IntegrationContext(_context, this, ReplaceSettings(), false);
                        // new_value is passed by ref, so the lookup may replace it. The value
                        // stored in ConnectorOutputActionId is whatever the lookup leaves there,
                        // not necessarily what the user picked.
                        _outputProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.JobOutputProviders, ref new_value);
                        // If no provider is found, the output settings become null and the output
                        // category is reloaded from that null set.
                        _integrationOutputDocumentSettings = _outputProvider?.LoadSettings(context,
                                                                                           ActionSettingsStore.ForJobOutput(_currentJob),
                                                                                           null,
                                                                                           true);
                        _currentJob.ConnectorOutputActionId = new_value;

                        // Reload the property grid for the new settings
                        Plugin_PropertyGrid.Properties.DeleteChildrenOf(OUTPUT_DOCUMENT_CATEGORY_ID);
                        IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX, OUTPUT_DOCUMENT_CATEGORY_ID);
                    }
                }
            } catch (Exception e) {
                // Failures are only logged. The grid keeps the new value even if the action's
                // settings could not be loaded.
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Runs before a grid value is committed. Each branch first copies the grid into the
        /// affected settings set so the callee sees current values. The callee may then change
        /// new_value or set cancel_change. Finally the set is written back, passing the setting's
        /// index, or -1 for the global toggle. The branch is chosen by id prefix, tested in the
        /// order written; a property id made of a prefix followed by a setting id yields that
        /// setting id after Substring.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change) {
            if (_loadingConnectorProperties || _currentIntegration == null) {
                return;
            }

            try {
                if (property_id == GLOBAL_CONNECTION_PROPERTY_ID) {
                    // The grid is copied into the outgoing set before the swap, so local edits are
                    // kept when switching to the global set.
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    // The toggle's value is compared with the string form of true ("True"). Any
                    // other value selects the job's own connection settings.
                    _currentConnectionSettings = new_value == true.ToString() ? _integrationGlobalConnectionSettings : _integrationConnectionSettings;
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX, -1);
                } else if (property_id.StartsWith(CONNECTION_SETTING_PREFIX)) {
                    // While the global set is the current one, connection edits go to neither the
                    // integration nor the grid refresh.
                    if (_currentConnectionSettings != _integrationGlobalConnectionSettings) {
                        string id = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);
                        IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                        _currentIntegration.ConnectionSettingChanging(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, id, previous_value, ref new_value, ref cancel_change);
                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX, _currentConnectionSettings.IndexOf(id));
                    }
                } else if (property_id.StartsWith(OUTPUT_DOCUMENT_SETTING_PREFIX) && _outputProvider != null) {
                    string id = property_id.Substring(OUTPUT_DOCUMENT_SETTING_PREFIX.Length);
                    // Connection values are copied as well, because the provider's callback
                    // receives both the connection set and the output-document set.
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX);
                    _outputProvider.OnSettingChanging(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, _integrationOutputDocumentSettings, null, id, previous_value, ref new_value, ref cancel_change);
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX, _integrationOutputDocumentSettings.IndexOf(id));
                } else if (property_id.StartsWith(IMPORT_DOCUMENT_SETTING_PREFIX) && _importFromEdrmsProvider != null) {
                    string id = property_id.Substring(IMPORT_DOCUMENT_SETTING_PREFIX.Length);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _integrationImportDocumentSettings, IMPORT_DOCUMENT_SETTING_PREFIX);
                    _importFromEdrmsProvider.OnSettingChanging(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, _integrationImportDocumentSettings, null, id, previous_value, ref new_value, ref cancel_change);
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _integrationImportDocumentSettings, IMPORT_DOCUMENT_SETTING_PREFIX, _integrationImportDocumentSettings.IndexOf(id));
                }
            } catch (Exception e) {
                // An exception is only logged. Any change the callee had already made to new_value
                // or cancel_change still takes effect.
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Handles a property's browse action. It uses the same prefix routing and the same copy,
        /// callback, write-back sequence as PropertyChanging, but lets the callee set current_value
        /// instead of a new value.
        /// </summary>
        private void Plugin_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change) {
            if (_loadingConnectorProperties || _currentIntegration == null) {
                return;
            }
            try {
                if (property_id.StartsWith(CONNECTION_SETTING_PREFIX)) {
                    if (_currentConnectionSettings != _integrationGlobalConnectionSettings) {
                        string id = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);
                        IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                        _currentIntegration.ConnectionSettingBrowsing(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, id, ref current_value, ref cancel_change);
                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX, _currentConnectionSettings.IndexOf(id));
                    }
                } else if (property_id.StartsWith(OUTPUT_DOCUMENT_SETTING_PREFIX) && _outputProvider != null) {
                    string id = property_id.Substring(OUTPUT_DOCUMENT_SETTING_PREFIX.Length);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX);
                    _outputProvider.OnSettingBrowsing(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, _integrationOutputDocumentSettings, null, id, ref current_value, ref cancel_change);
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _integrationOutputDocumentSettings, OUTPUT_DOCUMENT_SETTING_PREFIX, _integrationOutputDocumentSettings.IndexOf(id));
                } else if (property_id.StartsWith(IMPORT_DOCUMENT_SETTING_PREFIX) && _importFromEdrmsProvider != null) {
                    string id = property_id.Substring(IMPORT_DOCUMENT_SETTING_PREFIX.Length);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _currentConnectionSettings, CONNECTION_SETTING_PREFIX);
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _integrationImportDocumentSettings, IMPORT_DOCUMENT_SETTING_PREFIX);
                    _importFromEdrmsProvider.OnSettingBrowsing(CreateIntegrationContext(), UserSettings, _currentConnectionSettings, _integrationImportDocumentSettings, null, id, ref current_value, ref cancel_change);
                    IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _integrationImportDocumentSettings, IMPORT_DOCUMENT_SETTING_PREFIX, _integrationImportDocumentSettings.IndexOf(id));
                }
            } catch (Exception e) {
                MireTo.DebugError(e);
            }
        }

        private void OCRLanguages_ListView_ItemChecked(object sender, ItemCheckedEventArgs e) {
            // Clears the selection so that only the back colour marks the item: light green when
            // checked, transparent when not.
            e.Item.Selected = false;
            if (e.Item.Checked) {
                e.Item.BackColor = Color.LightGreen;
            } else {
                e.Item.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Builds a new placeholder context bound to the job being edited on each call, so later
        /// changes to _currentJob's fields are picked up.
        /// </summary>
        private ReplacePlaceholderSettings ReplaceSettings() {
            return new ReplacePlaceholderSettings(_context) {
                Job = _currentJob
            };
        }

        #region Event Handlers

        private void BatchID_Radio_CheckedChanged(object sender, EventArgs e) {
            // While _processingEvent is set, the radio change is ignored and the identifiers tab
            // is not re-enabled.
            if (_processingEvent) {
                return;
            }
            
            EnableIdentifiersTabControls(true);
        }

        #endregion

        /// <summary>
        /// Fills the view model for a single-document import profile. It records whether the
        /// connector exists with import-document support, then loads its global and local
        /// connection settings and picks which one to use. It also loads the action providers, the
        /// action-type list, the action's settings, and a normalised action id. An unknown
        /// connector only sets ConnectorIsValid to false, leaving the other fields as they were.
        /// </summary>
        private void LoadImportFileConnectorSettings(ImportConnectorProfileViewModel import_profile_view_model) {
            MireTo.DebugMessage("Loading import document connector profile settings: ConnectorId='" + import_profile_view_model.ConnectorId + "'", MessageSeverity.InfoDetail);
            if (_context.Integrations.IntegrationExistsFiltered(import_profile_view_model.ConnectorId.NonNull(), IntegrationFilters.SupportsImportDocument, true)) {
                IntegrationContext context = new IntegrationContext(_context, this, ReplaceSettings(), false);
                IIntegrationWrapper integration = _context.Integrations.GetIntegration(_context, import_profile_view_model.ConnectorId, context, IntegrationFilters.SupportsImportDocument);
                import_profile_view_model.ConnectorIsValid = true;
                import_profile_view_model.IntegrationWrapper = integration;
                
                // Global settings are loaded only when the integration offers them.
                // HasGlobalConnectionSettings is only set to true here and never cleared.
                if (integration.GlobalConnectionAvailable(UserSettings)) {
                    import_profile_view_model.HasGlobalConnectionSettings = true;
                    import_profile_view_model.GlobalConnectionSettings = integration.LoadConnectionSettings(context, new GlobalConnectionSettingsStore(UserSettings), true);
                }

                // One profile snapshot feeds both the connection store and the action settings
                // store, so both read the same profile values.
                ImportConnectorProfile profile = import_profile_view_model.ToProfileSettings();
                import_profile_view_model.LocalConnectionSettings = integration.LoadConnectionSettings(context, new ImportConnectionSettingsStore(profile), true);

                // Example: a GlobalWorkstation profile whose integration has no global settings
                // falls back to the local set. Location values other than these two cases leave
                // ConnectionSettings unchanged.
                switch (import_profile_view_model.ConnectionSettingsLocation) {
                    case ConnectionSettingsLocations.LocalJob:
                        import_profile_view_model.ConnectionSettings = import_profile_view_model.LocalConnectionSettings;
                        break;
                    case ConnectionSettingsLocations.GlobalWorkstation:
                        import_profile_view_model.ConnectionSettings = import_profile_view_model.HasGlobalConnectionSettings ? import_profile_view_model.GlobalConnectionSettings : import_profile_view_model.LocalConnectionSettings;
                        break;
                }

                string id = import_profile_view_model.ConnectorActionId;
                // id is passed by ref and may be replaced by the lookup. The type list is built
                // with that possibly replaced id, and the id is written back to the view model
                // last.
                import_profile_view_model.ActionProvider = IntegrationManager.GetActionProviderByName(integration.JobImportProviders, ref id);
                import_profile_view_model.ActionTypes = IntegrationManager.GetActionTypesComboBoxItems(integration.JobImportProviders, id);
                // When no provider matches, ImportSettings becomes null.
                import_profile_view_model.ImportSettings = import_profile_view_model.ActionProvider?.LoadSettings(context,
                                                                                                 ActionSettingsStore.ForJobImport(profile),
                                                                                                 null,
                                                                                                 true);
                import_profile_view_model.ConnectorActionId = id;
            } else {
                import_profile_view_model.ConnectorIsValid = false;
            }
        }

        /// <summary>
        /// Old entries are deleted first so reloading a profile does not duplicate rows. An invalid
        /// connector therefore leaves the grid without action, connection or import rows.
        /// </summary>
        private void LoadImportFileConnectorSettingsIntoPropertyGrid(ImportConnectorProfileViewModel import_profile) {
            ImportSettings_PropertyGrid.DeleteProperty(CONNECTOR_ACTION_PROPERTY_ID);
            ImportSettings_PropertyGrid.DeleteProperty(GLOBAL_CONNECTION_PROPERTY_ID);
            ImportSettings_PropertyGrid.DeleteCategory(CONNECTION_CATEGORY_ID);
            ImportSettings_PropertyGrid.DeleteCategory(IMPORT_DOCUMENT_CATEGORY_ID);

            if (import_profile.ConnectorIsValid) {
                ImportSettings_PropertyGrid.Properties.AddLookupProperty(CONNECTOR_ACTION_PROPERTY_ID, "", "Select the type of import action to perform",
                                                                         import_profile.ActionTypes.NonNull(), "Name", "Value", import_profile.ConnectorActionId, "", true, "Action Type", true, true);
                // The lookup is shown only when there is more than one action type. A single type
                // or a null list (null > 1 is false) hides it.
                ImportSettings_PropertyGrid.Properties[CONNECTOR_ACTION_PROPERTY_ID].Visible = import_profile.ActionTypes?.Count > 1;

                if (import_profile.HasGlobalConnectionSettings) {
                    // Checked when the chosen connection set is the global set loaded for this
                    // profile.
                    bool use_global_settings = import_profile.ConnectionSettings == import_profile.GlobalConnectionSettings;
                    ImportSettings_PropertyGrid.AddCheckBoxProperty(GLOBAL_CONNECTION_PROPERTY_ID, "",
                                                                    "Use the global " + import_profile.IntegrationWrapper.Name + " connection settings set on the Workstation Options form",
                                                                    use_global_settings, false, true.ToString(), false.ToString(), "Use Global Connection Settings");
                }

                ImportSettings_PropertyGrid.AddCategory(CONNECTION_CATEGORY_ID, "", "Connection Settings");
                IntegrationManager.LoadSettingsIntoPropertyGrid(ImportSettings_PropertyGrid, import_profile.ConnectionSettings, CONNECTION_SETTING_PREFIX, CONNECTION_CATEGORY_ID);
                // The connection fields are editable only when the profile uses its own local set.
                // With the global set in use they are shown but disabled.
                ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = import_profile.ConnectionSettings == import_profile.LocalConnectionSettings;

                ImportSettings_PropertyGrid.AddCategory(IMPORT_DOCUMENT_CATEGORY_ID, "", "Import Document Settings");
                IntegrationManager.LoadSettingsIntoPropertyGrid(ImportSettings_PropertyGrid, import_profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX, IMPORT_DOCUMENT_CATEGORY_ID);
            }
        }

        /// <summary>
        /// Mirrors LoadImportFileConnectorSettings for folder imports. It differs in filtering on
        /// import-documents support and in reading actions from JobBulkImportProviders. The action
        /// settings still come from the job-import store of the profile.
        /// </summary>
        private void LoadImportFolderConnectorSettings(ImportConnectorProfileViewModel import_profile_view_model) {
            MireTo.DebugMessage("Loading import documents connector profile settings: ConnectorId='" + import_profile_view_model.ConnectorId + "'", MessageSeverity.InfoDetail);
            if (_context.Integrations.IntegrationExistsFiltered(import_profile_view_model.ConnectorId.NonNull(), IntegrationFilters.SupportsImportDocuments, true)) {
                IntegrationContext context = new IntegrationContext(_context, this, ReplaceSettings(), false);
                IIntegrationWrapper integration = _context.Integrations.GetIntegration(_context, import_profile_view_model.ConnectorId, context, IntegrationFilters.SupportsImportDocuments);
                import_profile_view_model.ConnectorIsValid = true;
                import_profile_view_model.IntegrationWrapper = integration;

                if (integration.GlobalConnectionAvailable(UserSettings)) {
                    import_profile_view_model.HasGlobalConnectionSettings = true;
                    import_profile_view_model.GlobalConnectionSettings = integration.LoadConnectionSettings(context, new GlobalConnectionSettingsStore(UserSettings), true);
                }

                ImportConnectorProfile profile = import_profile_view_model.ToProfileSettings();
                import_profile_view_model.LocalConnectionSettings = integration.LoadConnectionSettings(context, new ImportConnectionSettingsStore(profile), true);

                switch (import_profile_view_model.ConnectionSettingsLocation) {
                    case ConnectionSettingsLocations.LocalJob:
                        import_profile_view_model.ConnectionSettings = import_profile_view_model.LocalConnectionSettings;
                        break;
                    case ConnectionSettingsLocations.GlobalWorkstation:
                        import_profile_view_model.ConnectionSettings = import_profile_view_model.HasGlobalConnectionSettings ? import_profile_view_model.GlobalConnectionSettings : import_profile_view_model.LocalConnectionSettings;
                        break;
                }

                string id = import_profile_view_model.ConnectorActionId;
                import_profile_view_model.ActionProvider = IntegrationManager.GetActionProviderByName(integration.JobBulkImportProviders, ref id);
                import_profile_view_model.ActionTypes = IntegrationManager.GetActionTypesComboBoxItems(integration.JobBulkImportProviders, id);
                import_profile_view_model.ImportSettings = import_profile_view_model.ActionProvider?.LoadSettings(context,
                                                                                 ActionSettingsStore.ForJobImport(profile),
                                                                                 null,
                                                                                 true);
                import_profile_view_model.ConnectorActionId = id;

            } else {
                import_profile_view_model.ConnectorIsValid = false;
            }
        }

        /// <summary>
        /// Mirrors the single-file grid loader but uses the import-documents category and prefix.
        /// This means only that category, not the single-document one, is cleared here.
        /// </summary>
        private void LoadImportFolderConnectorSettingsIntoPropertyGrid(ImportConnectorProfileViewModel import_profile) {
            ImportSettings_PropertyGrid.DeleteProperty(CONNECTOR_ACTION_PROPERTY_ID);
            ImportSettings_PropertyGrid.DeleteProperty(GLOBAL_CONNECTION_PROPERTY_ID);
            ImportSettings_PropertyGrid.DeleteCategory(CONNECTION_CATEGORY_ID);
            ImportSettings_PropertyGrid.DeleteCategory(IMPORT_DOCUMENTS_CATEGORY_ID);

            if (import_profile.ConnectorIsValid) {
                ImportSettings_PropertyGrid.Properties.AddLookupProperty(CONNECTOR_ACTION_PROPERTY_ID, "", "Select the type of import action to perform",
                                                                         import_profile.ActionTypes.NonNull(), "Name", "Value", import_profile.ConnectorActionId, "", true, "Action Type", true, true);
                ImportSettings_PropertyGrid.Properties[CONNECTOR_ACTION_PROPERTY_ID].Visible = import_profile.ActionTypes?.Count > 1;

                if (import_profile.HasGlobalConnectionSettings) {
                    bool use_global_settings = import_profile.ConnectionSettings == import_profile.GlobalConnectionSettings;
                    ImportSettings_PropertyGrid.AddCheckBoxProperty(GLOBAL_CONNECTION_PROPERTY_ID, "",
                                                                   "Use the global " + import_profile.IntegrationWrapper.Name + " connection settings set on the Workstation Options form",
                                                                   use_global_settings, false, true.ToString(), false.ToString(), "Use Global Connection Settings");
                }

                ImportSettings_PropertyGrid.AddCategory(CONNECTION_CATEGORY_ID, "", "Connection Settings");
                IntegrationManager.LoadSettingsIntoPropertyGrid(ImportSettings_PropertyGrid, import_profile.ConnectionSettings, CONNECTION_SETTING_PREFIX, CONNECTION_CATEGORY_ID);
                ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = import_profile.ConnectionSettings == import_profile.LocalConnectionSettings;
               
                ImportSettings_PropertyGrid.AddCategory(IMPORT_DOCUMENTS_CATEGORY_ID, "", "Import Documents Settings");
                IntegrationManager.LoadSettingsIntoPropertyGrid(ImportSettings_PropertyGrid, import_profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX, IMPORT_DOCUMENTS_CATEGORY_ID);
            }
        }

        private void ImportSettings_VerticalNavbar_AfterSelect(VerticalNavbar.ItemEventArgs e) {
            // Each navbar selection loads that item's import settings through
            // LoadImportSettingsItem.
            LoadImportSettingsItem(e.Item);
        }
    }
}
