using GalmeVik.Integrations.Odbc;
using PriraTor.Models;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// Where an integration's connection settings are kept: the plug-in properties, the connector
    /// settings and, for an upload, the ODBC connection fields of the same settings object.
    /// </summary>
    internal interface IConnectionSettingsStore
    {
        PluginSettings PluginSettings { get; }
        PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        OdbcConnectionSettings OdbcSettings { get; }
    }

    /// <summary>
    /// The user's global (EDRMS) connection.
    /// </summary>
    internal class GlobalConnectionSettingsStore : IConnectionSettingsStore
    {
        public GlobalConnectionSettingsStore(UserSettings user_settings)
        {
            PluginSettings = user_settings.PluginSettings;
            ConnectorSettings = user_settings.ConnectorSettings;
        }

        public PluginSettings PluginSettings { get; }
        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        public OdbcConnectionSettings OdbcSettings => null;
    }

    /// <summary>
    /// The connection of a KFI, of one of its fields or of a grid output column, used for browsing
    /// and validating values.
    /// </summary>
    internal class BrowseConnectionSettingsStore : IConnectionSettingsStore
    {
        public BrowseConnectionSettingsStore(Kfi kfi)
        {
            PluginSettings = kfi.PluginSettings;
            ConnectorSettings = kfi.ConnectorSettings;
        }

        public BrowseConnectionSettingsStore(KfiField field)
        {
            PluginSettings = field.PluginSettings;
            ConnectorSettings = field.ConnectorSettings;
        }

        public BrowseConnectionSettingsStore(GridOutputColumn output_column)
        {
            PluginSettings = output_column.PluginSettings;
            ConnectorSettings = output_column.ConnectorSettings;
        }

        public PluginSettings PluginSettings { get; }
        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        public OdbcConnectionSettings OdbcSettings => null;
    }

    /// <summary>
    /// The connection of a job's import connector profile; profiles hold connector settings only.
    /// </summary>
    internal class ImportConnectionSettingsStore : IConnectionSettingsStore
    {
        public ImportConnectionSettingsStore(ImportConnectorProfile profile)
        {
            ConnectorSettings = profile.ConnectorSettings;
        }

        public PluginSettings PluginSettings => null;
        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        public OdbcConnectionSettings OdbcSettings => null;
    }

    /// <summary>
    /// The connection a job outputs its documents through.
    /// </summary>
    internal class OutputConnectionSettingsStore : IConnectionSettingsStore
    {
        public OutputConnectionSettingsStore(Job job)
        {
            PluginSettings = job.PluginSettings;
            ConnectorSettings = job.ConnectorSettings;
        }

        public PluginSettings PluginSettings { get; }
        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        public OdbcConnectionSettings OdbcSettings => null;
    }

    /// <summary>
    /// The connection of an upload, with its ODBC connection fields.
    /// </summary>
    internal class UploadConnectionSettingsStore : IConnectionSettingsStore
    {
        public UploadConnectionSettingsStore(PriraTor.Models.Upload upload)
        {
            PluginSettings = upload.PluginSettings;
            ConnectorSettings = upload.ConnectorSettings;
            OdbcSettings = new OdbcConnectionSettings(upload);
        }

        public PluginSettings PluginSettings { get; }
        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }
        public OdbcConnectionSettings OdbcSettings { get; }
    }
}
