/*
 * Exposes HTTP endpoints for an integration's connection: describing its connection settings,
 * getting interactive authorisation parameters, checking a user's authorisation, and exchanging an
 * OAuth authorisation code for an access token. Each endpoint passes the route id to the base
 * class's ExecuteRequestAsync along with two delegates: one that works through the connector
 * actions and context, and one for a plugin. The token endpoint passes null for the plugin
 * delegate. Connector delegates build a ConnectorSettings, have the actions register their setting
 * definitions, and then either apply defaults and export them or fill them from the request.
 * Passwords go out Base64-encoded and come back in Base64-decoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Request;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Exceptions;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Routing;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Swashbuckle.AspNetCore.Annotations;
using ClientAuthorisation = PriraTor.Connectors.Sdk.Service.Authorisation.ClientAuthorisation;
using ConnectorSettings = PriraTor.IntegrationServices.Connectors.ConnectorSettings;
using InteractiveAuthorisationParameters = PriraTor.IntegrationServices.Contracts.V1.Models.InteractiveAuthorisationParameters;
using InteractiveAuthorisationTypes = PriraTor.IntegrationServices.Contracts.V1.Models.InteractiveAuthorisationTypes;
using OAuth2AuthorisationParameters = PriraTor.IntegrationServices.Contracts.V1.Models.OAuth2AuthorisationParameters;
using Setting = PriraTor.IntegrationServices.Contracts.V1.Models.Setting;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// The controller for connection operations.
    /// </summary>
    [Route("api/integrations/{id}/connection")]
    internal class ConnectionController : IntegrationControllerBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConnectionController(IIntegrationsManager integrations_manager, IWebLogger logger) : base(integrations_manager, logger)
        {
        }

        /// <summary>
        /// Returns connection settings.
        /// </summary>
        [HttpGet, EISVersionedRoute("settings"),
         SwaggerOperation(OperationId = "getConnectionSettings"),
         SwaggerResponse(statusCode: 200, description: "Returns the connection settings definitions",
                         type: typeof(IEnumerable<Setting>)),
         SwaggerResponse(statusCode: 404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> Settings(string id, [FromQuery] string action_id = null)
        {
            // The connector delegate and the plugin delegate apply the same defaults and encode
            // passwords the same way, so clients get the same shape from either.
            return ExecuteRequestAsync(id,
                (connector, actions, context) =>
                {
                    // A new settings object is created for each request, and
                    // actions.ConnectionSettings registers the connector's definitions into it.
                    var settings = new ConnectorSettings(_logger);
                    actions.ConnectionSettings(context, settings);
                    // Defaults are applied before export so the returned models already carry
                    // them.
                    settings.ApplyDefaults();
                    // Passwords are Base64-encoded on the way out, which matches the Base64Decode
                    // used when the POST endpoints read settings back from a request.
                    var result = settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode);
                    return Task.FromResult<IActionResult>(Ok(result));
                },
                plugin =>
                {
                    // A plugin exposes its settings directly, so only the defaulting and password
                    // encoding steps remain.
                    var settings = plugin.ConnectionSettings;
                    settings.ApplyDefaults();
                    settings.EncodePasswords();
                    return Task.FromResult<IActionResult>(Ok(settings));
                });
        }

        /// <summary>
        /// Gets the parameters for performing an interactive authorisation.
        /// </summary>
        [HttpPost, EISVersionedRoute("interactiveAuthorisationParameters"),
         SwaggerOperation(OperationId = "interactiveAuthorisationParameters"),
         SwaggerResponse(statusCode: 200, description: "Returns parameters for performing an interactive authorisation",
                         type: typeof(InteractiveAuthorisationParameters)),
         SwaggerResponse(statusCode: 404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> InteractiveAuthorisationParameters(string id,
                                                                      [FromBody]
                                                                      InteractiveAuthorisationParametersRequest request,
                                                                      [FromQuery] string action_id = null)
        {
            return ExecuteRequestAsync(id,
                (connector, actions, context) =>
                {
                    _logger.LogMessage(LogLevels.Info, "Populating connection settings");
                    var settings = new ConnectorSettings(_logger);
                    actions.ConnectionSettings(context, settings);
                    // Definitions are registered first, and then the client's values are applied
                    // over them, decoding passwords that the settings endpoint encoded.
                    settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                    _logger.LogMessage(LogLevels.Info, "Getting interactive authorisation parameters");
                    // This is the SDK type, written out in full because the short name is aliased
                    // to the contract model returned to the client. The connector fills it in
                    // through the call below.
                    var parameters = new PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationParameters();
                    actions.InteractiveAuthorisationParameters(context, settings, parameters);

                    // The SDK type is cast to the contract enum by its numeric value, so the two
                    // enums must keep matching underlying values.
                    var result = new InteractiveAuthorisationParameters {Type = (InteractiveAuthorisationTypes)parameters.Type};
                    if (parameters.Type == PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationTypes.OAuth2)
                    {
                        // If a connector says OAuth2 but gives no OAuth2 details, this is reported
                        // as a 500 with a detail body and no parameters are returned.
                        if (parameters.OAuth2 == null)
                        {
                            _logger.LogMessage(LogLevels.Error, "Connector authorisation parameters are invalid.");
                            var body = new DetailBadRequestException<string>("Connector authorisation parameters are invalid.");
                            return Task.FromResult<IActionResult>(StatusCode(Microsoft.AspNetCore.Http.StatusCodes.Status500InternalServerError, body));
                        }
                        // Each OAuth2 field is copied one for one. The grant type is cast by
                        // value, and a null RedirectUri stays null because of the null-conditional
                        // call.
                        result.OAuth = new OAuth2AuthorisationParameters
                        {
                            AuthorizationEndpointUri = parameters.OAuth2.AuthorizationEndpointUri,
                            ClientId = parameters.OAuth2.ClientId,
                            ClientSecret = parameters.OAuth2.ClientSecret,
                            GrantType = (Contracts.V1.Models.OAuth2GrantTypes)parameters.OAuth2.GrantType,
                            RedirectUri = parameters.OAuth2.RedirectUri?.ToString(),
                            Scope = parameters.OAuth2.Scope,
                            TokenEndpointUri = parameters.OAuth2.TokenEndpointUri
                        };
                    }
                    // For any type other than OAuth2, only Type is set and OAuth is left unset.
                    return Task.FromResult<IActionResult>(Ok(result));
                },
                plugin =>
                {
                    _logger.LogMessage(LogLevels.Info, "Plugins do not support InteractiveAuthorisationParameters, returning defaults");
                    // Plugins always report that no interactive authorisation is needed.
                    var result = new InteractiveAuthorisationParameters {Type = InteractiveAuthorisationTypes.None};
                    return Task.FromResult<IActionResult>(Ok(result));
                });
        }

        /// <summary>
        /// Checks the validity of the user authentication/authorisation against the target system using the supplied connection settings and client authorisation.
        /// </summary>
        [HttpPost, EISVersionedRoute("checkUserAuth"),
         SwaggerOperation(OperationId = "checkUserAuth"),
         SwaggerResponse(statusCode: 200, description: "Checks that the user authentication/authorisation is valid against the target system using the supplied connection settings and client authorisation",
                         type: typeof(CheckUserAuthResponse)),
         SwaggerResponse(statusCode: 404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> CheckUserAuth(string id, [FromBody]CheckUserAuthRequest request, [FromQuery] string action_id = null)
        {
            return ExecuteRequestAsync(id,
                (connector, actions, context) =>
                {
                    _logger.LogMessage(LogLevels.Info, "Populating connection settings");
                    var settings = new ConnectorSettings(_logger);
                    actions.ConnectionSettings(context, settings);
                    // Settings are built the same way as for interactive authorisation parameters,
                    // so the connector checks the user against the same decoded values.
                    settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                    // The contract authorisation is converted to the SDK ClientAuthorisation
                    // before it is handed to the connector.
                    ClientAuthorisation authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();
                    _logger.LogMessage(LogLevels.Info, "Checking user authentication/authorisation");
                    var action_result = actions.CheckUserAuth(context, settings, authorisation);
                    // The SDK status is mapped through ToStatusCode. Errors and the interactive
                    // flag are passed through unchanged.
                    var result = new CheckUserAuthResponse
                    {
                        StatusCode = action_result.Status.ToStatusCode(),
                        Errors = action_result.Errors,
                        InteractiveAuthorisationRequired = action_result.InteractiveAuthorisationRequired
                    };
                    return Task.FromResult<IActionResult>(Ok(result));
                },
                plugin =>
                {
                    _logger.LogMessage(LogLevels.Info, "Plugins do not support CheckUserAuth, returning defaults");
                    // Plugins are never asked to check anything. They always report Success with
                    // no interactive authorisation required.
                    var result = new CheckUserAuthResponse
                    {
                        StatusCode = Contracts.V1.Response.StatusCode.Success,
                        InteractiveAuthorisationRequired = false
                    };
                    return Task.FromResult<IActionResult>(Ok(result));
                });
        }

        /// <summary>
        /// Tries to get an access token from the token endpoint.
        /// </summary>
        [HttpPost, EISVersionedRoute("getOAuthAccessToken"),
         SwaggerOperation(OperationId = "getOAuthAccessToken"),
         SwaggerResponse(statusCode: 200, description: "Requests an access token from the token endpoint",
                         type: typeof(OAuthAccessTokenResponse)),
         SwaggerResponse(statusCode: 404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> GetOAuthAccessToken(string id, [FromBody]OAuthAccessTokenRequest token_request, [FromQuery] string action_id = null)
        {
            // This delegate is async because it awaits the HTTP call to the token endpoint.
            // Passing null for the plugin delegate leaves it to ExecuteRequestAsync to decide what
            // plugins get.
            return ExecuteRequestAsync(id,
                async (connector, actions, context) =>
                {
                    _logger.LogMessage(LogLevels.Info, $"Creating HTTP request: POST {token_request.TokenEndpointUri}");
                    // A new client is created for each request and disposed when the block ends.
                    using (var http_client = new HttpClient())
                    {
                        // These are the form fields of an OAuth 2.0 authorisation-code grant, with
                        // the client credentials sent in the body and not in a header.
                        var form_values = new Dictionary<string, string>
                        {
                            { "grant_type", "authorization_code" },
                            { "code", token_request.Code },
                            { "client_id", token_request.ClientId },
                            { "client_secret", token_request.ClientSecret },
                            { "redirect_uri", token_request.RedirectUri.ToString() }
                        };
                        // Scope is optional and is only sent when the request has a non-empty
                        // value.
                        if (!String.IsNullOrEmpty(token_request.Scope))
                        {
                            form_values.Add("scope", token_request.Scope);
                        }
                        // The fields are sent as an application/x-www-form-urlencoded body.
                        var form_data = new FormUrlEncodedContent(form_values);
                        // Network failures from PostAsync happen outside the try block below, so
                        // they propagate to the caller and are not turned into a response.
                        using (var http_response = await http_client.PostAsync(token_request.TokenEndpointUri, form_data))
                        {
                            var token_response = new OAuthAccessTokenResponse();
                            
                            // If the response has no Date header, GetValueOrDefault gives the
                            // default DateTimeOffset, so ResponseTime becomes DateTime.MinValue.
                            // Taking .DateTime also drops the offset.
                            token_response.ResponseTime = http_response.Headers.Date.GetValueOrDefault().DateTime;
                            // Success is set before any parsing, so it stays correct even if the
                            // body cannot be parsed.
                            token_response.Success = http_response.IsSuccessStatusCode;
                            try
                            {
                                if (http_response.IsSuccessStatusCode)
                                {
                                    // JObject.Parse throws if the body is not a JSON object. The
                                    // catch below handles that, and only the fields set before the
                                    // throw are kept.
                                    JObject parsed_content = JObject.Parse(await http_response.Content.ReadAsStringAsync());
                                    token_response.AccessToken = (string) parsed_content["access_token"];
                                    // A missing expires_in gives a null token, which casts to
                                    // null, so ExpiresIn keeps its default. For example, a body of
                                    // only access_token and token_type leaves ExpiresIn and
                                    // RefreshToken unset.
                                    int? expires_in = (int?) parsed_content["expires_in"];
                                    if (expires_in.HasValue)
                                    {
                                        token_response.ExpiresIn = expires_in.Value;
                                    }
                                    token_response.RefreshToken = (string) parsed_content["refresh_token"];
                                    token_response.TokenType = (string) parsed_content["token_type"];
                                }
                                else
                                {
                                    // On a non-success status, the standard OAuth error fields are
                                    // read from the body instead.
                                    JObject parsed_content = JObject.Parse(await http_response.Content.ReadAsStringAsync());
                                    token_response.Error = (string) parsed_content["error"];
                                    token_response.ErrorDescription = (string) parsed_content["error_description"];
                                    token_response.ErrorUri = (string) parsed_content["error_uri"];

                                }
                            }
                            catch (Exception x)
                            {
                                // The exception is logged and swallowed, so the client still gets
                                // whatever fields were filled before the failure.
                                _logger.LogException(LogLevels.Error, x);
                                // Ignore any problems related to parsing the response, response will still be returned to client.
                            }
                            // The response is 200 even when the token endpoint failed. Clients
                            // must check Success and Error, not the HTTP status.
                            return Ok(token_response);
                        }
                    }
                },
                null);
        }
    }
}
