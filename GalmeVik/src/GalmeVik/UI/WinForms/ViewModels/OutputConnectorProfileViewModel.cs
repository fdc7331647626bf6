/*
 * Keeps an editable, change-notifying copy of an OutputConnectorProfile for a settings form.
 * LoadFromSettings fills the six persisted fields from a profile, and ToProfileSettings builds a
 * fresh profile from them. ConnectorSettings goes through Clone both ways and is replaced by a new
 * instance when null. The integration helpers, OutputSettings and the two flags take no part in
 * loading or saving, so whoever uses the view model must set them.
 */
using System.Collections.Generic;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using GalmeVik.Common;
using GalmeVik.Integrations;

namespace GalmeVik.UI.WinForms.ViewModels
{
    class OutputConnectorProfileViewModel : ObservableObject
    {
        private string _name;
        private bool _enabled;
        private ConnectionSettingsLocations _connectionSettingsLocation;
        private string _connectorId;
        private string _connectorActionId;
        /// <summary>
        /// Null until LoadFromSettings is called. From then on it holds an object unless a caller
        /// assigns null directly.
        /// </summary>
        private ConnectorSettings _connectorSettings = null;
        private bool _connectorIsValid = false;
        private bool _hasGlobalConnectionSettings = false;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public bool Enabled
        {
            get => _enabled;
            set => SetValueProperty(ref _enabled, value);
        }

        public ConnectionSettingsLocations ConnectionSettingsLocation
        {
            get => _connectionSettingsLocation;
            set => SetValueProperty(ref _connectionSettingsLocation, value);
        }

        public string ConnectorId
        {
            get => _connectorId;
            set => SetProperty(ref _connectorId, value);
        }

        public string ConnectorActionId
        {
            get => _connectorActionId;
            set => SetProperty(ref _connectorActionId, value);
        }

        public ConnectorSettings ConnectorSettings
        {
            get => _connectorSettings;
            set => SetProperty(ref _connectorSettings, value);
        }

        public bool ConnectorIsValid
        {
            get => _connectorIsValid;
            set => SetValueProperty(ref _connectorIsValid, value);
        }

        /// <summary>
        /// Like ConnectorIsValid, this flag is neither loaded from nor written to the profile.
        /// </summary>
        public bool HasGlobalConnectionSettings
        {
            get => _hasGlobalConnectionSettings;
            set => SetValueProperty(ref _hasGlobalConnectionSettings, value);
        }

        /// <summary>
        /// Auto-properties without notification: the form is not told when they change, and none of
        /// them are saved by ToProfileSettings.
        /// </summary>
        public IIntegrationWrapper IntegrationWrapper { get; set; }
        public IIntegrationSettings GlobalConnectionSettings { get; set; }
        public IIntegrationSettings LocalConnectionSettings { get; set; }
        public IIntegrationSettings ConnectionSettings { get; set; }
        public List<ValueBackedComboBoxItem<string>> ActionTypes { get; set; }
        public IIntegrationActionProvider<object> ActionProvider { get; set; }
        /// <summary>
        /// This is the output-specific settings slot, and it is outside the load/save round trip as
        /// well.
        /// </summary>
        public IIntegrationSettings OutputSettings { get; set; }

        public void LoadFromSettings(OutputConnectorProfile profile)
        {
            ConnectionSettingsLocation = profile.ConnectionSettingsLocation;
            ConnectorActionId = profile.ConnectorActionId;
            ConnectorId = profile.ConnectorId;
            Enabled = profile.Enabled;
            Name = profile.Name;
            // A missing ConnectorSettings becomes an empty instance, so the form never binds to
            // null right after a load.
            ConnectorSettings = profile.ConnectorSettings?.Clone() ?? new ConnectorSettings();
        }

        public OutputConnectorProfile ToProfileSettings()
        {
            // The new profile holds only these six fields. A later LoadFromSettings of it resets
            // them and leaves every other member as it was.
            return new OutputConnectorProfile
            {
                ConnectionSettingsLocation = ConnectionSettingsLocation,
                ConnectorActionId = ConnectorActionId,
                ConnectorId = ConnectorId,
                Enabled = Enabled,
                Name = Name,
                ConnectorSettings = ConnectorSettings?.Clone() ?? new ConnectorSettings(),
            };
        }
    }
}
