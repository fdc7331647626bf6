using System.Collections.Generic;
using GalmeVik.Integrations.Connectors;
using PriraTor.Models;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// One integration (a plug-in, a connector or the built-in ODBC upload) seen through one
    /// shape: what it supports, its connection settings and the providers of its actions.
    /// </summary>
    internal interface IIntegrationWrapper
    {
        string Id { get; }
        string Name { get; }
        IntegrationFilters SupportedInterfaces { get; }

        IEnumerable<IIntegrationJobImportProvider> JobImportProviders { get; }
        IEnumerable<IIntegrationJobBulkImportProvider> JobBulkImportProviders { get; }
        IEnumerable<IIntegrationJobOutputProvider> JobOutputProviders { get; }
        IEnumerable<IIntegrationKfiBrowseProvider> KfiBrowseProviders { get; }
        IEnumerable<IIntegrationValidationProvider> ValidationProviders { get; }
        IEnumerable<IIntegrationUploadProvider> UploadProviders { get; }
        IEnumerable<IIntegrationRoutingBulkImportProvider> RoutingImportProviders { get; }
        IEnumerable<IIntegrationRoutingOutputProvider> RoutingOutputProviders { get; }

        IIntegrationSettings DefaultConnectionSettings(IntegrationContext context, bool raise_initialised_event = true);

        IIntegrationSettings LoadConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, bool raise_initialised_event = true);

        void SaveConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, IIntegrationSettings connection_settings);

        void ConnectionSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, ref string current_value, ref bool cancel_change);

        void ConnectionSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, string previous_value, ref string new_value, ref bool cancel_change);
    }

    internal static class IntegrationWrapperExtensions
    {
        /// <summary>
        /// True when the user's global (EDRMS) connection belongs to this integration.
        /// </summary>
        internal static bool GlobalConnectionAvailable(this IIntegrationWrapper integration, UserSettings user_settings) =>
            ConnectorsUtil.GlobalConnectionAvailable(integration.Id, user_settings);

        /// <summary>
        /// True when the integration has a job import provider, the one a job's legacy import from
        /// the EDRMS uses.
        /// </summary>
        internal static bool SupportsLegacyImportFromEdrms(this IIntegrationWrapper integration) =>
            System.Linq.Enumerable.Any(integration.JobImportProviders);
    }
}
