using System;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Common
{
    /// <summary>
    /// Converts between the ids and display names of integrations, looking in the plug-ins first
    /// and then in the connectors; built-in destinations (the reserved names) are their own id
    /// and name.
    /// </summary>
    internal static class IntegrationType
    {
        /// <summary>
        /// The job destinations the application handles itself; no plug-in or connector may take
        /// one of these names.
        /// </summary>
        internal static readonly string[] RESERVED_DESTINATION_NAMES = Plugins_Code.RESERVED_DESTINATION_NAMES;

        /// <summary>
        /// Gives the id itself when neither a plug-in nor a connector has it.
        /// </summary>
        internal static string IdToName(string integration_id, PluginManager plugins, ConnectorsManager connectors)
        {
            if (string.IsNullOrEmpty(integration_id))
                return integration_id;

            var name = plugins?.AvailablePlugins.NameFromId(integration_id);
            if (string.IsNullOrEmpty(name))
                name = connectors?.NameFromId(integration_id);

            return string.IsNullOrEmpty(name) ? integration_id : name;
        }

        /// <summary>
        /// Gives the name itself when neither a plug-in nor a connector has it.
        /// </summary>
        internal static string NameToId(string integration_name, PluginManager plugins, ConnectorsManager connectors)
        {
            if (string.IsNullOrEmpty(integration_name))
                return integration_name;

            var id = plugins?.AvailablePlugins.IdFromName(integration_name);
            if (string.IsNullOrEmpty(id))
                id = connectors?.IdFromName(integration_name);

            return string.IsNullOrEmpty(id) ? integration_name : id;
        }

        /// <summary>
        /// A job stores its destination under the text its integration combo shows, so the job's
        /// integration type and the combo text are the same string.
        /// </summary>
        internal static string JobIntegrationNameToId(string job_integration_name) => job_integration_name;

        internal static string JobIntegrationIdToName(string job_integration_id) => job_integration_id;
    }
}
