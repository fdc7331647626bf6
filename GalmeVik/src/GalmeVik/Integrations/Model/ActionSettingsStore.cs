using GalmeVik.Integrations.Odbc;
using PriraTor.Collections;
using PriraTor.Models;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// Where the settings of one integration action are kept: the plug-in property set for that
    /// action, the connector settings (keyed by connector, category and id) and, for an upload,
    /// its ODBC upload fields.
    /// </summary>
    internal class ActionSettingsStore
    {
        private ActionSettingsStore(InvariantCaseInsensitiveDictionary<string> plugin_properties, PriraTor.Models.ConnectorSettings connector_settings, OdbcUploadSettings odbc_settings = null)
        {
            PluginProperties = plugin_properties;
            ConnectorSettings = connector_settings;
            OdbcSettings = odbc_settings;
        }

        public InvariantCaseInsensitiveDictionary<string> PluginProperties { get; }

        public PriraTor.Models.ConnectorSettings ConnectorSettings { get; }

        public OdbcUploadSettings OdbcSettings { get; }

        public static ActionSettingsStore ForJobImport(ImportConnectorProfile profile) => new ActionSettingsStore(null, profile.ConnectorSettings);

        public static ActionSettingsStore ForRoutingImport(ImportConnectorProfile profile) => new ActionSettingsStore(null, profile.ConnectorSettings);

        public static ActionSettingsStore ForJobLegacyImport(Job job) => new ActionSettingsStore(job.PluginSettings?.Properties, job.ConnectorSettings);

        public static ActionSettingsStore ForJobOutput(Job job) => new ActionSettingsStore(job.PluginSettings?.Properties, job.ConnectorSettings);

        public static ActionSettingsStore ForKfiBrowse(KfiField field) => new ActionSettingsStore(field.PluginSettings?.Properties, field.ConnectorSettings);

        public static ActionSettingsStore ForKfiBrowse(GridOutputColumn output_column) => new ActionSettingsStore(output_column.PluginSettings?.Properties, output_column.ConnectorSettings);

        /// <summary>
        /// Validation reads the same plug-in parameters as browsing, stored apart in
        /// ValidationProperties.
        /// </summary>
        public static ActionSettingsStore ForValidation(KfiField field) => new ActionSettingsStore(field.PluginSettings?.ValidationProperties, field.ConnectorSettings);

        public static ActionSettingsStore ForUpload(PriraTor.Models.Upload upload) => new ActionSettingsStore(upload.PluginSettings?.Properties, upload.ConnectorSettings, new OdbcUploadSettings(upload));
    }
}
