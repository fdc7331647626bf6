/*
 * Exposes a connector's search actions over HTTP: listing the search providers, describing their
 * settings, discovering searchable types, and running a search. Each endpoint hands its work to
 * ExecuteRequestAsync from the base class, which supplies the connector, its action set, the
 * selected ISearch provider and a context. The two POST endpoints build connection settings and
 * search settings from their definitions, fill them from the request with passwords
 * Base64-decoded, call the provider, and map the result back to API models. The private static
 * converters translate enums and models between the API contract types and the connector SDK
 * types, throwing ArgumentException for any enum value they do not handle.
 */
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;
using PriraTor.IntegrationServices.Contracts.V1.Request;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Routing;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// Requests to connector plugin implementations of the <see cref="ISearch"/> action
    /// </summary>
    [Route("api/integrations/{id}/search")]
    class SearchController : IntegrationControllerBase
    {
        /// <summary>
        /// Holds no state of its own; the integrations manager and logger are passed to the base
        /// class, and _logger is used below through it.
        /// </summary>
        public SearchController(IIntegrationsManager integrations_manager, IWebLogger logger) : base(integrations_manager, logger)
        {
        }

        /// <summary>
        /// Browse the supported actions available for the given ID
        /// </summary>
        /// <response code="200">Returns the supported action providers</response>
        /// <response code="404">Returned when the integration id cannot be found</response>
        [HttpGet]
        [EISVersionedRoute("actions")]
        [SwaggerOperation(OperationId = "getSearchActions")]
        [SwaggerResponse(200, Type = typeof(IEnumerable<ActionInfo>), Description = "Returns the supported action providers")]
        [SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
        public Task<IActionResult> BrowseSettings(string id)
        {
            // Uses the overload without a type parameter, so no single provider is picked; the
            // lambda gets the whole action set and lists every ISearch descriptor.
            return ExecuteRequestAsync(id, (connector, actions, context) =>
            {
                // Select is lazy, so descriptors are projected into ActionInfo only when the
                // result is enumerated; an integration with no search actions yields an empty
                // list, not an error.
                var actionProviders = actions.GetActionDescriptorsOfType<ISearch>().Select(descriptor =>
                        new ActionInfo
                        {
                            Id = descriptor.Id,
                            Name = descriptor.Name,
                            Description = descriptor.Description
                        });

                // Returns a completed task because nothing here awaits.
                return Task.FromResult<IActionResult>(Ok(actionProviders));
            });
        }

        /// <summary>
        /// Get the connector search settings
        /// </summary>
        /// <param name="id">The connector id</param>
        /// <param name="action_id">The search action id</param>
        /// <response code="200">Returns the search settings definitions</response>
        /// <response code="404">Returned when the integration id cannot be found</response>
        [HttpGet]
        [EISVersionedRoute("settings")]
        [SwaggerOperation(OperationId = "getSearchSettings")]
        [SwaggerResponse(200, Type = typeof(IEnumerable<Setting>), Description = "Returns the search settings definitions")]
        [SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
        public Task<IActionResult> SearchSettings(string id, [FromQuery]string action_id = null)
        {
            // ExecuteRequestAsync<ISearch> picks the provider from action_id, which may be left
            // null.
            return ExecuteRequestAsync<ISearch>(id, action_id, (connector, actions, actionProvider, context) =>
            {
                // A new settings container per request, so definitions from one call never leak
                // into another.
                var settings = new Connectors.ConnectorSettings(_logger);
                // The provider declares its setting definitions into the container; defaults can
                // only be applied after this.
                actionProvider.SettingDefinitions(context, settings);

                // Fills in default values so the caller sees them in the returned definitions.
                settings.ApplyDefaults();

                // Passwords are Base64-encoded on the way out, matching the Base64Decode used when
                // the POST endpoints read settings back.
                return Task.FromResult<IActionResult>(Ok(settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode)));
            });
        }

        /// <summary>
        /// Get the available search types based on a connection
        /// </summary>
        /// <param name="id">The connector id</param>
        /// <param name="action_id">The search action id</param>
        /// <response code="200">Returns the available search types and fields</response>
        /// <response code="404">Returned when the integration id cannot be found</response>
        [HttpPost]
        [EISVersionedRoute("searchTypes")]
        [SwaggerOperation(OperationId = "getSearchTypes")]
        [SwaggerResponse(200, Type = typeof(GetSearchTypesResponse), Description = "Returns the available search types and fields")]
        [SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
        public Task<IActionResult> SearchTypes(string id, [FromBody]GetSearchTypesRequest request, [FromQuery]string action_id = null, CancellationToken cancellation_token = new CancellationToken())
        {
            // Connection settings and search settings are two separate containers, filled from
            // separate request fields.
            return ExecuteRequestAsync<ISearch>(id, action_id, async (connector, actions, actionProvider, context) =>
            {
                _logger.LogMessage(LogLevels.Debug, "Populating connection settings");
                // Definitions come from the action set (connection level), not from the chosen
                // search provider.
                var connectionSettings = new Connectors.ConnectorSettings(_logger);
                actions.ConnectionSettings(context, connectionSettings);
                // Populate runs after the definitions are declared, since the container needs to
                // know which settings exist; passwords arrive Base64-encoded and are decoded here.
                connectionSettings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);
                // Converts the client authorisation from the request; judging by its name, the
                // conversion returns a non-null value even when the request omits it.
                var authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

                _logger.LogMessage(LogLevels.Debug, "Populating search settings");
                var settings = new Connectors.ConnectorSettings(_logger);
                // Search settings are defined by the selected provider, then filled from
                // request.SearchSettings in the same define-then-populate order.
                actionProvider.SettingDefinitions(context, settings);
                settings.Populate(request.SearchSettings, IntegrationPasswordTransform.Base64Decode);

                _logger.LogMessage(LogLevels.Debug, "Getting search types from integration");
                // The cancellation token from the HTTP request is passed through, so an aborted
                // request can cancel the provider call.
                var plugin_response = await actionProvider.GetSearchTypesAsync(context, connectionSettings, authorisation, settings, cancellation_token);

                // Status and errors are copied from the plugin response; the HTTP result is always
                // 200 and the plugin's status travels in StatusCode.
                var response = new GetSearchTypesResponse
                {
                    StatusCode = plugin_response.Status.ToStatusCode(),
                    Errors = plugin_response.Errors,
                    SearchTypes = plugin_response.SearchTypes?.Select(item => ToSearchType(item))
                };

                return Ok(response);
            });
        }

        /// <summary>
        /// Execute a search
        /// </summary>
        /// <param name="id">The connector id</param>
        /// <param name="action_id">The search action id</param>
        /// <response code="200">Returns the results of the search</response>
        /// <response code="404">Returned when the integration id cannot be found</response>
        [HttpPost]
        [EISVersionedRoute("execute")]
        [SwaggerOperation(OperationId = "executeSearch")]
        [SwaggerResponse(200, Type = typeof(SearchResponse), Description = "Returns the results of the search")]
        [SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
        public Task<IActionResult> Search(string id, [FromBody]SearchRequest request, [FromQuery]string action_id = null, CancellationToken cancellation_token = new CancellationToken())
        {
            // Same settings and authorisation steps as SearchTypes, followed by query conversion
            // and the search itself.
            return ExecuteRequestAsync<ISearch>(id, action_id, async (connector, actions, actionProvider, context) =>
            {
                _logger.LogMessage(LogLevels.Debug, "Populating connection settings");
                var connectionSettings = new Connectors.ConnectorSettings(_logger);
                actions.ConnectionSettings(context, connectionSettings);
                connectionSettings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                _logger.LogMessage(LogLevels.Debug, "Populating search settings");
                var settings = new Connectors.ConnectorSettings(_logger);
                actionProvider.SettingDefinitions(context, settings);
                settings.Populate(request.SearchSettings, IntegrationPasswordTransform.Base64Decode);

                // Authorisation is converted after both settings containers here; the steps do not
                // depend on one another's order.
                var authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

                _logger.LogMessage(LogLevels.Debug, "Converting search query");
                // The logical operator is converted immediately, so an unsupported value throws
                // ArgumentException before the provider is called.
                var queryData = ToSearchQuery(request.SearchQuery);
                _logger.LogMessage(LogLevels.Debug, "Performing search");
                // request.ParentId is passed unchanged to the provider alongside the converted
                // query.
                var plugin_response = await actionProvider.SearchNodesAsync(context, connectionSettings, authorisation, settings, queryData, request.ParentId, cancellation_token);

                var response = new SearchResponse
                {
                    StatusCode = plugin_response.Status.ToStatusCode(),
                    Errors = plugin_response.Errors,
                    DisplayProperties = plugin_response.DisplayProperties?.Select(property => ToNodeProperty(property)),
                    Results = plugin_response.Nodes?.Select(node => ToSearchNode(node))
                };

                return Ok(response);
            });
        }

        /// <summary>
        /// Copies id and display name and maps the SDK property type onto the API's smaller set of
        /// types.
        /// </summary>
        private static Contracts.V1.Models.NodeProperty ToNodeProperty(PriraTor.Connectors.Sdk.Service.Actions.NodeProperty node_property)
        {
            return new Contracts.V1.Models.NodeProperty
            {
                Id = node_property.Id,
                DisplayName = node_property.DisplayName,
                Type = ToPropertyType(node_property.Type)
            };
        }

        /// <summary>
        /// Several SDK types fold into one API type; for example, both Float and Integer become
        /// Number. Any type not listed throws.
        /// </summary>
        private static PropertyTypes ToPropertyType(NodePropertyTypes property_type)
        {
            switch (property_type)
            {
                // SDK String maps to Text, the only case where the names differ.
                case NodePropertyTypes.String: return PropertyTypes.Text;
                case NodePropertyTypes.DateTime: return PropertyTypes.DateTime;
                case NodePropertyTypes.Float: return PropertyTypes.Number;
                case NodePropertyTypes.Integer: return PropertyTypes.Number;
                case NodePropertyTypes.Boolean: return PropertyTypes.Boolean;
                default: throw new ArgumentException($"Property type '{property_type}' is not supported");
            }
        }

        /// <summary>
        /// Copies every node field one to one; Properties is assigned as the same reference, with
        /// no mapping.
        /// </summary>
        private static Contracts.V1.Models.SearchNode ToSearchNode(ISearchNode search_node)
        {
            return new Contracts.V1.Models.SearchNode
            {
                Id = search_node.Id,
                Name = search_node.Name,
                IsContainer = search_node.IsContainer,
                HasChildren = search_node.HasChildren,
                ParentId = search_node.ParentId,
                ParentName = search_node.ParentName,
                Properties = search_node.Properties
            };
        }

        /// <summary>
        /// Builds the SDK query from the API model; a null Filters list is passed as null, and each
        /// filter is converted only when the SDK enumerates the sequence.
        /// </summary>
        private static PriraTor.Connectors.Sdk.Service.Actions.Search.SearchQuery ToSearchQuery(Contracts.V1.Models.SearchQuery search_query)
        {
            return new PriraTor.Connectors.Sdk.Service.Actions.Search.SearchQuery(
                search_query.TypeId,
                ToLogicalOperator(search_query.Operator),
                search_query.Filters?.Select(item => ToSearchFilter(item)));
        }

        /// <summary>
        /// Only And and Or are mapped; any other value, such as an undefined numeric cast, throws
        /// with the parameter name.
        /// </summary>
        private static PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators ToLogicalOperator(Contracts.V1.Models.Types.LogicalOperators logical_operator)
        {
            switch (logical_operator)
            {
                case Contracts.V1.Models.Types.LogicalOperators.And: return PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators.And;
                case Contracts.V1.Models.Types.LogicalOperators.Or: return PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators.Or;
                default: throw new ArgumentException($"Logical operator '{logical_operator}' is not supported", nameof(logical_operator));
            }
        }

        /// <summary>
        /// Keeps FieldId and Value as they are and converts only the operator.
        /// </summary>
        private static PriraTor.Connectors.Sdk.Service.Actions.Search.SearchFilter ToSearchFilter(Contracts.V1.Models.SearchFilter search_filter)
        {
            return new PriraTor.Connectors.Sdk.Service.Actions.Search.SearchFilter(
                search_filter.FieldId,
                ToFilterOperator(search_filter.Operator),
                search_filter.Value);
        }

        /// <summary>
        /// Maps the API filter operator to the SDK one by name; this is the inbound direction used
        /// while building a search.
        /// </summary>
        private static PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators ToFilterOperator(Contracts.V1.Models.Types.FilterOperators filter_operator)
        {
            switch (filter_operator)
            {
                case Contracts.V1.Models.Types.FilterOperators.Equals: return PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.Equals;
                case Contracts.V1.Models.Types.FilterOperators.Contains: return PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.Contains;
                case Contracts.V1.Models.Types.FilterOperators.StartsWith: return PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.StartsWith;
                case Contracts.V1.Models.Types.FilterOperators.EndsWith: return PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.EndsWith;
                default: throw new ArgumentException($"Filter operator '{filter_operator}' is not supported", nameof(filter_operator));
            }
        }

        /// <summary>
        /// Outbound overload of the same mapping, from SDK to API, used when reporting which
        /// operators a search field supports.
        /// </summary>
        private static Contracts.V1.Models.Types.FilterOperators ToFilterOperator(PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators filter_operator)
        {
            switch (filter_operator)
            {
                case PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.Equals: return Contracts.V1.Models.Types.FilterOperators.Equals;
                case PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.Contains: return Contracts.V1.Models.Types.FilterOperators.Contains;
                case PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.StartsWith: return Contracts.V1.Models.Types.FilterOperators.StartsWith;
                case PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.EndsWith: return Contracts.V1.Models.Types.FilterOperators.EndsWith;
                default: throw new ArgumentException($"Filter operator '{filter_operator}' is not supported", nameof(filter_operator));
            }
        }

        /// <summary>
        /// Maps the id and name directly.
        /// </summary>
        private static Contracts.V1.Models.SearchType ToSearchType(PriraTor.Connectors.Sdk.Service.Actions.Search.SearchType search_type)
        {
            var result = new Contracts.V1.Models.SearchType
            {
                Id = search_type.Id,
                Name = search_type.Name
            };

            // Fields are assigned after the initializer; a null field list stays null instead of
            // becoming empty.
            result.Fields = search_type.Fields?.Select(i => ToSearchField(i));
            return result;
        }

        /// <summary>
        /// Maps one searchable field, including the filter operators it allows.
        /// </summary>
        private static Contracts.V1.Models.SearchField ToSearchField(PriraTor.Connectors.Sdk.Service.Actions.Search.SearchField search_field)
        {
            var result = new Contracts.V1.Models.SearchField
            {
                Id = search_field.Id,
                Name = search_field.Name
            };

            // Uses the SDK-to-API ToFilterOperator overload; the lazy Select means an unmapped
            // operator throws only when the response is enumerated.
            result.Operators = search_field.Operators?.Select(i => ToFilterOperator(i));
            // The default value is copied without conversion.
            result.DefaultValue = search_field.DefaultValue;
            return result;
        }
    }
}
