/*
 * Offers a search action that lists the options of one combo or lookup field in a property set.
 * Two text settings name the property set and the field. GetSearchTypesAsync advertises a single
 * "FieldOptions" search with one StartsWith text filter. SearchNodesAsync gets a connection from
 * the connector, checks both settings, asks the library for matching options and turns each option
 * into a search node that carries every returned column. After the connection is obtained, the
 * using block disposes it on every return path, including early error returns.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.MelriDex.Service.Actions
{
    [ActionDescriptor("FieldOption", "Search Field Options",
        Description = "Search available options for combo/lookup field.")]
    class FieldOptionSearch : ISearch
    {
        /// <summary>
        /// Setting keys used both to define the settings and to read them back in SearchNodesAsync,
        /// so the two uses must stay identical.
        /// </summary>
        const string PROPERTY_SET = "PropertySet";
        const string LOOKUP_FIELD = "LookupField";

        readonly ConnectorBase _connector;
        public FieldOptionSearch(ConnectorBase connector)
        {
            // A null connector is rejected here, so later code can call it without a check.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(PROPERTY_SET, "Property Set",
                                               "Property Set that the lookup field belongs to", 0, "");

            setting_definitions.AddTextSetting(LOOKUP_FIELD, "Lookup Field",
                                               "The combo or lookup field to search", 0, "");

            return true;
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(
            IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings search_settings, CancellationToken cancellation_token)
        {
            var search_types = new List<SearchType>();

            // Create a search for the options of a field
            search_types.Add(new SearchType("FieldOptions", "Field Options",
                                            new SearchField[]
                                            {
                                                new SearchField("Text", "Text", new[] { FilterOperators.StartsWith }, null),
                                            }
                                ));

            // The list is rebuilt on each call and returned through an already completed task.
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, search_types));
        }

        public async Task<SearchNodesResult> SearchNodesAsync(
            IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // If the connection fails, its status and message are passed straight back, and the
            // using block below is never entered.
            var (status, connection, message) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status != StatusCodes.Success)
                return new SearchNodesResult(status, message);

            using (connection)
            {
                // A missing or empty property set ends the search with an error before any library
                // call is made.
                var property_set = search_settings[PROPERTY_SET].Value;
                if (string.IsNullOrEmpty(property_set))
                {
                    context.LogDebugMessage(LogLevel.Error, "A valid property set is required to search");
                    return new SearchNodesResult(StatusCodes.Error,
                                                 "A valid property set is required to search.");
                }

                var lookup_field = search_settings[LOOKUP_FIELD].Value;
                if (string.IsNullOrEmpty(lookup_field))
                {
                    context.LogDebugMessage(LogLevel.Error, "A valid lookup field is required to search");
                    return new SearchNodesResult(StatusCodes.Error,
                                                 "A valid lookup field is required to search.");
                }

                // Only the first filter's value is used. When Filters is null, has no entries or
                // holds an empty value, "*" is passed to the library instead.
                var filter = search_query.Filters?.FirstOrDefault()?.Value;
                if (string.IsNullOrEmpty(filter))
                    filter = "*";

                context.LogDebugMessage(LogLevel.Trace, "Searching property set field options. PropertySet='" + property_set +
                                                          "' LookupField='" + lookup_field + "' OptionFilter='" + filter + "'");
                var result = await connection.Instance.GetPropertySetFieldOptionsAsync(
                                        property_set, lookup_field, filter
                                                    )
                                         .ConfigureAwait(false);

                // A failed library call becomes an Error result that carries the library's own
                // message.
                if (!result.Success)
                    return new SearchNodesResult(StatusCodes.Error, result.ErrorMessage);

                // No options gives a successful result with no nodes and no column definitions.
                if (!result.Value.Any())
                {
                    context.LogDebugMessage(LogLevel.Trace, "No results found");
                    return new SearchNodesResult(StatusCodes.Success, Enumerable.Empty<SearchNode>());
                }

                var options = result.Value;

                // Output column definitions
                var column_names = options.Columns.Select(column => column.Name)
                                          .ToList();
                // Each returned column becomes a string node property whose id and display name
                // are the column name.
                var properties = column_names.Select(column => new NodeProperty
                {
                    Id = column,
                    DisplayName = column,
                    Type = NodePropertyTypes.String
                }).ToList();

                // Convert the results into a search node
                var value_column = column_names.Count == 1 ? column_names.First() : lookup_field;
                var search_nodes = options.Select(option => ConvertFieldOptionToSearchNode(option, value_column, column_names))
                                          .ToList();

                return new SearchNodesResult(StatusCodes.Success, properties, search_nodes);
            }
        }

        /// <summary>
        /// Id and Name both hold the value column's value. Properties maps every column name to the
        /// option's value in that column, and ToDictionary throws if a column name appears twice.
        /// </summary>
        static SearchNode ConvertFieldOptionToSearchNode(Library.FieldOption option, string value_column,
                                                         IEnumerable<string> column_names)
        {
            return new SearchNode
            {
                Id = option.GetValue(value_column),
                Name = option.GetValue(value_column),
                Properties = column_names.ToDictionary(c => c, c => option.GetValue(c))
            };
        }
    }
}
