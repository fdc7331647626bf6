/*
 * Drives the import tab of the job dialog, where a vertical navbar lists fixed settings pages plus
 * file-import and folder-import profiles, and one shared property grid shows whichever item is
 * selected. Selecting an item either swaps in a prebuilt property collection or builds name,
 * connector and connector-specific properties from the profile view model held in the item's
 * DataObject. Before the selection moves, the current profile's grid values are written back into
 * its connection and import settings and saved through its integration and action provider. Change
 * and changing events from the grid keep the view model in step and let integrations adjust or
 * veto edits; they do nothing while _processingEvent is set. The file and folder branches match
 * except for the integration filter, the provider list and the import setting prefix and category.
 */
using System;

using GalmeVik.Controls;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.UI.WinForms.ViewModels;
using GalmeVik.UI.WinForms;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Settings;
using MessageBox = System.Windows.Forms.MessageBox;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        /// <summary>
        /// Fills the shared grid for the selected navbar item: the EDRMS item and the fixed pages
        /// get prebuilt collections, and profile children are built from their view model. An id
        /// matched by no branch leaves the grid empty. Exceptions are only logged through
        /// MireTo.DebugError, so a profile whose build fails may show a partly filled grid.
        /// </summary>
        private void LoadImportSettingsItem(NavbarItem item)
        {
            try
            {
                // Cleared first so the profile branches below start fresh instead of adding to the
                // previously selected item's collection, which may be one of the shared prebuilt
                // ones.
                this.ImportSettings_PropertyGrid.Properties = null;

                if (item.Id == "ImportFileFromEdrms")
                {
                    this.ImportSettings_PropertyGrid.Properties = _importFromEdrmsProperties;
                }
                else if (item.Parent?.Id == "FileImportSources")
                {
                    // DataObject is expected to hold the profile view model attached in ItemAdded;
                    // the cast gives null for anything else, and using it then lands in the catch
                    // below.
                    var profile = item.DataObject as ImportConnectorProfileViewModel;
                    // Offers only integrations that can import a single document, and passes the
                    // profile's current ConnectorId along with the filter.
                    var connectors = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations,
                        IntegrationFilters.SupportsImportDocument, profile.ConnectorId, true, false);

                    // Edits to this name come back through PropertyChanged under
                    // PROFILE_NAME_PROPERTY_ID, which renames the profile and its navbar text.
                    this.ImportSettings_PropertyGrid.AddTextProperty(PROFILE_NAME_PROPERTY_ID, "", PROFILE_NAME_DESCRIPTION,
                        profile.Name, "", TextBoxValidations.NoValidation, "Name");

                    // The lookup shows each item's Name and stores its Value; a new choice is
                    // handled under CONNECTOR_NAME_PROPERTY_ID in PropertyChanged.
                    this.ImportSettings_PropertyGrid.Properties.AddLookupProperty(CONNECTOR_NAME_PROPERTY_ID, "", CONNECTOR_NAME_DESCRIPTION, connectors, "Name", "Value", profile.ConnectorId, "", true, "Connector", true, true);
                    // Connector-specific connection and import settings are appended after the two
                    // fixed properties.
                    LoadImportFileConnectorSettingsIntoPropertyGrid(profile);

                }
                else if (item.Parent?.Id == "FolderImportSources")
                {
                    var profile = item.DataObject as ImportConnectorProfileViewModel;
                    // Folder sources filter on SupportsImportDocuments, the bulk variant, rather
                    // than the single-document filter used for file sources.
                    var connectors = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations,
                        IntegrationFilters.SupportsImportDocuments, profile.ConnectorId, true, false);

                    this.ImportSettings_PropertyGrid.AddTextProperty(PROFILE_NAME_PROPERTY_ID, "", PROFILE_NAME_DESCRIPTION,
                        profile.Name, "", TextBoxValidations.NoValidation, "Name");

                    this.ImportSettings_PropertyGrid.Properties.AddLookupProperty(CONNECTOR_NAME_PROPERTY_ID, "", CONNECTOR_NAME_DESCRIPTION, connectors, "Name", "Value", profile.ConnectorId, "", true, "Connector", true, true);
                    LoadImportFolderConnectorSettingsIntoPropertyGrid(profile);
                }
                else
                {
                    // Top-level pages reuse their prebuilt collections, so edits there stay in
                    // those collections and need no write-back in CommitCurrentImportSettingsItem.
                    switch (item.Id)
                    {
                        case "ImportSettings":
                            this.ImportSettings_PropertyGrid.Properties = _importProperties;
                            break;
                        case "FileProcessing":
                            this.ImportSettings_PropertyGrid.Properties = _fileImportProperties;
                            break;
                        case "FolderProcessing":
                            this.ImportSettings_PropertyGrid.Properties = _folderImportProperties;
                            break;
                    }
                }

                // Re-evaluates which tab controls are enabled now that the grid shows different
                // content.
                EnableImportTabControls(true);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The grid is reused for the next item, so the current item's values must be committed
        /// before the selection moves or they are lost. The cancel argument is never set, so a
        /// selection is never blocked.
        /// </summary>
        private void ImportSettings_VerticalNavbar_BeforeSelect(VerticalNavbar.CancelEventArgs e)
        {
            CommitCurrentImportSettingsItem();
        }

        /// <summary>
        /// Writes the grid back into the selected profile. Order matters: connection values are
        /// extracted and saved first, then import values are extracted and saved by the action
        /// provider, and last a clone of the resulting ConnectorSettings is kept on the view model.
        /// Profiles whose connector is not valid are skipped, so their grid edits are not kept.
        /// </summary>
        private void CommitCurrentImportSettingsItem()
        {
            // Nothing is selected on the first selection, so there is nothing to commit.
            if (this.ImportSettings_VerticalNavbar.SelectedItem == null)
                return;

            try
            {
                var item = this.ImportSettings_VerticalNavbar.SelectedItem;

                if (item.Id == "ImportFileFromEdrms")
                {
                }
                else if (item.Parent?.Id == "FileImportSources")
                {
                    var profile = item.DataObject as ImportConnectorProfileViewModel;

                    // An invalid connector has no usable integration to save through, so the whole
                    // write-back is skipped.
                    if (profile.ConnectorIsValid)
                    {
                        var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                        // Both settings stores below are built on this same profileSettings
                        // snapshot, which is why its ConnectorSettings is copied back at the end.
                        var profileSettings = profile.ToProfileSettings();
                        var settingsStore = new ImportConnectionSettingsStore(profileSettings);

                        // Only grid properties carrying CONNECTION_SETTING_PREFIX are read into
                        // the connection settings, keeping them apart from the import settings in
                        // the same grid.
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);

                        profile.IntegrationWrapper.SaveConnectionSettings(integrationContext, settingsStore, profile.ConnectionSettings);

                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX);

                        // When no action has been chosen ActionProvider is null, the import
                        // settings are not saved, and the clone below still runs.
                        profile.ActionProvider?.SaveSettings(integrationContext, ActionSettingsStore.ForJobImport(profileSettings), profile.ImportSettings, null);

                        // A clone is stored so later edits to the view model do not touch the
                        // snapshot the stores worked on.
                        profile.ConnectorSettings = profileSettings.ConnectorSettings.Clone();
                    }

                }
                else if (item.Parent?.Id == "FolderImportSources")
                {
                    var profile = item.DataObject as ImportConnectorProfileViewModel;

                    if (profile.ConnectorIsValid)
                    {
                        var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                        var profileSettings = profile.ToProfileSettings();
                        var settingsStore = new ImportConnectionSettingsStore(profileSettings);

                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);

                        profile.IntegrationWrapper.SaveConnectionSettings(integrationContext, settingsStore, profile.ConnectionSettings);

                        // Folder profiles keep their import settings under
                        // IMPORT_DOCUMENTS_SETTING_PREFIX, the plural prefix, rather than the file
                        // prefix.
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX);

                        profile.ActionProvider?.SaveSettings(integrationContext, ActionSettingsStore.ForJobImport(profileSettings), profile.ImportSettings, null);

                        profile.ConnectorSettings = profileSettings.ConnectorSettings.Clone();
                    }

                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Builds the navbar label from the profile name and flags an unusable connector. For
        /// example a profile named "Import profile #2" with ConnectorIsValid false is shown as
        /// "Import profile #2 (Connector is missing or unlicensed)".
        /// </summary>
        private void RefreshImportProfileText(NavbarItem item)
        {
            var profile = item.DataObject as ImportConnectorProfileViewModel;
            var text = profile.Name;

            if (!profile.ConnectorIsValid)
                text += " (Connector is missing or unlicensed)";

            item.Text = text;
        }

        /// <summary>
        /// Turns a freshly added navbar item under one of the two source parents into a new enabled
        /// profile with default settings and local connection settings. Items added under any other
        /// parent are left untouched.
        /// </summary>
        private void ImportSettings_VerticalNavbar_ItemAdded(VerticalNavbar.ItemEventArgs e)
        {
            try
            {
                if (e.Item.Parent?.Id == "FileImportSources")
                {
                    var profile = new ImportConnectorProfileViewModel();
                    profile.LoadFromSettings(ImportConnectorProfile.Default());
                    // The number comes from the parent's current item count, so a count of 3 gives
                    // "Import profile #3"; names can repeat after items are removed and re-added.
                    profile.Name = "Import profile #" + e.Item.Parent.Items.Count;
                    profile.Enabled = true;
                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Local;
                    // Starts as not valid; the load call below fills in settings for whatever
                    // connector the defaults name.
                    profile.ConnectorIsValid = false;

                    LoadImportFileConnectorSettings(profile);

                    e.Item.Text = profile.Name;
                    // The checkbox mirrors Enabled, and ItemCheckChanged copies later clicks back
                    // to the profile.
                    e.Item.ShowCheckBox = true;
                    e.Item.Checked = profile.Enabled;
                    // Linking the profile here is what every other handler relies on when it reads
                    // DataObject.
                    e.Item.DataObject = profile;
                }
                else if (e.Item.Parent?.Id == "FolderImportSources")
                {
                    var profile = new ImportConnectorProfileViewModel();
                    profile.LoadFromSettings(ImportConnectorProfile.Default());
                    profile.Name = "Import profile #" + e.Item.Parent.Items.Count;
                    profile.Enabled = true;
                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Local;
                    profile.ConnectorIsValid = false;

                    LoadImportFolderConnectorSettings(profile);

                    e.Item.Text = profile.Name;
                    e.Item.ShowCheckBox = true;
                    e.Item.Checked = profile.Enabled;
                    e.Item.DataObject = profile;
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Keeps Enabled in step with profile checkboxes and re-enables controls when the
        /// processing pages are checked or unchecked. The _processingEvent guard stops check
        /// changes made by code during loading from being treated as user edits.
        /// </summary>
        private void ImportSettings_VerticalNavbar_ItemCheckChanged(VerticalNavbar.ItemEventArgs e)
        {
            if (this._processingEvent)
                return;

            try
            {
                if (e.Item.Parent?.Id == "FileImportSources")
                {
                    // The null check covers a check change that arrives before ItemAdded has
                    // attached the profile.
                    if (e.Item.DataObject != null)
                        (e.Item.DataObject as ImportConnectorProfileViewModel).Enabled = e.Item.Checked;
                }
                else if (e.Item.Parent?.Id == "FolderImportSources")
                {
                    if (e.Item.DataObject != null)
                        (e.Item.DataObject as ImportConnectorProfileViewModel).Enabled = e.Item.Checked;
                }
                else
                {
                    switch (e.Item.Id)
                    {
                        case "FileProcessing":
                            EnableTopLevelControls(true);
                            break;
                        case "FolderProcessing":
                            EnableTopLevelControls(true);
                            break;
                    }
                }

                // Runs for every item, so enabled states follow any checkbox change.
                EnableImportTabControls(true);

            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reacts after a grid value is accepted. Name edits relabel the item; a connector change
        /// reloads settings, relabels (validity may change) and rebuilds the grid; an action change
        /// picks a new provider and rebuilds only the import category; the global-connection flag
        /// swaps which settings the connection category shows.
        /// </summary>
        private void ImportSettings_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            if (this._processingEvent || this.ImportSettings_VerticalNavbar.SelectedItem == null)
                return;

            try
            {
                var item = this.ImportSettings_VerticalNavbar.SelectedItem;

                if (item.Parent?.Id == "FileImportSources")
                {
                    var profile = item?.DataObject as ImportConnectorProfileViewModel;

                    switch (property_id)
                    {
                        case PROFILE_NAME_PROPERTY_ID:
                            profile.Name = new_value;
                            RefreshImportProfileText(item);
                            break;

                        case CONNECTOR_NAME_PROPERTY_ID:
                            // Choosing the same connector again, ignoring case, keeps the loaded
                            // settings instead of resetting them.
                            if (string.Equals(profile.ConnectorId, new_value, StringComparison.CurrentCultureIgnoreCase))
                                break;

                            profile.ConnectorId = new_value;
                            LoadImportFileConnectorSettings(profile);
                            RefreshImportProfileText(item);
                            LoadImportFileConnectorSettingsIntoPropertyGrid(profile);
                            break;

                        case CONNECTOR_ACTION_PROPERTY_ID:
                            if (string.Equals(profile.ConnectorActionId, new_value, StringComparison.CurrentCultureIgnoreCase))
                                break;

                            var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                            var profileSettings = profile.ToProfileSettings();
                            // File profiles pick from JobImportProviders. new_value is passed by
                            // ref, so the id stored on the next lines is whatever the lookup
                            // leaves in it, not necessarily the text the user picked.
                            profile.ActionProvider = IntegrationManager.GetActionProviderByName(profile.IntegrationWrapper.JobImportProviders, ref new_value);
                            profile.ImportSettings = profile.ActionProvider?.LoadSettings(integrationContext,
                                ActionSettingsStore.ForJobImport(profileSettings), null, true);

                            profile.ConnectorActionId = new_value;
                            // Only the import category's children are replaced, so the name,
                            // connector and connection properties keep their current grid values.
                            this.ImportSettings_PropertyGrid.Properties.DeleteChildrenOf(IMPORT_DOCUMENT_CATEGORY_ID);
                            IntegrationManager.LoadSettingsIntoPropertyGrid(this.ImportSettings_PropertyGrid,
                                profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX, IMPORT_DOCUMENT_CATEGORY_ID);
                            break;

                        case GLOBAL_CONNECTION_PROPERTY_ID:
                            // Without global settings the flag has nothing to switch to, so the
                            // change is ignored.
                            if (profile.HasGlobalConnectionSettings)
                            {
                                // persist any changes in the property grid to the old connector settings
                                if (profile.ConnectionSettings == profile.LocalConnectionSettings)
                                    IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.LocalConnectionSettings, CONNECTION_SETTING_PREFIX);

                                // bool.ToString() gives "True", and the match is exact; any other
                                // text, "true" included, selects local settings.
                                if (new_value == true.ToString())
                                {
                                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Global;
                                    profile.ConnectionSettings = profile.GlobalConnectionSettings;
                                    IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.GlobalConnectionSettings, CONNECTION_SETTING_PREFIX);
                                    // Global settings are shown read-only, so they cannot be
                                    // edited from this profile.
                                    this.ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = false;
                                }
                                else
                                {
                                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Local;
                                    profile.ConnectionSettings = profile.LocalConnectionSettings;
                                    IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.LocalConnectionSettings, CONNECTION_SETTING_PREFIX);
                                    this.ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = true;
                                }
                            }
                            break;
                    }
                }
                else if (item.Parent?.Id == "FolderImportSources")
                {
                    var profile = item?.DataObject as ImportConnectorProfileViewModel;

                    switch (property_id)
                    {
                        case PROFILE_NAME_PROPERTY_ID:
                            profile.Name = new_value;
                            RefreshImportProfileText(item);
                            break;

                        case CONNECTOR_NAME_PROPERTY_ID:
                            if (string.Equals(profile.ConnectorId, new_value, StringComparison.CurrentCultureIgnoreCase))
                                break;

                            profile.ConnectorId = new_value;
                            LoadImportFolderConnectorSettings(profile);
                            RefreshImportProfileText(item);
                            LoadImportFolderConnectorSettingsIntoPropertyGrid(profile);
                            break;

                        case CONNECTOR_ACTION_PROPERTY_ID:
                            if (string.Equals(profile.ConnectorActionId, new_value, StringComparison.CurrentCultureIgnoreCase))
                                break;

                            var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                            var profileSettings = profile.ToProfileSettings();
                            // Folder profiles pick from JobBulkImportProviders instead of
                            // JobImportProviders, matching the bulk filter used for their
                            // connector list.
                            profile.ActionProvider = IntegrationManager.GetActionProviderByName(profile.IntegrationWrapper.JobBulkImportProviders, ref new_value);
                            profile.ImportSettings = profile.ActionProvider?.LoadSettings(integrationContext,
                                ActionSettingsStore.ForJobImport(profileSettings), null, true);

                            profile.ConnectorActionId = new_value;
                            // Same partial rebuild as for file profiles, but under the folder
                            // import category.
                            ImportSettings_PropertyGrid.Properties.DeleteChildrenOf(IMPORT_DOCUMENTS_CATEGORY_ID);
                            IntegrationManager.LoadSettingsIntoPropertyGrid(ImportSettings_PropertyGrid,
                                profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX, IMPORT_DOCUMENTS_CATEGORY_ID);
                            break;

                        case GLOBAL_CONNECTION_PROPERTY_ID:
                            if (profile.HasGlobalConnectionSettings)
                            {
                                // persist any changes in the property grid to the old connector settings
                                if (profile.ConnectionSettings == profile.LocalConnectionSettings)
                                    IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.LocalConnectionSettings, CONNECTION_SETTING_PREFIX);

                                // Same exact "True" match as the file branch; anything else
                                // switches back to local settings and unlocks the category.
                                if (new_value == true.ToString())
                                {
                                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Global;
                                    profile.ConnectionSettings = profile.GlobalConnectionSettings;
                                    IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.GlobalConnectionSettings, CONNECTION_SETTING_PREFIX);
                                    this.ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = false;
                                }
                                else
                                {
                                    profile.ConnectionSettingsLocation = ConnectionSettingsLocations.Local;
                                    profile.ConnectionSettings = profile.LocalConnectionSettings;
                                    IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                        profile.LocalConnectionSettings, CONNECTION_SETTING_PREFIX);
                                    this.ImportSettings_PropertyGrid[CONNECTION_CATEGORY_ID].Enabled = true;
                                }
                            }
                            break;
                    }
                }
                else if (item.Id == "ImportSettings")
                {
                    if (property_id == "IndexFileType")
                        EnableImportTabControls(true);
                }
                else if (item.Id == "FolderProcessing")
                {
                    if (property_id == "KeepPolling" || property_id == "IncludeSubFolders")
                        EnableImportTabControls(true);
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Runs before a grid value is applied and lets the integration or action provider rewrite
        /// new_value or set cancel_change. The property id is a prefix followed by the setting id;
        /// the prefix is stripped before the callback, and afterwards the grid is refreshed from
        /// the settings, passing the changed setting's index, so values changed by the callback
        /// show up.
        /// </summary>
        private void ImportSettings_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            if (this._processingEvent || this.ImportSettings_VerticalNavbar.SelectedItem == null)
                return;

            try
            {
                var item = this.ImportSettings_VerticalNavbar.SelectedItem;

                if (item.Parent?.Id == "FileImportSources")
                {
                    var profile = item?.DataObject as ImportConnectorProfileViewModel;

                    if (property_id.StartsWith(CONNECTION_SETTING_PREFIX))
                    {
                        // Connection edits are only routed to the integration while the local set
                        // is active; the global set is shown read-only.
                        if (profile.ConnectionSettings == profile.LocalConnectionSettings)
                        {
                            var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                            var propertyId = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);

                            // The grid is read into the settings first so the callback sees the
                            // other fields' current values, not those from the last commit.
                            IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                                profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
                            profile.IntegrationWrapper.ConnectionSettingChanging(integrationContext, UserSettings, profile.ConnectionSettings, propertyId, previous_value, ref new_value, ref cancel_change);
                            IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                profile.ConnectionSettings, CONNECTION_SETTING_PREFIX, profile.ConnectionSettings.IndexOf(propertyId));
                        }
                    }
                    else if (property_id.StartsWith(IMPORT_DOCUMENT_SETTING_PREFIX) && profile.ActionProvider != null)
                    {
                        // Connection values are extracted too, because OnSettingChanging receives
                        // both the connection and the import settings.
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX);

                        var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                        var propertyId = property_id.Substring(IMPORT_DOCUMENT_SETTING_PREFIX.Length);

                        profile.ActionProvider.OnSettingChanging(integrationContext, UserSettings, profile.ConnectionSettings,
                            profile.ImportSettings, null, propertyId, previous_value, ref new_value, ref cancel_change);

                        IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX, profile.ImportSettings.IndexOf(propertyId));
                    }
                }
                else if (item.Parent?.Id == "FolderImportSources")
                {
                    var profile = item?.DataObject as ImportConnectorProfileViewModel;

                    // Connection edits for folder profiles follow the same local-only path as file
                    // profiles.
                    if (property_id.StartsWith(CONNECTION_SETTING_PREFIX))
                    {
                        if (profile.ConnectionSettings == profile.LocalConnectionSettings)
                        {
                            var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                            var propertyId = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);

                            IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                                profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
                            profile.IntegrationWrapper.ConnectionSettingChanging(integrationContext, UserSettings, profile.ConnectionSettings, propertyId, previous_value, ref new_value, ref cancel_change);
                            IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                profile.ConnectionSettings, CONNECTION_SETTING_PREFIX, profile.ConnectionSettings.IndexOf(propertyId));
                        }
                    }
                    else if (property_id.StartsWith(IMPORT_DOCUMENTS_SETTING_PREFIX) && profile.ActionProvider != null)
                    {
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
                        IntegrationManager.ExtractSettingsFromPropertyGrid(this.ImportSettings_PropertyGrid,
                            profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX);

                        var integrationContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
                        var propertyId = property_id.Substring(IMPORT_DOCUMENTS_SETTING_PREFIX.Length);

                        profile.ActionProvider.OnSettingChanging(integrationContext, UserSettings, profile.ConnectionSettings,
                            profile.ImportSettings, null, propertyId, previous_value, ref new_value, ref cancel_change);

                        IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
                                profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX, profile.ImportSettings.IndexOf(propertyId));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from integration callbacks are logged and swallowed, leaving new_value
                // and cancel_change as the callback last set them.
                MireTo.DebugError(ex);
            }
        }
    }
}
