/*
 * Serves integration metadata over HTTP: the full list of connectors and upload plugins, or one
 * entry by id. Both endpoints read from the injected integrations manager and map each entry to an
 * IntegrationInfo through a GetIntegrationInfo overload chosen by its type, connector or upload
 * plugin. The controller holds no state beyond the manager and the logger, so requests do not
 * depend on each other or on call order.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Plugins;
using PriraTor.IntegrationServices.Routing;
using PriraTor.IntegrationServices.Swagger;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// Reports integration metadata only; it does not check licensing, so unlicensed integrations
    /// are still listed with IsLicensed set.
    /// </summary>
    internal class IntegrationsController : ControllerBase
    {
        /// <summary>
        /// Connectors and UploadPlugins are read from this manager anew on each request rather than
        /// cached in the controller.
        /// </summary>
        private readonly IIntegrationsManager _integrationsManager;
        private readonly IWebLogger _logger;

        public IntegrationsController(IIntegrationsManager integrations_manager, IWebLogger logger)
        {
            _integrationsManager = integrations_manager;
            _logger = logger;
        }

        [HttpGet]
        [EISVersionedRoute("api/integrations")]
        [SwaggerOperation(OperationId = "getIntegrations")]
        [SwaggerResponse(200, "Returns the details of all available integrations", type: typeof(IEnumerable<IntegrationInfo>))]
        public IActionResult Get()
        {
            _logger.LogMessage(LogLevels.Debug, "Getting integration ids unfiltered");

            // Overload resolution picks the Connector overload here and the UploadPlugin overload
            // on the next line, so each source keeps its own mapping.
            var connectors = _integrationsManager.Connectors.Select(connector => GetIntegrationInfo(connector));
            var plugins = _integrationsManager.UploadPlugins.Select(plugin => GetIntegrationInfo(plugin));
            // Connectors and plugins are merged into one list and sorted by Id; the query is
            // deferred and runs when the result is serialized.
            var integrations = connectors.Concat(plugins).OrderBy(i => i.Id);

            return Ok(integrations);
        }
        
        [HttpGet]
        [EISVersionedRoute("api/integrations/{id}")]
        [SwaggerOperation(OperationId = "getIntegrationById")]
        [SwaggerResponse(200, "Returns the details of the requested integration", type: typeof(IntegrationInfo))]
        [SwaggerResponse(404, "Returned when the integration id cannot be found")]
        public IActionResult GetId(string id)
        {
            // Only null or empty ids get 400; an id made of spaces passes this check and, unless
            // some entry has that id, ends at the 404 below.
            if (string.IsNullOrEmpty(id)) return BadRequest("Integration Id is required");

            // Connectors take precedence over plugins for the same id, matching the dispatch order
            // in IntegrationControllerBase.
            if (_integrationsManager.Connectors.ContainsId(id))
            {
                // The indexer is read only after ContainsId has confirmed the id, so it is not
                // reached for unknown ids.
                var connector = _integrationsManager.Connectors[id];
                var result = GetIntegrationInfo(connector);

                return Ok(result);
            }

            if (_integrationsManager.UploadPlugins.ContainsId(id))
            {
                var plugin = _integrationsManager.UploadPlugins[id];
                var result = GetIntegrationInfo(plugin);

                return Ok(result);
            }
            
            // An id found in neither collection gives 404, with the id quoted in the message.
            return NotFound($"Integration Id '{id}' does not exist");
        }

        private static IntegrationInfo GetIntegrationInfo(Connector connector)
        {
            // Every capability flag is copied straight from the connector, so the result reflects
            // what the connector itself reports, IsLicensed included.
            return new IntegrationInfo
            {
                Id = connector.Id,
                DisplayName = connector.DisplayName,
                IsLicensed = connector.IsLicensed,
                SupportsBrowse = connector.SupportsBrowse,
                SupportsDownload = connector.SupportsDownload,
                SupportsLookup = connector.SupportsLookup,
                SupportsSearch = connector.SupportsSearch,
                SupportsUpload = connector.SupportsUpload
            };
        }

        /// <summary>
        /// Plugins only upload, so every other Supports flag is left at its default.
        /// </summary>
        private static IntegrationInfo GetIntegrationInfo(UploadPlugin plugin)
        {
            return new IntegrationInfo
            {
                Id = plugin.Id,
                DisplayName = plugin.DisplayName,
                IsLicensed = plugin.IsLicensed,
                SupportsUpload = true
            };
        }
    }
}
