/*
 * Manages the integration tab of the field dialog. It picks an alternative EDRMS integration for
 * browsing, shows that integration's connection and browse-action settings in property grids, and
 * writes them back to CurrentField. LoadEDRMSSettings fills the integration combo and calls
 * LoadIntegrationSettings. That method resets the grids and the shared _currentIntegration and
 * _browseProvider fields, resolves the alternative or the primary integration, and loads its
 * settings. The Save methods read the same grids into _alternativeConnectionSettings and
 * _browseSettings, so they rely on a prior load. When no integration resolves, the Plugin tab is
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.Recognition;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		/// <summary>
		/// Enables or disables the whole browse category. It does nothing when the category was
		/// never added, as happens when no integration loaded.
		/// </summary>
		private void EnablePluginBrowseSettings(bool enable_browse_settings)
		{
			if (Plugin_PropertyGrid.Contains(BROWSE_CATEGORY_ID))
			{
				Plugin_PropertyGrid[BROWSE_CATEGORY_ID].Enabled = enable_browse_settings;
			}
		}

		/// <summary>
		/// Returns false when the enable-browse property is absent, so a grid without an
		/// integration reads as browse disabled.
		/// </summary>
		private bool GetBrowseViaPlugin()
		{
			return Plugin_PropertyGrid.Contains(ENABLE_BROWSE) && Plugin_PropertyGrid[ENABLE_BROWSE].Checked;
		}

		private void RemoveEDRMSTab()
		{
			if (Main_TabControl.TabPages.Contains(Plugin_TabPage))
			{
				Main_TabControl.TabPages.Remove(Plugin_TabPage);
			}
		}

		private void LoadEDRMSSettings()
		{
			try
			{
				var integration_id = CurrentField.AlternativeEdrms.NonNull();

				// A stored "(none)" in any casing is treated the same as having no alternative.
				if (string.Equals(integration_id, "(none)", StringComparison.CurrentCultureIgnoreCase))
				{
					integration_id = "";
				}

				var none_item = new ValueBackedComboBoxItem<string>("(none)", "");
				var items = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations, IntegrationFilters.SupportsKfiBrowsing, integration_id, true, false, none_item);

				// The KFI's own EDRMS integration is removed from the choices so that it cannot
				// also be picked as the alternative. An empty or "(None)" type removes nothing.
				if (!string.IsNullOrEmpty(_kfi.EdrmsIntegrationType) && !string.Equals(_kfi.EdrmsIntegrationType, "(None)", StringComparison.OrdinalIgnoreCase))
				{
					items.RemoveAll(item => string.Equals(item.Value, _kfi.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase));
				}

				AlternativeEDRMS_ComboBox.DisplayMember = "Name";
				AlternativeEDRMS_ComboBox.ValueMember = "Value";
				AlternativeEDRMS_ComboBox.DataSource = items;
				// Falls back to the none item when the stored id matches no remaining entry, for
				// example when it names the KFI's own integration removed above.
				AlternativeEDRMS_ComboBox.SelectedItem = items.FirstOrDefault(item => string.Equals(item.Value, integration_id, StringComparison.CurrentCultureIgnoreCase)) ?? none_item;

				LoadIntegrationSettings(integration_id);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void LoadIntegrationSettings(string integration_id)
		{
			try
			{
				// All integration UI and state is cleared first, so switching to another
				// integration keeps nothing from the previous one.
				ConnectionSettings_GroupBox.Text = "(None)";
				ConnectionSettings_PropertyGrid.Clear();
				Plugin_TabPage.Text = "Plugin";
				Plugin_GroupBox.Text = "";
				Plugin_PropertyGrid.Clear();
				_currentIntegration = null;
				_browseProvider = null;

				// With no alternative, the primary integration is used and only its browse
				// settings are loaded. Connection settings are loaded only for an alternative.
				if (string.IsNullOrEmpty(integration_id) || string.Equals(integration_id, "(None)", StringComparison.CurrentCultureIgnoreCase))
				{
					integration_id = _primaryIntegration;

					if (!string.IsNullOrEmpty(integration_id) && !string.Equals(integration_id, "(None)", StringComparison.CurrentCultureIgnoreCase))
					{
						_currentIntegration = _context.Integrations.GetIntegration(_context, integration_id, CreateIntegrationContext(), IntegrationFilters.SupportsKfiBrowsing);

						if (_currentIntegration != null)
						{
							MireTo.DebugMessage("Loading integration browse settings");
							LoadIntegrationBrowseSettings(CurrentField.BrowseViaPlugin, CurrentField.ConnectorBrowseActionId);
						}
						else
						{
							MireTo.DebugMessage($"Load integration '{integration_id}' failed", MessageSeverity.ErrorSevere);
						}
					}
				}
				else
				{
					_currentIntegration = _context.Integrations.GetIntegration(_context, integration_id, CreateIntegrationContext(), IntegrationFilters.SupportsKfiBrowsing);

					if (_currentIntegration != null)
					{
						MireTo.DebugMessage("Loading alternative integration connection settings");
						LoadIntegrationConnectionSettings(integration_id);
						MireTo.DebugMessage("Loading alternative integration browse settings");
						LoadIntegrationBrowseSettings(CurrentField.BrowseViaPlugin, CurrentField.ConnectorBrowseActionId);
					}
					else
					{
						MireTo.DebugMessage($"Load alternative integration '{integration_id}' failed", MessageSeverity.ErrorSevere);
					}
				}

				// _currentIntegration ends up null after a failed lookup or when neither an
				// alternative nor a primary integration is set, and the tab is then hidden.
				if (_currentIntegration == null)
				{
					RemoveEDRMSTab();
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void LoadIntegrationConnectionSettings(string integration_id)
		{
			try
			{
				ConnectionSettings_GroupBox.Text = "(None)";
				// Cleared before loading so that a missing integration or a "(None)" id leaves the
				// settings null.
				_alternativeConnectionSettings = null;

				if (_currentIntegration != null && !string.Equals(integration_id, "(None)", StringComparison.CurrentCultureIgnoreCase))
				{
					ConnectionSettings_GroupBox.Text = _currentIntegration.Name;
					ConnectionSettings_PropertyGrid.AddCategory(CONNECTION_CATEGORY_ID, _currentIntegration.Name + " connection details");
					// Settings are read through a store bound to CurrentField, and
					// SaveIntegrationConnectionSettings later writes back through the same kind of
					// store.
					_alternativeConnectionSettings = _currentIntegration.LoadConnectionSettings(CreateIntegrationContext(), new BrowseConnectionSettingsStore(CurrentField), true);
					IntegrationManager.LoadSettingsIntoPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings, "", CONNECTION_CATEGORY_ID);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void LoadIntegrationBrowseSettings(bool enable_browse, string connector_action_id)
		{
			try
			{
				// The selected tab is remembered because the Plugin tab may be inserted below, and
				// it is restored at the end.
				var current_tab = _currentTab;
				_browseSettings = null;
				_browseProvider = null;

				if (_currentIntegration != null)
				{
					Plugin_GroupBox.Text = _currentIntegration.Name;
					Plugin_TabPage.Text = _currentIntegration.Name;
					// The action id is passed by ref, so the lookup may replace it. The resulting
					// id then drives the action list and the selected lookup value.
					_browseProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.KfiBrowseProviders, ref connector_action_id);
					var browse_action_items = IntegrationManager.GetActionTypesComboBoxItems(_currentIntegration.KfiBrowseProviders, connector_action_id);
					Plugin_PropertyGrid.AddCheckBoxProperty(ENABLE_BROWSE, "", "Enable " + _currentIntegration.Name + " browse button when processing this field.", enable_browse, false, "Yes", "No", "Enable " + _currentIntegration.Name + " Browse Button");
					Plugin_PropertyGrid.Properties.AddLookupProperty(BROWSE_ACTION_TYPE, "", "Select the browse action to perform", browse_action_items, "Name", "Value", connector_action_id, "", true, "Action Type", browse_action_items.Count > 1);
					Plugin_PropertyGrid.AddCategory(BROWSE_CATEGORY_ID, _currentIntegration.Name + " browse button options");

					if (_browseProvider != null)
					{
						_browseSettings = _browseProvider.LoadSettings(CreateIntegrationContext(), ActionSettingsStore.ForKfiBrowse(CurrentField), new BrowseExtensionData(CurrentField.Index));
						IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX, BROWSE_CATEGORY_ID);
					}

					EnablePluginBrowseSettings(enable_browse);
					// The Plugin tab goes right after the alternative-EDRMS tab. IndexOf returns
					// -1 when that tab is absent, which gives position 0.
					int insert_position = Main_TabControl.TabPages.IndexOf(AlternativeEDRMS_TabPage) + 1;
					InsertOrRemoveTabPage(Plugin_TabPage, true, insert_position);
				}

				SelectTab(current_tab);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private bool SaveIntegrationConnectionSettings()
		{
			try
			{
				// The id is resolved from the combo's display text through NameToId. An unknown
				// name or "(None)" clears the alternative.
				var name = AlternativeEDRMS_ComboBox.Text;
				var id = _context.Integrations.NameToId(name);

				if (string.IsNullOrEmpty(id) || string.Equals(name, "(None)", StringComparison.CurrentCultureIgnoreCase))
				{
					CurrentField.AlternativeEdrms = "";
				}
				else if (_currentIntegration != null)
				{
					CurrentField.AlternativeEdrms = id;
					IntegrationManager.ExtractSettingsFromPropertyGrid(ConnectionSettings_PropertyGrid, _alternativeConnectionSettings, "");
					_currentIntegration.SaveConnectionSettings(CreateIntegrationContext(), new BrowseConnectionSettingsStore(CurrentField), _alternativeConnectionSettings);
				}

				// Returns false only when an exception was caught.
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		private bool SaveIntegrationBrowseSettings()
		{
			try
			{
				// Without both a loaded integration and a provider, nothing from the grid is saved
				// and plugin browsing is switched off.
				if (_currentIntegration != null && _browseProvider != null)
				{
					IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _browseSettings, BROWSE_SETTING_PREFIX);
					_browseProvider.SaveSettings(CreateIntegrationContext(), ActionSettingsStore.ForKfiBrowse(CurrentField), _browseSettings, new BrowseExtensionData(_currentFieldIndex));
					CurrentField.BrowseViaPlugin = GetBrowseViaPlugin();
					// Stores the action type chosen in the lookup, which may differ from the id
					// the provider was loaded with.
					CurrentField.ConnectorBrowseActionId = Plugin_PropertyGrid[BROWSE_ACTION_TYPE].Value;
				}
				else
				{
					CurrentField.BrowseViaPlugin = false;
				}

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}
	}
}
