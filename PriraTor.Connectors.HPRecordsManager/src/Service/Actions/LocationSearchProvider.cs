/*
 * Provides a "Location" search action that advertises one search type with five filterable fields
 * and a max-results setting. Queries are run by converting each SDK filter into the library's
 * filter form and passing them to the client proxy. SearchNodesAsync borrows a connection from the
 * shared Connector, runs the search and forwards the proxy's log messages. It then maps each
 * returned location to a non-container node keyed by its URI. Once a connection has been obtained,
 * the finally block releases it on every path, including exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using SearchFilter = PriraTor.Connectors.HPRecordsManager.Library.SearchFilter;
using LogicalOperators = PriraTor.Connectors.HPRecordsManager.Library.LogicalOperators;
using QuerySearchFilter = PriraTor.Connectors.Sdk.Service.Actions.Search.SearchFilter;
using QueryLogicalOperators = PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators;

namespace PriraTor.Connectors.HPRecordsManager.Service.Actions
{
    [ActionDescriptor("Location", "Search for Locations", Description = "Search for locations.")]
    internal class LocationSearchProvider : ISearch
    {
        private readonly Connector _connector;
        /// <summary>
        /// Setting key shared by SettingDefinitions, which registers it, and SearchNodesAsync,
        /// which reads it back.
        /// </summary>
        private const string MAX_RESULTS = "MaxResults";


        public LocationSearchProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // The registered default text is "200", which is separate from the 50 that
            // SearchNodesAsync passes to ValueAsInt32 when reading the value.
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");
            return true;
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            var location = new SearchType("Location", "Location", null);
            // These field ids come back as FieldId on query filters and are copied unchanged into
            // the library filter's Field, so they must match the names the library searches on.
            location.Fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Contains }, ""));
            location.Fields.Add(new SearchField("LoginName", "Login Name", new[] { FilterOperators.Contains }, ""));
            location.Fields.Add(new SearchField("EmailAddress", "Email Address", new[] { FilterOperators.Contains }, ""));
            location.Fields.Add(new SearchField("IdNumber", "ID Number", new[] { FilterOperators.Contains }, ""));
            // URI is offered with Equals only, so its value is passed through without the wildcard
            // wrapping that Contains fields get.
            location.Fields.Add(new SearchField("URI", "URI", new[] { FilterOperators.Equals }, ""));

            var types = new List<SearchType>
            {
                location
            };

            return new GetSearchTypesResult(StatusCodes.Success, types);
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // Get the connection
            if (!_connector.GetConnection(context, connection_settings, out var connection, out var result_message))
            {
                context.LogDebugMessage(LogLevel.Info, "Connect failed - " + result_message);
                // No connection was obtained here, so this return happens before the try and
                // nothing is released.
                return new SearchNodesResult(StatusCodes.ServiceUnavailable, result_message);
            }

            try
            {
                var client = connection.ClientProxy;

                // Get the filter
                var max_results = search_settings[MAX_RESULTS].ValueAsInt32(50);
                // Any query operator other than And becomes Or, and that single operator is
                // stamped on every converted filter.
                var logical_operator = search_query.Operator == QueryLogicalOperators.And ? LogicalOperators.And : LogicalOperators.Or;
                // Produces one library filter per query filter, in the same order.
                var filters = new List<SearchFilter>(search_query.Filters.Select(i => ConvertToSearchFilter(i, logical_operator)));

                // Do the search
                var success = client.SearchForLocations(filters, max_results, out List<ILocationInfo> found, out result_message);
                // Log messages are forwarded before success is checked, so they also surface when
                // the search fails.
                ProxyUtil.ProcessLogMessages(context, client);
                if (success)
                {
                    // Each key here matches a key in every node's Properties dictionary; the URI
                    // column is hidden rather than shown.
                    var node_properties = new List<NodeProperty>(new[]
                    {
                        new NodeProperty("Name", "Name", NodePropertyTypes.String),
                        new NodeProperty("EmailAddress", "Email Address", NodePropertyTypes.String),
                        new NodeProperty("IdNumber", "ID Number", NodePropertyTypes.String),
                        new NodeProperty("Uri", "URI", NodePropertyTypes.Hidden)
                    });
                    // Both Id and the hidden Uri property carry the location's URI as a string,
                    // and FullFormattedName serves as both display name and Name property.
                    var nodes = found.Select(record => new SearchNode
                    {
                        Id = record.Uri.ToString(),
                        Name = record.FullFormattedName,
                        IsContainer = false,
                        Properties = new Dictionary<string, string>
                        {
                            {"Name", record.FullFormattedName},
                            {"EmailAddress", record.EmailAddress},
                            {"IdNumber", record.IdNumber},
                            {"Uri", record.Uri.ToString()}
                        }
                    });

                    return new SearchNodesResult(StatusCodes.Success, node_properties, nodes);
                }

                // The search reported failure, so the library's result message is returned as the
                // error text.
                return new SearchNodesResult(StatusCodes.Error, result_message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                // The exception message is returned with a method-name prefix, and the finally
                // block still releases the connection.
                return new SearchNodesResult(StatusCodes.Error, "SearchNodesAsync Ex: " + ex.Message);
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Builds the library filter from a query filter, translating the SDK operator enum into
        /// the library's operator string and shaping the value to suit.
        /// </summary>
        private static SearchFilter ConvertToSearchFilter(QuerySearchFilter source, LogicalOperators logical_operator)
        {
            var fltr = new SearchFilter
            {
                Field = source.FieldId,
                LogicalOperator = logical_operator,
            };

            // Operators other than these two leave Operator and Value at their initial values.
            switch (source.Operator)
            {
                case FilterOperators.Equals:

                    fltr.Operator = "Equals";
                    fltr.Value = source.Value;
                    break;

                case FilterOperators.Contains:

                    fltr.Operator = "Contains";
                    // For example, "smith" becomes "*smith*", while a null or empty value becomes
                    // a lone "*" for that field.
                    fltr.Value = string.IsNullOrEmpty(source.Value) ? "*" : "*" + source.Value + "*";
                    break;
            }

            return fltr;
        }
    }
}
