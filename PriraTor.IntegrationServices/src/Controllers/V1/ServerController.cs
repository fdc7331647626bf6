/*
 * Reports server information over HTTP: the running assembly's version, the supported API version
 * range, and request metrics read from an injected ServerMetrics. The one endpoint builds a
 * ServerInfo object, formats the time values as strings, and returns it with 200.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Routing;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Metrics;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Reflection;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    ///  Requests to server information
    /// </summary>
    class ServerController : ControllerBase
    {
        /// <summary>
        /// Holds the shared metrics object that request counters and timings are read from.
        /// </summary>
        private readonly ServerMetrics _serverMetrics;
        private readonly IWebLogger _logger;

        /// <summary>
        /// The logger is stored but never used by this controller.
        /// </summary>
        public ServerController(ServerMetrics server_metrics, IWebLogger logger)
        {
            _serverMetrics = server_metrics;
            _logger = logger;
        }

        /// <summary>
        /// Get the server version, metrics and supported API versions
        /// </summary>
        /// <response code="200">Returns the server details and metrics</response>
        [HttpGet]
        [EISVersionedRoute("api/serverInfo")]
        [SwaggerOperation(OperationId = "getServerInfo")]
        [SwaggerResponse(200, Type = typeof(ServerInfo), Description = "Returns the server details and metrics")]
        public IActionResult ServerInfo()
        {
            var serverInfo = new ServerInfo();

            // The version comes from the executing assembly, which is this service's assembly.
            serverInfo.ServerVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The minimum and latest API versions are fixed literals that both read "1", so
            // clients see a single supported version.
            serverInfo.MinimumApiVersion = "1";
            serverInfo.LatestApiVersion = "1";

            serverInfo.StartedAt = _serverMetrics.StartedAt;
            serverInfo.TotalRequests = _serverMetrics.TotalRequests;
            // Total elapsed time is sent as the default TimeSpan string rather than as a number.
            serverInfo.ElapsedTime = _serverMetrics.TotalElapsedTime.ToString();
            serverInfo.AverageRequestsPerSecond = _serverMetrics.AverageCallsPerSecond;
            // The average time per call is turned into total milliseconds plus an "ms" suffix.
            serverInfo.AverageTimePerRequest = _serverMetrics.AverageTimePerCall.TotalMilliseconds.ToString() + "ms";

            return Ok(serverInfo);
        }
    }
}
