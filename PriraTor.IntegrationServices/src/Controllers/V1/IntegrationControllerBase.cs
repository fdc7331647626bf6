/*
 * Resolves an integration id to a connector or an upload plugin held by the integrations manager
 * and runs a caller-supplied callback against it. Lookup and licensing failures become HTTP
 * results: 400 for a missing id, 404 for an unknown one, 403 when unlicensed. Connectors are
 * checked before plugins, so an id present in both is served as a connector. Connector callbacks
 * run while the connector's actions lock is held and get a new ServiceContext. The generic path
 * also resolves an action provider of the requested type and returns 404 when none is found.
 */
using System;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Plugins;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// Derived controllers use the shared _integrationsManager and _logger and route their work
    /// through the ExecuteRequestAsync overloads.
    /// </summary>
    internal class IntegrationControllerBase : ControllerBase
    {
        protected readonly IIntegrationsManager _integrationsManager;
        protected readonly IWebLogger _logger;
        
        protected IntegrationControllerBase(IIntegrationsManager integrations_manager, IWebLogger logger)
        {
            _integrationsManager = integrations_manager;
            _logger = logger;
        }

        /// <summary>
        /// The generic callback shape also receives the action provider already resolved for the
        /// request, typed as the interface the endpoint needs.
        /// </summary>
        public delegate Task<IActionResult> ConnectorRequestCallback(Connector connector, ConnectorActions actions, ServiceContext context);
        public delegate Task<IActionResult> ConnectorRequestCallback<TActionProvider>(Connector connector, ConnectorActions actions, TActionProvider action_provider, ServiceContext context) where TActionProvider : class, IActionProvider;
        public delegate Task<IActionResult> PluginRequestCallback(UploadPlugin plugin);

        protected async Task<IActionResult> ExecuteRequestAsync(string integration_id,
            ConnectorRequestCallback connector_callback, PluginRequestCallback plugin_callback = null)
        {
            // A null or empty id is rejected before any lookup.
            if (string.IsNullOrEmpty(integration_id)) return BadRequest("Integration Id is required");

            // ContainsId is checked before the indexer, so the indexer is only reached with a
            // known id.
            if (_integrationsManager.Connectors.ContainsId(integration_id))
            {
                var connector = _integrationsManager.Connectors[integration_id];
                return await ExecuteConnectorRequestAsync(connector, connector_callback);
            }

            if (_integrationsManager.UploadPlugins.ContainsId(integration_id))
            {
                // A null plugin callback marks the endpoint as connector-only, so plugin ids get
                // 400 instead of 404.
                if (plugin_callback == null)
                    return BadRequest("Integration is not supported in this context: IntegrationId='" + integration_id + "'");

                var plugin = _integrationsManager.UploadPlugins[integration_id];
                return await ExecutePluginRequestAsync(plugin, plugin_callback);
            }

            return NotFound("Integration does not exist: IntegrationId='" + integration_id + "'");
        }

        private async Task<IActionResult> ExecuteConnectorRequestAsync(Connector connector, ConnectorRequestCallback callback)
        {
            // The licence is checked before the lock is taken, so an unlicensed connector never
            // acquires it.
            if (!connector.IsLicensed)
                return StatusCode(403, "Integration is not licensed for use: IntegrationId='" + connector.Id + "'");

            // Because the callback is awaited inside the using block, the lock is released only
            // after the callback's task finishes, not when it is first returned.
            using (var action_lock = connector.GetActionsLock())
            {
                var context = _integrationsManager.Connectors.CreateContext(connector, _logger);
                return await callback(connector, action_lock.Actions, context);
            }
        }

        protected async Task<IActionResult> ExecuteRequestAsync<TActionProvider>(string integration_id,
            string action_id, ConnectorRequestCallback<TActionProvider> connector_callback, PluginRequestCallback plugin_callback = null) where TActionProvider : class, IActionProvider
        {
            if (string.IsNullOrEmpty(integration_id)) return BadRequest("Integration Id is required");

            if (_integrationsManager.Connectors.ContainsId(integration_id))
            {
                var connector = _integrationsManager.Connectors[integration_id];
                return await ExecuteConnectorRequestAsync(connector, action_id, connector_callback);
            }

            if (_integrationsManager.UploadPlugins.ContainsId(integration_id))
            {
                if (plugin_callback == null)
                    return BadRequest("Integration is not supported in this context: IntegrationId='" + integration_id + "'");

                var plugin = _integrationsManager.UploadPlugins[integration_id];
                return await ExecutePluginRequestAsync(plugin, plugin_callback);
            }
            
            return NotFound("Integration does not exist: IntegrationId='" + integration_id + "'");
        }

        /// <summary>
        /// Can be called with an already resolved connector, skipping the id lookup and plugin
        /// fallback.
        /// </summary>
        public async Task<IActionResult> ExecuteConnectorRequestAsync<TActionProvider>(Connector connector, string action_id, ConnectorRequestCallback<TActionProvider> callback)
            where TActionProvider : class, IActionProvider
        {
            if (!connector.IsLicensed)
                return StatusCode(403, "Integration is not licensed for use: IntegrationId='" + connector.Id + "'");

            using (var action_lock = connector.GetActionsLock())
            {
                var context = _integrationsManager.Connectors.CreateContext(connector, _logger);
                // action_id is passed as received; in the 404 message below a null id concatenates
                // as empty text, giving ActionId=''.
                var action_provider = action_lock.Actions.GetActionProviderAllowingDefault<TActionProvider>(_logger, action_id);
                if (action_provider == null)
                    return NotFound("Could not find integration action provider: IntegrationId='" + connector.Id + "' ActionId='" + action_id + "'");

                return await callback(connector, action_lock.Actions, action_provider, context);
            }
        }

        private async Task<IActionResult> ExecutePluginRequestAsync(UploadPlugin plugin, PluginRequestCallback callback)
        {
            // Plugins take no lock; the licence check is the only gate before the callback.
            if (!plugin.IsLicensed)
                return StatusCode(403, "Integration is not licensed for use: IntegrationId='" + plugin.Id + "'");

            return await callback(plugin);
        }
    }
}
