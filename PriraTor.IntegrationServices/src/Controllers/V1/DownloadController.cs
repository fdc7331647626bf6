/*
 * Exposes an integration's download actions as an HTTP flow: list the download action providers,
 * describe their settings, open a content stream in exchange for a token, read that content whole
 * or in chunks, then close the token. The first three endpoints resolve the integration and an
 * IDownload provider through the base class's ExecuteRequestAsync. They pass no plugin callback,
 * so upload-plugin ids get 400. The token endpoints never touch the integration, and the route id
 * is ignored. They share state only through _downloadManager, so a token from openStream must be
 * read and then closed in later requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1;
using PriraTor.IntegrationServices.Contracts.V1.Request;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Routing;
using PriraTor.IntegrationServices.Services;
using PriraTor.IntegrationServices.Swagger;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// The {id} segment binds to the id parameter of every action below.
    /// </summary>
    [Route("api/integrations/{id}/download")]
    internal class DownloadController : IntegrationControllerBase
    {
        /// <summary>
        /// Holds opened downloads by token across requests: OpenStream adds entries, the two read
        /// endpoints look them up and CloseStream removes them.
        /// </summary>
        private readonly IDownloadManager _downloadManager;

        public DownloadController(IIntegrationsManager integrations_manager, IDownloadManager download_manager, IWebLogger logger) : base(
            integrations_manager, logger)
        {
            _downloadManager = download_manager;
        }

        /// <summary>
        /// Returns one ActionInfo per IDownload action descriptor of the connector, copying only
        /// id, name and description.
        /// </summary>
        [HttpGet]
        [EISVersionedRoute("actions", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "getDownloadActions")]
        [SwaggerResponse(200, "Returns the supported action providers", type: typeof(IEnumerable<ActionInfo>))]
        [SwaggerResponse(404, "Returned when the integration id cannot be found")]
        public Task<IActionResult> BrowseSettings(string id)
        {
            return ExecuteRequestAsync(id, ConnectorRequestCallback);

            Task<IActionResult> ConnectorRequestCallback(Connector connector, ConnectorActions actions, ServiceContext context)
            {
                // Select is deferred, so the descriptors are enumerated when the Ok result is
                // serialized, not on this line.
                var result = actions.GetActionDescriptorsOfType<IDownload>().Select(descriptor => new ActionInfo
                {
                    Id = descriptor.Id, Name = descriptor.Name, Description = descriptor.Description
                });

                return Task.FromResult<IActionResult>(Ok(result));
            }
        }
        
        [HttpGet]
        [EISVersionedRoute("settings", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "getDownloadSettings")]
        [SwaggerResponse(200, "Returns the download settings definitions", type: typeof(IEnumerable<Setting>))]
        [SwaggerResponse(404, "Returned when the integration id cannot be found")]
        public Task<IActionResult> DownloadSettings(string id, [FromQuery] string action_id = null)
        {
            return ExecuteRequestAsync<IDownload>(id, action_id, ConnectorRequestCallback);
            
            Task<IActionResult> ConnectorRequestCallback(Connector connector, ConnectorActions actions, IDownload action_provider, ServiceContext context)
            {
                // A fresh settings object per request: the provider declares its definitions into
                // it and ApplyDefaults fills unset values before conversion.
                var settings = new ConnectorSettings(_logger);
                action_provider.SettingDefinitions(context, settings);
                settings.ApplyDefaults();
                
                // Password values leave Base64-encoded; OpenStream applies Base64Decode to
                // incoming settings, so a client can send back the values it received.
                var result = settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode);

                return Task.FromResult<IActionResult>(Ok(result));
            }
        }

        [HttpPost]
        [EISVersionedRoute("openStream", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "openStream")]
        [SwaggerResponse(200, "Returns a token for the opened stream", type: typeof(OpenContentStreamResponse))]
        [SwaggerResponse(404, "Returned when the integration id cannot be found")]
        public Task<IActionResult> OpenStream(string id, [FromBody] OpenContentStreamRequest request, [FromQuery] string action_id = null, CancellationToken cancellation_token = new CancellationToken())
        {
            return ExecuteRequestAsync<IDownload>(id, action_id, ConnectorRequestCallback);

            async Task<IActionResult> ConnectorRequestCallback(Connector connector, ConnectorActions actions, IDownload action_provider, ServiceContext context)
            {
                _logger.LogMessage(LogLevels.Debug, "Populating connection settings");
                // Connection settings are declared by the connector-wide actions, not by the
                // provider, and then filled from the request with passwords decoded.
                var connection_settings = new ConnectorSettings(_logger);
                actions.ConnectionSettings(context, connection_settings);
                connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);
                var client_authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

                _logger.LogMessage(LogLevels.Debug, "Populating download settings");
                // Download settings come from the selected provider's definitions, kept apart from
                // the connection settings, and are passed separately to the provider.
                var settings = new ConnectorSettings(_logger);
                action_provider.SettingDefinitions(context, settings);
                settings.Populate(request.DownloadSettings, IntegrationPasswordTransform.Base64Decode);
                
                _logger.LogMessage(LogLevels.Debug, $"Calling GetContentStream() - Id={request.NodeId}");
                // This runs inside the base class's actions lock, which stays held until this
                // callback's task completes, including the download manager Add below.
                var result = await action_provider.GetContentStreamAsync(context, connection_settings, client_authorisation, settings, request.NodeId, cancellation_token);
                // The finally block disposes the result's ContentStream on every path. On success
                // the download manager has already copied it into its own temp file, which is
                // what the returned token reads.
                try
                {
                    // Only Success produces a token; every other status still returns HTTP 200, so
                    // clients must check StatusCode in the body.
                    if (result.Status == StatusCodes.Success)
                    {
                        var response = new OpenContentStreamResponse
                        {
                            StatusCode = Contracts.V1.Response.StatusCode.Success,
                            FileName = result.FileName,
                            ContentLength = result.ContentLength,
                            Token = _downloadManager.Add(result.FileName, result.ContentStream)
                        };
                        return Ok(response);
                    }

                    // Failure responses carry the mapped status and the provider's errors, with no
                    // token, file name or length.
                    var invalid_response = new OpenContentStreamResponse
                    {
                        StatusCode = result.Status.ToStatusCode(), Errors = result.Errors
                    };
                    return Ok(invalid_response);
                }
                finally
                {
                    // The null-conditional is needed because a result can come back without a
                    // stream.
                    result.ContentStream?.Dispose();
                }
            }
        }

        [HttpPost]
        [EISVersionedRoute("readStream", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "readStream")]
        [FileResponse(200, Description = "Returns the entire content stream")]
        [SwaggerResponse(404, "Returned when the content stream token does not exist or has expired")]
        public IActionResult ReadStream(string id, [FromBody] ReadContentStreamRequest request)
        {
            try
            {
                var download = _downloadManager.Get(request.Token);
                // Reads from position 0 for the full length into a single byte array, so the
                // entire download is held in memory for this response.
                var bytes = download.ReadStream(0, (int) download.Length);

                return File(bytes, "application/octet-stream", download.OriginalFilename);
            }
            catch (KeyNotFoundException ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return NotFound();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return StatusCode(500, ex);
            }
        }

        [HttpPost]
        [EISVersionedRoute("readStreamChunk", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "readStreamChunk")]
        [SwaggerResponse(200, "Returns the requested contents from the content stream", type: typeof(ReadContentStreamChunkResponse))]
        [SwaggerResponse(404, "Returned when the content stream token does not exist or has expired")]
        public IActionResult ReadStreamChunk(string id, [FromBody] ReadContentStreamChunkRequest request)
        {
            try
            {
                var download = _downloadManager.Get(request.Token);
                var response = new ReadContentStreamChunkResponse
                {
                    Content = download.ReadStream(request.Position, request.Length)
                };

                return Ok(response);
            }
            catch (KeyNotFoundException ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return NotFound();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return StatusCode(500, ex);
            }
        }

        [HttpPost]
        [EISVersionedRoute("closeStream", ApiVersion.ApiVersion_1)]
        [SwaggerOperation(OperationId = "closeStream")]
        [SwaggerResponse(404, "Returned when the content stream token does not exist or has expired")]
        public IActionResult CloseStream(string id, [FromBody] CloseContentStreamRequest request)
        {
            try
            {
                // Removing the entry ends the token; later read or close calls with it go through
                // the same KeyNotFoundException-to-404 path only if the manager raises that
                // exception.
                _downloadManager.Remove(request.Token);

                return Ok();
            }
            catch (KeyNotFoundException ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return NotFound();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                return StatusCode(500, ex);
            }
        }
    }
}
